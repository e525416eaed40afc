namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// The language table of a project: its language files.
    /// </summary>
    public interface ILanguageTable
    {
        /// <summary>
        /// Gets the number of language files.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the language file at the given index.
        /// </summary>
        ILanguageFileItem GetItem(int index);
    }
}
