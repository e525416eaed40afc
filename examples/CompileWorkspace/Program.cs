/*
 * Command-line entry point that opens an editor application on a workspace folder and compiles it
 * into a data bundle in an output folder, printing progress as it goes. NLog is routed to the
 * console first, so messages logged while compiling are printed. The exit code is 2 for a wrong
 * argument count and 1 when compiling throws, reports fatal errors or writes no bundle file.
 * Otherwise it is 0 and the bundle path is printed.
 */
using System;
using System.IO;
using NLog;
using NLog.Config;
using NLog.Targets;
using Scada.WebEngine.Compiler;
using Scada.WebEngine.Compiler.Messages;

namespace CompileWorkspace
{
    /// <summary>
    /// Does the editor add-in's part: opens the (stand-in) zenon Editor on a workspace folder and compiles it into a data bundle.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: CompileWorkspace <workspace folder> <output folder>");
                return 2;
            }

            var config = new LoggingConfiguration();
            // Every log level goes to one console target whose layout is only the message text,
            // with no time or level prefix.
            config.AddRuleForAllLevels(new ConsoleTarget { Layout = "${message}" });
            LogManager.Configuration = config;

            var application = new ZenonEditor.EditorApplication(args[0]);
            var messageSink = new MessageNLogSink();
            // The output folder is made absolute against the current directory before it is
            // created and handed to the compile context.
            string outputFolder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(outputFolder);

            var context = new CompileContext(application, messageSink, outputFolder);
            context.ProgressChanged += (sender, e) => Console.WriteLine("Progress: {0}%", e.Progress);

            try
            {
                context.Compile(false);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Compiling failed: " + ex.Message);
                return 1;
            }

            // A compile can return without throwing yet still post fatal errors to the sink or
            // leave no bundle file, so both are checked before reporting success.
            if (messageSink.HasFatalErrors || !File.Exists(context.LastDataBundleFilePath))
            {
                Console.Error.WriteLine("Compiling failed.");
                return 1;
            }

            Console.WriteLine("Data bundle: " + context.LastDataBundleFilePath);
            return 0;
        }
    }
}
