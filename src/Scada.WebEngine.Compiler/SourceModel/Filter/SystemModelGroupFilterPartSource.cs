namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the SystemModelGroup element
    /// </summary>
    public class SystemModelGroupFilterPartSource : FilterPartBase
    {
        /// <summary>
        /// creates an new instance
        /// </summary>
        public SystemModelGroupFilterPartSource()
        {
            DeclareProperty<string>("SystemModelGroup");
        }

        /// <summary>
        /// gets or sets the measuring point names, separated by the character | 
        /// </summary>
        public string SystemModelGroup
        {
            // The value is kept as a single raw string; it is not split into names here, and it
            // reads null while unset.
            get { return GetProperty<string>("SystemModelGroup", null); }
            set { SetPropertyValue<string>("SystemModelGroup", value); }
        }
    }
}
