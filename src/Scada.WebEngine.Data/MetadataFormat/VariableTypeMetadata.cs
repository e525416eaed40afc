namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A variable type of a project.
    /// </summary>
    public class VariableTypeMetadata
    {
        /// <summary>
        /// Gets or sets the id of the type.
        /// </summary>
        public int TypeId { get; set; }
    }
}
