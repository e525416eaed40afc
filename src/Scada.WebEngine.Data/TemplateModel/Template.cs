using System.Collections.Generic;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// common interface of every compiled template object
    /// </summary>
    public interface ITemplate : IPropertyObject
    {
    }

    /// <summary>
    /// interface of the screen-element templates (position and size)
    /// </summary>
    public interface IElementTemplate : ITemplate
    {
        int StartX { get; set; }
        int StartY { get; set; }
        int Width { get; set; }
        int Height { get; set; }
    }

    /// <summary>
    /// base-implementation of the <see cref="ITemplate"/> interface
    /// </summary>
    public abstract class Template : PropertyObject, ITemplate
    {
        protected Template()
            : base(null)
        { }
    }

    /// <summary>
    /// implementation of the "Subject" element, the root of every compiled template file
    /// </summary>
    public class SubjectTemplate : Template
    {
        public SubjectTemplate()
        {
            DeclareProperty<ApartmentTemplate[]>("Apartments");
        }

        public IEnumerable<ApartmentTemplate> Apartments { get { return GetPropertyArray<ApartmentTemplate>("Apartments"); } }
    }

    /// <summary>
    /// implementation of the "Apartment" element, the per-project container below the subject
    /// </summary>
    public class ApartmentTemplate : Template
    {
        public ApartmentTemplate()
        {
            DeclareProperty<ITemplate[]>("Functions");
            DeclareProperty<FontListTemplate[]>("FontLists");
        }

        public IEnumerable<ITemplate> Functions { get { return GetPropertyArray<ITemplate>("Functions"); } }
        public IEnumerable<FontListTemplate> FontLists { get { return GetPropertyArray<FontListTemplate>("FontLists"); } }
    }

    /// <summary>
    /// data type of a variable type
    /// </summary>
    public enum DataType
    {
        Real,
        Analog,
        Boolean,
        Discrete,
        Number,
        String,
    }

    /// <summary>
    /// screen type of the template model
    /// </summary>
    public enum ScreenTypes
    {
        Simple,
        Specific,
    }

    /// <summary>
    /// element type id of an <see cref="ElementTemplate"/>
    /// </summary>
    public enum ElementTypes
    {
        ArcOfCircleElement,
        BrowserBox,
        ButtonElement,
        CircleElement,
        DynamicTextElement,
        Edit,
        EmbeddedElement,
        LineElement,
        ListBox,
        NumericalValueElement,
        PasswordBox,
        PipeElement,
        PolygonElement,
        PolylineElement,
        RectangleElement,
        SegOfCircleElement,
        StaticTextElement,
    }

    /// <summary>
    /// type id of a <see cref="FunctionTemplate"/>
    /// </summary>
    public enum FunctionTemplateTypes
    {
        SwitchColorPalette,
        SwitchLanguage,
        Script,
        OpenUrlInNewContext,
        SwitchScreen,
        CloseFrame,
        SetValue,
        Logout,
    }

    /// <summary>
    /// type id of a <see cref="ScreenFilterTemplate"/>
    /// </summary>
    public enum ScreenFilterTemplateTypes
    {
        AmlCel,
        Html,
        Standard,
    }

    /// <summary>
    /// automatic color of a <see cref="ColorRefTemplate"/>
    /// </summary>
    public enum AutomaticColorTypes
    {
        SameAsBackColor,
        SameAsLineColor,
    }
}
