namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// The loaded projects of the host editor.
    /// </summary>
    public interface IProjectCollection
    {
        /// <summary>
        /// Gets the number of loaded projects.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the project at the given index.
        /// </summary>
        IProject this[int index] { get; }

        /// <summary>
        /// Gets a loaded project by its name; null when there is none.
        /// </summary>
        IProject GetProjectByName(string projectName);
    }
}
