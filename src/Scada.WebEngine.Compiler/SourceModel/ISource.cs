using Scada.WebEngine.Data;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// An object of the source model, read from the editor's XML export.
    /// </summary>
    public interface ISource : IPropertyObject
    {
    }
}
