/*
 * Defines property-bag templates for screens, frames, variable bindings, colors, fonts, scripts
 * and variable types, plus two small helpers. Each template constructor registers its named, typed
 * properties through DeclareProperty. Each public property then reads and writes that same name
 * through GetProperty or GetPropertyArray and SetPropertyValue, so the values live in the
 * inherited store rather than in fields. Templates nest: a font list holds items, and each item
 * holds a FontTemplate. ScreenInfos keeps one writable flag per screen. Substitution replaces
 * every non-overlapping occurrence of a text, matching case or ignoring it.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// compiled screen (picture)
    /// </summary>
    public class ScreenTemplate : Template
    {
        /// <summary>
        /// Registers five properties. The key strings here must match the ones the accessors below
        /// use, because getters and setters look values up by these exact names. Renaming one
        /// without the others breaks the link.
        /// </summary>
        public ScreenTemplate()
        {
            DeclareProperty<string>("ScreenId");
            DeclareProperty<string>("FrameId");
            DeclareProperty<string>("BackgroundPic");
            DeclareProperty<string>("Title");
            // Type is stored as the ScreenTypes enum, whose named values are Simple and Specific.
            DeclareProperty<ScreenTypes>("Type");
        }

        /// <summary>
        /// The reference-typed getters pass null as the second argument of GetProperty. The
        /// value-typed getters further down pass 0, false or default(T) instead.
        /// </summary>
        public string ScreenId { get { return GetProperty<string>("ScreenId", null); } set { SetPropertyValue<string>("ScreenId", value); } }
        public string FrameId { get { return GetProperty<string>("FrameId", null); } set { SetPropertyValue<string>("FrameId", value); } }
        public string BackgroundPic { get { return GetProperty<string>("BackgroundPic", null); } set { SetPropertyValue<string>("BackgroundPic", value); } }
        public string Title { get { return GetProperty<string>("Title", null); } set { SetPropertyValue<string>("Title", value); } }
        /// <summary>
        /// default(ScreenTypes) is Simple, the first enum member with value 0.
        /// </summary>
        public ScreenTypes Type { get { return GetProperty<ScreenTypes>("Type", default(ScreenTypes)); } set { SetPropertyValue<ScreenTypes>("Type", value); } }
    }

    /// <summary>
    /// compiled frame (an editor "template")
    /// </summary>
    public class FrameTemplate : Template
    {
        /// <summary>
        /// Declares the frame's id and display name. ScreenTemplate declares a property under the
        /// same key name, FrameId.
        /// </summary>
        public FrameTemplate()
        {
            DeclareProperty<string>("FrameId");
            DeclareProperty<string>("FrameName");
        }

        public string FrameId { get { return GetProperty<string>("FrameId", null); } set { SetPropertyValue<string>("FrameId", value); } }
        public string FrameName { get { return GetProperty<string>("FrameName", null); } set { SetPropertyValue<string>("FrameName", value); } }
    }

    /// <summary>
    /// compiled variable binding
    /// </summary>
    public class VarBindingTemplate : Template
    {
        public VarBindingTemplate()
        {
            // A binding carries only the project variable name as a string. Any further binding
            // data would need its own DeclareProperty call plus a matching accessor.
            DeclareProperty<string>("ProjectVar");
        }

        public string ProjectVar { get { return GetProperty<string>("ProjectVar", null); } set { SetPropertyValue<string>("ProjectVar", value); } }
    }

    /// <summary>
    /// compiled function binding of an element
    /// </summary>
    public class DynEleFktTemplate : Template
    {
    }

    /// <summary>
    /// compiled color palette (PaletteColors is a ";"-separated color string)
    /// </summary>
    public class ColorPaletteTemplate : Template
    {
        public ColorPaletteTemplate()
        {
            DeclareProperty<string>("PaletteName");
            // PaletteColors is a single string, not an array, so whoever reads the template has to
            // split it into individual colors.
            DeclareProperty<string>("PaletteColors");
        }

        public string PaletteName { get { return GetProperty<string>("PaletteName", null); } set { SetPropertyValue<string>("PaletteName", value); } }
        public string PaletteColors { get { return GetProperty<string>("PaletteColors", null); } set { SetPropertyValue<string>("PaletteColors", value); } }
    }

    /// <summary>
    /// color reference: palette index or #RRGGBB color, opacity, automatic color
    /// </summary>
    public class ColorRefTemplate : Template
    {
        public ColorRefTemplate()
        {
            // PaletteIndex is declared as int?, so a null index can be told apart from index 0.
            DeclareProperty<int?>("PaletteIndex");
            DeclareProperty<AutomaticColorTypes>("AutomaticColor");
            DeclareProperty<string>("Color");
            DeclareProperty<double>("Opacity");
        }

        public int? PaletteIndex { get { return GetProperty<int?>("PaletteIndex", null); } set { SetPropertyValue<int?>("PaletteIndex", value); } }
        /// <summary>
        /// default(AutomaticColorTypes) is SameAsBackColor, the enum's first member, and that is
        /// the value passed to GetProperty here.
        /// </summary>
        public AutomaticColorTypes AutomaticColor { get { return GetProperty<AutomaticColorTypes>("AutomaticColor", default(AutomaticColorTypes)); } set { SetPropertyValue<AutomaticColorTypes>("AutomaticColor", value); } }
        public string Color { get { return GetProperty<string>("Color", null); } set { SetPropertyValue<string>("Color", value); } }
        /// <summary>
        /// Opacity is a plain double. No range is enforced, so any value, including negative ones
        /// or values above 1, can be stored.
        /// </summary>
        public double Opacity { get { return GetProperty<double>("Opacity", 0); } set { SetPropertyValue<double>("Opacity", value); } }
    }

    /// <summary>
    /// font description computed from a LOGFONT
    /// </summary>
    public class FontTemplate : Template
    {
        /// <summary>
        /// Declares nine properties. FontSize is an int while the three pixel metrics are floats,
        /// so fractional pixel values survive only in the metrics.
        /// </summary>
        public FontTemplate()
        {
            DeclareProperty<string>("FontFamily");
            DeclareProperty<int>("FontSize");
            DeclareProperty<float>("AscentPixel");
            DeclareProperty<float>("DescentPixel");
            DeclareProperty<float>("LineSpacingPixel");
            DeclareProperty<bool>("Bold");
            DeclareProperty<bool>("Italic");
            DeclareProperty<bool>("Underline");
            DeclareProperty<bool>("Strikeout");
        }

        public string FontFamily { get { return GetProperty<string>("FontFamily", null); } set { SetPropertyValue<string>("FontFamily", value); } }
        public int FontSize { get { return GetProperty<int>("FontSize", 0); } set { SetPropertyValue<int>("FontSize", value); } }
        public float AscentPixel { get { return GetProperty<float>("AscentPixel", 0); } set { SetPropertyValue<float>("AscentPixel", value); } }
        public float DescentPixel { get { return GetProperty<float>("DescentPixel", 0); } set { SetPropertyValue<float>("DescentPixel", value); } }
        public float LineSpacingPixel { get { return GetProperty<float>("LineSpacingPixel", 0); } set { SetPropertyValue<float>("LineSpacingPixel", value); } }
        /// <summary>
        /// The four style flags are independent bools, so any combination, such as bold together
        /// with strikeout, can be stored.
        /// </summary>
        public bool Bold { get { return GetProperty<bool>("Bold", false); } set { SetPropertyValue<bool>("Bold", value); } }
        public bool Italic { get { return GetProperty<bool>("Italic", false); } set { SetPropertyValue<bool>("Italic", value); } }
        public bool Underline { get { return GetProperty<bool>("Underline", false); } set { SetPropertyValue<bool>("Underline", value); } }
        public bool Strikeout { get { return GetProperty<bool>("Strikeout", false); } set { SetPropertyValue<bool>("Strikeout", value); } }
    }

    /// <summary>
    /// reference to a font of a font list by number
    /// </summary>
    public class FontRefTemplate : Template
    {
        public FontRefTemplate()
        {
            // Number is the only property. It is an int, the same type as
            // FontListItemTemplate.Number.
            DeclareProperty<int>("Number");
        }

        public int Number { get { return GetProperty<int>("Number", 0); } set { SetPropertyValue<int>("Number", value); } }
    }

    /// <summary>
    /// compiled font list
    /// </summary>
    public class FontListTemplate : Template
    {
        public FontListTemplate()
        {
            DeclareProperty<string>("Name");
            // Fonts is declared as an array type. Below, it is exposed through GetPropertyArray as
            // an IEnumerable with no setter, so this class offers no way to assign or replace the
            // list.
            DeclareProperty<FontListItemTemplate[]>("Fonts");
        }

        public string Name { get { return GetProperty<string>("Name", null); } set { SetPropertyValue<string>("Name", value); } }
        public IEnumerable<FontListItemTemplate> Fonts { get { return GetPropertyArray<FontListItemTemplate>("Fonts"); } }
    }

    /// <summary>
    /// one font of a font list
    /// </summary>
    public class FontListItemTemplate : Template
    {
        public FontListItemTemplate()
        {
            DeclareProperty<int>("Number");
            DeclareProperty<string>("Name");
            // Font nests a whole FontTemplate inside the item, so the template tree runs from
            // SubjectTemplate to apartments, to font lists, to items, to fonts.
            DeclareProperty<FontTemplate>("Font");
        }

        public int Number { get { return GetProperty<int>("Number", 0); } set { SetPropertyValue<int>("Number", value); } }
        public string Name { get { return GetProperty<string>("Name", null); } set { SetPropertyValue<string>("Name", value); } }
        public FontTemplate Font { get { return GetProperty<FontTemplate>("Font", null); } set { SetPropertyValue<FontTemplate>("Font", value); } }
    }

    /// <summary>
    /// compiled script
    /// </summary>
    public class ScriptTemplate : Template
    {
        public ScriptTemplate()
        {
            DeclareProperty<string>("Name");
        }

        public string Name { get { return GetProperty<string>("Name", null); } set { SetPropertyValue<string>("Name", value); } }
    }

    /// <summary>
    /// compiled variable type
    /// </summary>
    public class VariableTypeTemplate : Template
    {
        public VariableTypeTemplate()
        {
            // TypeID passes 0 to GetProperty. The fallback for Datatype, default(DataType), is
            // Real, the first DataType member.
            DeclareProperty<int>("TypeID");
            DeclareProperty<DataType>("Datatype");
        }

        public int TypeID { get { return GetProperty<int>("TypeID", 0); } set { SetPropertyValue<int>("TypeID", value); } }
        public DataType Datatype { get { return GetProperty<DataType>("Datatype", default(DataType)); } set { SetPropertyValue<DataType>("Datatype", value); } }
    }

    /// <summary>
    /// extra information kept per screen (whether it contains a specific control)
    /// </summary>
    public class ScreenInfos
    {
        /// <summary>
        /// This is a plain class, not a Template. Its flag is an ordinary auto-property outside the
        /// declared-property store, and it stays writable after construction.
        /// </summary>
        public ScreenInfos(bool containsSpecificControl)
        {
            ContainsSpecificControl = containsSpecificControl;
        }

        public bool ContainsSpecificControl { get; set; }
    }

    /// <summary>
    /// replaces every occurrence of a text in a string, ignoring case unless told otherwise
    /// </summary>
    public class Substitution
    {
        /// <summary>
        /// Chosen once in the constructor and readonly, so every IndexOf call made by one instance
        /// uses the same case rule.
        /// </summary>
        private readonly StringComparison _comparison;

        public Substitution(bool matchCase)
        {
            // Ordinal compares raw character codes. OrdinalIgnoreCase folds case per character
            // without culture-specific rules.
            _comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        }

        public string Substitute(string input, string source, string destination)
        {
            // An empty source has to be rejected here, because IndexOf with an empty string
            // returns the start position. Without this check, start would never advance and the
            // loop would not end. Null or empty input is returned as it is.
            if (string.IsNullOrEmpty(input) || string.IsNullOrEmpty(source))
                return input;

            var result = new StringBuilder();
            int start = 0;
            int index;

            // Matches are found left to right and never overlap. Replacing "aa" in "aaa" finds
            // index 0, moves start to 2, then finds nothing more, so the result is the destination
            // followed by "a".
            while ((index = input.IndexOf(source, start, _comparison)) >= 0)
            {
                // Copies the unmatched text between the previous match end and this match, then
                // the destination. A null destination appends nothing, which turns the call into
                // removal. Example: input "aXbxc", source "x", destination "-", ignoring case:
                // index 1 gives "a-" and start 2; index 3 gives "b-" and start 4.
                result.Append(input, start, index - start).Append(destination);
                start = index + source.Length;
            }

            // Appends the tail after the last match, "c" in the example, giving "a-b-c". With case
            // matching on, only the lowercase "x" matches and the result is "aXb-c". When nothing
            // matches, the whole input is copied into a new string.
            return result.Append(input, start, input.Length - start).ToString();
        }
    }
}
