using Scada.WebEngine.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// base-implementation of the <see cref="ISource"/> class
    /// </summary>
    public abstract class Source : PropertyObject, ISource
    {
        /// <summary>
        /// Initializes an instance of the <see cref="Source"/> class.
        /// </summary>
        protected Source()
            : base(null)
        { }
    }

    /// <summary>
    /// implementation of the "Subject" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class SubjectSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public SubjectSource()
        {
            // These key strings are the ones the accessors below read and write. Renaming one side
            // without the other breaks the pairing.
            DeclareProperty<string>("ShortName");
            DeclareProperty<string>("MainVersion");
            // Apartments is declared as an array type but exposed read-only as an enumerable
            // through GetPropertyArray; there is no setter here.
            DeclareProperty<ApartmentSource[]>("Apartments");
        }

        /// <summary>
        /// gets or sets the short name
        /// </summary>
        public string ShortName
        {
            // Passing null as the fallback makes the getter return null while no short name has
            // been set.
            get { return GetProperty<string>("ShortName", null); }
            set { SetPropertyValue<string>("ShortName", value); }
        }

        /// <summary>
        /// gets or sets the main version
        /// </summary>
        public string MainVersion
        {
            get { return GetProperty<string>("MainVersion", null); }
            set { SetPropertyValue<string>("MainVersion", value); }
        }

        /// <summary>
        /// an array of <see cref="ApartmentSource"/> values
        /// </summary>
        public IEnumerable<ApartmentSource> Apartments
        {
            get { return GetPropertyArray<ApartmentSource>("Apartments"); }
        }

        /// <summary>
        /// the <see cref="FunctionSource"/> items of the apartments
        /// </summary>
        public IEnumerable<FunctionSource> Functions
        {
            // "Functions" is not declared on this class. The list is gathered on each read from
            // the "Functions" entries of every apartment through GetItems, so it has no setter and
            // reflects the apartments as they are at the time of the call.
            get { return GetItems<FunctionSource>("Functions"); }
        }

        /// <summary>
        /// gets an array of <see cref="IPropertyObject"/> values as an array of <typeparamref name="T"/> elements.
        /// </summary>
        /// <typeparam name="T">the type of the elements</typeparam>
        /// <param name="keyName">the name of the element</param>
        /// <returns></returns>
        public T[] GetItems<T>(string keyName)
            where T : IPropertyObject
        {
            // Only apartments whose property table already holds the key take part; apartments
            // without it are skipped rather than failing.
            ApartmentSource[] found = Apartments.Where(x => x.Properties.ContainsKey(keyName)).ToArray();

            // Results keep apartment order, then item order within each apartment. Each stored
            // value must be a List<IPropertyObject>. Any other type becomes null under the as
            // cast, and SelectMany then throws. An item that is not a T makes Cast throw when
            // ToArray enumerates it.
            if (found.Length > 0)
                return found.SelectMany(x => (x.Properties[keyName] as List<IPropertyObject>).Cast<T>()).ToArray();

            // When no apartment carries the key, an empty array is returned, never null, so
            // callers can enumerate without a check.
            return new T[] { };
        }
    }

    /// <summary>
    /// implementation of the "Apartment" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class ApartmentSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public ApartmentSource()
        {
            // Each key here pairs with one accessor below. "Pictures" holds ScreenSource items and
            // "Type" holds VariableTypeSource items, so those key names differ from their element
            // type names.
            DeclareProperty<string>("ShortName");
            DeclareProperty<string>("Version");
            DeclareProperty<FrameSource[]>("Templates");
            DeclareProperty<FontListSource[]>("FontLists");
            DeclareProperty<VariableSource[]>("Variables");
            DeclareProperty<SymbolSource[]>("Symbols");
            DeclareProperty<ScreenSource[]>("Pictures");
            DeclareProperty<FunctionSource[]>("Functions");
            DeclareProperty<ColorPaletteSource[]>("Palettes");
            DeclareProperty<ScriptSource[]>("Scripts");
            DeclareProperty<VariableTypeSource[]>("Type");
        }

        /// <summary>
        /// gets or sets the apartment short name
        /// </summary>
        public string ShortName
        {
            get { return GetProperty<string>("ShortName", null); }
            set { SetPropertyValue<string>("ShortName", value); }
        }

        /// <summary>
        /// gets or sets the apartment version
        /// </summary>
        public string Version
        {
            get { return GetProperty<string>("Version", null); }
            set { SetPropertyValue<string>("Version", value); }
        }

        /// <summary>
        /// an array of <see cref="FrameSource"/> values
        /// </summary>
        public IEnumerable<FrameSource> Templates
        {
            get { return GetPropertyArray<FrameSource>("Templates"); }
        }

        /// <summary>
        /// an array of <see cref="FontListSource"/> values
        /// </summary>
        public IEnumerable<FontListSource> FontLists
        {
            get { return GetPropertyArray<FontListSource>("FontLists"); }
        }

        /// <summary>
        /// an array of <see cref="VariableSource"/> values
        /// </summary>
        public IEnumerable<VariableSource> Variables
        {
            get { return GetPropertyArray<VariableSource>("Variables"); }
        }

        /// <summary>
        /// an array of <see cref="SymbolSource"/> values
        /// </summary>
        public IEnumerable<SymbolSource> Symbols
        {
            get { return GetPropertyArray<SymbolSource>("Symbols"); }
        }

        /// <summary>
        /// an array of <see cref="ScreenSource"/> values
        /// </summary>
        public IEnumerable<ScreenSource> Pictures
        {
            get { return GetPropertyArray<ScreenSource>("Pictures"); }
        }

        /// <summary>
        /// an array of <see cref="FunctionSource"/> values
        /// </summary>
        public IEnumerable<FunctionSource> Functions
        {
            // SubjectSource.GetItems reads this list through the raw "Functions" key, so the key
            // name must stay in sync with that call.
            get { return GetPropertyArray<FunctionSource>("Functions"); }
        }

        /// <summary>
        /// an array of <see cref="ColorPaletteSource"/> values
        /// </summary>
        public IEnumerable<ColorPaletteSource> Palettes
        {
            get { return GetPropertyArray<ColorPaletteSource>("Palettes"); }
        }

        /// <summary>
        /// an array of <see cref="ScriptSource"/> values
        /// </summary>
        public IEnumerable<ScriptSource> Scripts
        {
            get { return GetPropertyArray<ScriptSource>("Scripts"); }
        }

        /// <summary>
        /// an array of <see cref="VariableTypeSource"/> 
        /// </summary>
        public IEnumerable<VariableTypeSource> Type
        {
            get { return GetPropertyArray<VariableTypeSource>("Type"); }
        }
    }

    /// <summary>
    /// implementation of the "FontList" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class FontListSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public FontListSource()
        {
            DeclareProperty<string>("ShortName");
            DeclareProperty<string>("Name");
            DeclareProperty<FontSource[]>("Fonts");
            DeclareProperty<string>("ElementDisplayName");

            // ElementDisplayName is derived, not settable: it follows Name on every change and
            // keeps its initial value if Name is never set. A null Name becomes an empty string
            // through string.Format.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "Name")
                    SetPropertyValue<string>("ElementDisplayName", string.Format("{0}",
                        GetProperty<string>(args.PropertyName, null)));
            };
        }

        /// <summary>
        /// gets the display name of the element in Frame Editor
        /// </summary>
        public string ElementDisplayName
        {
            // Read-only; its value comes only from the Name handler in the constructor.
            get { return GetProperty<string>("ElementDisplayName", null); }
        }

        /// <summary>
        /// gets or sets the font list short name
        /// </summary>
        public string ShortName
        {
            get { return GetProperty<string>("ShortName", null); }
            set { SetPropertyValue<string>("ShortName", value); }
        }

        /// <summary>
        /// gets or sets the font list name
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>("Name", null); }
            set { SetPropertyValue<string>("Name", value); }
        }

        /// <summary>
        /// an array of <see cref="FontSource"/> items
        /// </summary>
        public IEnumerable<FontSource> Fonts
        {
            get { return GetPropertyArray<FontSource>("Fonts"); }
        }
    }

    /// <summary>
    /// implementation of the "Font" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}")]
    public class FontSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public FontSource()
        {
            DeclareProperty<string>("ShortName");
            DeclareProperty<string>("Name");
            DeclareProperty<string>("Font");
            DeclareProperty<int>("Number");
            DeclareProperty<string>("ElementDisplayName");

            // Same Name-to-ElementDisplayName mirroring as in FontListSource; ShortName, Font and
            // Number do not affect the display name.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "Name")
                    SetPropertyValue<string>("ElementDisplayName", string.Format("{0}",
                        GetProperty<string>(args.PropertyName, null)));
            };
        }

        /// <summary>
        /// gets the display name of the element in Frame Editor
        /// </summary>
        public string ElementDisplayName
        {
            get { return GetProperty<string>("ElementDisplayName", null); }
        }

        /// <summary>
        /// gets or sets the font short name
        /// </summary>
        public string ShortName
        {
            get { return GetProperty<string>("ShortName", null); }
            set { SetPropertyValue<string>("ShortName", value); }
        }

        /// <summary>
        /// gets or sets the font name
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>("Name", null); }
            set { SetPropertyValue<string>("Name", value); }
        }

        /// <summary>
        /// gets or sets the font
        /// </summary>
        public string Font
        {
            get { return GetProperty<string>("Font", null); }
            set { SetPropertyValue<string>("Font", value); }
        }

        /// <summary>
        /// gets or sets the number
        /// </summary>
        public int Number
        {
            // Falls back to 0 when no number has been set.
            get { return GetProperty<int>("Number", 0); }
            set { SetPropertyValue<int>("Number", value); }
        }
    }

    /// <summary>
    /// implementation of the "ColorPalette" element
    /// </summary>
    [DebuggerDisplay("PaletteName = {PaletteName}")]
    public class ColorPaletteSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public ColorPaletteSource()
        {
            DeclareProperty<string>("PaletteName");
            DeclareProperty<string>("PaletteColors");
            DeclareProperty<string>("ElementDisplayName");

            // Here the display name follows PaletteName, since this class has no Name property.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "PaletteName")
                    SetPropertyValue<string>("ElementDisplayName", string.Format("{0}",
                        GetProperty<string>(args.PropertyName, null)));
            };
        }

        /// <summary>
        /// gets the display name of the element in Frame Editor
        /// </summary>
        public string ElementDisplayName
        {
            get { return GetProperty<string>("ElementDisplayName", null); }
        }

        /// <summary>
        /// gets or sets the palette name of the color palette
        /// </summary>
        public string PaletteName
        {
            get { return GetProperty<string>("PaletteName", null); }
            set { SetPropertyValue<string>("PaletteName", value); }
        }

        /// <summary>
        /// gets or sets the colors of the color palette
        /// </summary>
        public string PaletteColors
        {
            get { return GetProperty<string>("PaletteColors", null); }
            set { SetPropertyValue<string>("PaletteColors", value); }
        }
    }

    /// <summary>
    /// implementation of the "Function" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public abstract class FunctionSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public FunctionSource()
        {
            // Declared in the base so every derived function type, UnsupportedFunctionSource
            // included, carries ShortName, TypeID, Name and the derived display name.
            DeclareProperty<string>("ShortName");
            DeclareProperty<FunctionSourceTypes>("TypeID");
            DeclareProperty<string>("Name");
            DeclareProperty<string>("ElementDisplayName");

            // Display name follows Name, as in the font classes; a null Name gives an empty
            // string.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "Name")
                    SetPropertyValue<string>("ElementDisplayName", string.Format("{0}",
                        GetProperty<string>(args.PropertyName, null)));
            };
        }

        /// <summary>
        /// gets the display name of the element in Frame Editor
        /// </summary>
        public string ElementDisplayName
        {
            get { return GetProperty<string>("ElementDisplayName", null); }
        }

        /// <summary>
        /// gets or sets the function short name
        /// </summary>
        public string ShortName
        {
            get { return GetProperty<string>("ShortName", null); }
            set { SetPropertyValue<string>("ShortName", value); }
        }

        /// <summary>
        /// gets or sets the function type
        /// </summary>
        public FunctionSourceTypes TypeID
        {
            // With no stored type, the getter yields the enum's zero value,
            // default(FunctionSourceTypes).
            get { return GetProperty<FunctionSourceTypes>("TypeID", default(FunctionSourceTypes)); }
            set { SetPropertyValue<FunctionSourceTypes>("TypeID", value); }
        }

        /// <summary>
        /// gets or sets the function name
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>("Name", null); }
            set { SetPropertyValue<string>("Name", value); }
        }
    }

    /// <summary>
    /// implementation of an undefined "Function" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class UnsupportedFunctionSource : FunctionSource
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public UnsupportedFunctionSource()
        {
        }
    }

    /// <summary>
    /// base-implementation of a function-element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public abstract class FunctionSourceBase : FunctionSource
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public FunctionSourceBase()
        {
            // Only types derived from FunctionSourceBase carry this flag;
            // UnsupportedFunctionSource derives from FunctionSource directly and does not declare
            // it.
            DeclareProperty<bool>("IsUrlStartWeb");
        }

        /// <summary>
        /// gets or sets a value indicating whether the Url should be start in an develope or an productiv environment
        /// </summary>
        public bool IsUrlStartWeb
        {
            // Defaults to false when the flag was never set.
            get { return GetProperty<bool>("IsUrlStartWeb", false); }
            set { SetPropertyValue<bool>("IsUrlStartWeb", value); }
        }
    }

    /// <summary>
    /// implementation of the "LogoutFunction" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class LogoutFunctionSource : FunctionSourceBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public LogoutFunctionSource()
        { }
    }

    /// <summary>
    /// implementation of the "SwitchForm" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class SwitchScreenFunctionSource : FunctionSourceBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public SwitchScreenFunctionSource()
        {
            // ScreenFilter is declared only here; CloseFrameFunctionSource declares ScreenSwitch
            // alone.
            DeclareProperty<SwitchScreenSource>("ScreenSwitch");
            DeclareProperty<ScreenFilterPartSource>("ScreenFilter");
        }

        /// <summary>
        /// gets or sets the screen switch element
        /// </summary>
        public SwitchScreenSource ScreenSwitch
        {
            // Null while no screen switch has been assigned.
            get { return GetProperty<SwitchScreenSource>("ScreenSwitch", null); }
            set { SetPropertyValue<SwitchScreenSource>("ScreenSwitch", value); }
        }

        /// <summary>
        /// gets or sets the screen filter element
        /// </summary>
        public ScreenFilterPartSource ScreenFilter
        {
            get { return GetProperty<ScreenFilterPartSource>("ScreenFilter", null); }
            set { SetPropertyValue<ScreenFilterPartSource>("ScreenFilter", value); }
        }
    }

    /// <summary>
    /// implementation of the "FormClose" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class CloseFrameFunctionSource : FunctionSourceBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public CloseFrameFunctionSource()
        {
            // Same key as in SwitchScreenFunctionSource, declared again because the two classes
            // share no base that declares it.
            DeclareProperty<SwitchScreenSource>("ScreenSwitch");
        }

        /// <summary>
        /// gets or sets the screen switch element
        /// </summary>
        public SwitchScreenSource ScreenSwitch
        {
            get { return GetProperty<SwitchScreenSource>("ScreenSwitch", null); }
            set { SetPropertyValue<SwitchScreenSource>("ScreenSwitch", value); }
        }
    }

    /// <summary>
    /// implementation of the "Screen" element
    /// </summary>
    [DebuggerDisplay("Picture = {Picture}")]
    public class SwitchScreenSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public SwitchScreenSource()
        {
            DeclareProperty<string>("ProjectName");
            DeclareProperty<string>("Picture");
            DeclareProperty<ScreenTypes>("WndType");
            DeclareProperty<bool>("CaseSensitive");
            // Both substitution lists hold the same element type and are told apart only by their
            // keys.
            DeclareProperty<SubstituteSource[]>("SubstiVarSources");
            DeclareProperty<SubstituteSource[]>("SubstiFktSources");
        }

        /// <summary>
        /// gets or sets the project name
        /// </summary>
        public string ProjectName
        {
            get { return GetProperty<string>("ProjectName", null); }
            set { SetPropertyValue<string>("ProjectName", value); }
        }

        /// <summary>
        /// gets or sets the name of the diagram which should be switch to
        /// </summary>
        public string Picture
        {
            get { return GetProperty<string>("Picture", null); }
            set { SetPropertyValue<string>("Picture", value); }
        }

        /// <summary>
        /// gets or sets the window type
        /// </summary>
        public ScreenTypes WndType
        {
            // An unset window type reads as ScreenTypes.Standard, the enum's zero value.
            get { return GetProperty<ScreenTypes>("WndType", ScreenTypes.Standard); }
            set { SetPropertyValue<ScreenTypes>("WndType", value); }
        }

        /// <summary>
        /// gets or sets a value indicating whether the search for substitutes should be case sensitive
        /// </summary>
        public bool CaseSensitive
        {
            // Defaults to false when the flag was never set.
            get { return GetProperty<bool>("CaseSensitive", false); }
            set { SetPropertyValue<bool>("CaseSensitive", value); }
        }

        /// <summary>
        /// gets an array of <see cref="SubstituteSource"/> variable source element
        /// </summary>
        public IEnumerable<SubstituteSource> SubstiVarSources
        {
            get { return GetPropertyArray<SubstituteSource>("SubstiVarSources"); }
        }

        /// <summary>
        /// gets an array of <see cref="SubstituteSource"/> function source element
        /// </summary>
        public IEnumerable<SubstituteSource> SubstiFktSources
        {
            get { return GetPropertyArray<SubstituteSource>("SubstiFktSources"); }
        }
    }

    /// <summary>
    /// implementation of the "Substi" element
    /// </summary>
    [DebuggerDisplay("Source = {Source}, Destination = {Destination}")]
    public class SubstituteSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public SubstituteSource()
        {
            // Inside this class, the name Source in an expression means this string property, not
            // the base class Source.
            DeclareProperty<string>("Source");
            DeclareProperty<string>("Destination");
        }

        /// <summary>
        /// gets or sets the search sting
        /// </summary>
        public string Source
        {
            // Null while no search string has been set.
            get { return GetProperty<string>("Source", null); }
            set { SetPropertyValue<string>("Source", value); }
        }

        /// <summary>
        /// gets or sets the replacement sting
        /// </summary>
        public string Destination
        {
            get { return GetProperty<string>("Destination", null); }
            set { SetPropertyValue<string>("Destination", value); }
        }
    }
}
