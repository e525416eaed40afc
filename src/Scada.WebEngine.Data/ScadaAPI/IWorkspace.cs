using System.Collections.Generic;

namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// The workspace of the host editor.
    /// </summary>
    public interface IWorkspace
    {
        /// <summary>
        /// Gets the names of the projects of the workspace that are not loaded.
        /// </summary>
        IEnumerable<string> UnloadedProjects { get; }

        /// <summary>
        /// Loads the project with the given name.
        /// </summary>
        void LoadProjectByName(string projectName);
    }
}
