/*
 * Defines the property-bag classes for function templates and their nested parts, declared and
 * accessed by name in the same way as the element templates. FunctionTemplate carries a TypeID, a
 * Name and the IsUrlStartWeb flag, and its subclasses add a URL, a frame name, a screen switch or
 * a set-value part. A screen switch nests a ScreenFilterTemplate whose subclasses carry AML/CEL
 * filter values, a browse URL or nothing. Because a property typed by the base class can hold any
 * subclass, the serialized element name tells which filter was stored.
 */
namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// base class of the function templates
    /// </summary>
    public class FunctionTemplate : Template
    {
        /// <summary>
        /// Declares the three properties every function shares; subclass constructors run this
        /// first and add their own.
        /// </summary>
        public FunctionTemplate()
        {
            // The key is "TypeID" here but "TypeId" in ScreenFilterTemplate. XML attribute names
            // are case-sensitive, so each key must keep its own spelling to read existing files.
            DeclareProperty<FunctionTemplateTypes>("TypeID");
            DeclareProperty<string>("Name");
            DeclareProperty<bool>("IsUrlStartWeb");
        }

        /// <summary>
        /// The fallback is default(FunctionTemplateTypes), the enum value 0, and the value is
        /// written as the enum member name.
        /// </summary>
        public FunctionTemplateTypes TypeID { get { return GetProperty<FunctionTemplateTypes>("TypeID", default(FunctionTemplateTypes)); } set { SetPropertyValue<FunctionTemplateTypes>("TypeID", value); } }
        public string Name { get { return GetProperty<string>("Name", null); } set { SetPropertyValue<string>("Name", value); } }
        public bool IsUrlStartWeb { get { return GetProperty<bool>("IsUrlStartWeb", false); } set { SetPropertyValue<bool>("IsUrlStartWeb", value); } }
    }

    /// <summary>
    /// function template, TypeID SwitchColorPalette
    /// </summary>
    public class SwitchColorPaletteFunctionTemplate : FunctionTemplate
    {
    }

    /// <summary>
    /// function template, TypeID SwitchLanguage
    /// </summary>
    public class SwitchLanguageFunctionTemplate : FunctionTemplate
    {
    }

    /// <summary>
    /// function template, TypeID Script
    /// </summary>
    public class ScriptFunctionTemplate : FunctionTemplate
    {
    }

    /// <summary>
    /// function template, TypeID OpenUrlInNewContext
    /// </summary>
    public class OpenUrlInNewContextFunctionTemplate : FunctionTemplate
    {
        /// <summary>
        /// Adds the URL to open. Its fallback is null, and a null URL is not written to the file.
        /// </summary>
        public OpenUrlInNewContextFunctionTemplate()
        {
            DeclareProperty<string>("Url");
        }

        public string Url { get { return GetProperty<string>("Url", null); } set { SetPropertyValue<string>("Url", value); } }
    }

    /// <summary>
    /// function template, TypeID SwitchScreen
    /// </summary>
    public class SwitchScreenFunctionTemplate : FunctionTemplate
    {
        /// <summary>
        /// The switch details are a nested SwitchScreenTemplate, so the XML nests a ScreenSwitch
        /// wrapper, the screen-switch element and then its ScreenFilter wrapper.
        /// </summary>
        public SwitchScreenFunctionTemplate()
        {
            DeclareProperty<SwitchScreenTemplate>("ScreenSwitch");
        }

        public SwitchScreenTemplate ScreenSwitch { get { return GetProperty<SwitchScreenTemplate>("ScreenSwitch", null); } set { SetPropertyValue<SwitchScreenTemplate>("ScreenSwitch", value); } }
    }

    /// <summary>
    /// function template, TypeID CloseFrame
    /// </summary>
    public class CloseFrameFunctionTemplate : FunctionTemplate
    {
        /// <summary>
        /// Adds the name of the frame to close; null fallback.
        /// </summary>
        public CloseFrameFunctionTemplate()
        {
            DeclareProperty<string>("FrameName");
        }

        public string FrameName { get { return GetProperty<string>("FrameName", null); } set { SetPropertyValue<string>("FrameName", value); } }
    }

    /// <summary>
    /// function template, TypeID SetValue
    /// </summary>
    public class SetValueFunctionTemplate : FunctionTemplate
    {
        /// <summary>
        /// Despite the plural name, SetValues holds one SetValueTemplate and not an array, so the
        /// reader takes only the first item element under a SetValues wrapper.
        /// </summary>
        public SetValueFunctionTemplate()
        {
            DeclareProperty<SetValueTemplate>("SetValues");
        }

        public SetValueTemplate SetValues { get { return GetProperty<SetValueTemplate>("SetValues", null); } set { SetPropertyValue<SetValueTemplate>("SetValues", value); } }
    }

    /// <summary>
    /// function template, TypeID Logout
    /// </summary>
    public class LogoutFunctionTemplate : FunctionTemplate
    {
    }

    /// <summary>
    /// screen-switch part of a switch-screen function
    /// </summary>
    public class SwitchScreenTemplate : Template
    {
        /// <summary>
        /// Holds the filter as its base type. The reader accepts any mapped subclass here because
        /// it checks assignability to the declared type, and the writer names the element after the
        /// runtime subclass.
        /// </summary>
        public SwitchScreenTemplate()
        {
            DeclareProperty<ScreenFilterTemplate>("ScreenFilter");
        }

        public ScreenFilterTemplate ScreenFilter { get { return GetProperty<ScreenFilterTemplate>("ScreenFilter", null); } set { SetPropertyValue<ScreenFilterTemplate>("ScreenFilter", value); } }
    }

    /// <summary>
    /// base class of the screen filters of a screen switch
    /// </summary>
    public class ScreenFilterTemplate : Template
    {
        public ScreenFilterTemplate()
        {
            DeclareProperty<ScreenFilterTemplateTypes>("TypeId");
        }

        /// <summary>
        /// The key "TypeId" has a lower-case d, unlike FunctionTemplate's "TypeID". The fallback is
        /// the enum value 0.
        /// </summary>
        public ScreenFilterTemplateTypes TypeId { get { return GetProperty<ScreenFilterTemplateTypes>("TypeId", default(ScreenFilterTemplateTypes)); } set { SetPropertyValue<ScreenFilterTemplateTypes>("TypeId", value); } }
    }

    /// <summary>
    /// screen filter for AML/CEL (alarm/event list) screens
    /// </summary>
    public class AmlCelScreenFilterTemplate : ScreenFilterTemplate
    {
        /// <summary>
        /// Declares thirteen filter values: six strings, three Only flags, three integers and a
        /// nested column filter.
        /// </summary>
        public AmlCelScreenFilterTemplate()
        {
            DeclareProperty<string>("VarNames");
            DeclareProperty<string>("VarIdentifications");
            DeclareProperty<string>("Groups");
            DeclareProperty<string>("Classes");
            DeclareProperty<string>("Areas");
            DeclareProperty<bool>("OnlyActive");
            DeclareProperty<bool>("OnlyCleared");
            DeclareProperty<bool>("OnlyUnacknowledged");
            DeclareProperty<string>("Equipments");
            DeclareProperty<int>("TimeFormat");
            DeclareProperty<int>("StartTime");
            DeclareProperty<int>("EndTime");
            DeclareProperty<ColumnFilterTemplate>("Columns");
        }

        /// <summary>
        /// Each of these is stored as one string and becomes one attribute, with fallback null.
        /// </summary>
        public string VarNames { get { return GetProperty<string>("VarNames", null); } set { SetPropertyValue<string>("VarNames", value); } }
        public string VarIdentifications { get { return GetProperty<string>("VarIdentifications", null); } set { SetPropertyValue<string>("VarIdentifications", value); } }
        public string Groups { get { return GetProperty<string>("Groups", null); } set { SetPropertyValue<string>("Groups", value); } }
        public string Classes { get { return GetProperty<string>("Classes", null); } set { SetPropertyValue<string>("Classes", value); } }
        public string Areas { get { return GetProperty<string>("Areas", null); } set { SetPropertyValue<string>("Areas", value); } }
        /// <summary>
        /// The three Only flags fall back to false and are written as "true" or "false".
        /// </summary>
        public bool OnlyActive { get { return GetProperty<bool>("OnlyActive", false); } set { SetPropertyValue<bool>("OnlyActive", value); } }
        public bool OnlyCleared { get { return GetProperty<bool>("OnlyCleared", false); } set { SetPropertyValue<bool>("OnlyCleared", value); } }
        public bool OnlyUnacknowledged { get { return GetProperty<bool>("OnlyUnacknowledged", false); } set { SetPropertyValue<bool>("OnlyUnacknowledged", value); } }
        public string Equipments { get { return GetProperty<string>("Equipments", null); } set { SetPropertyValue<string>("Equipments", value); } }
        /// <summary>
        /// Plain ints with fallback 0, written with the invariant culture.
        /// </summary>
        public int TimeFormat { get { return GetProperty<int>("TimeFormat", 0); } set { SetPropertyValue<int>("TimeFormat", value); } }
        public int StartTime { get { return GetProperty<int>("StartTime", 0); } set { SetPropertyValue<int>("StartTime", value); } }
        public int EndTime { get { return GetProperty<int>("EndTime", 0); } set { SetPropertyValue<int>("EndTime", value); } }
        /// <summary>
        /// Column settings are a nested ColumnFilterTemplate, which declares no properties of its
        /// own, so it is written as an element without attributes.
        /// </summary>
        public ColumnFilterTemplate Columns { get { return GetProperty<ColumnFilterTemplate>("Columns", null); } set { SetPropertyValue<ColumnFilterTemplate>("Columns", value); } }
    }

    /// <summary>
    /// screen filter for HTML screens
    /// </summary>
    public class HtmlScreenFilterTemplate : ScreenFilterTemplate
    {
        /// <summary>
        /// Adds the URL the HTML screen browses; null fallback.
        /// </summary>
        public HtmlScreenFilterTemplate()
        {
            DeclareProperty<string>("URLBrowse");
        }

        public string URLBrowse { get { return GetProperty<string>("URLBrowse", null); } set { SetPropertyValue<string>("URLBrowse", value); } }
    }

    /// <summary>
    /// screen filter for all other screen types
    /// </summary>
    public class StandardScreenFilterTemplate : ScreenFilterTemplate
    {
    }

    /// <summary>
    /// column settings of an AML/CEL screen filter
    /// </summary>
    public class ColumnFilterTemplate : Template
    {
    }

    /// <summary>
    /// one substitution entry of a screen switch
    /// </summary>
    public class SubstituteTemplate : Template
    {
    }

    /// <summary>
    /// set-value part of a set-value function
    /// </summary>
    public class SetValueTemplate : Template
    {
        /// <summary>
        /// Declares a variable name as a string and a numeric value as a double.
        /// </summary>
        public SetValueTemplate()
        {
            DeclareProperty<string>("Variable");
            DeclareProperty<double>("NumValue");
        }

        public string Variable { get { return GetProperty<string>("Variable", null); } set { SetPropertyValue<string>("Variable", value); } }
        /// <summary>
        /// A double with fallback 0, written with the invariant culture, so 0.5 stays "0.5" in the
        /// file under any current culture.
        /// </summary>
        public double NumValue { get { return GetProperty<double>("NumValue", 0); } set { SetPropertyValue<double>("NumValue", value); } }
    }
}
