using System.Collections.Generic;

namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// Holds the metadata of the data bundle that is being built.
    /// </summary>
    public interface IWorkspaceContext
    {
        /// <summary>
        /// Gets the manager of the data bundle.
        /// </summary>
        IDataBundleManager DataBundleManager { get; }

        /// <summary>
        /// Gets the projects of the workspace.
        /// </summary>
        IEnumerable<Project> Projects { get; }

        /// <summary>
        /// Starts a new, empty workspace.
        /// </summary>
        void CreateNew();

        /// <summary>
        /// Adds a project to the workspace.
        /// </summary>
        void AddProject(Project project);
    }
}
