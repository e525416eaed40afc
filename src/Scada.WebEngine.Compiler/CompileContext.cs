/*
 * Compiles an editor project into a data bundle. A DataBundleManager for the configured directory
 * backs a source model context, and the export handler fills it. A fixed sequence of compilers
 * then runs in order, all sharing one SharedCompilerInfo, while progress is reported from 10 to
 * 100 through ProgressChanged. The model and bundle are saved after metadata is created, and
 * LastDataBundleFilePath is set. Errors in the message sink, or any exception, can cause the
 * bundle file to be deleted and the path cleared, and a summary is posted to the sink on every
 * path.
 */
using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.ScadaAPI;
using Scada.WebEngine.Data.Serializer;
using System;

namespace Scada.WebEngine.Compiler
{
    public class CompileContext
    {
        private readonly IMessageSink _messageSink;
        private readonly IEditorApplication _application;
        private readonly string _dataBundleDirectoryPath; 

        /// <summary>
        /// All three arguments are validated before any field is stored, and the directory path
        /// gets a directory-specific check.
        /// </summary>
        public CompileContext(IEditorApplication application, IMessageSink messageSink, string dataBundleDirectoryPath)
        {
            ArgumentValidation.Validate("application", application);
            ArgumentValidation.Validate("messageSink", messageSink);
            ArgumentValidation.ValidateDirectoryPath("dataBundleDirectoryPath", dataBundleDirectoryPath);

            _messageSink = messageSink;
            _application = application;
            _dataBundleDirectoryPath = dataBundleDirectoryPath;
        }

        /// <summary>
        /// Assigned after the bundle is saved and reset to null by Cleanup, so it is null after a
        /// compile whose bundle was discarded.
        /// </summary>
        public string LastDataBundleFilePath { get; private set; }

        /// <summary>
        /// generateDataDirAtErrors keeps the bundle when only ordinary errors were posted, while
        /// fatal errors discard it regardless.
        /// </summary>
        public void Compile(bool generateDataDirAtErrors)
        {
            using (DataBundleManager dataBundleManager = new DataBundleManager(_dataBundleDirectoryPath))
            {
                try
                {
                    // The context is created first because both the export handler and
                    // SharedCompilerInfo work on it.
                    SourceModel.SourceModelContext sourceModelContext = new SourceModel.SourceModelContext(dataBundleManager);

                    OnProgressChanged(10);

                    ExportHandler exportHandler = new ExportHandler(_application, _messageSink, sourceModelContext);
                    exportHandler.Run();

                    // Created after the export has run, and this same instance is handed to every
                    // compiler below, which run strictly in the listed order.
                    SharedCompilerInfo sharedCompilerInfo = new SharedCompilerInfo(_messageSink, sourceModelContext, _application);

                    OnProgressChanged(15);
                    LanguageFileCompiler languageFileCompiler = new LanguageFileCompiler(_messageSink, sharedCompilerInfo);
                    languageFileCompiler.Run();
                    OnProgressChanged(25);
                    FontListCompiler fontListCompiler = new FontListCompiler(_messageSink, sharedCompilerInfo);
                    fontListCompiler.Run();
                    OnProgressChanged(45);
                    VariableCompiler variableCompiler = new VariableCompiler(_messageSink, sharedCompilerInfo);
                    variableCompiler.Run();
                    OnProgressChanged(55);
                    VariableTypeCompiler variableTypeCompiler = new VariableTypeCompiler(_messageSink, sharedCompilerInfo);
                    variableTypeCompiler.Run();
                    OnProgressChanged(65);
                    DynPicturesCompiler dynPicturesCompiler = new DynPicturesCompiler(_messageSink, _application, sharedCompilerInfo);
                    dynPicturesCompiler.Run();
                    OnProgressChanged(80);
                    TemplateCompiler templateCompiler = new TemplateCompiler(_messageSink, sharedCompilerInfo);
                    templateCompiler.Run();
                    OnProgressChanged(85);
                    FunctionCompiler functionCompiler = new FunctionCompiler(_messageSink, sharedCompilerInfo);
                    functionCompiler.Run();
                    OnProgressChanged(90);
                    ScriptCompiler scriptCompiler = new ScriptCompiler(_messageSink, sharedCompilerInfo);
                    scriptCompiler.Run();
                    OnProgressChanged(95);
                    ColorPaletteCompiler colorPaletteCompiler = new ColorPaletteCompiler(_messageSink, sharedCompilerInfo);
                    colorPaletteCompiler.Run();
                    OnProgressChanged(100);

                    // Metadata is created only after all compilers have run, and before anything
                    // is saved.
                    sharedCompilerInfo.CreateMetadata();

                    sourceModelContext.Save();
                    dataBundleManager.SaveDataBundle();

                    // The path is set even when errors were posted, and the error check below may
                    // clear it again through Cleanup.
                    LastDataBundleFilePath = dataBundleManager.DataBundleFilePath;

                    if (_messageSink.HasErrors || _messageSink.HasFatalErrors)
                    {
                        // When errors exist, progress is reported as 0 instead of ending at 100.
                        OnProgressChanged(0);

                        // && binds tighter than ||, so with HasErrors true, no fatal errors and
                        // the flag true the bundle is kept; with the flag false it is deleted;
                        // with any fatal error it is deleted whatever the flag.
                        if (_messageSink.HasFatalErrors || _messageSink.HasErrors && !generateDataDirAtErrors)
                        {
                            Cleanup(dataBundleManager);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception from the pipeline removes the bundle file, and the bare throw
                    // rethrows it with its original stack trace.
                    Cleanup(dataBundleManager);
                    throw;
                }
                finally
                {
                    // Runs on success, error and exception paths, before the using block disposes
                    // the DataBundleManager.
                    _messageSink.PostSummary();
                }
            }
        }

        /// <summary>
        /// Clears LastDataBundleFilePath and deletes the bundle file if it exists, swallowing any
        /// failure of the delete so it cannot replace an exception already being rethrown.
        /// </summary>
        private void Cleanup(IDataBundleManager dataBundleManager)
        {
            LastDataBundleFilePath = null;
            try
            {
                if (System.IO.File.Exists(dataBundleManager.DataBundleFilePath))
                {
                    System.IO.File.Delete(dataBundleManager.DataBundleFilePath);
                }
            }
            catch (Exception)
            {
            }
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// The event is raised only when a handler is attached, and Compile passes values between 0
        /// and 100.
        /// </summary>
        private void OnProgressChanged(uint value)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(this, new ProgressChangedEventArgs(value));
            }
        }
    }
}
