/*
 * Defines the source models for two drawable elements, a rectangle and a pipe, and keeps every
 * setting in the name-keyed store inherited from NativeElementSource. Each constructor registers
 * its settings with DeclareProperty<T>, giving each one a string key and a type. Each public
 * property then reads or writes that same entry through GetProperty<T> and SetPropertyValue<T>.
 * Neither class has fields or logic of its own, and no accessor touches any entry but its own. The
 * rectangle declares sixty entries and the pipe forty-one. Forty of the pipe's entries are also
 * declared by the rectangle, with the same name and type, and the last one is Coordinates.
 */
using System.Diagnostics;
using Scada.Common;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Can draw a rectangle with rounded or rectangular edges,
    /// supports animation based on controlled parameters
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class RectangleElementSource : NativeElementSource
    {
        /// <summary>
        /// Registers all sixty rectangle settings with the inherited store, each under a string key
        /// and a type argument. Every accessor below reuses exactly the key and type given here.
        /// Renaming or retyping an entry therefore has to be done both here and in its accessor, or
        /// the accessor would ask for a key or a type that this constructor never declared.
        /// </summary>
        public RectangleElementSource()
        {
            // CornerProportional is the only boolean in the corner group. The ten int corner
            // entries that follow are stored separately from it, and nothing in this class
            // recomputes them when it changes.
            DeclareProperty<bool>("CornerProportional");
            // Corner entries come as X and Y pairs: one pair that covers all corners at once, then
            // one pair for each of the four corners. Every pair is two separate int keys, so a
            // caller that wants equal X and Y values sets both of them.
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
            // The VarBindingSource entries are LnClVariable, BkCl2Variable, BkClVariable, XVar,
            // YVar, TwistVar, XVarZoom, YVarZoom, BlinkVar and VisVariable. They are
            // reference-typed, so their setters accept null, and code that reads them has to allow
            // for a null binding.
            DeclareProperty<VarBindingSource>("LnClVariable");
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            // Colors are stored as plain strings (LineColorEx, BackColor2, BackColor) and alpha
            // values are stored beside them as numbers. Nothing in this class parses or checks a
            // color string, so any string, including an empty one, is stored as given.
            DeclareProperty<string>("LineColorEx");
            DeclareProperty<int>("AlphaLineColor");
            DeclareProperty<int>("FillPattern");
            DeclareProperty<int>("Lightning");
            DeclareProperty<VarBindingSource>("BkCl2Variable");
            DeclareProperty<string>("BackColor2");
            DeclareProperty<int>("AlphaBackColor2");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            // AlphaBackColor is the only int? in the rectangle, while AlphaLineColor and
            // AlphaBackColor2 are plain int. Its accessors also use int?, so a null value stays
            // distinct from 0 all the way through.
            DeclareProperty<int?>("AlphaBackColor");
            // Each animation axis is declared as one block: double VarMin and VarMax, int ViewMin
            // and ViewMax, and a VarBindingSource. The X/Y position block, the Twist block and the
            // X/Y zoom block all have this shape. The pipe declares the same blocks with the same
            // types.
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
            // UseBlinkColor is bool?, so it has three states (true, false and null) rather than
            // two. BlinkVar beside it is a separate entry, and this flag neither sets nor clears
            // it.
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            // The visibility group holds an int VisibilityType, a bool VisibilityFromLimit, a
            // double VisibilityFrom/VisibilityTo pair, InterlockingName with its bool, and
            // VisVariable. They are all independent entries, and this class does no cross-check
            // between them.
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
        }

        /// <summary>
        /// Reads and writes only the CornerProportional entry. It leaves all ten X/Y corner values
        /// as they are.
        /// </summary>
        public bool CornerProportional
        {
            get
            {
                return GetProperty<bool>("CornerProportional");
            }
            set
            {
                SetPropertyValue<bool>("CornerProportional", value);
            }
        }

        /// <summary>
        /// Shared X value for all corners. Setting it leaves the four per-corner X entries
        /// unchanged, and setting one of those leaves this value unchanged.
        /// </summary>
        public int CornerAllX
        {
            get
            {
                return GetProperty<int>("CornerAllX");
            }
            set
            {
                SetPropertyValue<int>("CornerAllX", value);
            }
        }

        /// <summary>
        /// Y counterpart of CornerAllX. It is stored under its own key, so X and Y can hold
        /// different values, for example 10 and 4.
        /// </summary>
        public int CornerAllY
        {
            get
            {
                return GetProperty<int>("CornerAllY");
            }
            set
            {
                SetPropertyValue<int>("CornerAllY", value);
            }
        }

        /// <summary>
        /// The per-corner pairs start here and run left-top, right-top, right-bottom, left-bottom,
        /// which is the same order the constructor uses.
        /// </summary>
        public int CornerLeftTopX
        {
            get
            {
                return GetProperty<int>("CornerLeftTopX");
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
                return GetProperty<int>("CornerLeftTopY");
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
                return GetProperty<int>("CornerRightTopX");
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
                return GetProperty<int>("CornerRightTopY");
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
                return GetProperty<int>("CornerRightBottomX");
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
                return GetProperty<int>("CornerRightBottomY");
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
                return GetProperty<int>("CornerLeftBottomX");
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
                return GetProperty<int>("CornerLeftBottomY");
            }
            set
            {
                SetPropertyValue<int>("CornerLeftBottomY", value);
            }
        }

        /// <summary>
        /// The getter returns whatever binding the store holds under LnClVariable, and the setter
        /// also accepts null.
        /// </summary>
        public VarBindingSource LnClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("LnClVariable");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("LnClVariable", value);
            }
        }

        /// <summary>
        /// LineWidth and LineType are plain ints, and these accessors do no range check. Zero or
        /// negative values go straight into the store.
        /// </summary>
        public int LineWidth
        {
            get
            {
                return GetProperty<int>("LineWidth");
            }
            set
            {
                SetPropertyValue<int>("LineWidth", value);
            }
        }

        public int LineType
        {
            get
            {
                return GetProperty<int>("LineType");
            }
            set
            {
                SetPropertyValue<int>("LineType", value);
            }
        }

        /// <summary>
        /// Kept as a string with no format check here. The pipe declares a LineColorEx with the
        /// same key and type.
        /// </summary>
        public string LineColorEx
        {
            get
            {
                return GetProperty<string>("LineColorEx");
            }
            set
            {
                SetPropertyValue<string>("LineColorEx", value);
            }
        }

        /// <summary>
        /// Because this is int and not int?, its getter cannot report a missing value separately
        /// from a number. Compare it with AlphaBackColor, which can.
        /// </summary>
        public int AlphaLineColor
        {
            get
            {
                return GetProperty<int>("AlphaLineColor");
            }
            set
            {
                SetPropertyValue<int>("AlphaLineColor", value);
            }
        }

        /// <summary>
        /// FillPattern is an int code stored exactly as given. This class defines no named values
        /// for it and does no range check.
        /// </summary>
        public int FillPattern
        {
            get
            {
                return GetProperty<int>("FillPattern");
            }
            set
            {
                SetPropertyValue<int>("FillPattern", value);
            }
        }

        /// <summary>
        /// Lightning is another int code stored as given, with no validation in these accessors.
        /// </summary>
        public int Lightning
        {
            get
            {
                return GetProperty<int>("Lightning");
            }
            set
            {
                SetPropertyValue<int>("Lightning", value);
            }
        }

        /// <summary>
        /// BkCl2Variable goes with BackColor2 and AlphaBackColor2 as the second back color group.
        /// The pipe declares none of these three.
        /// </summary>
        public VarBindingSource BkCl2Variable
        {
            get
            {
                return GetProperty<VarBindingSource>("BkCl2Variable");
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
                return GetProperty<string>("BackColor2");
            }
            set
            {
                SetPropertyValue<string>("BackColor2", value);
            }
        }

        /// <summary>
        /// Plain int, unlike the nullable AlphaBackColor of the first back color group. Keep the
        /// type argument in step with the constructor if either one changes.
        /// </summary>
        public int AlphaBackColor2
        {
            get
            {
                return GetProperty<int>("AlphaBackColor2");
            }
            set
            {
                SetPropertyValue<int>("AlphaBackColor2", value);
            }
        }

        /// <summary>
        /// ColorGradientOffset and ColorGradientAngle are independent ints. Any values, including
        /// negative ones or an angle above 360, are stored without adjustment.
        /// </summary>
        public int ColorGradientOffset
        {
            get
            {
                return GetProperty<int>("ColorGradientOffset");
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
                return GetProperty<int>("ColorGradientAngle");
            }
            set
            {
                SetPropertyValue<int>("ColorGradientAngle", value);
            }
        }

        /// <summary>
        /// BkClVariable belongs with BackColor and AlphaBackColor. The pipe declares BkClVariable
        /// and BackColor but not the alpha entry.
        /// </summary>
        public VarBindingSource BkClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("BkClVariable");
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
                return GetProperty<string>("BackColor");
            }
            set
            {
                SetPropertyValue<string>("BackColor", value);
            }
        }

        /// <summary>
        /// Both the getter and the setter use int?, matching the constructor's declaration, so
        /// assigning null stores null rather than 0.
        /// </summary>
        public int? AlphaBackColor
        {
            get
            {
                return GetProperty<int?>("AlphaBackColor");
            }
            set
            {
                SetPropertyValue<int?>("AlphaBackColor", value);
            }
        }

        /// <summary>
        /// These accessors do not check that XVarMin is below XVarMax. Equal or reversed bounds,
        /// NaN and infinity are all stored as given.
        /// </summary>
        public double XVarMin
        {
            get
            {
                return GetProperty<double>("XVarMin");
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
                return GetProperty<double>("XVarMax");
            }
            set
            {
                SetPropertyValue<double>("XVarMax", value);
            }
        }

        /// <summary>
        /// View bounds are ints, while the matching variable bounds are doubles. A fractional view
        /// bound cannot be expressed through this property.
        /// </summary>
        public int XViewMin
        {
            get
            {
                return GetProperty<int>("XViewMin");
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
                return GetProperty<int>("XViewMax");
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
                return GetProperty<double>("YVarMin");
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
                return GetProperty<double>("YVarMax");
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
                return GetProperty<int>("YViewMin");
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
                return GetProperty<int>("YViewMax");
            }
            set
            {
                SetPropertyValue<int>("YViewMax", value);
            }
        }

        /// <summary>
        /// XVar and YVar are the bindings that sit next to the X and Y bound entries above. Each
        /// one is stored and read independently of those bounds.
        /// </summary>
        public VarBindingSource XVar
        {
            get
            {
                return GetProperty<VarBindingSource>("XVar");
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
                return GetProperty<VarBindingSource>("YVar");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("YVar", value);
            }
        }

        /// <summary>
        /// The Twist block has a single axis: one double bound pair, one int view pair and the
        /// TwistVar binding. It has no X/Y split.
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                return GetProperty<double>("TwistVarMin");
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
                return GetProperty<double>("TwistVarMax");
            }
            set
            {
                SetPropertyValue<double>("TwistVarMax", value);
            }
        }

        /// <summary>
        /// Like the other view bounds, TwistViewMin and TwistViewMax are ints, and no ordering
        /// between them is enforced here.
        /// </summary>
        public int TwistViewMin
        {
            get
            {
                return GetProperty<int>("TwistViewMin");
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
                return GetProperty<int>("TwistViewMax");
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
                return GetProperty<VarBindingSource>("TwistVar");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("TwistVar", value);
            }
        }

        /// <summary>
        /// The zoom bounds use the XZoom/YZoom prefix, but their bindings are named XVarZoom and
        /// YVarZoom. Every key has to be spelled exactly as in the constructor.
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return GetProperty<double>("XZoomVarMin");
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
                return GetProperty<double>("XZoomVarMax");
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
                return GetProperty<int>("XZoomViewMin");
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
                return GetProperty<int>("XZoomViewMax");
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
                return GetProperty<double>("YZoomVarMin");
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
                return GetProperty<double>("YZoomVarMax");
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
                return GetProperty<int>("YZoomViewMin");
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
                return GetProperty<int>("YZoomViewMax");
            }
            set
            {
                SetPropertyValue<int>("YZoomViewMax", value);
            }
        }

        /// <summary>
        /// The binding's key puts Var before Zoom, while the bound keys put Zoom before Var. Both
        /// spellings are used as they stand.
        /// </summary>
        public VarBindingSource XVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("XVarZoom");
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
                return GetProperty<VarBindingSource>("YVarZoom");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("YVarZoom", value);
            }
        }

        /// <summary>
        /// The nullable type lets null be stored and read back separately from false. Callers that
        /// test this value need to handle all three states.
        /// </summary>
        public bool? UseBlinkColor
        {
            get
            {
                return GetProperty<bool?>("UseBlinkColor");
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
                return GetProperty<VarBindingSource>("BlinkVar");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("BlinkVar", value);
            }
        }

        /// <summary>
        /// VisibilityType is an int code stored as given. This class gives it no named values and
        /// does not check it against the other visibility entries.
        /// </summary>
        public int VisibilityType
        {
            get
            {
                return GetProperty<int>("VisibilityType");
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
                return GetProperty<bool>("VisibilityFromLimit");
            }
            set
            {
                SetPropertyValue<bool>("VisibilityFromLimit", value);
            }
        }

        /// <summary>
        /// VisibilityFrom and VisibilityTo are doubles with no ordering check in these accessors.
        /// VisibilityFromLimit is a separate bool entry that this class does not tie to them.
        /// </summary>
        public double VisibilityFrom
        {
            get
            {
                return GetProperty<double>("VisibilityFrom");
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
                return GetProperty<double>("VisibilityTo");
            }
            set
            {
                SetPropertyValue<double>("VisibilityTo", value);
            }
        }

        /// <summary>
        /// InterlockingName is a free string, so null, empty or any other text is stored without
        /// checks. VisibleWhenInterlocked beside it is stored under its own key.
        /// </summary>
        public string InterlockingName
        {
            get
            {
                return GetProperty<string>("InterlockingName");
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
                return GetProperty<bool>("VisibleWhenInterlocked");
            }
            set
            {
                SetPropertyValue<bool>("VisibleWhenInterlocked", value);
            }
        }

        /// <summary>
        /// VisVariable is the last rectangle entry. Like every other binding here, its setter
        /// accepts null.
        /// </summary>
        public VarBindingSource VisVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("VisVariable");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("VisVariable", value);
            }
        }
    }

    /// <summary>
    /// Draws a pipe along configured coordinates,
    /// supports animation rules based on controlled parameters
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class PipeElementSource : NativeElementSource
    {
        /// <summary>
        /// Registers forty-one settings. The visibility, blink, position, zoom and twist blocks
        /// come first, then the line and back color entries, and finally Coordinates. Every entry
        /// the pipe shares with the rectangle uses the same key and type argument in both classes,
        /// so code handling either element can read the shared settings the same way.
        /// </summary>
        public PipeElementSource()
        {
            // Unlike the rectangle, this constructor declares no corner, alpha, fill pattern,
            // Lightning, gradient or second back color entries. None of those keys are registered
            // for a pipe.
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            // Declared as bool?, as in the rectangle, so the blink flag can be stored as null here
            // too.
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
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
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<string>("LineColorEx");
            // Here BackColor is paired only with BkClVariable. The pipe has no AlphaBackColor, so
            // there is no nullable alpha entry in this class.
            DeclareProperty<string>("BackColor");
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<VarBindingSource>("LnClVariable");
            // Coordinates is the only pipe-specific entry. The whole path is kept as one string,
            // and this class does no parsing, splitting or validation of it.
            DeclareProperty<string>("Coordinates");
        }

        /// <summary>
        /// The pipe's accessors follow the same pattern as the rectangle's: each one reads and
        /// writes only the key declared for it in the constructor above.
        /// </summary>
        public int VisibilityType
        {
            get
            {
                return GetProperty<int>("VisibilityType");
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
                return GetProperty<bool>("VisibilityFromLimit");
            }
            set
            {
                SetPropertyValue<bool>("VisibilityFromLimit", value);
            }
        }

        public double VisibilityFrom
        {
            get
            {
                return GetProperty<double>("VisibilityFrom");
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
                return GetProperty<double>("VisibilityTo");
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
                return GetProperty<string>("InterlockingName");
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
                return GetProperty<bool>("VisibleWhenInterlocked");
            }
            set
            {
                SetPropertyValue<bool>("VisibleWhenInterlocked", value);
            }
        }

        /// <summary>
        /// The setter accepts null, and the getter returns whatever binding is stored under
        /// VisVariable.
        /// </summary>
        public VarBindingSource VisVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("VisVariable");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("VisVariable", value);
            }
        }

        /// <summary>
        /// Three-state flag with the same bool? type as in the constructor. Null is kept separate
        /// from false.
        /// </summary>
        public bool? UseBlinkColor
        {
            get
            {
                return GetProperty<bool?>("UseBlinkColor");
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
                return GetProperty<VarBindingSource>("BlinkVar");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("BlinkVar", value);
            }
        }

        /// <summary>
        /// No ordering check between XVarMin and XVarMax. Reversed or equal bounds are stored
        /// exactly as given.
        /// </summary>
        public double XVarMin
        {
            get
            {
                return GetProperty<double>("XVarMin");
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
                return GetProperty<double>("XVarMax");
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
                return GetProperty<int>("XViewMin");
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
                return GetProperty<int>("XViewMax");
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
                return GetProperty<double>("YVarMin");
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
                return GetProperty<double>("YVarMax");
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
                return GetProperty<int>("YViewMin");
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
                return GetProperty<int>("YViewMax");
            }
            set
            {
                SetPropertyValue<int>("YViewMax", value);
            }
        }

        /// <summary>
        /// XVar and YVar are separate bindings, and neither setter changes the numeric bounds
        /// declared alongside them.
        /// </summary>
        public VarBindingSource XVar
        {
            get
            {
                return GetProperty<VarBindingSource>("XVar");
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
                return GetProperty<VarBindingSource>("YVar");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("YVar", value);
            }
        }

        /// <summary>
        /// Zoom bounds mirror the position bounds: double variable limits and int view limits, each
        /// with its own key.
        /// </summary>
        public double XZoomVarMin
        {
            get
            {
                return GetProperty<double>("XZoomVarMin");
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
                return GetProperty<double>("XZoomVarMax");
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
                return GetProperty<int>("XZoomViewMin");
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
                return GetProperty<int>("XZoomViewMax");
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
                return GetProperty<double>("YZoomVarMin");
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
                return GetProperty<double>("YZoomVarMax");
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
                return GetProperty<int>("YZoomViewMin");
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
                return GetProperty<int>("YZoomViewMax");
            }
            set
            {
                SetPropertyValue<int>("YZoomViewMax", value);
            }
        }

        /// <summary>
        /// As in the rectangle, the binding is keyed XVarZoom while its bounds use the XZoom
        /// prefix.
        /// </summary>
        public VarBindingSource XVarZoom
        {
            get
            {
                return GetProperty<VarBindingSource>("XVarZoom");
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
                return GetProperty<VarBindingSource>("YVarZoom");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("YVarZoom", value);
            }
        }

        /// <summary>
        /// The Twist block is a single axis with the same shape and types as the rectangle's.
        /// </summary>
        public double TwistVarMin
        {
            get
            {
                return GetProperty<double>("TwistVarMin");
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
                return GetProperty<double>("TwistVarMax");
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
                return GetProperty<int>("TwistViewMin");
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
                return GetProperty<int>("TwistViewMax");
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
                return GetProperty<VarBindingSource>("TwistVar");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("TwistVar", value);
            }
        }

        /// <summary>
        /// LineWidth is stored as given, with no range check in this accessor.
        /// </summary>
        public int LineWidth
        {
            get
            {
                return GetProperty<int>("LineWidth");
            }
            set
            {
                SetPropertyValue<int>("LineWidth", value);
            }
        }

        public int LineType
        {
            get
            {
                return GetProperty<int>("LineType");
            }
            set
            {
                SetPropertyValue<int>("LineType", value);
            }
        }

        /// <summary>
        /// Same key and string type as the rectangle's LineColorEx. No color format is checked
        /// here.
        /// </summary>
        public string LineColorEx
        {
            get
            {
                return GetProperty<string>("LineColorEx");
            }
            set
            {
                SetPropertyValue<string>("LineColorEx", value);
            }
        }

        /// <summary>
        /// Plain string with no nullable alpha companion in the pipe, unlike the rectangle's
        /// BackColor and AlphaBackColor pair.
        /// </summary>
        public string BackColor
        {
            get
            {
                return GetProperty<string>("BackColor");
            }
            set
            {
                SetPropertyValue<string>("BackColor", value);
            }
        }

        public VarBindingSource BkClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("BkClVariable");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("BkClVariable", value);
            }
        }

        public VarBindingSource LnClVariable
        {
            get
            {
                return GetProperty<VarBindingSource>("LnClVariable");
            }
            set
            {
                SetPropertyValue<VarBindingSource>("LnClVariable", value);
            }
        }

        /// <summary>
        /// The getter returns the stored path string as it is, and the setter replaces it whole. No
        /// single point can be changed through this property.
        /// </summary>
        public string Coordinates
        {
            get
            {
                return GetProperty<string>("Coordinates");
            }
            set
            {
                SetPropertyValue<string>("Coordinates", value);
            }
        }
    }
}
