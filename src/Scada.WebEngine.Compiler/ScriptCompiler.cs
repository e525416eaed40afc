using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    ///     This class is the main controller for and compilation of the scripts from all source model extensions.
    /// </summary>
    internal class ScriptCompiler : CompilerBase
    {
        /// <summary>
        ///     Message sink for compiler messages
        /// </summary>
        private readonly IMessageSink _messageSink;

        /// <summary>
        ///     Create a new scirpt compiler
        /// </summary>
        /// <param name="messageSink">The message sink for messages</param>
        /// <param name="sharedCompilerInfo">The shared compiler info</param>
        internal ScriptCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo) :
            base(sharedCompilerInfo)
        {
            ArgumentValidation.Validate("messageSink", messageSink);

            _messageSink = messageSink;
        }

        /// <summary>
        ///     Run the scripts compilation
        /// </summary>
        internal void Run()
        {
            //deserializer and serializer
            var sourceSerializer = new ObjectModelSerializer<SourceModel.SubjectSource>(
                CompilerCommon.SourceModelReference, new SerializerMessageSink(_messageSink));
            var templateSerializer = new ObjectModelSerializer<SubjectTemplate>(
                Scada.WebEngine.Data.Common.TemplateModelReference, null);

            //send start compille message
            _messageSink.PostMessage(MessageCodes.ScriptCompilerStart);

            //visit all projects (execpt global project)
            foreach (ISharedProjectCompilerInfo projectInfo in SharedCompilerInfo.ProjectCompilerInfos)
            {
                //send project message
                _messageSink.PostMessage(MessageCodes.CompilerProject, projectInfo.ProjectName);

                //create visitor with the visitor handler, the message sink and the shared project handler
                var visitor =
                    new ObjectGraphVisitor<ISource, ITemplate>(
                        new ScriptElementVisitHandler(_messageSink, projectInfo));

                //path of the subjects source file
                string subjectPath = SharedCompilerInfo.DataBundleManager.GetScriptsFilePath(projectInfo.ProjectDirectory);

                //deserializer subject and visit it
                SubjectSource subject = sourceSerializer.Deserialize(subjectPath);

                //bundle-structur
                var subjectTemplate = new SubjectTemplate();
                var apartment = new ApartmentTemplate();

                //visit script items and bind them to the script-bundle
                foreach (var scriptSource in subject.GetItems<ScriptSource>("Scripts"))
                {
                    //visit script
                    ITemplate scriptTemplate = visitor.Visit(scriptSource, null);

                    //save template
                    if (scriptTemplate != null)
                    {
                        // The visit handler builds a ScriptTemplate for every ScriptSource, which
                        // this cast relies on.
                        var script = (ScriptTemplate)scriptTemplate;

                        apartment.AddPropertyListValue("Scripts", scriptTemplate);

                        // AddScript uses Dictionary.Add with a lowercased key, so two scripts
                        // whose names differ only in case throw.
                        projectInfo.AddScript(script.Name);
                    }
                }
                // All scripts of a project go into a single apartment, which is added even when
                // empty.
                subjectTemplate.AddPropertyListValue("Apartments", apartment);

                //save script-template
                templateSerializer.Serialize(subjectPath, subjectTemplate);
            }

            //send end compile message
            _messageSink.PostMessage(MessageCodes.ScriptCompilerEnd);
        }
    }
}
