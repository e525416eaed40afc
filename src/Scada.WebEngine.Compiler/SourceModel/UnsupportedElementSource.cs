/*
 * Element source that adds no entries beyond those ElementSource declares.
 */
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public class UnsupportedElementSource : ElementSource
    {
    }
}
