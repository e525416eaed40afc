/*
 * Describes a circle element of the source model as a set of named, typed entries. The constructor
 * declares each entry name with its type, and every public property reads and writes through that
 * same name using GetProperty and SetPropertyValue. Base constructors run first, so when these
 * declarations run, the set already holds ElementSource's origin, type, name, position, size and
 * display-name entries and NativeElementSource's Angle. The entries added here cover line styling,
 * two back colors with gradient settings, groups of limits paired with bindings for position,
 * twist and zoom, blinking, and visibility.
 */
using Scada.WebEngine.Compiler.SourceModel;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// The debugger summary reads Name and TypeID. ElementSource declares both, so the display
    /// works even though this class declares neither.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class CircleElementSource : NativeElementSource
    {
        /// <summary>
        /// Declares 49 entries. Each string here is the key that the matching accessor below
        /// passes. Renaming an entry therefore means changing the declaration and both accessor
        /// calls together; otherwise the accessor names an entry this constructor never declared.
        /// </summary>
        public CircleElementSource()
        {
            // Line styling entries: a binding for the line color, then width, type, the color
            // itself as a string, and its alpha as an int.
            DeclareProperty<VarBindingSource>("LnClVariable");
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<string>("LineColorEx");
            DeclareProperty<int>("AlphaLineColor");
            DeclareProperty<int>("FillPattern");
            DeclareProperty<int>("Lightning");
            // The second back color has its own binding, string color and alpha. It sits with the
            // gradient offset and gradient angle, which are both ints.
            DeclareProperty<VarBindingSource>("BkCl2Variable");
            DeclareProperty<string>("BackColor2");
            DeclareProperty<int>("AlphaBackColor2");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");
            // AlphaBackColor is declared as int? while every other alpha here is int. Only this
            // one can hold null, which keeps an unset value apart from 0.
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            DeclareProperty<int?>("AlphaBackColor");
            // Limit groups: X, Y, Twist, XZoom and YZoom each get a variable-side Min and Max as
            // double, a view-side Min and Max as int, and one VarBindingSource. The view side
            // therefore holds whole numbers only, and nothing in this class checks that Min is
            // below Max.
            DeclareProperty<double>("XVarMin");
            DeclareProperty<double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<double>("YVarMin");
            DeclareProperty<double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            // The X and Y groups end with their bindings here. The Twist, XZoom and YZoom groups
            // below follow the same order: four limits, then the binding.
            DeclareProperty<VarBindingSource>("XVar");
            DeclareProperty<VarBindingSource>("YVar");
            DeclareProperty<double>("TwistVarMin");
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingSource>("TwistVar");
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
            // UseBlinkColor is bool?, so it has three states: true, false and null.
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            // Visibility entries: an int VisibilityType with no range restriction here, a from/to
            // pair of doubles with a bool flag, an interlocking name, a flag for staying visible
            // while interlocked, and the VisVariable binding.
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
        }

        /// <summary>
        /// Each accessor passes the same string as its declaration in the constructor. Keep the
        /// type argument identical in the declaration, the getter and the setter.
        /// </summary>
        public VarBindingSource LnClVariable
        {
            get { return GetProperty<VarBindingSource>("LnClVariable"); }

            set { SetPropertyValue<VarBindingSource>("LnClVariable", value); }
        }

        public int LineWidth
        {
            get { return GetProperty<int>("LineWidth"); }

            set { SetPropertyValue<int>("LineWidth", value); }
        }

        public int LineType
        {
            get { return GetProperty<int>("LineType"); }

            set { SetPropertyValue<int>("LineType", value); }
        }

        /// <summary>
        /// Stored as a string, so the setter accepts any text; this class checks no color format.
        /// </summary>
        public string LineColorEx
        {
            get { return GetProperty<string>("LineColorEx"); }

            set { SetPropertyValue<string>("LineColorEx", value); }
        }

        public int AlphaLineColor
        {
            get { return GetProperty<int>("AlphaLineColor"); }

            set { SetPropertyValue<int>("AlphaLineColor", value); }
        }

        public int FillPattern
        {
            get { return GetProperty<int>("FillPattern"); }

            set { SetPropertyValue<int>("FillPattern", value); }
        }

        public int Lightning
        {
            get { return GetProperty<int>("Lightning"); }

            set { SetPropertyValue<int>("Lightning", value); }
        }

        public VarBindingSource BkCl2Variable
        {
            get { return GetProperty<VarBindingSource>("BkCl2Variable"); }

            set { SetPropertyValue<VarBindingSource>("BkCl2Variable", value); }
        }

        public string BackColor2
        {
            get { return GetProperty<string>("BackColor2"); }

            set { SetPropertyValue<string>("BackColor2", value); }
        }

        public int AlphaBackColor2
        {
            get { return GetProperty<int>("AlphaBackColor2"); }

            set { SetPropertyValue<int>("AlphaBackColor2", value); }
        }

        public int ColorGradientOffset
        {
            get { return GetProperty<int>("ColorGradientOffset"); }

            set { SetPropertyValue<int>("ColorGradientOffset", value); }
        }

        public int ColorGradientAngle
        {
            get { return GetProperty<int>("ColorGradientAngle"); }

            set { SetPropertyValue<int>("ColorGradientAngle", value); }
        }

        public VarBindingSource BkClVariable
        {
            get { return GetProperty<VarBindingSource>("BkClVariable"); }

            set { SetPropertyValue<VarBindingSource>("BkClVariable", value); }
        }

        public string BackColor
        {
            get { return GetProperty<string>("BackColor"); }

            set { SetPropertyValue<string>("BackColor", value); }
        }

        /// <summary>
        /// Callers receive an int?, so they must handle null before treating the value as a number.
        /// </summary>
        public int? AlphaBackColor
        {
            get { return GetProperty<int?>("AlphaBackColor"); }

            set { SetPropertyValue<int?>("AlphaBackColor", value); }
        }

        /// <summary>
        /// The setter stores the value without comparing it to XVarMax, so an inverted range is
        /// accepted here.
        /// </summary>
        public double XVarMin
        {
            get { return GetProperty<double>("XVarMin"); }

            set { SetPropertyValue<double>("XVarMin", value); }
        }

        public double XVarMax
        {
            get { return GetProperty<double>("XVarMax"); }

            set { SetPropertyValue<double>("XVarMax", value); }
        }

        public int XViewMin
        {
            get { return GetProperty<int>("XViewMin"); }

            set { SetPropertyValue<int>("XViewMin", value); }
        }

        public int XViewMax
        {
            get { return GetProperty<int>("XViewMax"); }

            set { SetPropertyValue<int>("XViewMax", value); }
        }

        public double YVarMin
        {
            get { return GetProperty<double>("YVarMin"); }

            set { SetPropertyValue<double>("YVarMin", value); }
        }

        public double YVarMax
        {
            get { return GetProperty<double>("YVarMax"); }

            set { SetPropertyValue<double>("YVarMax", value); }
        }

        public int YViewMin
        {
            get { return GetProperty<int>("YViewMin"); }

            set { SetPropertyValue<int>("YViewMin", value); }
        }

        public int YViewMax
        {
            get { return GetProperty<int>("YViewMax"); }

            set { SetPropertyValue<int>("YViewMax", value); }
        }

        /// <summary>
        /// XVar holds a VarBindingSource reference that the setter passes straight to
        /// SetPropertyValue.
        /// </summary>
        public VarBindingSource XVar
        {
            get { return GetProperty<VarBindingSource>("XVar"); }

            set { SetPropertyValue<VarBindingSource>("XVar", value); }
        }

        public VarBindingSource YVar
        {
            get { return GetProperty<VarBindingSource>("YVar"); }

            set { SetPropertyValue<VarBindingSource>("YVar", value); }
        }

        public double TwistVarMin
        {
            get { return GetProperty<double>("TwistVarMin"); }

            set { SetPropertyValue<double>("TwistVarMin", value); }
        }

        public double TwistVarMax
        {
            get { return GetProperty<double>("TwistVarMax"); }

            set { SetPropertyValue<double>("TwistVarMax", value); }
        }

        public int TwistViewMin
        {
            get { return GetProperty<int>("TwistViewMin"); }

            set { SetPropertyValue<int>("TwistViewMin", value); }
        }

        public int TwistViewMax
        {
            get { return GetProperty<int>("TwistViewMax"); }

            set { SetPropertyValue<int>("TwistViewMax", value); }
        }

        /// <summary>
        /// TwistVar pairs with the four Twist limits above it, just as XVar and YVar pair with
        /// theirs.
        /// </summary>
        public VarBindingSource TwistVar
        {
            get { return GetProperty<VarBindingSource>("TwistVar"); }

            set { SetPropertyValue<VarBindingSource>("TwistVar", value); }
        }

        public double XZoomVarMin
        {
            get { return GetProperty<double>("XZoomVarMin"); }

            set { SetPropertyValue<double>("XZoomVarMin", value); }
        }

        public double XZoomVarMax
        {
            get { return GetProperty<double>("XZoomVarMax"); }

            set { SetPropertyValue<double>("XZoomVarMax", value); }
        }

        public int XZoomViewMin
        {
            get { return GetProperty<int>("XZoomViewMin"); }

            set { SetPropertyValue<int>("XZoomViewMin", value); }
        }

        public int XZoomViewMax
        {
            get { return GetProperty<int>("XZoomViewMax"); }

            set { SetPropertyValue<int>("XZoomViewMax", value); }
        }

        public double YZoomVarMin
        {
            get { return GetProperty<double>("YZoomVarMin"); }

            set { SetPropertyValue<double>("YZoomVarMin", value); }
        }

        public double YZoomVarMax
        {
            get { return GetProperty<double>("YZoomVarMax"); }

            set { SetPropertyValue<double>("YZoomVarMax", value); }
        }

        public int YZoomViewMin
        {
            get { return GetProperty<int>("YZoomViewMin"); }

            set { SetPropertyValue<int>("YZoomViewMin", value); }
        }

        public int YZoomViewMax
        {
            get { return GetProperty<int>("YZoomViewMax"); }

            set { SetPropertyValue<int>("YZoomViewMax", value); }
        }

        public VarBindingSource XVarZoom
        {
            get { return GetProperty<VarBindingSource>("XVarZoom"); }

            set { SetPropertyValue<VarBindingSource>("XVarZoom", value); }
        }

        public VarBindingSource YVarZoom
        {
            get { return GetProperty<VarBindingSource>("YVarZoom"); }

            set { SetPropertyValue<VarBindingSource>("YVarZoom", value); }
        }

        /// <summary>
        /// Because null stays distinct from false, check HasValue before reading Value.
        /// </summary>
        public bool? UseBlinkColor
        {
            get { return GetProperty<bool?>("UseBlinkColor"); }

            set { SetPropertyValue<bool?>("UseBlinkColor", value); }
        }

        public VarBindingSource BlinkVar
        {
            get { return GetProperty<VarBindingSource>("BlinkVar"); }

            set { SetPropertyValue<VarBindingSource>("BlinkVar", value); }
        }

        public int VisibilityType
        {
            get { return GetProperty<int>("VisibilityType"); }

            set { SetPropertyValue<int>("VisibilityType", value); }
        }

        public bool VisibilityFromLimit
        {
            get { return GetProperty<bool>("VisibilityFromLimit"); }

            set { SetPropertyValue<bool>("VisibilityFromLimit", value); }
        }

        public double VisibilityFrom
        {
            get { return GetProperty<double>("VisibilityFrom"); }

            set { SetPropertyValue<double>("VisibilityFrom", value); }
        }

        public double VisibilityTo
        {
            get { return GetProperty<double>("VisibilityTo"); }

            set { SetPropertyValue<double>("VisibilityTo", value); }
        }

        public string InterlockingName
        {
            get { return GetProperty<string>("InterlockingName"); }

            set { SetPropertyValue<string>("InterlockingName", value); }
        }

        public bool VisibleWhenInterlocked
        {
            get { return GetProperty<bool>("VisibleWhenInterlocked"); }

            set { SetPropertyValue<bool>("VisibleWhenInterlocked", value); }
        }

        /// <summary>
        /// VisVariable is the last entry declared. A new property needs both a DeclareProperty call
        /// in the constructor and an accessor pair that uses the same string.
        /// </summary>
        public VarBindingSource VisVariable
        {
            get { return GetProperty<VarBindingSource>("VisVariable"); }

            set { SetPropertyValue<VarBindingSource>("VisVariable", value); }
        }
    }
}
