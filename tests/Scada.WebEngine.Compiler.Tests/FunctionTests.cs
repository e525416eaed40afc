/*
 * Compiles a copy of the Workspaces/Functions folder and inspects the produced
 * Start/RtFunctions.xml and Workspace.xml. The tests check how each kind of runtime function is
 * written, which functions are dropped, and which warning codes are logged for them. Each test
 * must call CompileFunctions first, because Function, AssertLeftOut and AssertPosted read the
 * fields and the log that it fills.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    public class FunctionTests : CompilerTestBase
    {
        /// <summary>
        /// Parsed functions file of the last compile; it stays null until CompileFunctions runs.
        /// </summary>
        private XDocument _functions;
        /// <summary>
        /// Raw metadata text, searched for the &lt;Name&gt; entries of registered functions.
        /// </summary>
        private string _metadata;

        public FunctionTests()
            : base(Path.Combine("Workspaces", "Functions"))
        {
        }

        private void CompileFunctions()
        {
            var result = Compile();
            _functions = ReadBundleXml(result.Item1, "Start/RtFunctions.xml");
            _metadata = ReadBundleFile(result.Item1, "Workspace.xml");
        }

        private XElement Function(string name)
        {
            // Looks only at the direct children of Functions elements and matches on their Name
            // attribute; it returns null when none matches and throws when two share a name.
            return _functions.Root.Descendants("Functions").Elements().SingleOrDefault(x => (string)x.Attribute("Name") == name);
        }

        private void AssertLeftOut(string name)
        {
            Assert.Null(Function(name));
            // A dropped function must be absent both from the functions file and from the metadata
            // names.
            Assert.DoesNotContain("<Name>" + name + "</Name>", _metadata);
        }

        private void AssertPosted(string code, string name)
        {
            // Warnings quote the function name in single quotes, so 'Logout' does not also match
            // 'Logout/now'.
            Assert.Contains(Log, x => x.StartsWith(code + ": ") && x.Contains("'" + name + "'"));
        }

        [Fact]
        public void EachFunctionKindIsCompiledWithItsTypeIdAndRegisteredForMetadataAndScripts()
        {
            CompileFunctions();

            // Each tuple holds the function name, the expected XML element name and the expected
            // TypeID attribute.
            foreach (var expected in new[]
            {
                ("ToMain", "SwitchScreenFunction", "SwitchScreen"), ("FillTank", "SetValueFunction", "SetValue"),
                ("German", "SwitchLanguageFunction", "SwitchLanguage"), ("RunScript", "ScriptFunction", "Script"),
                ("Night", "SwitchColorPaletteFunction", "SwitchColorPalette"), ("ClosePopup", "CloseFrameFunction", "CloseFrame"),
                ("Logout", "LogoutFunction", "Logout"),
            })
            {
                Assert.Equal(expected.Item2, Function(expected.Item1).Name.LocalName);
                Assert.Equal(expected.Item3, (string)Function(expected.Item1).Attribute("TypeID"));
                Assert.Contains("<Name>" + expected.Item1 + "</Name>", _metadata);
            }

            // Substitution and filter data sit under ScreenSwitch/SwitchScreen, not directly on
            // the function element.
            XElement screen = Function("ToMain").Element("ScreenSwitch").Element("SwitchScreen");
            Assert.Equal("Main", (string)screen.Attribute("Picture"));
            Assert.Equal("Pump2", (string)screen.Element("SubstiVarSources").Element("Substitute").Attribute("Destination"));
            Assert.Equal("Logout", (string)screen.Element("SubstiFktSources").Element("Substitute").Attribute("Destination"));
            Assert.Equal("Standard", (string)screen.Element("ScreenFilter").Element("StandardScreenFilter").Attribute("TypeId"));
            Assert.Equal("German", (string)Function("German").Attribute("FileName"));
            Assert.Equal("AUTOSTART", (string)Function("RunScript").Attribute("Script"));
            Assert.Equal("Night", (string)Function("Night").Attribute("PaletteName"));
            Assert.Equal("Popup", (string)Function("ClosePopup").Attribute("FrameName"));
            // A switch to a compiled screen must not raise WARN00044 for that function.
            Assert.DoesNotContain(Log, x => x.StartsWith("WARN00044: ") && x.Contains("'ToMain'"));
        }

        [Fact]
        public void SwitchScreenGetsTheFilterOfItsTargetsTypeAndAnHtmlScreenWithoutBrowserOpensTheUrl()
        {
            CompileFunctions();

            XElement aml = Function("ToAlarms").Descendants("AmlCelScreenFilter").Single();
            // The two arrays pair by position: "Level*" is VarNames, "1;2" is Groups and
            // "Plant|Tank" is Equipments; "" for Areas means the attribute is present but empty,
            // since a missing attribute would give null.
            Assert.Equal(
                new[] { "AmlCel", "Level*", "Tank*", "1;2", "3", "", "true", "false", "true", "1", "60", "120", "Plant|Tank" },
                new[] { "TypeId", "VarNames", "VarIdentifications", "Groups", "Classes", "Areas", "OnlyActive", "OnlyCleared",
                    "OnlyUnacknowledged", "TimeFormat", "StartTime", "EndTime", "Equipments" }.Select(x => (string)aml.Attribute(x)));
            XElement columns = aml.Element("Columns").Element("ColumnFilter");
            Assert.Equal("Value", (string)columns.Attribute("ValueHeader"));
            Assert.Equal("#FF0000", (string)columns.Element("RowColor1").Element("ColorRef").Attribute("Color"));
            Assert.Equal("#00FF00", (string)columns.Element("RowColor2").Element("ColorRef").Attribute("Color"));

            // The HTML screen target keeps its address in URLBrowse, while OpenLink is written as
            // a separate function kind that carries Url.
            Assert.Equal("http://example.com/web", (string)Function("ToWeb").Descendants("HtmlScreenFilter").Single().Attribute("URLBrowse"));
            Assert.Equal("OpenUrlInNewContextFunction", Function("OpenLink").Name.LocalName);
            Assert.Equal("OpenUrlInNewContext", (string)Function("OpenLink").Attribute("TypeID"));
            Assert.Equal("http://example.com/link", (string)Function("OpenLink").Attribute("Url"));
        }

        [Fact]
        public void SwitchToAnotherProjectOrToAScreenThatIsNotCompiledIsLeftOut()
        {
            CompileFunctions();

            // ToOther gets both WARN00022 and WARN00044 and is dropped; ToNowhere is only checked
            // for being dropped.
            AssertPosted("WARN00022", "ToOther");
            AssertLeftOut("ToOther");
            AssertPosted("WARN00044", "ToOther");
            AssertLeftOut("ToNowhere");
        }

        [Fact]
        public void SetValueIsScaledForNumbersAndLeftOutForUnknownVariablesAndToggles()
        {
            CompileFunctions();

            // FillTank must be written with NumValue 110 after scaling, and with the variable's
            // display name Level.
            Assert.Equal("110", (string)Function("FillTank").Descendants("SetValue").Single().Attribute("NumValue"));
            Assert.Equal("Level", (string)Function("FillTank").Descendants("SetValue").Single().Attribute("ElementDisplayName"));
            Assert.Equal("1", (string)Function("PumpOn").Descendants("SetValue").Single().Attribute("NumValue"));
            // The toggle function and the functions whose variable is unknown or untyped are all
            // dropped; the toggle posts WARN00058 and the other two post WARN00059.
            AssertPosted("WARN00058", "TogglePump");
            AssertLeftOut("TogglePump");
            AssertPosted("WARN00059", "SetUnknown");
            AssertLeftOut("SetUnknown");
            AssertPosted("WARN00059", "SetUntyped");
            AssertLeftOut("SetUntyped");
        }

        [Fact]
        public void UnsupportedFunctionIsLeftOutAndAStartWebNameThatIsNotUrlSafeLosesTheFlag()
        {
            CompileFunctions();

            AssertPosted("WARN00009", "Print");
            AssertLeftOut("Print");
            // A name with a slash keeps its function but gets WARN00028 and IsUrlStartWeb false,
            // while the plain Logout keeps true.
            AssertPosted("WARN00028", "Logout/now");
            Assert.Equal("false", (string)Function("Logout/now").Attribute("IsUrlStartWeb"));
            Assert.Equal("true", (string)Function("Logout").Attribute("IsUrlStartWeb"));
        }
    }
}
