using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// The element source for base controls.
    /// <para>Элемент источника анимации для базовых контролов.</para>
    /// </summary>
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class ControlElementSource : ControlBaseElementSource
    {
    }
}
