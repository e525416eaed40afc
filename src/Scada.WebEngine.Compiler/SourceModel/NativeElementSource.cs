/*
 * Adds an int Angle entry that every derived element source inherits. It is declared after
 * ElementSource's entries and before the derived type's own.
 */
using Scada.WebEngine.Compiler.SourceModel;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    [DebuggerDisplay("Name = {Name}, TypeID = {TypeID}")]
    public abstract class NativeElementSource : ElementSource
    {
        public NativeElementSource()
        {
            DeclareProperty<int>("Angle");
        }

        public int Angle
        {
            get { return GetProperty<int>("Angle"); }

            set { SetPropertyValue<int>("Angle", value); }
        }
    }
}
