using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using NLog;
using NLog.Config;
using NLog.Targets;
using Scada.WebEngine.Compiler.Messages;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    /// <summary>
    /// Compiles a copy of the sample workspace (stubs/SampleWorkspace) as the editor add-in does.
    /// </summary>
    public class CompileContextTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "CompileContextTests_" + Guid.NewGuid().ToString("N"));
        private readonly MemoryTarget _log = new MemoryTarget { Layout = "${message}" };

        public CompileContextTests()
        {
            var config = new LoggingConfiguration();
            config.AddRule(LogLevel.Info, LogLevel.Fatal, _log);
            LogManager.Configuration = config;

            foreach (string file in Directory.GetFiles("SampleWorkspace", "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(Workspace, file.Substring("SampleWorkspace".Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        internal string Workspace
        {
            get { return Path.Combine(_root, "ws"); }
        }

        internal IList<string> Log
        {
            get { return _log.Logs; }
        }

        /// <summary>
        /// Compiles the workspace copy into a bundle folder; returns the context, the sink and the progress values.
        /// </summary>
        internal Tuple<CompileContext, MessageSink, List<uint>> Compile(bool generateDataDirAtErrors = false)
        {
            var sink = new MessageNLogSink();
            var context = new CompileContext(new ZenonEditor.EditorApplication(Workspace), sink, Path.Combine(_root, "out"));
            var progress = new List<uint>();
            context.ProgressChanged += (sender, e) => progress.Add(e.Progress);

            context.Compile(generateDataDirAtErrors);

            return Tuple.Create(context, (MessageSink)sink, progress);
        }

        /// <summary>
        /// Reads one file of the last bundle.
        /// </summary>
        internal string ReadBundleFile(CompileContext context, string entryName)
        {
            using (ZipArchive archive = ZipFile.OpenRead(context.LastDataBundleFilePath))
            using (var reader = new StreamReader(archive.GetEntry(entryName).Open()))
            {
                return reader.ReadToEnd();
            }
        }

        internal void Edit(string relativePath, string oldText, string newText)
        {
            string path = Path.Combine(Workspace, relativePath);
            string text = File.ReadAllText(path);
            Assert.Contains(oldText, text);
            File.WriteAllText(path, text.Replace(oldText, newText));
        }

        [Fact]
        public void SampleWorkspaceCompilesIntoOneBundleWithEveryModuleAndTheMetadata()
        {
            var result = Compile();

            Assert.False(result.Item2.HasErrors || result.Item2.HasFatalErrors);
            Assert.Equal(Path.Combine(_root, "out", "Plant.zip"), result.Item1.LastDataBundleFilePath);
            Assert.Equal(new[] { "Plant.zip" }, Directory.GetFiles(Path.Combine(_root, "out")).Select(Path.GetFileName));
            Assert.Equal(100u, result.Item3.Last());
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
            File.WriteAllText(Path.Combine(Workspace, "zenon6.ini"), "[DEFAULT]\r\n");

            Assert.Throws<CompilerException>(() => Compile());

            Assert.Contains(Log, x => x.StartsWith("FAT00007: "));
            Assert.False(Directory.Exists(Path.Combine(_root, "out")) && Directory.GetFiles(Path.Combine(_root, "out")).Any());
        }

        [Fact]
        public void ErrorsDeleteTheBundleUnlessWantedAndFatalErrorsAlways()
        {
            Edit("Plant/DynPictures.xml", "BackgroundPic=\"background.png\"", "BackgroundPic=\"missing.png\"");

            var result = Compile();
            Assert.True(result.Item2.HasErrors);
            Assert.Contains(Log, x => x.StartsWith("ERR00002: "));
            Assert.False(File.Exists(result.Item1.LastDataBundleFilePath));
            Assert.Equal(0u, result.Item3.Last());

            result = Compile(true);
            Assert.True(File.Exists(result.Item1.LastDataBundleFilePath));

            Edit("Plant/DynPictures.xml", "Template=\"Main\"", "Template=\"Nowhere\"");
            result = Compile(true);
            Assert.True(result.Item2.HasFatalErrors);
            Assert.Contains(Log, x => x.StartsWith("FAT00005: "));
            Assert.False(File.Exists(result.Item1.LastDataBundleFilePath));
        }
    }
}
