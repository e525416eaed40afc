/*
 * Compiles each project's functions. For every project it reads the runtime functions file into a
 * source object graph and converts each function to a template with a visitor. It collects those
 * templates in one apartment inside a subject and writes the result back to the same file path.
 * While reading, a predicate drops screen-switch branches that target another project or a screen
 * this project lacks. Start and end messages bracket the run, with one message per project in
 * between.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// Provides functionality for functions compilation.
    /// <para>Выполняет компиляцию функций.</para>
    /// </summary>
    internal class FunctionCompiler : CompilerBase
    {
        /// <summary>
        /// Receives progress and error messages; it is also wrapped for the source deserializer and
        /// handed to each project's visit handler.
        /// </summary>
        private readonly IMessageSink messageSink;


        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        internal FunctionCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo)
            : base(sharedCompilerInfo)
        {
            ArgumentValidation.Validate(nameof(messageSink), messageSink);
            this.messageSink = messageSink;
        }


        /// <summary>
        /// Compiles the functions of all projects.
        /// </summary>
        /// <para>Компилирует функции всех проектов.</para>
        internal void Run()
        {
            // The template serializer only writes and gets no message sink, while the source
            // serializer reads and reports problems through the wrapped sink.
            ObjectModelSerializer<SubjectTemplate> subjectTemplateSerializer = new ObjectModelSerializer<SubjectTemplate>(
                Data.Common.TemplateModelReference, null);
            ObjectModelSerializer<SubjectSource> subjectSourceSerializer = new ObjectModelSerializer<SubjectSource>(
                CompilerCommon.SourceModelReference, new SerializerMessageSink(messageSink));

            messageSink.PostMessage(MessageCodes.FunctionCompilerStart);

            // compile functions of each project
            foreach (ISharedProjectCompilerInfo projectCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
            {
                messageSink.PostMessage(MessageCodes.CompilerProject, projectCompilerInfo.ProjectName);

                // collapse logic elements into functions
                var rootElementVisitor = new ObjectGraphVisitor<ISource, ITemplate>(
                    new FunctionElementVisitHandler(messageSink, projectCompilerInfo));

                // create predicate containing the switch frome one screen to another
                ISharedProjectCompilerInfo currentCompilerInfo = projectCompilerInfo;
                // The deserializer consults this predicate per object, and returning false skips
                // that branch. Only a SwitchScreenSource whose first entry in parents is a
                // SwitchScreenFunctionSource is checked; every other object is kept.
                Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> canCreateObjectBranch =
                    (parents, o) =>
                    {
                        var parent = parents.FirstOrDefault();
                        var switchScreen = o as SwitchScreenSource;
                        if (parent != null && switchScreen != null && parent is SwitchScreenFunctionSource)
                        {
                            // A non-empty project name means a switch to another project, which is
                            // reported with the owning function's name and rejected.
                            if (!string.IsNullOrEmpty(switchScreen.ProjectName))
                            {
                                messageSink.PostMessage(MessageCodes.SwitchScreenToOtherProjectNotSupported,
                                    parent.GetProperty<string>(nameof(FunctionSource.Name)));
                                return false;
                            }

                            // A switch within the same project is kept only when its target screen
                            // exists in this project.
                            return currentCompilerInfo.ContainsScreen(switchScreen.Picture);
                        }

                        return true;
                    };

                // collapse logic elements into functions
                string functionsFilePath = SharedCompilerInfo.DataBundleManager.GetRtFunctionsFilePath(projectCompilerInfo.ProjectDirectory);
                // The same path is used for writing, so the compiled templates replace the source
                // content of this file.
                SubjectSource subjectSource = subjectSourceSerializer.Deserialize(functionsFilePath, null,
                    canCreateObjectBranch, null, false);
                SubjectTemplate subjectTemplate = new SubjectTemplate();
                ApartmentTemplate apartmentTemplate = new ApartmentTemplate();

                foreach (FunctionSource functionSource in subjectSource.GetItems<FunctionSource>(nameof(SubjectSource.Functions)))
                {
                    ITemplate function = rootElementVisitor.Visit(functionSource, null, null);
                    // A null result means the visitor produced no template, and that function is
                    // left out of the apartment.
                    if (function != null)
                        apartmentTemplate.AddPropertyListValue(nameof(ApartmentTemplate.Functions), function);
                }

                subjectTemplate.AddPropertyListValue(nameof(SubjectTemplate.Apartments), apartmentTemplate);
                subjectTemplateSerializer.Serialize(functionsFilePath, subjectTemplate);
            }

            messageSink.PostMessage(MessageCodes.FunctionCompilerEnd);
        }
    }
}
