namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A language file of a project.
    /// </summary>
    public class LanguageFile
    {
        /// <summary>
        /// Gets or sets the file name, relative to the project's language folder.
        /// </summary>
        public string FileName { get; set; }
    }
}
