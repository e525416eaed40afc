/*
 * Holds the settings of a segment-of-circle element as named, typed properties stored through
 * NativeElementSource. The constructor declares each name with its type, and each accessor below
 * reads and writes the same key with GetProperty and SetPropertyValue. It declares the same line,
 * X, Y, Twist, zoom, blink and visibility properties as ArcOfCircleElementSource, because neither
 * class derives from the other. A change to one of those shared groups must therefore be repeated
 * in both classes. On top of them it adds fill settings, two background colors with a gradient,
 * adjustable start and end offsets, and Dxf coordinate pairs.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Represents a source model for an element of the Segment of Circle type.
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class SegOfCircleElementSource : NativeElementSource
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public SegOfCircleElementSource()
        {
            // As in the arc element, each type argument here must match the one used by the
            // accessor with the same key. Neither the key strings nor the types are checked
            // against each other at compile time.
            DeclareProperty<VarBindingSource>("LnClVariable");
            DeclareProperty<int>("LineWidth");
            DeclareProperty<int>("LineType");
            DeclareProperty<string>("LineColorEx");
            DeclareProperty<int>("AlphaLineColor");
            DeclareProperty<double>("LineCapScale");
            DeclareProperty<int>("LineCapStart");
            DeclareProperty<int>("LineCapEnd");
            // FillPattern and Lightning are plain ints that describe the fill. No range is
            // enforced for them here.
            DeclareProperty<int>("FillPattern");
            DeclareProperty<int>("Lightning");
            // The second background color is split into three parts: a binding (BkCl2Variable), a
            // string color (BackColor2), and an int alpha (AlphaBackColor2). ColorGradientOffset
            // and ColorGradientAngle, also ints, follow this group.
            DeclareProperty<VarBindingSource>("BkCl2Variable");
            DeclareProperty<string>("BackColor2");
            DeclareProperty<int>("AlphaBackColor2");
            DeclareProperty<int>("ColorGradientOffset");
            DeclareProperty<int>("ColorGradientAngle");
            // The first background color uses the same three-part layout as the second: a binding,
            // a string color, and an alpha.
            DeclareProperty<VarBindingSource>("BkClVariable");
            DeclareProperty<string>("BackColor");
            // AlphaBackColor is int?, while AlphaBackColor2 and AlphaLineColor are plain int. Only
            // this alpha can be null, so code reading the two background alphas has to treat them
            // differently.
            DeclareProperty<int?>("AlphaBackColor");
            // The X, Y, Twist and zoom groups from here on have the same names and types as in the
            // arc element. Each pairs a double Var range with an int View range and has its own
            // binding.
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
            // UseBlinkColor is bool? here too, so it can be null as well as true or false.
            DeclareProperty<bool?>("UseBlinkColor");
            DeclareProperty<VarBindingSource>("BlinkVar");
            // The visibility and interlocking properties match the arc element name for name and
            // type for type.
            DeclareProperty<int>("VisibilityType");
            DeclareProperty<bool>("VisibilityFromLimit");
            DeclareProperty<double>("VisibilityFrom");
            DeclareProperty<double>("VisibilityTo");
            DeclareProperty<string>("InterlockingName");
            DeclareProperty<bool>("VisibleWhenInterlocked");
            DeclareProperty<VarBindingSource>("VisVariable");
            // OffsetAdjustable is a bool flag declared with the double StartOffset and EndOffset.
            // The offsets are doubles, so fractional values such as 0.25 are kept as they are.
            DeclareProperty<bool>("OffsetAdjustable");
            DeclareProperty<double>("StartOffset");
            DeclareProperty<double>("EndOffset");
            // The Dxf values are ints in X/Y pairs. Start and End form one pair of points, and
            // SegStart and SegEnd, declared after them, form another, for eight values in all.
            DeclareProperty<int>("DxfStartX");
            DeclareProperty<int>("DxfStartY");
            DeclareProperty<int>("DxfEndX");
            DeclareProperty<int>("DxfEndY");
            DeclareProperty<int>("DxfSegStartX");
            DeclareProperty<int>("DxfSegStartY");
            DeclareProperty<int>("DxfSegEndX");
            DeclareProperty<int>("DxfSegEndY");
        }

        #region Properties

        /// <summary>
        /// Every accessor below uses the same key string and type argument as its DeclareProperty
        /// call. A mismatch in either compiles without error, so keep each pair in step.
        /// </summary>
        public VarBindingSource LnClVariable { get { return GetProperty<VarBindingSource>("LnClVariable"); } set { SetPropertyValue("LnClVariable", value); } }
        public int LineWidth { get { return GetProperty<int>("LineWidth"); } set { SetPropertyValue("LineWidth", value); } }
        public int LineType { get { return GetProperty<int>("LineType"); } set { SetPropertyValue("LineType", value); } }
        public string LineColorEx { get { return GetProperty<string>("LineColorEx"); } set { SetPropertyValue("LineColorEx", value); } }
        public int AlphaLineColor { get { return GetProperty<int>("AlphaLineColor"); } set { SetPropertyValue("AlphaLineColor", value); } }
        public double LineCapScale { get { return GetProperty<double>("LineCapScale"); } set { SetPropertyValue("LineCapScale", value); } }
        public int LineCapStart { get { return GetProperty<int>("LineCapStart"); } set { SetPropertyValue("LineCapStart", value); } }
        public int LineCapEnd { get { return GetProperty<int>("LineCapEnd"); } set { SetPropertyValue("LineCapEnd", value); } }
        /// <summary>
        /// These fill and color accessors have no counterpart in the arc element, so changes here
        /// affect only this class.
        /// </summary>
        public int FillPattern { get { return GetProperty<int>("FillPattern"); } set { SetPropertyValue("FillPattern", value); } }
        public int Lightning { get { return GetProperty<int>("Lightning"); } set { SetPropertyValue("Lightning", value); } }
        public VarBindingSource BkCl2Variable { get { return GetProperty<VarBindingSource>("BkCl2Variable"); } set { SetPropertyValue("BkCl2Variable", value); } }
        public string BackColor2 { get { return GetProperty<string>("BackColor2"); } set { SetPropertyValue("BackColor2", value); } }
        public int AlphaBackColor2 { get { return GetProperty<int>("AlphaBackColor2"); } set { SetPropertyValue("AlphaBackColor2", value); } }
        public int ColorGradientOffset { get { return GetProperty<int>("ColorGradientOffset"); } set { SetPropertyValue("ColorGradientOffset", value); } }
        public int ColorGradientAngle { get { return GetProperty<int>("ColorGradientAngle"); } set { SetPropertyValue("ColorGradientAngle", value); } }
        public VarBindingSource BkClVariable { get { return GetProperty<VarBindingSource>("BkClVariable"); } set { SetPropertyValue("BkClVariable", value); } }
        public string BackColor { get { return GetProperty<string>("BackColor"); } set { SetPropertyValue("BackColor", value); } }
        /// <summary>
        /// The getter is typed int?, so it returns null when no alpha has been set. AlphaBackColor2
        /// above is a plain int and cannot be null.
        /// </summary>
        public int? AlphaBackColor { get { return GetProperty<int?>("AlphaBackColor"); } set { SetPropertyValue("AlphaBackColor", value); } }
        /// <summary>
        /// These range accessors repeat the arc element's types: double for the Var bounds and int
        /// for the View bounds.
        /// </summary>
        public double XVarMin { get { return GetProperty<double>("XVarMin"); } set { SetPropertyValue("XVarMin", value); } }
        public double XVarMax { get { return GetProperty<double>("XVarMax"); } set { SetPropertyValue("XVarMax", value); } }
        public int XViewMin { get { return GetProperty<int>("XViewMin"); } set { SetPropertyValue("XViewMin", value); } }
        public int XViewMax { get { return GetProperty<int>("XViewMax"); } set { SetPropertyValue("XViewMax", value); } }
        public double YVarMin { get { return GetProperty<double>("YVarMin"); } set { SetPropertyValue("YVarMin", value); } }
        public double YVarMax { get { return GetProperty<double>("YVarMax"); } set { SetPropertyValue("YVarMax", value); } }
        public int YViewMin { get { return GetProperty<int>("YViewMin"); } set { SetPropertyValue("YViewMin", value); } }
        public int YViewMax { get { return GetProperty<int>("YViewMax"); } set { SetPropertyValue("YViewMax", value); } }
        public VarBindingSource XVar { get { return GetProperty<VarBindingSource>("XVar"); } set { SetPropertyValue("XVar", value); } }
        public VarBindingSource YVar { get { return GetProperty<VarBindingSource>("YVar"); } set { SetPropertyValue("YVar", value); } }
        public double TwistVarMin { get { return GetProperty<double>("TwistVarMin"); } set { SetPropertyValue("TwistVarMin", value); } }
        public double TwistVarMax { get { return GetProperty<double>("TwistVarMax"); } set { SetPropertyValue("TwistVarMax", value); } }
        public int TwistViewMin { get { return GetProperty<int>("TwistViewMin"); } set { SetPropertyValue("TwistViewMin", value); } }
        public int TwistViewMax { get { return GetProperty<int>("TwistViewMax"); } set { SetPropertyValue("TwistViewMax", value); } }
        public VarBindingSource TwistVar { get { return GetProperty<VarBindingSource>("TwistVar"); } set { SetPropertyValue("TwistVar", value); } }
        public double XZoomVarMin { get { return GetProperty<double>("XZoomVarMin"); } set { SetPropertyValue("XZoomVarMin", value); } }
        public double XZoomVarMax { get { return GetProperty<double>("XZoomVarMax"); } set { SetPropertyValue("XZoomVarMax", value); } }
        public int XZoomViewMin { get { return GetProperty<int>("XZoomViewMin"); } set { SetPropertyValue("XZoomViewMin", value); } }
        public int XZoomViewMax { get { return GetProperty<int>("XZoomViewMax"); } set { SetPropertyValue("XZoomViewMax", value); } }
        public double YZoomVarMin { get { return GetProperty<double>("YZoomVarMin"); } set { SetPropertyValue("YZoomVarMin", value); } }
        public double YZoomVarMax { get { return GetProperty<double>("YZoomVarMax"); } set { SetPropertyValue("YZoomVarMax", value); } }
        public int YZoomViewMin { get { return GetProperty<int>("YZoomViewMin"); } set { SetPropertyValue("YZoomViewMin", value); } }
        public int YZoomViewMax { get { return GetProperty<int>("YZoomViewMax"); } set { SetPropertyValue("YZoomViewMax", value); } }
        public VarBindingSource XVarZoom { get { return GetProperty<VarBindingSource>("XVarZoom"); } set { SetPropertyValue("XVarZoom", value); } }
        public VarBindingSource YVarZoom { get { return GetProperty<VarBindingSource>("YVarZoom"); } set { SetPropertyValue("YVarZoom", value); } }
        /// <summary>
        /// Because the getter is typed bool?, it can return null. Callers that need a plain bool
        /// must choose a default themselves.
        /// </summary>
        public bool? UseBlinkColor { get { return GetProperty<bool?>("UseBlinkColor"); } set { SetPropertyValue("UseBlinkColor", value); } }
        public VarBindingSource BlinkVar { get { return GetProperty<VarBindingSource>("BlinkVar"); } set { SetPropertyValue("BlinkVar", value); } }
        public int VisibilityType { get { return GetProperty<int>("VisibilityType"); } set { SetPropertyValue("VisibilityType", value); } }
        public bool VisibilityFromLimit { get { return GetProperty<bool>("VisibilityFromLimit"); } set { SetPropertyValue("VisibilityFromLimit", value); } }
        public double VisibilityFrom { get { return GetProperty<double>("VisibilityFrom"); } set { SetPropertyValue("VisibilityFrom", value); } }
        public double VisibilityTo { get { return GetProperty<double>("VisibilityTo"); } set { SetPropertyValue("VisibilityTo", value); } }
        public string InterlockingName { get { return GetProperty<string>("InterlockingName"); } set { SetPropertyValue("InterlockingName", value); } }
        public bool VisibleWhenInterlocked { get { return GetProperty<bool>("VisibleWhenInterlocked"); } set { SetPropertyValue("VisibleWhenInterlocked", value); } }
        public VarBindingSource VisVariable { get { return GetProperty<VarBindingSource>("VisVariable"); } set { SetPropertyValue("VisVariable", value); } }
        /// <summary>
        /// The offset accessors keep the types they were declared with: bool for the flag and
        /// double for both offsets.
        /// </summary>
        public bool OffsetAdjustable { get { return GetProperty<bool>("OffsetAdjustable"); } set { SetPropertyValue("OffsetAdjustable", value); } }
        public double StartOffset { get { return GetProperty<double>("StartOffset"); } set { SetPropertyValue("StartOffset", value); } }
        public double EndOffset { get { return GetProperty<double>("EndOffset"); } set { SetPropertyValue("EndOffset", value); } }
        /// <summary>
        /// The Dxf accessors are all ints. Each X value is paired with the Y value that has the
        /// same prefix, such as DxfStartX with DxfStartY.
        /// </summary>
        public int DxfStartX { get { return GetProperty<int>("DxfStartX"); } set { SetPropertyValue("DxfStartX", value); } }
        public int DxfStartY { get { return GetProperty<int>("DxfStartY"); } set { SetPropertyValue("DxfStartY", value); } }
        public int DxfEndX { get { return GetProperty<int>("DxfEndX"); } set { SetPropertyValue("DxfEndX", value); } }
        public int DxfEndY { get { return GetProperty<int>("DxfEndY"); } set { SetPropertyValue("DxfEndY", value); } }
        /// <summary>
        /// DxfSegStartX through DxfSegEndY are declared last and form the second pair of points.
        /// </summary>
        public int DxfSegStartX { get { return GetProperty<int>("DxfSegStartX"); } set { SetPropertyValue("DxfSegStartX", value); } }
        public int DxfSegStartY { get { return GetProperty<int>("DxfSegStartY"); } set { SetPropertyValue("DxfSegStartY", value); } }
        public int DxfSegEndX { get { return GetProperty<int>("DxfSegEndX"); } set { SetPropertyValue("DxfSegEndX", value); } }
        /// <summary>
        /// DxfSegEndY is the last property, matching the last DeclareProperty call in the
        /// constructor.
        /// </summary>
        public int DxfSegEndY { get { return GetProperty<int>("DxfSegEndY"); } set { SetPropertyValue("DxfSegEndY", value); } }

        #endregion
    }
}
