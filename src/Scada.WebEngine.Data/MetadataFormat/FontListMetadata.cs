namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A font list of a project.
    /// </summary>
    public class FontListMetadata
    {
        /// <summary>
        /// Gets or sets the name of the font list.
        /// </summary>
        public string Name { get; set; }
    }
}
