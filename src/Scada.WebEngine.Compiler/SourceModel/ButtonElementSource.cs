/*
 * Describes a button element as a bag of named, typed properties held by the NativeElementSource
 * base; the class has no fields of its own. The constructor registers each key with
 * DeclareProperty and a type argument. Every getter reads that key through GetProperty and passes
 * a literal fallback as the second argument. Every setter writes the same key through
 * SetPropertyValue with the same type argument. The keys fall into groups by prefix: text, colours
 * and gradient, visibility and interlocking, X/Y position, zoom, twist, access level and screen
 * function, corners, blinking, and border and fill style. No accessor here checks ranges or
 * converts values.
 */
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// A source model of the button.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class ButtonElementSource : NativeElementSource
    {
        /// <summary>
        /// The string key is the only link between this accessor pair and its DeclareProperty call
        /// in the constructor. "Wordbreak" must be spelled identically in the getter, the setter
        /// and the constructor, with the same type argument bool in all three, or the accessor
        /// would address a key the constructor never declared. The same rule holds for every
        /// property below.
        /// </summary>
        public bool Wordbreak
        {
            get
            {
                // false is the fallback argument for this key. Each getter in the class passes its
                // own literal fallback in the same position, so the fallbacks of two keys never
                // depend on each other.
                return GetProperty<bool>("Wordbreak", false);
            }
            set
            {
                SetPropertyValue<bool>("Wordbreak", value);
            }
        }
        /// <summary>
        /// Strings such as Font use null as the fallback argument. Code reading Font, TextColor,
        /// BackColor or the other string keys should be ready for null wherever that fallback
        /// applies.
        /// </summary>
        public string Font
        {
            get
            {
                return GetProperty<string>("Font", null);
            }
            set
            {
                SetPropertyValue<string>("Font", value);
            }
        }
        /// <summary>
        /// Alignment is stored as a plain int with fallback 0, not as an enum. The setter accepts
        /// any int, including negatives, and nothing here limits the range.
        /// </summary>
        public int HorizontalAlign
        {
            get
            {
                return GetProperty<int>("HorizontalAlign", 0);
            }
            set
            {
                SetPropertyValue<int>("HorizontalAlign", value);
            }
        }
        /// <summary>
        /// Kept as an independent int from HorizontalAlign with the same fallback 0; setting one
        /// never touches the other.
        /// </summary>
        public int VerticalAlign
        {
            get
            {
                return GetProperty<int>("VerticalAlign", 0);
            }
            set
            {
                SetPropertyValue<int>("VerticalAlign", value);
            }
        }
        /// <summary>
        /// Colours are kept as raw strings. Their format is neither parsed nor checked by this
        /// accessor.
        /// </summary>
        public string TextColor
        {
            get
            {
                return GetProperty<string>("TextColor", null);
            }
            set
            {
                SetPropertyValue<string>("TextColor", value);
            }
        }
        /// <summary>
        /// Bindings are VarBindingSource references with a null fallback, so readers should check
        /// for null before dereferencing any binding property.
        /// </summary>
        public VarBindingSource LnClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("LnClVariable", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("LnClVariable", value);
            }
        }
        /// <summary>
        /// Together with BackColor2 and AlphaBackColor2 below, this forms a second
        /// background-colour group alongside BkClVariable, BackColor and AlphaBackColor. Each group
        /// uses its own keys.
        /// </summary>
        public VarBindingSource BkCl2Variable
        {
            get
            {
                return GetProperty<VarBindingSource>("BkCl2Variable", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("BkCl2Variable", value);
            }
        }
        public string BackColor2
        {
            get
            {
                return GetProperty<string>("BackColor2", null);
            }
            set
            {
                SetPropertyValue<string>("BackColor2", value);
            }
        }
        /// <summary>
        /// Unlike AlphaBackColor, this alpha is a non-nullable int with fallback 0. A stored 0
        /// therefore cannot be told apart from the fallback.
        /// </summary>
        public int AlphaBackColor2
        {
            get
            {
                return GetProperty<int>("AlphaBackColor2", 0);
            }
            set
            {
                SetPropertyValue<int>("AlphaBackColor2", value);
            }
        }
        /// <summary>
        /// Gradient offset and angle are plain ints with fallback 0. Any int, including values
        /// beyond a full turn, passes through unchanged.
        /// </summary>
        public int ColorGradientOffset
        {
            get
            {
                return GetProperty<int>("ColorGradientOffset", 0);
            }
            set
            {
                SetPropertyValue<int>("ColorGradientOffset", value);
            }
        }
        public int ColorGradientAngle
        {
            get
            {
                return GetProperty<int>("ColorGradientAngle", 0);
            }
            set
            {
                SetPropertyValue<int>("ColorGradientAngle", value);
            }
        }
        /// <summary>
        /// This is the binding in the first background-colour group; BackColor and AlphaBackColor
        /// complete that group.
        /// </summary>
        public VarBindingSource BkClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("BkClVariable", null);
            }
            set
            {
                SetPropertyValue<VarBindingSource>("BkClVariable", value);
            }
        }
        public string BackColor
        {
            get
            {
                return GetProperty<string>("BackColor", null);
            }
            set
            {
                SetPropertyValue<string>("BackColor", value);
            }
        }
        /// <summary>
        /// This is the only alpha key typed int? with a null fallback. AlphaBackColor2 and
        /// AlphaBorderColor are int with fallback 0. So only this key can hold "no value"
        /// separately from an explicit 0. For example, setting it to 0 stores 0, while setting it
        /// to null stores null.
        /// </summary>
        public int? AlphaBackColor
        {
            get
            {
                return GetProperty<int?>("AlphaBackColor", null);
            }
            set
            {
                SetPropertyValue<int?>("AlphaBackColor", value);
            }
        }
        /// <summary>
        /// Visibility settings start here: a type code as an int, then a flag and a from/to pair of
        /// doubles.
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
        /// VisibilityFrom and VisibilityTo both fall back to 0.0, and nothing keeps From at or
        /// below To. A setter call such as From = 10, To = 5 is stored as given.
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
        /// <summary>
        /// The interlocking name is a string with a null fallback and is paired with the
        /// VisibleWhenInterlocked flag below.
        /// </summary>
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
        /// <summary>
        /// This is the binding for the visibility group, typed like every other VarBindingSource
        /// key.
        /// </summary>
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
        /// Each position axis stores one range as doubles (XVarMin/XVarMax) and another as ints
        /// (XViewMin/XViewMax). All four fall back to zero, so where every fallback applies both
        /// ranges are 0..0. No accessor checks that Min is below Max.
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
        /// <summary>
        /// The View bounds are int while the Var bounds above are double. Assigning a fractional
        /// double to these needs an explicit cast by the caller.
        /// </summary>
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
        /// <summary>
        /// The Y axis repeats the X axis shape exactly: two doubles and two ints with the same
        /// fallbacks, under its own keys.
        /// </summary>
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
        /// XVar and YVar are the position bindings that go with the X and Y ranges above. Both fall
        /// back to null.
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
        /// The zoom group repeats the position shape per axis under separate keys. Zoom ranges are
        /// therefore stored independently of XVarMin, XViewMin and the other position values.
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
        /// <summary>
        /// XVarZoom and YVarZoom are the bindings for the zoom ranges, distinct from the XVar and
        /// YVar position bindings.
        /// </summary>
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
        /// Twist has a single range pair of each type: doubles for Var and ints for View. It has
        /// one binding, TwistVar, rather than one per axis.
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
        /// PasswordLevel is a ushort, so the type limits stored values to 0..65535. The literal 0
        /// passed as fallback converts implicitly to ushort.
        /// </summary>
        public ushort PasswordLevel
        {
            get
            {
                return GetProperty<ushort>("PasswordLevel", 0);
            }
            set
            {
                SetPropertyValue<ushort>("PasswordLevel", value);
            }
        }
        /// <summary>
        /// DynEleFkt holds a DynEleFktSource object reference with a null fallback, like the
        /// binding properties.
        /// </summary>
        public DynEleFktSource DynEleFkt
        {
            get
            {
                return GetProperty<DynEleFktSource>("DynEleFkt", null);
            }
            set
            {
                SetPropertyValue<DynEleFktSource>("DynEleFkt", value);
            }
        }
        /// <summary>
        /// The fallback here is the named member MdiFunctionTypes.NotUsed rather than a numeric
        /// literal.
        /// </summary>
        public MdiFunctionTypes ExecScreenFunctionId
        {
            get
            {
                return GetProperty<MdiFunctionTypes>("ExecScreenFunctionId", MdiFunctionTypes.NotUsed);
            }
            set
            {
                SetPropertyValue<MdiFunctionTypes>("ExecScreenFunctionId", value);
            }
        }
        /// <summary>
        /// The corner settings are a proportional flag, a shared X/Y pair (CornerAllX/Y) and one
        /// X/Y pair per corner, ordered left-top, right-top, right-bottom, left-bottom. Each int
        /// falls back to 0. No code here links the shared pair to the per-corner pairs.
        /// </summary>
        public bool CornerProportional
        {
            get
            {
                return GetProperty<bool>("CornerProportional", false);
            }
            set
            {
                SetPropertyValue<bool>("CornerProportional", value);
            }
        }
        public int CornerAllX
        {
            get
            {
                return GetProperty<int>("CornerAllX", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerAllX", value);
            }
        }
        public int CornerAllY
        {
            get
            {
                return GetProperty<int>("CornerAllY", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerAllY", value);
            }
        }
        public int CornerLeftTopX
        {
            get
            {
                return GetProperty<int>("CornerLeftTopX", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerLeftTopX", value);
            }
        }
        public int CornerLeftTopY
        {
            get
            {
                return GetProperty<int>("CornerLeftTopY", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerLeftTopY", value);
            }
        }
        public int CornerRightTopX
        {
            get
            {
                return GetProperty<int>("CornerRightTopX", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerRightTopX", value);
            }
        }
        public int CornerRightTopY
        {
            get
            {
                return GetProperty<int>("CornerRightTopY", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerRightTopY", value);
            }
        }
        public int CornerRightBottomX
        {
            get
            {
                return GetProperty<int>("CornerRightBottomX", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerRightBottomX", value);
            }
        }
        public int CornerRightBottomY
        {
            get
            {
                return GetProperty<int>("CornerRightBottomY", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerRightBottomY", value);
            }
        }
        public int CornerLeftBottomX
        {
            get
            {
                return GetProperty<int>("CornerLeftBottomX", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerLeftBottomX", value);
            }
        }
        public int CornerLeftBottomY
        {
            get
            {
                return GetProperty<int>("CornerLeftBottomY", 0);
            }
            set
            {
                SetPropertyValue<int>("CornerLeftBottomY", value);
            }
        }
        /// <summary>
        /// UseBlinkColor is a bool? with a null fallback, so it has three states (null, false,
        /// true). Plain flags such as Transparent have only two.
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
        /// <summary>
        /// BlinkVar is the binding for the blinking group and falls back to null.
        /// </summary>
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
        /// Text1 and Text2 are separate string keys, each with a null fallback.
        /// </summary>
        public string Text1
        {
            get
            {
                return GetProperty<string>("Text1", null);
            }
            set
            {
                SetPropertyValue<string>("Text1", value);
            }
        }
        public string Text2
        {
            get
            {
                return GetProperty<string>("Text2", null);
            }
            set
            {
                SetPropertyValue<string>("Text2", value);
            }
        }
        /// <summary>
        /// The fallback is the literal 0, which C# converts implicitly to any enum type. It
        /// therefore means whichever BtnStyleBorderTypes member has value 0, or an unnamed 0 if
        /// none does. GraphicSize instead names its fallback member.
        /// </summary>
        public BtnStyleBorderTypes BtnStyleBorder
        {
            get
            {
                return GetProperty<BtnStyleBorderTypes>("BtnStyleBorder", 0);
            }
            set
            {
                SetPropertyValue<BtnStyleBorderTypes>("BtnStyleBorder", value);
            }
        }
        public string FileName
        {
            get
            {
                return GetProperty<string>("FileName", null);
            }
            set
            {
                SetPropertyValue<string>("FileName", value);
            }
        }
        /// <summary>
        /// GraphicSize falls back to GraphicSizes.Adjusted, a named member rather than 0.
        /// </summary>
        public GraphicSizes GraphicSize
        {
            get
            {
                return GetProperty<GraphicSizes>("GraphicSize", GraphicSizes.Adjusted);
            }
            set
            {
                SetPropertyValue<GraphicSizes>("GraphicSize", value);
            }
        }
        public string BorderColor
        {
            get
            {
                return GetProperty<string>("BorderColor", null);
            }
            set
            {
                SetPropertyValue<string>("BorderColor", value);
            }
        }
        /// <summary>
        /// Like AlphaBackColor2, this alpha is a non-nullable int with fallback 0.
        /// </summary>
        public int AlphaBorderColor
        {
            get
            {
                return GetProperty<int>("AlphaBorderColor", 0);
            }
            set
            {
                SetPropertyValue<int>("AlphaBorderColor", value);
            }
        }
        public bool Transparent
        {
            get
            {
                return GetProperty<bool>("Transparent", false);
            }
            set
            {
                SetPropertyValue<bool>("Transparent", value);
            }
        }
        /// <summary>
        /// As with BtnStyleBorder, the literal 0 fallback becomes the BtnStyleFillTypes value 0.
        /// </summary>
        public BtnStyleFillTypes BtnStyleFill
        {
            get
            {
                return GetProperty<BtnStyleFillTypes>("BtnStyleFill", 0);
            }
            set
            {
                SetPropertyValue<BtnStyleFillTypes>("BtnStyleFill", value);
            }
        }
        public bool BtnStyleInvert
        {
            get
            {
                return GetProperty<bool>("BtnStyleInvert", false);
            }
            set
            {
                SetPropertyValue<bool>("BtnStyleInvert", value);
            }
        }

        /// <summary>
        /// Declares 72 keys, one for each accessor pair above, in the same order and with the same
        /// type arguments the accessors use. Adding a property means adding both the accessor pair
        /// and a line here with an identical name and type.
        /// </summary>
        public ButtonElementSource()
        {
            DeclareProperty<bool>("Wordbreak");
            DeclareProperty<string>("Font");
            DeclareProperty<int>("HorizontalAlign");
            DeclareProperty<int>("VerticalAlign");
            DeclareProperty<string>("TextColor");
            DeclareProperty<VarBindingSource>("LnClVariable");
            DeclareProperty<VarBindingSource>("BkCl2Variable");
            DeclareProperty<string>("BackColor2");
            DeclareProperty<int>("AlphaBackColor2");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            // AlphaBackColor is declared as int? to agree with its nullable accessor. The other
            // two alpha keys are declared as int.
            DeclareProperty<int?>("AlphaBackColor");
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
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
            DeclareProperty<ushort>("PasswordLevel");
            DeclareProperty<DynEleFktSource>("DynEleFkt");
            // Enum-typed keys are declared with their enum types, not int, matching their
            // accessors.
            DeclareProperty<MdiFunctionTypes>("ExecScreenFunctionId");
            DeclareProperty<bool>("CornerProportional");
            DeclareProperty<int>("CornerAllX");
            DeclareProperty<int>("CornerAllY");
            DeclareProperty<int>("CornerLeftTopX");
            DeclareProperty<int>("CornerLeftTopY");
            DeclareProperty<int>("CornerRightTopX");
            DeclareProperty<int>("CornerRightTopY");
            DeclareProperty<int>("CornerRightBottomX");
            DeclareProperty<int>("CornerRightBottomY");
            DeclareProperty<int>("CornerLeftBottomX");
            DeclareProperty<int>("CornerLeftBottomY");
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            DeclareProperty<string>("Text1");
            DeclareProperty<string>("Text2");
            // BtnStyleBorder and BtnStyleFill are declared with their own enum types, even though
            // their getters pass the integer literal 0 as fallback.
            DeclareProperty<BtnStyleBorderTypes>("BtnStyleBorder");
            DeclareProperty<string>("FileName");
            DeclareProperty<GraphicSizes>("GraphicSize");
            DeclareProperty<string>("BorderColor");
            DeclareProperty<int>("AlphaBorderColor");
            DeclareProperty<bool>("Transparent");
            DeclareProperty<BtnStyleFillTypes>("BtnStyleFill");
            // This is the last declaration and matches the last accessor, BtnStyleInvert. Keeping
            // both lists in the same order makes a missing or extra key easy to spot.
            DeclareProperty<bool>("BtnStyleInvert");
        }
    }
}
