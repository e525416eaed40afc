namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// A project of the host editor: its settings, modules, symbols and language files.
    /// </summary>
    public interface IProject
    {
        /// <summary>
        /// Gets the name of the project.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets whether this is the global (library) project.
        /// </summary>
        bool IsGlobal { get; }

        /// <summary>
        /// Gets the system folder of the project (holds local.ini).
        /// </summary>
        string SystemPath { get; }

        /// <summary>
        /// Gets the folder of the project's images.
        /// </summary>
        string BmpModulePath { get; }

        /// <summary>
        /// Gets the folder of the project's language files.
        /// </summary>
        string LanguageFilePath { get; }

        /// <summary>
        /// Gets the screen height of the project.
        /// </summary>
        int ScreenHeight { get; }

        /// <summary>
        /// Gets the screen width of the project.
        /// </summary>
        int ScreenWidth { get; }

        /// <summary>
        /// Gets a dynamic property of the project by name (e.g. "StartPictureName").
        /// </summary>
        object GetDynProperty(string propertyName);

        /// <summary>
        /// Gets the frames module.
        /// </summary>
        IExportable Templates { get; }

        /// <summary>
        /// Gets the screens module.
        /// </summary>
        IExportable DynPictures { get; }

        /// <summary>
        /// Gets the font lists module.
        /// </summary>
        IExportable FontLists { get; }

        /// <summary>
        /// Gets the color palettes module.
        /// </summary>
        IExportable ColorPalettes { get; }

        /// <summary>
        /// Gets the scripts module.
        /// </summary>
        IExportable Scripts { get; }

        /// <summary>
        /// Gets the functions module.
        /// </summary>
        IExportable RtFunctions { get; }

        /// <summary>
        /// Gets the variables module.
        /// </summary>
        IExportable Variables { get; }

        /// <summary>
        /// Gets the data types module.
        /// </summary>
        IExportable VariableTypes { get; }

        /// <summary>
        /// Gets the symbol library.
        /// </summary>
        ISymbolLibrary Symbols { get; }

        /// <summary>
        /// Gets the language table.
        /// </summary>
        ILanguageTable LanguageTable { get; }
    }
}
