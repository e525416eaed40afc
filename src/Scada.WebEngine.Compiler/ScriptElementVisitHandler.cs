/*
 * Builds a ScriptTemplate for each visited ScriptSource and checks the script's function list
 * against the functions known to the project. Primitive properties are copied from the source.
 * Each semicolon-separated function name the project does not contain produces a message. The new
 * template is then passed to the base visit as its parameter.
 */
using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    ///     This class is the visit handler for aspects of the SourceModel
    /// </summary>
    internal class ScriptElementVisitHandler : SourceModelVisitHandler<ITemplate>
    {
        /// <summary>
        ///     The message sink
        /// </summary>
        private readonly IMessageSink _messageSink;

        /// <summary>
        ///     The shared compiler info
        /// </summary>
        private readonly ISharedProjectCompilerInfo _sharedInfo;

        internal ScriptElementVisitHandler(IMessageSink messageSink,
            ISharedProjectCompilerInfo sharedProjectCompilerInfo)
        {
            ArgumentValidation.Validate("messageSink", messageSink);
            ArgumentValidation.Validate("sharedProjectCompilerInfo", sharedProjectCompilerInfo);

            _messageSink = messageSink;
            _sharedInfo = sharedProjectCompilerInfo;
        }

        public override ITemplate VisitScriptSource(Stack<ISource> parentObjectStack, string propertyName, ScriptSource element,
                                                  ITemplate parameter)
        {
            var scriptTemplate = new ScriptTemplate();

            //Insert primitive-properties
            scriptTemplate.InsertPrimitivePropertiesFrom(element);

            //check listed functions
            string[] functions = element.Functions.Split(';');
            // Empty entries from leading, trailing or doubled ';' are skipped; for example,
            // "A;;B;" checks only "A" and "B".
            foreach (string function in functions)
            {
                if (!string.IsNullOrEmpty(function) && !_sharedInfo.ContainsFunction(function))
                {
                    // A name that is empty once GetNameWithoutEmptyTags is applied is reported as
                    // a deleted function. Any other unknown name is reported as not supported,
                    // together with that name.
                    if( string.IsNullOrEmpty(CompilerCommon.GetNameWithoutEmptyTags(function)))
                    {
                        _messageSink.PostMessage(MessageCodes.ScriptFunctionDeleted, element.Name);
                    }
                    else
                    {
                        _messageSink.PostMessage(MessageCodes.ScriptFunctionNotSupported, element.Name, function);
                    }
                }
            }

            // Unknown functions only post messages; the template is still handed to the base visit
            // in every case.
            return base.VisitScriptSource(parentObjectStack, propertyName, element, scriptTemplate);
        }
    }
}
