/*
 * Base for compiler passes, storing the shared compiler information passed to its constructor in a
 * protected property for subclasses to use.
 */
using Scada.Common;

namespace Scada.WebEngine.Compiler
{
    internal abstract class CompilerBase
    {
        protected CompilerBase(ISharedCompilerInfo sharedCompilerInfo)
        {
            ArgumentValidation.Validate("sharedCompilerInfo", sharedCompilerInfo);
            SharedCompilerInfo = sharedCompilerInfo;
        }

        protected ISharedCompilerInfo SharedCompilerInfo { get; private set; }
    }

}
