namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A function of a project.
    /// </summary>
    public class FunctionMetadata
    {
        /// <summary>
        /// Gets or sets the name of the function.
        /// </summary>
        public string Name { get; set; }
    }
}
