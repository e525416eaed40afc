namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// base-implementation
    /// </summary>
    public abstract class FilterPartBase : Source
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public FilterPartBase()
        {
        }
    }
}
