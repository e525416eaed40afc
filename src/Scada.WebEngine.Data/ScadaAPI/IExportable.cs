namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// A module of a project that the host editor exports as XML.
    /// </summary>
    public interface IExportable
    {
        /// <summary>
        /// Writes the XML export of the module to the given file.
        /// </summary>
        void Export(string filePath);
    }
}
