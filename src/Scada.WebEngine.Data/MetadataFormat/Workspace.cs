using System.Collections.Generic;

namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// The metadata of the data bundle: its projects and image files.
    /// </summary>
    public class Workspace
    {
        /// <summary>
        /// Gets or sets the projects.
        /// </summary>
        public List<Project> Projects { get; set; } = new List<Project>();

        /// <summary>
        /// Gets or sets the image files.
        /// </summary>
        public ImageFile[] ImageFiles { get; set; } = new ImageFile[0];
    }
}
