using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A screen of a project.
    /// </summary>
    public class ScreenMetadata
    {
        /// <summary>
        /// Gets or sets the name of the screen.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the id of the screen.
        /// </summary>
        public string ScreenId { get; set; }

        /// <summary>
        /// Gets or sets the type of the screen.
        /// </summary>
        public ScreenTypes TypeId { get; set; }
    }
}
