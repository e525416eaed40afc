using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Scada.Common;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Builds the data bundle in a working folder under the system temp folder and packs it into one zip file.
    /// </summary>
    public class DataBundleManager : IDataBundleManager, IDisposable
    {
        private const string BitmapsDirectoryName = "Bitmaps";
        private const string LanguagesDirectoryName = "Languages";
        private const string WorkspaceFileName = "Workspace.xml";

        private static readonly char[] InvalidFileNameChars =
            Path.GetInvalidFileNameChars().Concat("<>:\"/\\|?*").Distinct().ToArray();

        private readonly string _dataBundleDirectoryPath;
        private string _workingDirectoryPath;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataBundleManager"/> class.
        /// </summary>
        /// <param name="dataBundleDirectoryPath">The folder the bundle file is written to.</param>
        public DataBundleManager(string dataBundleDirectoryPath)
        {
            ArgumentValidation.ValidateDirectoryPath("dataBundleDirectoryPath", dataBundleDirectoryPath);

            _dataBundleDirectoryPath = dataBundleDirectoryPath;
        }

        /// <summary>
        /// Gets the path of the bundle file: the start project's name with the extension .zip in the output folder.
        /// </summary>
        public string DataBundleFilePath { get; private set; }

        /// <summary>
        /// Starts a new data bundle for the given start project in a fresh, empty working folder.
        /// </summary>
        public void CreateDataBundle(string startProjectName)
        {
            ArgumentValidation.ValidateString("startProjectName", startProjectName);

            RemoveWorkingDirectory();

            string path = Path.Combine(Path.GetTempPath(), "ScadaWebEngine_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);

            _workingDirectoryPath = path;
            DataBundleFilePath = Path.Combine(_dataBundleDirectoryPath, ToFileName(startProjectName) + ".zip");
        }

        /// <summary>
        /// Gets the folder of a project (its name made file-name safe), relative to the working folder, and creates it.
        /// </summary>
        public string GetProjectDirectoryName(string projectName)
        {
            ArgumentValidation.ValidateString("projectName", projectName);

            string directoryName = ToFileName(projectName);
            Directory.CreateDirectory(Path.Combine(WorkingDirectoryPath, directoryName));

            return directoryName;
        }

        /// <summary>
        /// Gets the path of the frames file of a project.
        /// </summary>
        public string GetTemplatesFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "Templates.xml");
        }

        /// <summary>
        /// Gets the path of the screens file of a project.
        /// </summary>
        public string GetDynPicturesFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "DynPictures.xml");
        }

        /// <summary>
        /// Gets the path of the font lists file of a project.
        /// </summary>
        public string GetFontListFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "FontLists.xml");
        }

        /// <summary>
        /// Gets the path of the color palettes file of a project.
        /// </summary>
        public string GetColorPaletteFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "ColorPalettes.xml");
        }

        /// <summary>
        /// Gets the path of the scripts file of a project.
        /// </summary>
        public string GetScriptsFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "Scripts.xml");
        }

        /// <summary>
        /// Gets the path of the functions file of a project.
        /// </summary>
        public string GetRtFunctionsFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "RtFunctions.xml");
        }

        /// <summary>
        /// Gets the path of the variables file of a project.
        /// </summary>
        public string GetVariablesFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "Variables.xml");
        }

        /// <summary>
        /// Gets the path of the variable types file of a project.
        /// </summary>
        public string GetVariableTypesFilePath(string projectDirectory)
        {
            return GetProjectFilePath(projectDirectory, "VariableTypes.xml");
        }

        /// <summary>
        /// Gets the language folder of a project and creates it.
        /// </summary>
        public string GetLanguageFileDirectory(string projectDirectory)
        {
            string path = GetProjectFilePath(projectDirectory, LanguagesDirectoryName);
            Directory.CreateDirectory(path);

            return path;
        }

        /// <summary>
        /// Copies a language file into the language folder of a project, overwriting an older copy.
        /// </summary>
        public void CopyToLanguageFilesFolder(string projectDirectory, string languageFilePath, string fileName)
        {
            ArgumentValidation.ValidateString("languageFilePath", languageFilePath);
            ArgumentValidation.ValidateString("fileName", fileName);

            string targetDirectory = GetLanguageFileDirectory(projectDirectory);

            File.Copy(Path.Combine(languageFilePath, fileName), Path.Combine(targetDirectory, Path.GetFileName(fileName)), true);
        }

        /// <summary>
        /// Copies an image into the one image folder of the bundle, overwriting an older copy; false when the image does not exist.
        /// </summary>
        public bool TryCopyToBitmapFolder(string sourceDirectory, string imageFileName, out string targetFilePath, out string localPath)
        {
            ArgumentValidation.Validate("sourceDirectory", sourceDirectory);
            ArgumentValidation.ValidateString("imageFileName", imageFileName);

            targetFilePath = null;
            localPath = null;

            string sourceFilePath = Path.Combine(sourceDirectory, imageFileName);
            if (!File.Exists(sourceFilePath))
                return false;

            string fileName = Path.GetFileName(sourceFilePath);
            string targetDirectory = Path.Combine(WorkingDirectoryPath, BitmapsDirectoryName);
            Directory.CreateDirectory(targetDirectory);

            targetFilePath = Path.Combine(targetDirectory, fileName);
            File.Copy(sourceFilePath, targetFilePath, true);
            localPath = BitmapsDirectoryName + "/" + fileName;

            return true;
        }

        /// <summary>
        /// Gets the path of the workspace metadata file at the root of the working folder.
        /// </summary>
        public string GetWorkspaceFilePath()
        {
            return Path.Combine(WorkingDirectoryPath, WorkspaceFileName);
        }

        /// <summary>
        /// Packs the working folder into the bundle file, replacing an older one.
        /// </summary>
        public void SaveDataBundle()
        {
            string workingDirectoryPath = WorkingDirectoryPath;

            Directory.CreateDirectory(_dataBundleDirectoryPath);
            if (File.Exists(DataBundleFilePath))
                File.Delete(DataBundleFilePath);

            using (ZipArchive archive = ZipFile.Open(DataBundleFilePath, ZipArchiveMode.Create))
            {
                foreach (string filePath in Directory.GetFiles(workingDirectoryPath, "*", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
                {
                    string entryName = filePath.Substring(workingDirectoryPath.Length)
                        .TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                        .Replace(Path.DirectorySeparatorChar, '/');

                    archive.CreateEntryFromFile(filePath, entryName, CompressionLevel.Optimal);
                }
            }
        }

        /// <summary>
        /// Removes the working folder.
        /// </summary>
        public void Dispose()
        {
            RemoveWorkingDirectory();
        }

        private string WorkingDirectoryPath
        {
            get
            {
                if (_workingDirectoryPath == null)
                    throw new InvalidOperationException("No data bundle has been created; call CreateDataBundle first.");

                return _workingDirectoryPath;
            }
        }

        private string GetProjectFilePath(string projectDirectory, string fileName)
        {
            ArgumentValidation.ValidateString("projectDirectory", projectDirectory);

            return Path.Combine(WorkingDirectoryPath, projectDirectory, fileName);
        }

        private void RemoveWorkingDirectory()
        {
            if (_workingDirectoryPath == null)
                return;

            try
            {
                if (Directory.Exists(_workingDirectoryPath))
                    Directory.Delete(_workingDirectoryPath, true);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

            _workingDirectoryPath = null;
        }

        private static string ToFileName(string name)
        {
            string fileName = new string(name.Trim().Select(c => InvalidFileNameChars.Contains(c) ? '_' : c).ToArray());

            return fileName.Trim('.').Length == 0 ? "_" + fileName : fileName;
        }
    }
}
