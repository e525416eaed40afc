namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// An image file of the data bundle.
    /// </summary>
    public class ImageFile
    {
        /// <summary>
        /// Gets or sets the MIME type of the image.
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets the path of the image, relative to the data bundle.
        /// </summary>
        public string FileName { get; set; }
    }
}
