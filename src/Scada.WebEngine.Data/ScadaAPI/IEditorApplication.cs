namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// The host editor application that loads the compiler: its workspace and projects.
    /// </summary>
    public interface IEditorApplication
    {
        /// <summary>
        /// Gets the folder of the workspace (holds zenon6.ini).
        /// </summary>
        string SystemPath { get; }

        /// <summary>
        /// Gets the loaded projects.
        /// </summary>
        IProjectCollection Projects { get; }

        /// <summary>
        /// Gets the workspace of the editor.
        /// </summary>
        IWorkspace MyWorkspace { get; }

        /// <summary>
        /// Gets a loaded project by its name; null when there is none.
        /// </summary>
        IProject GetProjectByName(string projectName);
    }
}
