using System.Collections.Generic;

namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// The metadata of one project of the data bundle.
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the folder of the project, relative to the data bundle.
        /// </summary>
        public string Directory { get; set; }

        /// <summary>
        /// Gets or sets the name of the start screen.
        /// </summary>
        public string StartScreen { get; set; }

        /// <summary>
        /// Gets or sets the screen height.
        /// </summary>
        public int ScreenHeight { get; set; }

        /// <summary>
        /// Gets or sets the screen width.
        /// </summary>
        public int ScreenWidth { get; set; }

        /// <summary>
        /// Gets or sets whether this is the start project.
        /// </summary>
        public bool IsStartProject { get; set; }

        /// <summary>
        /// Gets or sets the language files.
        /// </summary>
        public LanguageFile[] LanguageFiles { get; set; } = new LanguageFile[0];

        /// <summary>
        /// Gets or sets the screens.
        /// </summary>
        public List<ScreenMetadata> Screens { get; set; } = new List<ScreenMetadata>();

        /// <summary>
        /// Gets or sets the frames.
        /// </summary>
        public List<FrameMetadata> Frames { get; set; } = new List<FrameMetadata>();

        /// <summary>
        /// Gets or sets the variables.
        /// </summary>
        public List<VariableMetadata> Variables { get; set; } = new List<VariableMetadata>();

        /// <summary>
        /// Gets or sets the variable types.
        /// </summary>
        public List<VariableTypeMetadata> VariableTypes { get; set; } = new List<VariableTypeMetadata>();

        /// <summary>
        /// Gets or sets the functions.
        /// </summary>
        public List<FunctionMetadata> Functions { get; set; } = new List<FunctionMetadata>();

        /// <summary>
        /// Gets or sets the scripts.
        /// </summary>
        public List<ScriptMetadata> Scripts { get; set; } = new List<ScriptMetadata>();

        /// <summary>
        /// Gets or sets the font lists.
        /// </summary>
        public List<FontListMetadata> FontLists { get; set; } = new List<FontListMetadata>();

        /// <summary>
        /// Gets or sets the color palettes.
        /// </summary>
        public List<ColorPaletteMetadata> ColorPalettes { get; set; } = new List<ColorPaletteMetadata>();
    }
}
