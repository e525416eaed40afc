using Scada.WebEngine.Compiler.SourceModel;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// Symbol library export interface.
    /// </summary>
    internal interface ISymbolLibraryExporter
    {
        /// <summary>
        /// Gets symbol or graphics from project .xml file.
        /// </summary>
        SymbolSource GetSymbol(string projectName, string linkName);

        /// <summary>
        /// Gets symbol or graphics from library .xml file.
        /// </summary>
        SymbolSource GetSymbol(string projectName, string symbolName, string className);
    }
}
