using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// implementation of the "Script" element
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class ScriptFunctionSource : FunctionSourceBase
    {
        /// <summary>
        /// creates an new instance of this class
        /// </summary>
        public ScriptFunctionSource()
        {
            DeclareProperty<string>("Script");
        }

        /// <summary>
        /// gets or sets the sting which represents a vbA Script
        /// </summary>
        public string Script
        {
            // The script text is stored and returned verbatim with no parsing here, and it reads
            // null while unset.
            get { return GetProperty<string>("Script", null); }
            set { SetPropertyValue<string>("Script", value); }
        }
    }
}
