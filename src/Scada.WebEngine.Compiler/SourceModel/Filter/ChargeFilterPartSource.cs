namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "ChargeFilter" element
    /// </summary>
    public class ChargeFilterPartSource : FilterPartBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public ChargeFilterPartSource()
        {
            // This key must match the string used by both accessors below, because the value is
            // stored and read under this name.
            DeclareProperty<RtMdiFilterPartSource>("RTMDIFilterScreen");
        }

        /// <summary>
        /// gets or sets the filter information about the related screen 
        /// </summary>
        public RtMdiFilterPartSource RTMDIFilterScreen
        {
            // Returns null while no related screen has been set.
            get { return GetProperty<RtMdiFilterPartSource>("RTMDIFilterScreen", null); }
            set { SetPropertyValue<RtMdiFilterPartSource>("RTMDIFilterScreen", value); }
        }
    }
}
