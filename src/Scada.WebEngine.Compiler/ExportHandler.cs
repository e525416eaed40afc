/*
 * Fills a new data bundle with the exported data of two projects: the project marked as global, if
 * there is one, and the start project whose name is read from an ini file in the editor's system
 * path. Run drives the sequence. It creates the bundle and a fresh source model, exports the
 * global project and registers it, and loads the start project if the workspace lists it as
 * unloaded. It then exports the start project and adds it flagged as the start project.
 * ExportProjectFiles does the per-project work: it writes each data kind to its bundle file,
 * copies the language files, and returns the metadata record that Run hands to the source model
 * context.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Compiler.WindowsApi;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.ScadaAPI;
using System.IO;
using System.Linq;

namespace Scada.WebEngine.Compiler 
{
    /// <summary>
    /// The ExportHandler exports the data of the projects into the files of the data bundle.
    /// </summary>
    internal class ExportHandler
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly IEditorApplication _application;
        private readonly IMessageSink _messageSink;
        private readonly ISourceModelContext _sourceModelContext;

        internal ExportHandler(IEditorApplication application, IMessageSink messageSink, ISourceModelContext sourceModelContext)
        {
            _application = application;
            _messageSink = messageSink;
            _sourceModelContext = sourceModelContext;
        }

        /// <summary>
        /// Every failure here posts the matching message and ends the run with a CompilerException.
        /// A global project that was already exported stays in the bundle even if the start project
        /// then cannot be found.
        /// </summary>
        internal void Run()
        {
            _messageSink.PostMessage(MessageCodes.ExportHandlerStart);

            // The start project's name comes from the DEFAULT section of this ini file. A null or
            // empty value stops the run before any bundle is created.
            IniFileHandler iniFile = new IniFileHandler(Path.Combine(_application.SystemPath, "zenon6.ini"));
            string startProjectName = iniFile.ReadValue("DEFAULT", "DEFANWENDUNG30");

            if (string.IsNullOrEmpty(startProjectName))
            {
                _messageSink.PostMessage(MessageCodes.StartProjectNotFound);
                throw new CompilerException(MessageCodes.StartProjectNotFound.MessageText);
            }

            // The bundle is named after the start project. It is created before the source model
            // is reset and before any project directory or file path is requested from the bundle
            // manager.
            _sourceModelContext.DataBundleManager.CreateDataBundle(startProjectName);
            _sourceModelContext.CreateNew();

            // Only the first project with IsGlobal set is exported, because the break ends the
            // scan. When no project is global, nothing is registered as global.
            for (int i = 0; i < _application.Projects.Count; i++)
            {
                IProject project = _application.Projects[i];

                if (project.IsGlobal)
                {
                    Project projectSource = ExportProjectFiles(project);

                    _sourceModelContext.SetGlobalProject(projectSource);
                    break;
                }
            }

            // A start project listed among the unloaded projects is loaded first so that the
            // lookup below can find it. If the lookup still returns null, ProjectUnloaded is
            // posted and the run stops.
            var unloadedProjects = _application.MyWorkspace.UnloadedProjects;
            if (unloadedProjects != null && unloadedProjects.Any(x => x == startProjectName))
            {
                _application.MyWorkspace.LoadProjectByName(startProjectName);
            }

            IProject startProject = _application.Projects.GetProjectByName(startProjectName);
            if (startProject == null)
            {
                _messageSink.PostMessage(MessageCodes.ProjectUnloaded, startProjectName);
                throw new CompilerException(MessageCodes.ProjectUnloaded.GetFormatedMessage(startProjectName));
            }

            Project startProjectSource = ExportProjectFiles(startProject);
            // The flag is set here because ExportProjectFiles builds the record without it, and
            // the same method also serves the global project.
            startProjectSource.IsStartProject = true;
            _sourceModelContext.AddProject(startProjectSource);

            _messageSink.PostMessage(MessageCodes.ExportHandlerDone);
        }

        /// <summary>
        /// Builds the metadata record for one project and writes that project's data into its
        /// directory in the bundle. The directory name is supplied by the bundle manager, not taken
        /// straight from the project name.
        /// </summary>
        private Project ExportProjectFiles(IProject activeProject)
        {
            Project projectMetadataSource = new Project
            {
                Name = activeProject.Name,
                Directory = _sourceModelContext.DataBundleManager.GetProjectDirectoryName(activeProject.Name),
                StartScreen = (string)activeProject.GetDynProperty("StartPictureName"),
                ScreenHeight = activeProject.ScreenHeight,
                ScreenWidth = activeProject.ScreenWidth,
            };

            _messageSink.PostMessage(MessageCodes.ExportHandlerProjectStart, activeProject.Name);

            // Each of the eight exports below follows the same three steps. It resolves the bundle
            // file path for the project directory, deletes any file already there through
            // FileSystemUtils.DeleteFile (which throws a CompilerException if deletion fails), and
            // then has the editor collection export itself to that path.
            string filePath = _sourceModelContext.DataBundleManager.GetTemplatesFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.Templates.Export(filePath);

            filePath = _sourceModelContext.DataBundleManager.GetDynPicturesFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.DynPictures.Export(filePath);

            filePath = _sourceModelContext.DataBundleManager.GetFontListFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.FontLists.Export(filePath);

            filePath = _sourceModelContext.DataBundleManager.GetColorPaletteFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.ColorPalettes.Export(filePath);

            filePath = _sourceModelContext.DataBundleManager.GetScriptsFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.Scripts.Export(filePath);

            filePath = _sourceModelContext.DataBundleManager.GetRtFunctionsFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.RtFunctions.Export(filePath);

            filePath = _sourceModelContext.DataBundleManager.GetVariablesFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.Variables.Export(filePath);

            filePath = _sourceModelContext.DataBundleManager.GetVariableTypesFilePath(projectMetadataSource.Directory);
            Logger.Debug("Exporting '{0}'.", filePath);
            FileSystemUtils.DeleteFile(_messageSink, filePath);
            activeProject.VariableTypes.Export(filePath);

            //Export language files
            Logger.Debug("Analysing Language files.");
            // Language files are copied, not exported. Each file named in the language table is
            // copied from the project's LanguageFilePath into the bundle's language folder, and
            // its name is recorded, so the metadata lists exactly the copied files. An empty table
            // yields an empty array.
            var langFileSources = new System.Collections.Generic.List<LanguageFile>();

            ILanguageTable langTable = activeProject.LanguageTable;
            for (int l = 0; l < langTable.Count; l++)
            {
                ILanguageFileItem langItem = langTable.GetItem(l);

                Logger.Debug("Exporting '{0}'.", langItem.Filename);
                _sourceModelContext.DataBundleManager.CopyToLanguageFilesFolder(projectMetadataSource.Directory, activeProject.LanguageFilePath, langItem.Filename);
                langFileSources.Add(new LanguageFile { FileName = langItem.Filename });
            }
            projectMetadataSource.LanguageFiles = langFileSources.ToArray();

            _messageSink.PostMessage(MessageCodes.ExportHandlerProjectDone, activeProject.Name);

            return projectMetadataSource;
        }
    }
}
