namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A frame of a project.
    /// </summary>
    public class FrameMetadata
    {
        /// <summary>
        /// Gets or sets the id of the frame.
        /// </summary>
        public string FrameId { get; set; }

        /// <summary>
        /// Gets or sets the name of the frame.
        /// </summary>
        public string FrameName { get; set; }
    }
}
