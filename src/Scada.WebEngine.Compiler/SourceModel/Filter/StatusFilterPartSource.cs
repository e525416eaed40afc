namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "Status" element
    /// </summary>
    public class StatusFilterPartSource : FilterPartBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public StatusFilterPartSource()
        {
        }
    }
}
