namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// The symbol library of a project.
    /// </summary>
    public interface ISymbolLibrary
    {
        /// <summary>
        /// Writes the XML export of one symbol to the given file; false when there is no such symbol.
        /// </summary>
        /// <param name="symbolName">The name of the symbol.</param>
        /// <param name="className">The class (group) of the symbol; null for any.</param>
        /// <param name="filePath">The file to write.</param>
        bool SingleExport(string symbolName, string className, string filePath);
    }
}
