using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Named form element that wraps a single variable or numeric value
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class NumericalValueElementSource : NativeElementSource
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NumericalValueElementSource()
        {
            // Each string passed to DeclareProperty is the key that the matching accessor below
            // passes to GetProperty and SetPropertyValue. The key is the only link between the
            // declaration and the accessor, so a rename has to change all three places together.
            // The generic type declared here should also match the type the accessor reads and
            // writes.
            DeclareProperty<string>("Font");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<string>("TextColor");
            // VarBindingSource is a reference type, and every getter for one passes null as its
            // default. An unbound variable therefore reads back as null rather than as an empty
            // binding, and callers must check for null before using it.
            DeclareProperty<VarBindingSource>("LnClVariable");
            DeclareProperty<bool>("Transparent");
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            // This is nullable so that "no alpha given" can stay distinct from an alpha of 0.
            DeclareProperty<int?>("AlphaBackColor");
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            // Nothing in this class checks that VisibilityFrom is below VisibilityTo. Both are
            // stored exactly as set.
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            // This is nullable, so an unset blink setting can stay distinct from an explicit
            // false.
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            // Each scale group declares its variable bounds as double and its view bounds as int.
            // The X/Y move, X/Y zoom and twist groups all follow that pattern. No setter checks
            // that Min is below Max or that a span is non-zero, so a consumer dividing by (Max -
            // Min) has to guard that itself.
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
            DeclareProperty<double>("TwistVarMin");
            DeclareProperty<double>("TwistVarMax");
            DeclareProperty<int>("TwistViewMin");
            DeclareProperty<int>("TwistViewMax");
            DeclareProperty<VarBindingSource>("TwistVar");
            // As a ushort, the level can only hold 0 through 65535, and a negative level cannot be
            // stored.
            DeclareProperty<ushort>("PasswordLevel");
            DeclareProperty<VarBindingSource>("DynEleVar");
            DeclareProperty<bool>("IsSetValue");
            DeclareProperty<bool>("Preset");
            DeclareProperty<string>("SetValueText");
            // SetValue, Min and Max are all doubles. Nothing here keeps SetValue inside Min..Max
            // or keeps Min below Max.
            DeclareProperty<double>("SetValue");
            DeclareProperty<bool>("LimitFromVar");
            DeclareProperty<double>("Min");
            DeclareProperty<double>("Max");
            DeclareProperty<bool>("LimitColor");
            DeclareProperty<bool>("ShowUnit");
            DeclareProperty<bool>("Percentage");
            DeclareProperty<bool>("Absolute");
        }


        /// <summary>
        /// Gets or sets the name of the text font
        /// </summary>
        public string Font
        {
            get
            {
                // Reference-typed and nullable properties pass an explicit null default to
                // GetProperty. Value-typed properties such as HorizontalAlign use the one-argument
                // overload instead.
                return GetProperty<string>("Font", null);
            }
            set
            {
                // Setting null stores null under the key, and that reads back the same as a font
                // that was never set.
                SetPropertyValue("Font", value);
            }
        }

        /// <summary>
        /// Gets or sets the horizontal text align within rectangle
        /// </summary>
        public int HorizontalAlign
        {
            get
            {
                // This is the one-argument overload. Whatever comes back for a key that was never
                // set is decided by GetProperty, not by this getter.
                return GetProperty<int>("HorizontalAlign");
            }
            set
            {
                SetPropertyValue("HorizontalAlign", value);
            }
        }

        /// <summary>
        /// Gets or sets the vertical text align within rectangle
        /// </summary>
        public int VerticalAlign
        {
            get
            {
                return GetProperty<int>("VerticalAlign");
            }
            set
            {
                SetPropertyValue("VerticalAlign", value);
            }
        }

        /// <summary>
        /// Gets or sets the ARGB color of text
        /// </summary>
        public string TextColor
        {
            get
            {
                return GetProperty<string>("TextColor", null);
            }
            set
            {
                SetPropertyValue("TextColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that determines the text color
        /// </summary>
        public VarBindingSource LnClVariable
        {
            get
            {
                // This read uses the same "LnClVariable" key as the constructor. A typo in either
                // one would leave the declaration and this accessor pointing at different entries.
                return GetProperty<VarBindingSource>("LnClVariable", null);
            }
            set
            {
                SetPropertyValue("LnClVariable", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether background is transparent
        /// </summary>
        public bool Transparent
        {
            get
            {
                return GetProperty<bool>("Transparent");
            }
            set
            {
                SetPropertyValue("Transparent", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that determines background color
        /// </summary>
        public VarBindingSource BkClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("BkClVariable", null);
            }
            set
            {
                SetPropertyValue("BkClVariable", value);
            }
        }

        /// <summary>
        /// Gets or sets the solid color of background
        /// </summary>
        public string BackColor
        {
            get
            {
                return GetProperty<string>("BackColor", null);
            }
            set
            {
                SetPropertyValue("BackColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the alpha channel for the background color
        /// </summary>
        public int? AlphaBackColor
        {
            get
            {
                // Because the default is null, a missing alpha reads back as null while an alpha
                // of 0 reads back as 0. Code that reads this value must treat those two cases
                // separately.
                return GetProperty<int?>("AlphaBackColor", null);
            }
            set
            {
                // The setter stores whatever value it is given without clamping it to any range,
                // including negative numbers and values above 255.
                SetPropertyValue("AlphaBackColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the type that determines visibility
        /// </summary>
        public int VisibilityType
        {
            get
            {
                return GetProperty<int>("VisibilityType");
            }
            set
            {
                SetPropertyValue("VisibilityType", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether determines to get visibility range from limits
        /// </summary>
        public bool VisibilityFromLimit
        {
            get
            {
                return GetProperty<bool>("VisibilityFromLimit");
            }
            set
            {
                SetPropertyValue("VisibilityFromLimit", value);
            }
        }

        /// <summary>
        /// Gets or sets the beginning of the visibility range
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                return GetProperty<double>("VisibilityFrom");
            }
            set
            {
                SetPropertyValue("VisibilityFrom", value);
            }
        }

        /// <summary>
        /// Gets or sets the ending of the visibility range
        /// </summary>
        public double VisibilityTo
        {
            get
            {
                return GetProperty<double>("VisibilityTo");
            }
            set
            {
                SetPropertyValue("VisibilityTo", value);
            }
        }

        /// <summary>
        /// Gets or sets the name of the blocking element
        /// </summary>
        public string InterlockingName
        {
            get
            {
                return GetProperty<string>("InterlockingName", null);
            }
            set
            {
                SetPropertyValue("InterlockingName", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to visible if blocking element is not visible
        /// </summary>
        public bool VisibleWhenInterlocked
        {
            get
            {
                return GetProperty<bool>("VisibleWhenInterlocked");
            }
            set
            {
                SetPropertyValue("VisibleWhenInterlocked", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that specifies visibility
        /// </summary>
        public VarBindingSource VisVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("VisVariable", null);
            }
            set
            {
                SetPropertyValue("VisVariable", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to display the blinking of the text or the background color
        /// </summary>
        public bool? UseBlinkColor
        {
            get
            {
                // With a null default this getter can return three states: null when unset, false,
                // and true.
                return GetProperty<bool?>("UseBlinkColor", null);
            }
            set
            {
                SetPropertyValue("UseBlinkColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that specifies blinking
        /// </summary>
        public VarBindingSource BlinkVar
        {
            get
            {
                return GetProperty<VarBindingSource>("BlinkVar", null);
            }
            set
            {
                SetPropertyValue("BlinkVar", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the X variable
        /// </summary>
        public double XVarMin
        {
            get
            {
                return GetProperty<double>("XVarMin");
            }
            set
            {
                // The setters for the scale bounds store values exactly as given. Swapping Min and
                // Max, or setting them equal, is accepted here.
                SetPropertyValue("XVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of the linear scale for the X variable
        /// </summary>
        public double XVarMax
        {
            get
            {
                return GetProperty<double>("XVarMax");
            }
            set
            {
                SetPropertyValue("XVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the X screen coordinate
        /// </summary>
        public int XViewMin
        {
            get
            {
                return GetProperty<int>("XViewMin");
            }
            set
            {
                SetPropertyValue("XViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of the linear scale for the X screen coordinate
        /// </summary>
        public int XViewMax
        {
            get
            {
                return GetProperty<int>("XViewMax");
            }
            set
            {
                SetPropertyValue("XViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the Y variable
        /// </summary>
        public double YVarMin
        {
            get
            {
                return GetProperty<double>("YVarMin");
            }
            set
            {
                SetPropertyValue("YVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of the linear scale for the Y variable
        /// </summary>
        public double YVarMax
        {
            get
            {
                return GetProperty<double>("YVarMax");
            }
            set
            {
                SetPropertyValue("YVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the Y screen coordinate
        /// </summary>
        public int YViewMin
        {
            get
            {
                return GetProperty<int>("YViewMin");
            }
            set
            {
                SetPropertyValue("YViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of linear scale for the Y screen coordinate
        /// </summary>
        public int YViewMax
        {
            get
            {
                return GetProperty<int>("YViewMax");
            }
            set
            {
                SetPropertyValue("YViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that moves the element by the X coordinate
        /// </summary>
        public VarBindingSource XVar
        {
            get
            {
                return GetProperty<VarBindingSource>("XVar", null);
            }
            set
            {
                SetPropertyValue("XVar", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that moves the element by the Y coordinate
        /// </summary>
        public VarBindingSource YVar
        {
            get
            {
                return GetProperty<VarBindingSource>("YVar", null);
            }
            set
            {
                SetPropertyValue("YVar", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the X variable of the element zoom
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return GetProperty<double>("XZoomVarMin");
            }
            set
            {
                SetPropertyValue("XZoomVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of the linear scale for the X variable of the element zoom
        /// </summary>
        public double XZoomVarMax
        {
            get
            {
                return GetProperty<double>("XZoomVarMax");
            }
            set
            {
                SetPropertyValue("XZoomVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the X element zoom factor
        /// </summary>
        public int XZoomViewMin
        {
            get
            {
                return GetProperty<int>("XZoomViewMin");
            }
            set
            {
                SetPropertyValue("XZoomViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of the linear scale for the X element zoom factor
        /// </summary>
        public int XZoomViewMax
        {
            get
            {
                return GetProperty<int>("XZoomViewMax");
            }
            set
            {
                SetPropertyValue("XZoomViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the Y variable of the element zoom
        /// </summary>
        public double YZoomVarMin
        {
            get
            {
                return GetProperty<double>("YZoomVarMin");
            }
            set
            {
                SetPropertyValue("YZoomVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of the linear scale for the Y variable of the element zoom
        /// </summary>
        public double YZoomVarMax
        {
            get
            {
                return GetProperty<double>("YZoomVarMax");
            }
            set
            {
                SetPropertyValue("YZoomVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the Y element zoom factor
        /// </summary>
        public int YZoomViewMin
        {
            get
            {
                return GetProperty<int>("YZoomViewMin");
            }
            set
            {
                SetPropertyValue("YZoomViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound of the linear scale for the Y element zoom factor
        /// </summary>
        public int YZoomViewMax
        {
            get
            {
                return GetProperty<int>("YZoomViewMax");
            }
            set
            {
                SetPropertyValue("YZoomViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that changes the magnification of the element horizontally
        /// </summary>
        public VarBindingSource XVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("XVarZoom", null);
            }
            set
            {
                SetPropertyValue("XVarZoom", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that changes the magnification of the element vertically
        /// </summary>
        public VarBindingSource YVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("YVarZoom", null);
            }
            set
            {
                SetPropertyValue("YVarZoom", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the rotation angle variable of the element
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                return GetProperty<double>("TwistVarMin");
            }
            set
            {
                SetPropertyValue("TwistVarMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound for linear scale for the rotation angle variable of the element
        /// </summary>
        public double TwistVarMax
        {
            get
            {
                return GetProperty<double>("TwistVarMax");
            }
            set
            {
                SetPropertyValue("TwistVarMax", value);
            }
        }

        /// <summary>
        /// Gets or sets lower bound of the linear scale for the rotation angle of the element
        /// </summary>
        public int TwistViewMin
        {
            get
            {
                return GetProperty<int>("TwistViewMin");
            }
            set
            {
                SetPropertyValue("TwistViewMin", value);
            }
        }

        /// <summary>
        /// Gets or sets upper bound for linear scale for the rotation angle of the element
        /// </summary>
        public int TwistViewMax
        {
            get
            {
                return GetProperty<int>("TwistViewMax");
            }
            set
            {
                SetPropertyValue("TwistViewMax", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that rotates the element around a certain point
        /// </summary>
        public VarBindingSource TwistVar
        {
            get
            {
                return GetProperty<VarBindingSource>("TwistVar", null);
            }
            set
            {
                SetPropertyValue("TwistVar", value);
            }
        }

        /// <summary>
        /// Gets or sets the password security level for dynamic element
        /// </summary>
        public ushort PasswordLevel
        {
            get
            {
                // This read must use ushort, the type declared for "PasswordLevel" in the
                // constructor. Reading it as int would request a different type under the same
                // key.
                return GetProperty<ushort>("PasswordLevel");
            }
            set
            {
                // The value can only be a ushort, so the level is already within 0..65535 before
                // it is stored.
                SetPropertyValue("PasswordLevel", value);
            }
        }

        /// <summary>
        /// Gets or sets the variable that passes a this dynamic element
        /// </summary>
        public VarBindingSource DynEleVar
        {
            get
            {
                return GetProperty<VarBindingSource>("DynEleVar", null);
            }
            set
            {
                SetPropertyValue("DynEleVar", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the value of the variable is set from the text field
        /// </summary>
        public bool IsSetValue
        {
            get
            {
                return GetProperty<bool>("IsSetValue");
            }
            set
            {
                SetPropertyValue("IsSetValue", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to preset the previous value in the text field
        /// </summary>
        public bool Preset
        {
            get
            {
                return GetProperty<bool>("Preset");
            }
            set
            {
                SetPropertyValue("Preset", value);
            }
        }

        /// <summary>
        /// Gets or sets the control textbox Name
        /// </summary>
        public string SetValueText
        {
            get
            {
                // SetValueText is read with a null default, so a textbox name that was never set
                // comes back as null, not as an empty string.
                return GetProperty<string>("SetValueText", null);
            }
            set
            {
                SetPropertyValue("SetValueText", value);
            }
        }

        /// <summary>
        /// Gets or sets the set value
        /// </summary>
        public double SetValue
        {
            get
            {
                // SetValue is read with the value-type overload, so it has no null state. An unset
                // SetValue cannot be told apart from whatever GetProperty returns for a missing
                // double.
                return GetProperty<double>("SetValue");
            }
            set
            {
                SetPropertyValue("SetValue", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to determines the input restrictions of the variable
        /// </summary>
        public bool LimitFromVar
        {
            get
            {
                // LimitFromVar, Min and Max are independent entries, and setting one never changes
                // the others.
                return GetProperty<bool>("LimitFromVar");
            }
            set
            {
                SetPropertyValue("LimitFromVar", value);
            }
        }

        /// <summary>
        /// Gets or sets the lower boundary of the set value
        /// </summary>
        public double Min
        {
            get
            {
                return GetProperty<double>("Min");
            }
            set
            {
                SetPropertyValue("Min", value);
            }
        }

        /// <summary>
        /// Gets or sets the upper boundary of the set value
        /// </summary>
        public double Max
        {
            get
            {
                return GetProperty<double>("Max");
            }
            set
            {
                SetPropertyValue("Max", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable painting a value according to the variable's limits
        /// </summary>
        public bool LimitColor
        {
            get
            {
                return GetProperty<bool>("LimitColor");
            }
            set
            {
                SetPropertyValue("LimitColor", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to display the unit of the input quantity
        /// </summary>
        public bool ShowUnit
        {
            get
            {
                return GetProperty<bool>("ShowUnit");
            }
            set
            {
                SetPropertyValue("ShowUnit", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable display the value in the percentage recalculated to scale
        /// </summary>
        public bool Percentage
        {
            get
            {
                // Percentage and Absolute are separate flags. No code in this class stops both
                // from being true at the same time.
                return GetProperty<bool>("Percentage");
            }
            set
            {
                SetPropertyValue("Percentage", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable display value in the actual measurement unit received from the server
        /// </summary>
        public bool Absolute
        {
            get
            {
                return GetProperty<bool>("Absolute");
            }
            set
            {
                SetPropertyValue("Absolute", value);
            }
        }
    }
}
