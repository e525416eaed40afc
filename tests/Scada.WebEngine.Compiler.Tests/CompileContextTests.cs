/*
 * Runs the whole compile on a fresh copy of the sample workspace supplied by CompilerTestBase. The
 * tests check the bundle written to the out folder, the logged summary and the progress values.
 * They also check how errors and fatal errors decide whether a bundle is kept. Each test changes
 * its own copy through Edit before calling Compile, so edits never carry over between tests.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    public class CompileContextTests : CompilerTestBase
    {
        [Fact]
        public void SampleWorkspaceCompilesIntoOneBundleWithEveryModuleAndTheMetadata()
        {
            // Item1 is the context, Item2 the message sink and Item3 the progress values raised
            // during the run, in order.
            var result = Compile();

            Assert.False(result.Item2.HasErrors || result.Item2.HasFatalErrors);
            Assert.Equal(Path.Combine(_root, "out", "Plant.zip"), result.Item1.LastDataBundleFilePath);
            // Exactly one file may be left in the out folder, named after the start project Plant.
            Assert.Equal(new[] { "Plant.zip" }, Directory.GetFiles(Path.Combine(_root, "out")).Select(Path.GetFileName));
            // A successful run must report 100 as its last progress value; the error test below
            // expects 0 instead.
            Assert.Equal(100u, result.Item3.Last());
            // The summary is the last log line; warnings are allowed, so only their count is left
            // open in the pattern.
            Assert.Matches("^0 fatal error\\(s\\), 0 error\\(s\\), [0-9]+ warning\\(s\\)$", Log.Last());

            Assert.Contains("<Screen ", ReadBundleFile(result.Item1, "Plant/DynPictures.xml"));
            Assert.Contains("<Frame ", ReadBundleFile(result.Item1, "Plant/Templates.xml"));
            Assert.Contains("<FontListItem ", ReadBundleFile(result.Item1, "Plant/FontLists.xml"));
            Assert.Contains("<ColorPalette ", ReadBundleFile(result.Item1, "Plant/ColorPalettes.xml"));
            Assert.Contains("<Script ", ReadBundleFile(result.Item1, "Plant/Scripts.xml"));
            Assert.Contains("<SwitchScreenFunction ", ReadBundleFile(result.Item1, "Plant/RtFunctions.xml"));
            Assert.Contains("<VariableType ", ReadBundleFile(result.Item1, "Plant/VariableTypes.xml"));
            Assert.Contains("TITLE|", ReadBundleFile(result.Item1, "Plant/Languages/English.txt"));
            string metadata = ReadBundleFile(result.Item1, "Workspace.xml");
            Assert.Contains("<Name>Level</Name>", metadata);
            Assert.Contains("<FileName>Bitmaps/background.png</FileName>", metadata);
        }

        [Fact]
        public void WorkspaceWithoutStartProjectEndsInStartProjectNotFound()
        {
            // Replacing zenon6.ini with a bare DEFAULT section removes the "=Plant" entry that the
            // next test edits.
            File.WriteAllText(Path.Combine(Workspace, "zenon6.ini"), "[DEFAULT]\r\n");

            Assert.Throws<CompilerException>(() => Compile());

            Assert.Contains(Log, x => x.StartsWith("FAT00007: "));
            // Passes when no out folder was created, or when one exists but holds no files.
            Assert.False(Directory.Exists(Path.Combine(_root, "out")) && Directory.GetFiles(Path.Combine(_root, "out")).Any());
        }

        [Fact]
        public void UnloadedStartProjectIsLoadedAndAMissingOneEndsInProjectUnloaded()
        {
            // A start project marked as not loaded must still compile to an existing bundle.
            Edit("Plant/project.ini", "Loaded=1", "Loaded=0");
            Assert.True(File.Exists(Compile().Item1.LastDataBundleFilePath));

            // Pointing the start project entry at a folder that does not exist must end in a fatal
            // message that names it.
            Edit("zenon6.ini", "=Plant", "=Nowhere");
            Assert.Throws<CompilerException>(() => Compile());
            Assert.Contains(Log, x => x.StartsWith("FAT00008: ") && x.Contains("Nowhere"));
        }

        [Fact]
        public void ErrorsDeleteTheBundleUnlessWantedAndFatalErrorsAlways()
        {
            // A missing background bitmap is an ordinary error: by default the bundle is deleted
            // and progress ends at 0, while Compile(true) keeps the bundle.
            Edit("Plant/DynPictures.xml", "BackgroundPic=\"background.png\"", "BackgroundPic=\"missing.png\"");

            var result = Compile();
            Assert.True(result.Item2.HasErrors);
            Assert.Contains(Log, x => x.StartsWith("ERR00002: "));
            Assert.Null(result.Item1.LastDataBundleFilePath);
            Assert.Equal(0u, result.Item3.Last());

            result = Compile(true);
            Assert.True(File.Exists(result.Item1.LastDataBundleFilePath));

            // An unresolved template name is fatal, so no bundle path is left even with
            // generateDataDirAtErrors set.
            Edit("Plant/DynPictures.xml", "Template=\"Main\"", "Template=\"Nowhere\"");
            result = Compile(true);
            Assert.True(result.Item2.HasFatalErrors);
            Assert.Contains(Log, x => x.StartsWith("FAT00005: "));
            Assert.Null(result.Item1.LastDataBundleFilePath);
        }
    }
}
