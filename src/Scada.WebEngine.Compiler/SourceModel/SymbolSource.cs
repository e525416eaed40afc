/*
 * Describes a placed symbol and stores every value as a typed key in the Source base. The values
 * cover geometry (start point, size, angle, origin alignment, original size), visibility settings
 * and blinking. They also include five binding groups, each pairing a VarBindingSource with a
 * Double variable range and an int view range: X and Y movement, X and Y zoom, and twist. Each key
 * is declared once in the constructor and accessed by key, so the declarations, accessors and
 * handler must agree exactly. A handler copies Name into the read-only ElementDisplayName.
 * Elements exposes child elements as a read-only sequence over a stored array.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of Symbol
    /// <para>Предоставляет доступ к данным модели Symbol</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}")]
    public class SymbolSource : Source
    {
        public SymbolSource() : base()
        {
            // Visibility settings are an int VisibilityType, a VisibilityFrom/VisibilityTo Double
            // range with the VisibilityFromLimit flag, an interlocking name with
            // VisibleWhenInterlocked, and the VisVariable binding. The From/To bounds are stored
            // as given, with no check that VisibilityFrom is below VisibilityTo.
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<Boolean>("VisibilityFromLimit");
            DeclareProperty<Double>("VisibilityFrom");
            DeclareProperty<Double>("VisibilityTo");
            DeclareProperty<String>("InterlockingName");
            DeclareProperty<Boolean>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            // UseBlinkColor is declared Boolean?, so unlike the other flags here it can hold null
            // as well as true or false. BlinkVar is the binding declared beside it.
            DeclareProperty<Boolean?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            // The X and Y movement groups each store Double variable bounds and int view bounds as
            // four independent values. For example, 0..100 against 0..200 becomes XVarMin=0,
            // XVarMax=100, XViewMin=0, XViewMax=200, and nothing checks that a minimum is below
            // its maximum.
            DeclareProperty<Double>("XVarMin");
            DeclareProperty<Double>("XVarMax");
            DeclareProperty<int>("XViewMin");
            DeclareProperty<int>("XViewMax");
            DeclareProperty<Double>("YVarMin");
            DeclareProperty<Double>("YVarMax");
            DeclareProperty<int>("YViewMin");
            DeclareProperty<int>("YViewMax");
            // The movement bindings are declared after both range groups. A binding is tied to its
            // range only through the shared X or Y in the names.
            DeclareProperty<VarBindingSource>("XVar");
            DeclareProperty<VarBindingSource>("YVar");
            // The zoom groups repeat the movement layout with Zoom inside the range names
            // (XZoomVarMin) but at the end of the binding names (XVarZoom). Keys have to be copied
            // exactly as written.
            DeclareProperty<Double>("XZoomVarMin");
            DeclareProperty<Double>("XZoomVarMax");
            DeclareProperty<int>("XZoomViewMin");
            DeclareProperty<int>("XZoomViewMax");
            DeclareProperty<Double>("YZoomVarMin");
            DeclareProperty<Double>("YZoomVarMax");
            DeclareProperty<int>("YZoomViewMin");
            DeclareProperty<int>("YZoomViewMax");
            DeclareProperty<VarBindingSource>("XVarZoom");
            DeclareProperty<VarBindingSource>("YVarZoom");
            // The twist group has one Double variable range, one int view range and the TwistVar
            // binding, and there is no X/Y split.
            DeclareProperty<Double>("TwistVarMin");
            DeclareProperty<Double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingSource>("TwistVar");
            // Origin alignment uses two separate enums, so the horizontal and vertical origins are
            // set independently.
            DeclareProperty<HorizontalOrientation>("HorizontalOrigin");
            DeclareProperty<VerticalOrientation>("VerticalOrigin");
            DeclareProperty<String>("Name");
            // StartX, StartY, Height, Width and Angle are ints, so fractional positions, sizes or
            // angles can't be stored. OriginalHeight and OriginalWidth below are a second,
            // separately stored size.
            DeclareProperty<int>("StartX");
            DeclareProperty<int>("StartY");
            DeclareProperty<int>("Height");
            DeclareProperty<int>("Width");
            DeclareProperty<int>("Angle");
            // PropSymbolNumber is stored as a String, not as a number.
            DeclareProperty<String>("PropSymbolNumber");
            DeclareProperty<int>("OriginalHeight");
            DeclareProperty<int>("OriginalWidth");
            // Children are stored as an ElementSource array and reached only through the
            // getter-only Elements sequence.
            DeclareProperty<ElementSource[]>("Elements");
            DeclareProperty<String>("ElementDisplayName");

            PropertyChanged += (sender, args) =>
            {
                // The display name follows Name, and a null Name formats to an empty string.
                if (args.PropertyName == "Name")
                    SetPropertyValue("ElementDisplayName", String.Format("{0}", GetProperty<String>(args.PropertyName)));
            };

        }

        /// <summary>
        /// There is no setter: the value is written only by the constructor's handler after a Name
        /// change is reported.
        /// </summary>
        public string ElementDisplayName
        {
            get { return GetProperty<String>("ElementDisplayName"); }
        }

        /// <summary>
        /// As in every accessor here, the type argument matches the one used in the declaration for
        /// that key.
        /// </summary>
        public int VisibilityType
        {
            get { return GetProperty<int>("VisibilityType"); }
            set { SetPropertyValue<int>("VisibilityType", value); }
        }


        public Boolean VisibilityFromLimit
        {
            get { return GetProperty<Boolean>("VisibilityFromLimit"); }
            set { SetPropertyValue<Boolean>("VisibilityFromLimit", value); }
        }


        public Double VisibilityFrom
        {
            get { return GetProperty<Double>("VisibilityFrom"); }
            set { SetPropertyValue<Double>("VisibilityFrom", value); }
        }


        public Double VisibilityTo
        {
            get { return GetProperty<Double>("VisibilityTo"); }
            set { SetPropertyValue<Double>("VisibilityTo", value); }
        }


        public String InterlockingName
        {
            get { return GetProperty<String>("InterlockingName"); }
            set { SetPropertyValue<String>("InterlockingName", value); }
        }


        public Boolean VisibleWhenInterlocked
        {
            get { return GetProperty<Boolean>("VisibleWhenInterlocked"); }
            set { SetPropertyValue<Boolean>("VisibleWhenInterlocked", value); }
        }


        public VarBindingSource VisVariable
        {
            get { return GetProperty<VarBindingSource>("VisVariable"); }
            set { SetPropertyValue<VarBindingSource>("VisVariable", value); }
        }


        /// <summary>
        /// The accessor keeps the nullable Boolean? type, so a stored null comes back as null
        /// rather than false.
        /// </summary>
        public Boolean? UseBlinkColor
        {
            get { return GetProperty<Boolean?>("UseBlinkColor"); }
            set { SetPropertyValue<Boolean?>("UseBlinkColor", value); }
        }


        public VarBindingSource BlinkVar
        {
            get { return GetProperty<VarBindingSource>("BlinkVar"); }
            set { SetPropertyValue<VarBindingSource>("BlinkVar", value); }
        }


        /// <summary>
        /// Each accessor reads and writes one key only. Setting XVarMax, for example, leaves
        /// XVarMin and both view bounds unchanged.
        /// </summary>
        public Double XVarMin
        {
            get { return GetProperty<Double>("XVarMin"); }
            set { SetPropertyValue<Double>("XVarMin", value); }
        }


        public Double XVarMax
        {
            get { return GetProperty<Double>("XVarMax"); }
            set { SetPropertyValue<Double>("XVarMax", value); }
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


        public Double YVarMin
        {
            get { return GetProperty<Double>("YVarMin"); }
            set { SetPropertyValue<Double>("YVarMin", value); }
        }


        public Double YVarMax
        {
            get { return GetProperty<Double>("YVarMax"); }
            set { SetPropertyValue<Double>("YVarMax", value); }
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
        /// The bindings are objects of type VarBindingSource rather than variable names, so a
        /// binding is replaced as a whole through its setter.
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


        /// <summary>
        /// The zoom bounds behave like the movement bounds: four separate keys per axis, with no
        /// cross-checking between them.
        /// </summary>
        public Double XZoomVarMin
        {
            get { return GetProperty<Double>("XZoomVarMin"); }
            set { SetPropertyValue<Double>("XZoomVarMin", value); }
        }


        public Double XZoomVarMax
        {
            get { return GetProperty<Double>("XZoomVarMax"); }
            set { SetPropertyValue<Double>("XZoomVarMax", value); }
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


        public Double YZoomVarMin
        {
            get { return GetProperty<Double>("YZoomVarMin"); }
            set { SetPropertyValue<Double>("YZoomVarMin", value); }
        }


        public Double YZoomVarMax
        {
            get { return GetProperty<Double>("YZoomVarMax"); }
            set { SetPropertyValue<Double>("YZoomVarMax", value); }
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
        /// The twist bounds follow the same pattern, with Double variable bounds and int view
        /// bounds.
        /// </summary>
        public Double TwistVarMin
        {
            get { return GetProperty<Double>("TwistVarMin"); }
            set { SetPropertyValue<Double>("TwistVarMin", value); }
        }


        public Double TwistVarMax
        {
            get { return GetProperty<Double>("TwistVarMax"); }
            set { SetPropertyValue<Double>("TwistVarMax", value); }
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


        public VarBindingSource TwistVar
        {
            get { return GetProperty<VarBindingSource>("TwistVar"); }
            set { SetPropertyValue<VarBindingSource>("TwistVar", value); }
        }


        /// <summary>
        /// The origin accessors pass the enum types straight through, with no conversion.
        /// </summary>
        public HorizontalOrientation HorizontalOrigin
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalOrigin"); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalOrigin", value); }
        }


        public VerticalOrientation VerticalOrigin
        {
            get { return GetProperty<VerticalOrientation>("VerticalOrigin"); }
            set { SetPropertyValue<VerticalOrientation>("VerticalOrigin", value); }
        }


        public String Name
        {
            get { return GetProperty<String>("Name"); }
            set { SetPropertyValue<String>("Name", value); }
        }


        /// <summary>
        /// The geometry accessors store plain ints and apply no scaling based on OriginalWidth or
        /// OriginalHeight.
        /// </summary>
        public int StartX
        {
            get { return GetProperty<int>("StartX"); }
            set { SetPropertyValue<int>("StartX", value); }
        }


        public int StartY
        {
            get { return GetProperty<int>("StartY"); }
            set { SetPropertyValue<int>("StartY", value); }
        }


        public int Height
        {
            get { return GetProperty<int>("Height"); }
            set { SetPropertyValue<int>("Height", value); }
        }


        public int Width
        {
            get { return GetProperty<int>("Width"); }
            set { SetPropertyValue<int>("Width", value); }
        }


        public int Angle
        {
            get { return GetProperty<int>("Angle"); }
            set { SetPropertyValue<int>("Angle", value); }
        }


        public String PropSymbolNumber
        {
            get { return GetProperty<String>("PropSymbolNumber"); }
            set { SetPropertyValue<String>("PropSymbolNumber", value); }
        }


        public int OriginalHeight
        {
            get { return GetProperty<int>("OriginalHeight"); }
            set { SetPropertyValue<int>("OriginalHeight", value); }
        }


        public int OriginalWidth
        {
            get { return GetProperty<int>("OriginalWidth"); }
            set { SetPropertyValue<int>("OriginalWidth", value); }
        }


        /// <summary>
        /// Returns a read-only sequence over the stored ElementSource array, so callers can't
        /// replace the children through this property.
        /// </summary>
        public IEnumerable<ElementSource> Elements
        {
            get { return GetPropertyArray<ElementSource>("Elements"); }
        }
    }
}
