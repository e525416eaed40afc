/*
 * Checks the project-wide compile steps by compiling the ProjectSteps workspace and reading the
 * produced bundle files back as text or XML. Most tests call Compile, take its first item as the
 * CompileContext, and compare the output file of one step with its entries in Workspace.xml, which
 * are read through Metadata. Two tests skip the full compile. One feeds malformed strings straight
 * to FontConverter.DeserializeFontString. The other builds a SharedProjectCompilerInfo with one
 * font list by hand to test how font references resolve. Log messages are matched by their code
 * prefix and their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Scada.WebEngine.Compiler.Converter;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;
using FontFamily = System.Drawing.FontFamily;
using FontStyle = System.Drawing.FontStyle;

namespace Scada.WebEngine.Compiler.Tests
{
    /// <summary>
    /// The project-wide steps of the compile: language files, font lists, variables, data types, scripts, colour palettes.
    /// </summary>
    public class ProjectStepsTests : CompilerTestBase
    {
        /// <summary>
        /// Points the base class at Workspaces/ProjectSteps, so every Compile in this class works
        /// on that workspace.
        /// </summary>
        public ProjectStepsTests() : base(Path.Combine("Workspaces", "ProjectSteps"))
        {
        }

        /// <summary>
        /// Returns, in document order, the text of the child named value under every element named
        /// element anywhere in the bundle's Workspace.xml. Each such element must have that child,
        /// otherwise Value is read on null and throws NullReferenceException.
        /// </summary>
        private IEnumerable<string> Metadata(CompileContext context, string element, string value)
        {
            return ReadBundleXml(context, "Workspace.xml").Descendants(element).Select(x => x.Element(value).Value);
        }

        [Fact]
        public void GlobalLanguageFilesAreMergedIntoSameNamedProjectFilesOrAddedAndRegistered()
        {
            // Only the compile context is used here; the second item of the result is not checked.
            CompileContext context = Compile().Item1;

            // english.txt holds the TITLE line followed by the global HELP line. Splitting on both
            // CR and LF with empty entries removed makes the check independent of line endings.
            Assert.Equal(new[] { "TITLE|Start title", "HELP|Global|help" },
                ReadBundleFile(context, "Start/Languages/english.txt").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            // FRENCH.TXT keeps its upper-case name in the bundle; Trim drops the trailing line
            // ending.
            Assert.Equal("TITLE|Titre", ReadBundleFile(context, "Start/Languages/FRENCH.TXT").Trim());
            // Both files are registered in Workspace.xml in this order, each under its exact file
            // name.
            Assert.Equal(new[] { "english.txt", "FRENCH.TXT" }, Metadata(context, "LanguageFile", "FileName"));
        }

        [Fact]
        public void FontListsGetEachFontWithItsMetricsAndTheMissingNumbersAsDefaultFont()
        {
            CompileContext context = Compile().Item1;
            XDocument fontLists = ReadBundleXml(context, "Start/FontLists.xml");
            // font(list, number) picks the single FontList with that Name, then its single
            // FontListItem with that Number, and returns the nested Font/Font element. Single
            // throws on a missing or duplicated list or number, so each lookup also checks
            // uniqueness.
            Func<string, int, XElement> font = (list, number) => fontLists.Descendants("FontList").Single(x => (string)x.Attribute("Name") == list)
                .Descendants("FontListItem").Single(x => (int)x.Attribute("Number") == number).Element("Font").Element("Font");

            // Heading's height is positive and Odd's negative: either gives the font size
            XElement heading = font("Standard", 2);
            // The expected metrics are computed from the installed family with the same four
            // styles, so the test needs DejaVu Sans Mono installed; System.Drawing throws for a
            // family it cannot find.
            var family = new FontFamily("DejaVu Sans Mono");
            var style = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
            Assert.Equal("DejaVu Sans Mono", (string)heading.Attribute("FontFamily"));
            Assert.Equal(20, (int)heading.Attribute("FontSize"));
            // Each metric is the design-unit value scaled by size over em height. For example, an
            // ascent of 1600 in an em of 2048 at size 20 gives 15.625. The comparison uses three
            // decimal places.
            Assert.Equal(20.0 * family.GetCellAscent(style) / family.GetEmHeight(style), (double)heading.Attribute("AscentPixel"), 3);
            Assert.Equal(20.0 * family.GetCellDescent(style) / family.GetEmHeight(style), (double)heading.Attribute("DescentPixel"), 3);
            Assert.Equal(20.0 * family.GetLineSpacing(style) / family.GetEmHeight(style), (double)heading.Attribute("LineSpacingPixel"), 3);
            Assert.All(new[] { "Bold", "Italic", "Underline", "Strikeout" }, x => Assert.True((bool)heading.Attribute(x)));
            // Item 1 of the same list is not bold, so the flags are not carried from one item to
            // another.
            Assert.False((bool)font("Standard", 1).Attribute("Bold"));

            // Item 3 names a face that is not installed, so it comes out as Arial at size 10, and
            // WARN00045 names the list item Odd.
            Assert.Equal("Arial", (string)font("Standard", 3).Attribute("FontFamily"));
            Assert.Equal(10, (int)font("Standard", 3).Attribute("FontSize"));
            Assert.Contains(Log, x => x.StartsWith("WARN00045: ") && x.EndsWith("[Odd]: The font 'NoSuchFace' is not installed."));

            // These numbers have no source item, and each must come out as the default font, Arial
            // 13: 0, 1 and 4 of Small, and 0 and 4 of Standard.
            foreach (var filled in new[] { Tuple.Create("Standard", 0), Tuple.Create("Small", 0), Tuple.Create("Small", 1), Tuple.Create("Small", 4), Tuple.Create("Standard", 4) })
            {
                Assert.Equal("Arial", (string)font(filled.Item1, filled.Item2).Attribute("FontFamily"));
                Assert.Equal(13, (int)font(filled.Item1, filled.Item2).Attribute("FontSize"));
            }
            // The last list in the file must hold exactly six items, counting the defaulted ones.
            Assert.Equal(6, fontLists.Descendants("FontList").Last().Descendants("FontListItem").Count());
            // Font lists are registered in Workspace.xml in source order, Standard before Small.
            Assert.Equal(new[] { "Standard", "Small" }, Metadata(context, "FontListMetadata", "Name"));
        }

        [Fact]
        public void FontStringsShorterThanFourteenPartsOrWithHeightZeroAreRefused()
        {
            // Thirteen space-separated parts are refused even though the first field is non-zero.
            Assert.Throws<InvalidOperationException>(() => FontConverter.DeserializeFontString("-13 0 0 0 400 0 0 0 0 3 2 5 34"));
            // Fourteen parts with a first field of 0 are refused as well, since the height is
            // zero.
            Assert.Throws<InvalidOperationException>(() => FontConverter.DeserializeFontString("0 0 0 0 400 0 0 0 0 3 2 5 34 Arial"));
        }

        [Fact]
        public void FontReferencesResolveByNumberOrByNameOfTheEditorFontListElseToFontZero()
        {
            // Builds the info by hand for a Start project with the base's _root, and gives it one
            // list, Standard, whose item Normal has number 1. No compile runs in this test.
            var info = new SharedProjectCompilerInfo(new MessageNLogSink(), new Project { Name = "Start" }, _root, false);
            info.AddFontList("Standard");
            info.AddFontListItem("Standard", "Normal", 1);
            var converter = new FontConverter(new MessageNLogSink(), info);
            // number converts a FontSource whose Font is the given text into a fresh
            // FontListItemTemplate and returns the Number of the resulting FontRefTemplate. The
            // empty stack means the source has no enclosing sources.
            Func<string, int> number = value =>
            {
                var compiled = new FontListItemTemplate();
                converter.Convert(new Stack<ISource>(), new FontSource { Font = value }, compiled);
                return compiled.GetProperty<FontRefTemplate>("Font").Number;
            };

            // '0 1' resolves to the existing number 1, while '0 5' names an unknown number and
            // falls back to 0. 'NORMAL' finds Normal whatever its case. An unknown name and the
            // empty string both fall back to 0.
            Assert.Equal(1, number("0 1"));
            Assert.Equal(0, number("0 5"));
            Assert.Equal(1, number("NORMAL"));
            Assert.Equal(0, number("Other"));
            Assert.Equal(0, number(""));
        }

        [Fact]
        public void VariablesBringTheirTypeToTheMetadataAndTheirScaleToTheSetValues()
        {
            CompileContext context = Compile().Item1;
            XDocument functions = ReadBundleXml(context, "Start/RtFunctions.xml");
            // numValue returns the NumValue attribute of the single SetValue function on the given
            // variable in RtFunctions.xml.
            Func<string, string> numValue = variable =>
                (string)functions.Descendants("SetValue").Single(x => (string)x.Attribute("Variable") == variable).Attribute("NumValue");

            // Variables are registered in Workspace.xml in source order, and all three have type
            // id 2.
            Assert.Equal(new[] { "Level", "Raw", "Flat" }, Metadata(context, "VariableMetadata", "Name"));
            Assert.Equal(new[] { "2", "2", "2" }, Metadata(context, "VariableMetadata", "TypeId"));
            // Under a linear mapping the factor is (3000 - 1000) / (100 - 0) = 20 and the offset
            // is 1000, so 2000 corresponds to a source value of 50.
            Assert.Equal("2000", numValue("Level")); // range 0..100 onto signal 1000..3000
            Assert.Equal("7", numValue("Raw")); // no range: unscaled
            Assert.Equal("7", numValue("Flat")); // empty range: unscaled
        }

        [Fact]
        public void DataTypesBecomeStringBooleanOrNumber()
        {
            CompileContext context = Compile().Item1;

            // Each VariableType is read as 'id:Datatype' in document order. Ids 3 and 4 both
            // become String.
            Assert.Equal(new[] { "1:Boolean", "2:Number", "3:String", "4:String" }, ReadBundleXml(context, "Start/VariableTypes.xml")
                .Descendants("VariableType").Select(x => x.Attribute("TypeID").Value + ":" + x.Attribute("Datatype").Value));
            // The same four type ids are registered in Workspace.xml.
            Assert.Equal(new[] { "1", "2", "3", "4" }, Metadata(context, "VariableTypeMetadata", "TypeId"));
        }

        [Fact]
        public void ScriptsAreCompiledAndRegisteredAndTheirUncompiledOrDeletedFunctionsReported()
        {
            CompileContext context = Compile().Item1;

            // Single also asserts that exactly one Script element is written.
            Assert.Equal("AUTOSTART", ReadBundleXml(context, "Start/Scripts.xml").Descendants("Script").Single().Attribute("Name").Value);
            Assert.Equal(new[] { "AUTOSTART" }, Metadata(context, "ScriptMetadata", "Name"));
            // Exactly these two messages mention a script, in this order: first the unsupported
            // function Missing, then the deleted function.
            Assert.Equal(new[]
            {
                "WARN00044: The script 'AUTOSTART': The function 'Missing' is not supported.",
                "WARN00043: The script 'AUTOSTART' refers to a deleted function.",
            }, Log.Where(x => x.Contains("The script")));
        }

        [Fact]
        public void ProjectPalettesAreCompletedFromGlobalOnesAndMissingGlobalOnesAddedAndFilled()
        {
            CompileContext context = Compile().Item1;
            // Palettes are keyed by name, so a PaletteName that appears twice would make
            // ToDictionary throw.
            Dictionary<string, string> palettes = ReadBundleXml(context, "Start/ColorPalettes.xml").Descendants("ColorPalette")
                .ToDictionary(x => x.Attribute("PaletteName").Value, x => x.Attribute("PaletteColors").Value);

            // Each palette is its colours joined by ';' with a trailing ';'. Day keeps the
            // eight-digit #FFFFFFFF among six-digit colours, so colour text is not normalised.
            Assert.Equal("#FFFFFFFF;#111111;#FF0000;", palettes["Day"]);
            Assert.Equal("#0A0A0A;#0B0B0B;#0C0C0C;#0D0D0D;", palettes["Dusk"]);
            // Night ends in three #FFFFFF entries, which are the filled slots of the palette that
            // was added.
            Assert.Equal("#000000;#FFFFFF;#FFFFFF;#FFFFFF;", palettes["Night"]);
            Assert.Equal(new[] { "Day", "Dusk", "Night" }, Metadata(context, "ColorPaletteMetadata", "Name"));
        }
    }
}
