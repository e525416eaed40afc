using System;
using System.Diagnostics;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the native model data of SwitchLanguageFunction
    /// <para>Предоставляет доступ к данным модели SwitchLanguageFunction</para>
    /// </summary>
    [DebuggerDisplay("ShortName = {ShortName}, TypeID = {TypeID}")]
    public class SwitchLanguageFunctionSource : FunctionSourceBase
    {
        /// <summary>
        /// Both values are plain strings. This class does not check their format.
        /// </summary>
        public SwitchLanguageFunctionSource() : base()
        {

            DeclareProperty<String>("FileName"); 
            DeclareProperty<String>("FontList");
        }

        /// <summary>
        /// The name of the file without extension
        /// <para>Имя файла без расширения</para>
        /// </summary>
        public String FileName
        {
            get { return GetProperty<String>("FileName"); }
            set { SetPropertyValue<String>("FileName", value); }
        }


        /// <summary>
        /// Stored as one string that this class neither splits nor validates.
        /// </summary>
        public String FontList
        {
            get { return GetProperty<String>("FontList"); }
            set { SetPropertyValue<String>("FontList", value); }
        }
    }


}
