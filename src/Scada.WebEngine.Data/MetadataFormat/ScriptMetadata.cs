namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A script of a project.
    /// </summary>
    public class ScriptMetadata
    {
        /// <summary>
        /// Gets or sets the name of the script.
        /// </summary>
        public string Name { get; set; }
    }
}
