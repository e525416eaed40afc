namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Knows the layout of the data bundle: the files of each project, the language and image folders and the bundle file.
    /// </summary>
    public interface IDataBundleManager
    {
        /// <summary>
        /// Gets the path of the bundle file.
        /// </summary>
        string DataBundleFilePath { get; }

        /// <summary>
        /// Starts a new data bundle for the given start project in a fresh, empty working folder.
        /// </summary>
        void CreateDataBundle(string startProjectName);

        /// <summary>
        /// Gets the folder of a project, relative to the working folder, and creates it.
        /// </summary>
        string GetProjectDirectoryName(string projectName);

        /// <summary>
        /// Gets the path of the frames file of a project.
        /// </summary>
        string GetTemplatesFilePath(string projectDirectory);

        /// <summary>
        /// Gets the path of the screens file of a project.
        /// </summary>
        string GetDynPicturesFilePath(string projectDirectory);

        /// <summary>
        /// Gets the path of the font lists file of a project.
        /// </summary>
        string GetFontListFilePath(string projectDirectory);

        /// <summary>
        /// Gets the path of the color palettes file of a project.
        /// </summary>
        string GetColorPaletteFilePath(string projectDirectory);

        /// <summary>
        /// Gets the path of the scripts file of a project.
        /// </summary>
        string GetScriptsFilePath(string projectDirectory);

        /// <summary>
        /// Gets the path of the functions file of a project.
        /// </summary>
        string GetRtFunctionsFilePath(string projectDirectory);

        /// <summary>
        /// Gets the path of the variables file of a project.
        /// </summary>
        string GetVariablesFilePath(string projectDirectory);

        /// <summary>
        /// Gets the path of the variable types file of a project.
        /// </summary>
        string GetVariableTypesFilePath(string projectDirectory);

        /// <summary>
        /// Gets the language folder of a project and creates it.
        /// </summary>
        string GetLanguageFileDirectory(string projectDirectory);

        /// <summary>
        /// Copies a language file into the language folder of a project.
        /// </summary>
        /// <param name="projectDirectory">The folder of the project, relative to the working folder.</param>
        /// <param name="languageFilePath">The folder that holds the language file.</param>
        /// <param name="fileName">The file name of the language file.</param>
        void CopyToLanguageFilesFolder(string projectDirectory, string languageFilePath, string fileName);

        /// <summary>
        /// Copies an image into the image folder of the bundle; false when the image does not exist.
        /// </summary>
        /// <param name="sourceDirectory">The folder that holds the image.</param>
        /// <param name="imageFileName">The file name of the image.</param>
        /// <param name="targetFilePath">The path of the copy.</param>
        /// <param name="localPath">The path of the copy relative to the bundle, with forward slashes.</param>
        bool TryCopyToBitmapFolder(string sourceDirectory, string imageFileName, out string targetFilePath, out string localPath);

        /// <summary>
        /// Gets the path of the workspace metadata file.
        /// </summary>
        string GetWorkspaceFilePath();
    }
}
