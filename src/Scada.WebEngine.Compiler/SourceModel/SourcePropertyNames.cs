/*
 * Holds the string keys that the compiler's converters pass to HasProperty, GetProperty,
 * TryGetPropertyWithType and SetPropertyValue. Each value is spelled exactly like its identifier.
 * Coordinates is parsed by CoordinatesConverter and rewritten by
 * Converter.UpdateElementCoordinates. Elements is the key under which UpdateChildPositions finds
 * nested element arrays. Transparent lets ColorConverter.SetOpacity force an opacity of 0. Because
 * every member is const, the values are compiled into the code that uses them, so changing a value
 * changes which stored property that code looks up.
 */
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Every member is a public const string, so the names also work in switch case labels and
    /// attribute arguments, not only in method calls.
    /// </summary>
    public class SourcePropertyNames
    {
        public const string ShortName = "ShortName";
        public const string MainVersion = "MainVersion";
        public const string Apartments = "Apartments";
        public const string Version = "Version";
        public const string Templates = "Templates";
        public const string FontLists = "FontLists";
        public const string Variables = "Variables";
        public const string Symbols = "Symbols";
        public const string Pictures = "Pictures";
        public const string Functions = "Functions";
        public const string Palettes = "Palettes";
        public const string Scripts = "Scripts";
        public const string Type = "Type";
        public const string Name = "Name";
        public const string Fonts = "Fonts";
        public const string Font = "Font";
        public const string Number = "Number";
        public const string PaletteName = "PaletteName";
        public const string PaletteColors = "PaletteColors";
        public const string TypeID = "TypeID";
        public const string IsUrlStartWeb = "IsUrlStartWeb";
        public const string ScreenSwitch = "ScreenSwitch";
        public const string ScreenFilter = "ScreenFilter";
        public const string ProjectName = "ProjectName";
        public const string Picture = "Picture";
        public const string WndType = "WndType";
        public const string CaseSensitive = "CaseSensitive";

        // either ScreenElement or EmbeddedScreenElement or LinkedScreenElement
        public const string SubstiVarSources = "SubstiVarSources";
        public const string SubstiFktSources = "SubstiFktSources";
        public const string Source = "Source";
        public const string Destination = "Destination";

        //RTFilterScreen, RTAlarmList...
        public const string VarFilter = "VarFilter";
        public const string FilterTitel = "FilterTitel";
        public const string IsAcknowledged = "IsAcknowledged";
        public const string IsAscentOnly = "IsAscentOnly";
        public const string Classes = "Classes";
        public const string Groups = "Groups";
        public const string TimeFilter = "TimeFilter";
        public const string ListInfo = "ListInfo";
        public const string TextFilter = "TextFilter";
        public const string SystemModelGroup = "SystemModelGroup";
        public const string RTMDIFilterScreen = "RTMDIFilterScreen";

        public const string Areas = "Areas";
        public const string IsGoneOnly = "IsGoneOnly";

        public const string URLBrowse = "URLBrowse";
        public const string VarURL = "VarURL";

        public const string ShowGrid = "ShowGrid";
        public const string UseOptionalColors = "UseOptionalColors";
        public const string RowColor1 = "RowColor1";
        public const string RowColor2 = "RowColor2";
        public const string VisibleColumnHeader = "VisibleColumnHeader";
        public const string AllAvailableColumnHeader = "AllAvailableColumnHeader";
        public const string VariableNameHeader = "VariableNameHeader";
        public const string ComesHeader = "ComesHeader";
        public const string GoesHeader = "GoesHeader";
        public const string AcknowledgedHeader = "AcknowledgedHeader";
        public const string ValueHeader = "ValueHeader";
        public const string UnitHeader = "UnitHeader";
        public const string VisualTextHeader = "VisualTextHeader";
        public const string UserNameHeader = "UserNameHeader";
        public const string ComputerHeader = "ComputerHeader";
        public const string CommentHeader = "CommentHeader";
        public const string RelatedPicture = "RelatedPicture";

        //ARView
        public const string ARVTime1 = "ARVTime1";
        public const string ARVTime2 = "ARVTime2";
        public const string TimeFormat = "TimeFormat";

        //ChargeFilter
        public const string ChargeFilter = "ChargeFilter";

        //FindDialog
        public const string IsFilterActive = "IsFilterActive";
        public const string IsMatchCase = "IsMatchCase";
        public const string IsSubFind = "IsSubFind";

        //SetValues
        public const string Condition = "Condition";
        public const string Script = "Script";
        public const string SetValues = "SetValues";
        public const string NumValue = "NumValue";
        public const string StrValue = "StrValue";

        //Variables
        public const string Variable = "Variable";
        public const string FileName = "FileName";
        public const string FontList = "FontList";
        public const string Limits = "Limits";

        //ElementVariable
        public const string Tagname = "Tagname";
        public const string Recourceslabel = "Recourceslabel";
        public const string Unit = "Unit";
        public const string Digits = "Digits";
        public const string InOut = "InOut";
        public const string SignalMin = "SignalMin";
        public const string SignalMax = "SignalMax";
        public const string RangeMin = "RangeMin";
        public const string RangeMax = "RangeMax";
        public const string ValueMin = "ValueMin";
        public const string ValueMax = "ValueMax";
        public const string StringLength = "StringLength";

        //Limits
        public const string Active = "Active";
        public const string Text = "Text";
        public const string LimitValue = "LimitValue";
        public const string IsMax = "IsMax";
        public const string Color = "Color";
        public const string Invisible = "Invisible";
        public const string Blinking = "Blinking";
        public const string Datatyp = "Datatyp";

        public const string TemplateName = "TemplateName";
        public const string BackgroundColor = "BackgroundColor";
        public const string ShowForeground = "ShowForeground";
        public const string PosLeft = "PosLeft";
        public const string PosRight = "PosRight";
        public const string PosTop = "PosTop";
        public const string PosBottom = "PosBottom";
        public const string UseFreeForming = "UseFreeForming";
        public const string VisibilityType = "VisibilityType";
        public const string VisibilityFromLimit = "VisibilityFromLimit";
        public const string VisibilityFrom = "VisibilityFrom";
        public const string VisibilityTo = "VisibilityTo";
        public const string InterlockingName = "InterlockingName";
        // VisibilityType = 6
        public const string VisibleWhenInterlocked = "VisibleWhenInterlocked";

        // either EmbeddedElement or LinkedElement
        public const string VisVariable = "VisVariable";

        // U/D-Scrollbar, R/L-Scrollbar, Slider,  K-Factor Bar, K-Factor Arrow
        public const string UseBlinkColor = "UseBlinkColor";
        public const string BlinkVar = "BlinkVar";

        //elements with X and Y
        public const string XVarMin = "XVarMin";
        public const string XVarMax = "XVarMax";
        public const string XViewMin = "XViewMin";
        public const string XViewMax = "XViewMax";
        public const string YVarMin = "YVarMin";
        public const string YVarMax = "YVarMax";
        public const string YViewMin = "YViewMin";
        public const string YViewMax = "YViewMax";
        public const string XVar = "XVar";
        public const string YVar = "YVar";

        //XYVektor
        public const string XZoomVarMin = "XZoomVarMin";
        public const string XZoomVarMax = "XZoomVarMax";
        public const string XZoomViewMin = "XZoomViewMin";
        public const string XZoomViewMax = "XZoomViewMax";
        public const string YZoomVarMin = "YZoomVarMin";
        public const string YZoomVarMax = "YZoomVarMax";
        public const string YZoomViewMin = "YZoomViewMin";
        public const string YZoomViewMax = "YZoomViewMax";
        public const string XVarZoom = "XVarZoom";
        public const string YVarZoom = "YVarZoom";
        public const string TwistVarMin = "TwistVarMin";
        public const string TwistVarMax = "TwistVarMax";
        public const string TwistViewMin = "TwistViewMin";
        public const string TwistViewMax = "TwistViewMax";
        public const string TwistVar = "TwistVar";

        //Symbol
        public const string HorizontalOrigin = "HorizontalOrigin";
        public const string VerticalOrigin = "VerticalOrigin";
        /// <summary>
        /// Converters in this namespace work with members of these names. CoordinatesConverter sets
        /// StartX, StartY, Width and Height from a point list, and UpdateChildPositions rescales
        /// them.
        /// </summary>
        public const string StartX = "StartX";
        public const string StartY = "StartY";
        public const string Height = "Height";
        public const string Width = "Width";
        public const string Angle = "Angle";
        public const string PropSymbolNumber = "PropSymbolNumber";
        /// <summary>
        /// EmbeddedElementConverter divides the current Width and Height by members with these
        /// names to get its per-axis scale.
        /// </summary>
        public const string OriginalHeight = "OriginalHeight";
        public const string OriginalWidth = "OriginalWidth";

        //Template / EmbeddedElementSource
        public const string Elements = "Elements";
        public const string Title = "Title";

        //Template element
        public const string Template = "Template";

        //StaticScreenElement
        public const string BackgroundPic = "BackgroundPic";
        public const string BackgroundPictureStyle = "BackgroundPictureStyle";
        public const string StartFunction = "StartFunction";
        public const string EndFunction = "EndFunction";
        public const string LnClVariable = "LnClVariable";

        // DrawLine, DrawRectangle, DrawEllipse, Segment and ARC
        public const string LineWidth = "LineWidth";
        public const string LineType = "LineType";
        public const string LineColorEx = "LineColorEx";
        public const string AlphaLineColor = "AlphaLineColor";
        public const string LineCapScale = "LineCapScale";
        public const string LineCapStart = "LineCapStart";
        public const string LineCapEnd = "LineCapEnd";

        // Polygon, Rectangle, Ellipse and ARC
        public const string FillPattern = "FillPattern";
        public const string Lightning = "Lightning";
        public const string BkCl2Variable = "BkCl2Variable";
        /// <summary>
        /// ColorConverter treats a seven-character value starting with '8' under this key as
        /// following BackColor, and marks it SameAsBackColor.
        /// </summary>
        public const string BackColor2 = "BackColor2";
        public const string AlphaBackColor2 = "AlphaBackColor2";
        public const string ColorGradientOffset = "ColorGradientOffset";
        public const string ColorGradientAngle = "ColorGradientAngle";

        // Polygon, Rectangle, Ellipse, Triangle, 
        public const string BkClVariable = "BkClVariable";
        /// <summary>
        /// ColorConverter reads this key as the fallback whenever BackColor2 or BorderColor carries
        /// the seven-character '8' form.
        /// </summary>
        public const string BackColor = "BackColor";
        public const string AlphaBackColor = "AlphaBackColor";

        // ARC
        public const string OffsetAdjustable = "OffsetAdjustable";
        public const string StartOffset = "StartOffset";
        public const string EndOffset = "EndOffset";

        //Segmentbase
        // Segment, ARC, DrawLine
        public const string DxfStartX = "DxfStartX";
        public const string DxfStartY = "DxfStartY";
        public const string DxfEndX = "DxfEndX";
        public const string DxfEndY = "DxfEndY";

        // Segment only
        public const string DxfSegStartX = "DxfSegStartX";
        /// <summary>
        /// These share their names with the int parameters of
        /// SegArcAngleConverter.CalculateStartAndEndAngle, which maps segment endpoints from a DXF
        /// rectangle into the element rectangle.
        /// </summary>
        public const string DxfSegStartY = "DxfSegStartY";
        public const string DxfSegEndX = "DxfSegEndX";
        public const string DxfSegEndY = "DxfSegEndY";

        // DrawRectangle, Rectangle, Ellipse, Triangle
        public const string CornerProportional = "CornerProportional";
        /// <summary>
        /// CornerConverter runs only if the CornerProportional key just above exists. A positive
        /// CornerAllX or CornerAllY fills every per-corner value below that is still negative.
        /// </summary>
        public const string CornerAllX = "CornerAllX";
        public const string CornerAllY = "CornerAllY";
        /// <summary>
        /// CornerConverter reads and writes these per-corner keys on the compiled object. A
        /// negative value there counts as unset, and with CornerProportional each Y key receives
        /// its matching X value.
        /// </summary>
        public const string CornerLeftTopX = "CornerLeftTopX";
        public const string CornerLeftTopY = "CornerLeftTopY";
        public const string CornerRightTopX = "CornerRightTopX";
        public const string CornerRightTopY = "CornerRightTopY";
        public const string CornerRightBottomX = "CornerRightBottomX";
        public const string CornerRightBottomY = "CornerRightBottomY";
        public const string CornerLeftBottomX = "CornerLeftBottomX";
        public const string CornerLeftBottomY = "CornerLeftBottomY";

        //PolygonDrawLine
        public const string Coordinates = "Coordinates";

        //Text/Static Text
        public const string Wordbreak = "Wordbreak";
        public const string LinkedFont = "LinkedFont";
        public const string HorizontalAlign = "HorizontalAlign";
        public const string VerticalAlign = "VerticalAlign";
        public const string TextColor = "TextColor";

        //Buttons
        public const string ExecScreenFunctionId = "ExecScreenFunctionId";

        //Icon
        public const string Transparent = "Transparent";

        //Transfer
        public const string PasswordLevel = "PasswordLevel";
        public const string IsSetValue = "IsSetValue";
        public const string Preset = "Preset";

        //Scrollbar
        public const string SetValueText = "SetValueText";
        public const string SetValue = "SetValue";
        public const string LimitFromVar = "LimitFromVar";
        public const string Min = "Min";
        public const string Max = "Max";
        public const string DynEleVar = "DynEleVar";

        //TextDisplay
        public const string DynText = "DynText";
        public const string TranslateText = "TranslateText";
        public const string TextSource = "TextSource";

        //ColorLightList
        public const string LimitColor = "LimitColor";
        public const string ShowUnit = "ShowUnit";

        //Bargraph
        public const string Percentage = "Percentage";
        public const string Absolute = "Absolute";
        public const string DynEleFkt = "DynEleFkt";

        //Buttontoggle / Pushbutton
        public const string Text1 = "Text1";
        public const string Text2 = "Text2";

        //Clock
        public const string BtnStyleBorder = "BtnStyleBorder";
        /// <summary>
        /// LinkedElementConverter stretches children only when the same-named member equals 1.
        /// Otherwise it only shifts them.
        /// </summary>
        public const string GraphicSize = "GraphicSize";
        /// <summary>
        /// ColorConverter copies BackColor for this key in the seven-character '8' case, but marks
        /// the result SameAsLineColor instead of SameAsBackColor.
        /// </summary>
        public const string BorderColor = "BorderColor";
        public const string AlphaBorderColor = "AlphaBorderColor";
        public const string BtnStyleFill = "BtnStyleFill";
        public const string BtnStyleInvert = "BtnStyleInvert";

        //Datetime
        public const string LinkName = "LinkName";

        //Substitute
        public const string SubstituteSource = "SubstituteSource";
        public const string SubstituteDestination = "SubstituteDestination";
        public const string SubstituteMatchCase = "SubstituteMatchCase";

        //MdiControl
        public const string MdiControlId = "MdiControlId";
        public const string MdiControlType = "MdiControlType";

        //Scrollbar
        // StyleL = 49152 will invert them
        public const string StyleL = "StyleL";
        // StyleH = 1/2/3/4/8
        public const string StyleH = "StyleH";

        // RTAlarmList
        public const string Legend = "Legend";
        public const string HeaderFont = "HeaderFont";
        public const string HeaderBackColor = "HeaderBackColor";
        public const string HeaderFontColor = "HeaderFontColor";

        //MDI_Project_Switch
        public const string ProjectVar = "ProjectVar";

        //Popup_Project_Switch
        public const string ProjectFunction = "ProjectFunction";
    }
}
