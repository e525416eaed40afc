using System.Diagnostics;
namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of SetValueFunction
    /// <para>Предоставляет доступ к данным модели SetValueFunction</para>
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class SetValueFunctionSource : FunctionSourceBase
    {
        /// <summary>
        /// The debugger display names ShortName and TypeID, which are not declared here, so they
        /// come from FunctionSourceBase.
        /// </summary>
        public SetValueFunctionSource() : base()
        {

            // This holds a single SetValueSource, not a collection.
            DeclareProperty<SetValueSource>("SetValues");

        }

        public SetValueSource SetValues
        {
            get { return GetProperty<SetValueSource>("SetValues"); }
            set { SetPropertyValue<SetValueSource>("SetValues", value); }
        }


    }
}
