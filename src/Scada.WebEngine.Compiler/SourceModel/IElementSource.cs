using Scada.WebEngine.Data;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Interface representing source element.
    /// </summary>
    public interface IElementSource : ISource
    {
        /// <summary>
        /// Position and size are whole numbers, with no fractional coordinates.
        /// </summary>
        int StartX { get; }
        int StartY { get; }
        int Width { get; }
        int Height { get; }
    }
}
