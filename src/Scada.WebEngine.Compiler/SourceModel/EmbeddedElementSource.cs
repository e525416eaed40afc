/*
 * Describes an embedded element that carries its own child elements. It uses the same property-bag
 * pattern as the button model. The constructor declares 37 keys with their types; getters read
 * through GetProperty with a per-key fallback, and setters write through SetPropertyValue under
 * the same key. Its position, zoom, twist, blink and visibility keys use the same names, types and
 * fallbacks as ButtonElementSource, so those groups read the same way on both. It adds original
 * width and height, and exposes the children as a getter-only sequence.
 */
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// A source model of the embedded element.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class EmbeddedElementSource : NativeElementSource
    {
        /// <summary>
        /// As in the button model, each axis has a double Var range and an int View range, all
        /// falling back to zero. Nothing checks that Min is below Max.
        /// </summary>
        public double XVarMin
        {
            get
            {
                return GetProperty<double>("XVarMin", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("XVarMin", value);
            }
        }
        public double XVarMax
        {
            get
            {
                return GetProperty<double>("XVarMax", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("XVarMax", value);
            }
        }
        public int XViewMin
        {
            get
            {
                return GetProperty<int>("XViewMin", 0);
            }
            set
            {
                SetPropertyValue<int>("XViewMin", value);
            }
        }
        public int XViewMax
        {
            get
            {
                return GetProperty<int>("XViewMax", 0);
            }
            set
            {
                SetPropertyValue<int>("XViewMax", value);
            }
        }
        public double YVarMin
        {
            get
            {
                return GetProperty<double>("YVarMin", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("YVarMin", value);
            }
        }
        public double YVarMax
        {
            get
            {
                return GetProperty<double>("YVarMax", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("YVarMax", value);
            }
        }
        public int YViewMin
        {
            get
            {
                return GetProperty<int>("YViewMin", 0);
            }
            set
            {
                SetPropertyValue<int>("YViewMin", value);
            }
        }
        public int YViewMax
        {
            get
            {
                return GetProperty<int>("YViewMax", 0);
            }
            set
            {
                SetPropertyValue<int>("YViewMax", value);
            }
        }
        /// <summary>
        /// XVar and YVar are the position bindings, with null fallbacks. Readers should check for
        /// null before use.
        /// </summary>
        public VarBindingSource XVar
        {
            get
            {
                return GetProperty<VarBindingSource>("XVar", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("XVar", value);
            }
        }
        public VarBindingSource YVar
        {
            get
            {
                return GetProperty<VarBindingSource>("YVar", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("YVar", value);
            }
        }
        /// <summary>
        /// UseBlinkColor is a bool? with a null fallback, giving three states, as on the button.
        /// </summary>
        public bool? UseBlinkColor
        {
            get
            {
                return GetProperty<bool?>("UseBlinkColor", null);
            }
            set
            {
                SetPropertyValue<bool?>("UseBlinkColor", value);
            }
        }
        public VarBindingSource BlinkVar
        {
            get
            {
                return GetProperty<VarBindingSource>("BlinkVar", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("BlinkVar", value);
            }
        }
        /// <summary>
        /// Twist uses one double range, one int range and a single binding, TwistVar.
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                return GetProperty<double>("TwistVarMin", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("TwistVarMin", value);
            }
        }
        public double TwistVarMax
        {
            get
            {
                return GetProperty<double>("TwistVarMax", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("TwistVarMax", value);
            }
        }
        public int TwistViewMin
        {
            get
            {
                return GetProperty<int>("TwistViewMin", 0);
            }
            set
            {
                SetPropertyValue<int>("TwistViewMin", value);
            }
        }
        public int TwistViewMax
        {
            get
            {
                return GetProperty<int>("TwistViewMax", 0);
            }
            set
            {
                SetPropertyValue<int>("TwistViewMax", value);
            }
        }
        public VarBindingSource TwistVar
        {
            get
            {
                return GetProperty<VarBindingSource>("TwistVar", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("TwistVar", value);
            }
        }
        /// <summary>
        /// The visibility group (type, flag, from/to doubles, interlocking name and flag, binding)
        /// matches the button's keys one for one.
        /// </summary>
        public int VisibilityType
        {
            get
            {
                return GetProperty<int>("VisibilityType", 0);
            }
            set
            {
                SetPropertyValue<int>("VisibilityType", value);
            }
        }
        public bool VisibilityFromLimit
        {
            get
            {
                return GetProperty<bool>("VisibilityFromLimit", false);
            }
            set
            {
                SetPropertyValue<bool>("VisibilityFromLimit", value);
            }
        }
        /// <summary>
        /// VisibilityFrom and VisibilityTo both fall back to 0.0, and nothing enforces their order.
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                return GetProperty<double>("VisibilityFrom", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("VisibilityFrom", value);
            }
        }
        public double VisibilityTo
        {
            get
            {
                return GetProperty<double>("VisibilityTo", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("VisibilityTo", value);
            }
        }
        public string InterlockingName
        {
            get
            {
                return GetProperty<string>("InterlockingName", null);
            }
            set
            {
                SetPropertyValue<string>("InterlockingName", value);
            }
        }
        public bool VisibleWhenInterlocked
        {
            get
            {
                return GetProperty<bool>("VisibleWhenInterlocked", false);
            }
            set
            {
                SetPropertyValue<bool>("VisibleWhenInterlocked", value);
            }
        }
        public VarBindingSource VisVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("VisVariable", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("VisVariable", value);
            }
        }
        /// <summary>
        /// Zoom ranges are stored under their own keys, independent of the position ranges above.
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return GetProperty<double>("XZoomVarMin", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("XZoomVarMin", value);
            }
        }
        public double XZoomVarMax
        {
            get
            {
                return GetProperty<double>("XZoomVarMax", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("XZoomVarMax", value);
            }
        }
        public int XZoomViewMin
        {
            get
            {
                return GetProperty<int>("XZoomViewMin", 0);
            }
            set
            {
                SetPropertyValue<int>("XZoomViewMin", value);
            }
        }
        public int XZoomViewMax
        {
            get
            {
                return GetProperty<int>("XZoomViewMax", 0);
            }
            set
            {
                SetPropertyValue<int>("XZoomViewMax", value);
            }
        }
        public double YZoomVarMin
        {
            get
            {
                return GetProperty<double>("YZoomVarMin", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("YZoomVarMin", value);
            }
        }
        public double YZoomVarMax
        {
            get
            {
                return GetProperty<double>("YZoomVarMax", 0.0d);
            }
            set
            {
                SetPropertyValue<double>("YZoomVarMax", value);
            }
        }
        public int YZoomViewMin
        {
            get
            {
                return GetProperty<int>("YZoomViewMin", 0);
            }
            set
            {
                SetPropertyValue<int>("YZoomViewMin", value);
            }
        }
        public int YZoomViewMax
        {
            get
            {
                return GetProperty<int>("YZoomViewMax", 0);
            }
            set
            {
                SetPropertyValue<int>("YZoomViewMax", value);
            }
        }
        public VarBindingSource XVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("XVarZoom", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("XVarZoom", value);
            }
        }
        public VarBindingSource YVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("YVarZoom", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("YVarZoom", value);
            }
        }
        /// <summary>
        /// OriginalHeight and OriginalWidth are plain ints with fallback 0, and no check keeps them
        /// positive. Any code that divides by them should guard against zero.
        /// </summary>
        public int OriginalHeight
        {
            get
            {
                return GetProperty<int>("OriginalHeight", 0);
            }
            set
            {
                SetPropertyValue<int>("OriginalHeight", value);
            }
        }
        public int OriginalWidth
        {
            get
            {
                return GetProperty<int>("OriginalWidth", 0);
            }
            set
            {
                SetPropertyValue<int>("OriginalWidth", value);
            }
        }
        /// <summary>
        /// Elements has no setter, so this class offers no way to replace the children through this
        /// property. It reads through GetPropertyArray with no fallback argument, unlike every
        /// other accessor. Callers see only an IEnumerable and can enumerate but not index through
        /// this type.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ElementSource> Elements
        {
            get
            {
                // The element type ElementSource passed here must stay in step with the
                // ElementSource[] type declared for "Elements" in the constructor.
                return GetPropertyArray<ElementSource>("Elements");
            }
        }

        /// <summary>
        /// Declares 37 keys: one for each of the 36 accessor pairs above plus the Elements array,
        /// in the same order as the accessors.
        /// </summary>
        public EmbeddedElementSource()
        {
            DeclareProperty<double>("XVarMin");
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            DeclareProperty<VarBindingSource>("XVar");
            DeclareProperty<VarBindingSource>("YVar");
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            DeclareProperty<double>("TwistVarMin");
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingSource>("TwistVar");
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            DeclareProperty<double>("XZoomVarMin");
            DeclareProperty<double>("XZoomVarMax");
            DeclareProperty<int>("XZoomViewMin");
            DeclareProperty<int>("XZoomViewMax");
            DeclareProperty<double>("YZoomVarMin");
            DeclareProperty<double>("YZoomVarMax");
            DeclareProperty<int>("YZoomViewMin");
            DeclareProperty<int>("YZoomViewMax");
            DeclareProperty<VarBindingSource>("XVarZoom");
            DeclareProperty<VarBindingSource>("YVarZoom");
            DeclareProperty<int>("OriginalHeight");
            DeclareProperty<int>("OriginalWidth");
            // Elements is the only key declared with an array type. Its getter passes the element
            // type to GetPropertyArray rather than the array type to GetProperty.
            DeclareProperty<ElementSource[]>("Elements");
        }
    }
}
