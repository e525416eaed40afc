namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "RTMDIFilter" element
    /// </summary>
    public class RtMdiFilterPartSource : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public RtMdiFilterPartSource()
        {
            DeclareProperty<string>("RelatedPicture");
        }

        /// <summary>
        /// gets or sets the name of the diagram
        /// </summary>
        public string RelatedPicture
        {
            // Returns null while unset; the name is returned as a raw string, not resolved to a
            // diagram here.
            get { return GetProperty<string>("RelatedPicture", null); }
            set { SetPropertyValue<string>("RelatedPicture", value); }
        }
    }
}
