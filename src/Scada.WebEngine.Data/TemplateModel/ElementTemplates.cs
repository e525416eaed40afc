/*
 * Defines the property-bag classes for screen-element templates. Each constructor declares its
 * properties by name and type with DeclareProperty, and each accessor reads or writes that same
 * name through GetProperty, with a fallback value, and SetPropertyValue. ElementTemplate holds the
 * id, flags, position, size and type id shared by every element. Subclasses add shape
 * orientations, segment angles, button styles with a nested colour reference, a variable binding
 * or, for embedded symbols, a nested element list. When ObjectModelSerializer writes these
 * objects, simple values become attributes named by the property key and nested objects become
 * wrapper child elements.
 */
using BtnStyleBorderTypes = Scada.WebEngine.Compiler.SourceModel.BtnStyleBorderTypes;
using BtnStyleFillTypes = Scada.WebEngine.Compiler.SourceModel.BtnStyleFillTypes;
using HorizontalOrientation = Scada.WebEngine.Compiler.SourceModel.HorizontalOrientation;
using VerticalOrientation = Scada.WebEngine.Compiler.SourceModel.VerticalOrientation;
using System.Collections.Generic;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// base class of the screen-element templates
    /// </summary>
    public class ElementTemplate : Template, IElementTemplate
    {
        /// <summary>
        /// Declares the eight properties shared by every element; each subclass constructor runs
        /// this one first and then adds its own.
        /// </summary>
        public ElementTemplate()
        {
            DeclareProperty<string>("ElementId");
            DeclareProperty<bool>("IsSystemVisible");
            DeclareProperty<bool>("IsSystemEnabled");
            DeclareProperty<int>("StartX");
            DeclareProperty<int>("StartY");
            DeclareProperty<int>("Width");
            DeclareProperty<int>("Height");
            // The element kind is kept as an ElementTypes value beside the class of the template
            // itself, so the two are separate pieces of data.
            DeclareProperty<ElementTypes>("ElementTypeId");
        }

        /// <summary>
        /// Each accessor passes the same key as its declaration. The key is also the XML attribute
        /// name when ObjectModelSerializer writes the object, so renaming a key changes the file
        /// format and older files would no longer fill that property.
        /// </summary>
        public string ElementId { get { return GetProperty<string>("ElementId", null); } set { SetPropertyValue<string>("ElementId", value); } }
        /// <summary>
        /// Booleans are written as "true" or "false" by the serializer's FormatValue, with fallback
        /// false here.
        /// </summary>
        public bool IsSystemVisible { get { return GetProperty<bool>("IsSystemVisible", false); } set { SetPropertyValue<bool>("IsSystemVisible", value); } }
        public bool IsSystemEnabled { get { return GetProperty<bool>("IsSystemEnabled", false); } set { SetPropertyValue<bool>("IsSystemEnabled", value); } }
        /// <summary>
        /// Position and size are whole numbers with fallback 0; the serializer writes them with the
        /// invariant culture.
        /// </summary>
        public int StartX { get { return GetProperty<int>("StartX", 0); } set { SetPropertyValue<int>("StartX", value); } }
        public int StartY { get { return GetProperty<int>("StartY", 0); } set { SetPropertyValue<int>("StartY", value); } }
        public int Width { get { return GetProperty<int>("Width", 0); } set { SetPropertyValue<int>("Width", value); } }
        public int Height { get { return GetProperty<int>("Height", 0); } set { SetPropertyValue<int>("Height", value); } }
        /// <summary>
        /// The fallback is default(ElementTypes), the enum value 0. Enum values are written through
        /// Convert.ToString, so the file holds the member name.
        /// </summary>
        public ElementTypes ElementTypeId { get { return GetProperty<ElementTypes>("ElementTypeId", default(ElementTypes)); } set { SetPropertyValue<ElementTypes>("ElementTypeId", value); } }
    }

    /// <summary>
    /// template of embedded and linked symbols
    /// </summary>
    public class EmbeddedElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Declared as an array of ElementTemplate. The serializer's reader fills an array property
        /// whose item type implements IPropertyObject from the items under a wrapper element,
        /// checking each item against that item type, so any mapped subclass is accepted.
        /// </summary>
        public EmbeddedElementTemplate()
        {
            DeclareProperty<ElementTemplate[]>("Elements");
        }

        /// <summary>
        /// There is no setter, so the list is filled only through the property bag, as the reader
        /// does with SetPropertyValue.
        /// </summary>
        public IEnumerable<ElementTemplate> Elements { get { return GetPropertyArray<ElementTemplate>("Elements"); } }
    }

    /// <summary>
    /// template of button elements
    /// </summary>
    public class ButtonElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Adds border and fill style enums and a border colour that is held as a ColorRefTemplate
        /// object rather than a simple value.
        /// </summary>
        public ButtonElementTemplate()
        {
            DeclareProperty<BtnStyleBorderTypes>("BtnStyleBorder");
            DeclareProperty<BtnStyleFillTypes>("BtnStyleFill");
            DeclareProperty<ColorRefTemplate>("BorderColor");
        }

        public BtnStyleBorderTypes BtnStyleBorder
        {
            get { return GetProperty<BtnStyleBorderTypes>("BtnStyleBorder", default(BtnStyleBorderTypes)); }
            set { SetPropertyValue<BtnStyleBorderTypes>("BtnStyleBorder", value); }
        }

        public BtnStyleFillTypes BtnStyleFill
        {
            get { return GetProperty<BtnStyleFillTypes>("BtnStyleFill", default(BtnStyleFillTypes)); }
            set { SetPropertyValue<BtnStyleFillTypes>("BtnStyleFill", value); }
        }

        /// <summary>
        /// Unlike the enum styles, the colour is an object. When it is a PropertyObject, the
        /// serializer writes it as a BorderColor wrapper element instead of an attribute.
        /// </summary>
        public ColorRefTemplate BorderColor { get { return GetProperty<ColorRefTemplate>("BorderColor", null); } set { SetPropertyValue<ColorRefTemplate>("BorderColor", value); } }
    }

    /// <summary>
    /// template of arc elements
    /// </summary>
    public class ArcOfCircleElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Declares three points of the arc (start, end and origin), each given as a horizontal and
        /// a vertical orientation value.
        /// </summary>
        public ArcOfCircleElementTemplate()
        {
            DeclareProperty<HorizontalOrientation>("HorizontalStartPoint");
            DeclareProperty<VerticalOrientation>("VerticalStartPoint");
            DeclareProperty<HorizontalOrientation>("HorizontalEndPoint");
            DeclareProperty<VerticalOrientation>("VerticalEndPoint");
            DeclareProperty<HorizontalOrientation>("HorizontalOriginPoint");
            DeclareProperty<VerticalOrientation>("VerticalOriginPoint");
        }

        /// <summary>
        /// Each getter passes default(HorizontalOrientation) or default(VerticalOrientation), the
        /// enum value 0, as its fallback.
        /// </summary>
        public HorizontalOrientation HorizontalStartPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalStartPoint", default(HorizontalOrientation)); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalStartPoint", value); }
        }

        public VerticalOrientation VerticalStartPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalStartPoint", default(VerticalOrientation)); }
            set { SetPropertyValue<VerticalOrientation>("VerticalStartPoint", value); }
        }

        public HorizontalOrientation HorizontalEndPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalEndPoint", default(HorizontalOrientation)); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalEndPoint", value); }
        }

        public VerticalOrientation VerticalEndPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalEndPoint", default(VerticalOrientation)); }
            set { SetPropertyValue<VerticalOrientation>("VerticalEndPoint", value); }
        }

        public HorizontalOrientation HorizontalOriginPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalOriginPoint", default(HorizontalOrientation)); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalOriginPoint", value); }
        }

        public VerticalOrientation VerticalOriginPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalOriginPoint", default(VerticalOrientation)); }
            set { SetPropertyValue<VerticalOrientation>("VerticalOriginPoint", value); }
        }
    }

    /// <summary>
    /// template of circle elements
    /// </summary>
    public class CircleElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of segment-of-circle elements (angles in radians)
    /// </summary>
    public class SegOfCircleElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Both angles are doubles with fallback 0. They round-trip through invariant-culture text,
        /// so 3.14159 is written as "3.14159" whatever the current culture.
        /// </summary>
        public SegOfCircleElementTemplate()
        {
            DeclareProperty<double>("SegStartAngle");
            DeclareProperty<double>("SegEndAngle");
        }

        public double SegStartAngle { get { return GetProperty<double>("SegStartAngle", 0); } set { SetPropertyValue<double>("SegStartAngle", value); } }
        public double SegEndAngle { get { return GetProperty<double>("SegEndAngle", 0); } set { SetPropertyValue<double>("SegEndAngle", value); } }
    }

    /// <summary>
    /// template of line elements
    /// </summary>
    public class LineElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Declares the same start and end orientation pairs as the arc template, without an origin
        /// point. The two classes declare them separately and share no base beyond ElementTemplate.
        /// </summary>
        public LineElementTemplate()
        {
            DeclareProperty<HorizontalOrientation>("HorizontalStartPoint");
            DeclareProperty<VerticalOrientation>("VerticalStartPoint");
            DeclareProperty<HorizontalOrientation>("HorizontalEndPoint");
            DeclareProperty<VerticalOrientation>("VerticalEndPoint");
        }

        public HorizontalOrientation HorizontalStartPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalStartPoint", default(HorizontalOrientation)); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalStartPoint", value); }
        }

        public VerticalOrientation VerticalStartPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalStartPoint", default(VerticalOrientation)); }
            set { SetPropertyValue<VerticalOrientation>("VerticalStartPoint", value); }
        }

        public HorizontalOrientation HorizontalEndPoint
        {
            get { return GetProperty<HorizontalOrientation>("HorizontalEndPoint", default(HorizontalOrientation)); }
            set { SetPropertyValue<HorizontalOrientation>("HorizontalEndPoint", value); }
        }

        public VerticalOrientation VerticalEndPoint
        {
            get { return GetProperty<VerticalOrientation>("VerticalEndPoint", default(VerticalOrientation)); }
            set { SetPropertyValue<VerticalOrientation>("VerticalEndPoint", value); }
        }
    }

    /// <summary>
    /// template of rectangle elements
    /// </summary>
    public class RectangleElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of pipe elements
    /// </summary>
    public class PipeElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of polygon elements
    /// </summary>
    public class PolygonElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of polyline elements
    /// </summary>
    public class PolylineElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of static text elements
    /// </summary>
    public class StaticTextElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of dynamic text elements
    /// </summary>
    public class DynamicTextElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Declares the variable binding as a nested VarBindingTemplate.
        /// NumericalValueElementTemplate declares the same key on its own, so code handling both
        /// kinds must check each type.
        /// </summary>
        public DynamicTextElementTemplate()
        {
            DeclareProperty<VarBindingTemplate>("DynEleVar");
        }

        /// <summary>
        /// Null fallback. The serializer skips null values, so an element without a binding writes
        /// no DynEleVar element.
        /// </summary>
        public VarBindingTemplate DynEleVar { get { return GetProperty<VarBindingTemplate>("DynEleVar", null); } set { SetPropertyValue<VarBindingTemplate>("DynEleVar", value); } }
    }

    /// <summary>
    /// template of numerical value elements
    /// </summary>
    public class NumericalValueElementTemplate : ElementTemplate
    {
        /// <summary>
        /// Declares the same DynEleVar binding as the dynamic text template, with the same key and
        /// type, so both read and write the same XML shape.
        /// </summary>
        public NumericalValueElementTemplate()
        {
            DeclareProperty<VarBindingTemplate>("DynEleVar");
        }

        public VarBindingTemplate DynEleVar { get { return GetProperty<VarBindingTemplate>("DynEleVar", null); } set { SetPropertyValue<VarBindingTemplate>("DynEleVar", value); } }
    }

    /// <summary>
    /// template of the edit controls of the login screen
    /// </summary>
    public class TextBoxElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of edit controls with the password style
    /// </summary>
    public class PasswordBoxElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of the list controls of AML/CEL screens
    /// </summary>
    public class ListControlElementTemplate : ElementTemplate
    {
    }

    /// <summary>
    /// template of the browser controls of HTML screens
    /// </summary>
    public class HtmlControlElementTemplate : ElementTemplate
    {
    }
}
