/*
 * Gives each test instance a unique temp root, copies the chosen workspace folder into root/ws and
 * routes NLog messages from Info to Fatal into an in-memory target exposed as Log. Compile builds
 * a CompileContext over that copy, writes output to root/out and records every progress event.
 * ReadBundleFile and ReadBundleXml then open the bundle the context last wrote. Dispose deletes
 * the whole root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using NLog;
using NLog.Config;
using NLog.Targets;
using Scada.WebEngine.Compiler.Messages;
using Xunit;

namespace Scada.WebEngine.Compiler.Tests
{
    /// <summary>
    /// Base of the tests that compile a copy of a workspace (stubs/SampleWorkspace by default) as the editor add-in does.
    /// </summary>
    public abstract class CompilerTestBase : IDisposable
    {
        /// <summary>
        /// The GUID suffix gives every test instance its own folder, so leftovers from one test
        /// cannot affect another.
        /// </summary>
        protected readonly string _root = Path.Combine(Path.GetTempPath(), "CompileContextTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Only the message text is kept, with no level, so tests can match lines with StartsWith
        /// on the code prefix.
        /// </summary>
        private readonly MemoryTarget _log = new MemoryTarget { Layout = "${message}" };

        protected CompilerTestBase(string workspaceFolder = "SampleWorkspace")
        {
            var config = new LoggingConfiguration();
            config.AddRule(LogLevel.Info, LogLevel.Fatal, _log);
            // This replaces the process-wide NLog configuration, so each new test instance takes
            // over logging from the previous one.
            LogManager.Configuration = config;

            foreach (string file in Directory.GetFiles(workspaceFolder, "*", SearchOption.AllDirectories))
            {
                // Cuts the source folder and its separator off the path to keep the relative
                // layout; SampleWorkspace/Plant/project.ini becomes ws/Plant/project.ini.
                string target = Path.Combine(Workspace, file.Substring(workspaceFolder.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }

        public void Dispose()
        {
            // The recursive delete removes both the workspace copy and any bundle output.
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
            // Each call makes a new sink and context, so message flags and progress start fresh;
            // files in the out folder stay between calls within one test.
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

        /// <summary>
        /// Reads one XML file of the last bundle.
        /// </summary>
        internal XDocument ReadBundleXml(CompileContext context, string entryName)
        {
            return XDocument.Parse(ReadBundleFile(context, entryName));
        }

        internal void Edit(string relativePath, string oldText, string newText)
        {
            string path = Path.Combine(Workspace, relativePath);
            string text = File.ReadAllText(path);
            // Asserting that the old text is present makes an edit that no longer matches fail at
            // once, instead of silently leaving the file unchanged.
            Assert.Contains(oldText, text);
            File.WriteAllText(path, text.Replace(oldText, newText));
        }

    }
}
