namespace Scada.WebEngine.Data.ScadaAPI
{
    /// <summary>
    /// One language file of a language table.
    /// </summary>
    public interface ILanguageFileItem
    {
        /// <summary>
        /// Gets the file name of the language file.
        /// </summary>
        string Filename { get; }
    }
}
