namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A color palette of a project.
    /// </summary>
    public class ColorPaletteMetadata
    {
        /// <summary>
        /// Gets or sets the name of the color palette.
        /// </summary>
        public string Name { get; set; }
    }
}
