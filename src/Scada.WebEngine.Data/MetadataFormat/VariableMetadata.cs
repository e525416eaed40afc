namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// A variable of a project.
    /// </summary>
    public class VariableMetadata
    {
        /// <summary>
        /// Gets or sets the name of the variable.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the id of the variable's type.
        /// </summary>
        public int TypeId { get; set; }
    }
}
