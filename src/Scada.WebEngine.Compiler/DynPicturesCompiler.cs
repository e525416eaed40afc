/*
 * Converts each project's dynamic pictures file from the source model into the template model,
 * writing the result to the same path. Each file is deserialized into a SubjectSource, and every
 * screen in its "Pictures" list is visited by an ObjectGraphVisitor using a
 * DynPicturesElementVisitHandler. The resulting screen templates are gathered into one apartment
 * and serialized back. Objects reported as deleted by the serializer or the symbol library
 * exporter are collected into a set shared with the visit handler. A project without a compiled
 * start screen posts a message and raises a CompilerException, which ends the run.
 */
using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.ScadaAPI;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scada.WebEngine.Compiler
{
    internal class DynPicturesCompiler : CompilerBase
    {
        private readonly IMessageSink _messageSink;
        private readonly IEditorApplication _application;

        /// <summary>
        /// messageSink and application are validated here, while sharedCompilerInfo is passed to
        /// the base class.
        /// </summary>
        internal DynPicturesCompiler(IMessageSink messageSink, IEditorApplication application, ISharedCompilerInfo sharedCompilerInfo)
            : base(sharedCompilerInfo)
        {
            ArgumentValidation.Validate("messageSink", messageSink);
            ArgumentValidation.Validate("application", application);

            _messageSink = messageSink;
            _application = application;
        }

        internal void Run()
        {
            // Created once and shared by the delete callback and each project's visit handler, so
            // it must be cleared per project rather than replaced.
            HashSet<IPropertyObject> disabledObjectList = new HashSet<IPropertyObject>();

            // Passed to Deserialize as a predicate that returns false for FrameSource,
            // VariableSource and FunctionSource instances and true for any other object.
            Func<IPropertyObject, bool> isIncluded = o =>
            {
                if (o is FrameSource)
                {
                    return false;
                }

                if (o is VariableSource)
                {
                    return false;
                }

                if (o is FunctionSource)
                {
                    return false;
                }

                return true;
            };

            // Records the reported object in the shared set, and the collection argument is not
            // used.
            Action<IEnumerable<IPropertyObject>, IPropertyObject> notifyPropertyObjectDeleted = (objects, o) => 
            {
                if (!disabledObjectList.Contains(o))
                {
                    disabledObjectList.Add(o);
                }
            };

            // Source deserialization reports through an adapter to the message sink, whereas the
            // template serializer is given null for that argument.
            ObjectModelSerializer<SubjectSource> sourceSerializer = new ObjectModelSerializer<SubjectSource>(CompilerCommon.SourceModelReference, new SerializerMessageSink(_messageSink));
            ObjectModelSerializer<SubjectTemplate> templateSerializer = new ObjectModelSerializer<SubjectTemplate>(Data.Common.TemplateModelReference, null);

            // Both exporters are created once and reused for every project.
            ImageExporter imageExporter = new ImageExporter(_application, _messageSink, SharedCompilerInfo.SourceModelContext);
            SymbolLibraryExporter symbolLibraryExporter = new SymbolLibraryExporter(_messageSink, _application, sourceSerializer, notifyPropertyObjectDeleted);

            _messageSink.PostMessage(MessageCodes.DynPicturesCompilerStart);
            foreach (ISharedProjectCompilerInfo projectCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
            {
                _messageSink.PostMessage(MessageCodes.CompilerProject, projectCompilerInfo.ProjectName);

                // Clearing here keeps objects disabled in one project from affecting the next.
                disabledObjectList.Clear();
                // A new visitor is built per project because its handler is bound to that
                // project's compiler info.
                ObjectGraphVisitor<ISource, ITemplate> sourceVisitor = new ObjectGraphVisitor<ISource, ITemplate>(new DynPicturesElementVisitHandler(_messageSink, symbolLibraryExporter, imageExporter, projectCompilerInfo, disabledObjectList));

                string dynPicturesFilePath = SharedCompilerInfo.DataBundleManager.GetDynPicturesFilePath(projectCompilerInfo.ProjectDirectory);
                // Reads the source model from the path that is overwritten with the template model
                // after all of its screens are visited.
                SubjectSource subjectSource = sourceSerializer.Deserialize(dynPicturesFilePath, isIncluded, null, notifyPropertyObjectDeleted, false);

                SubjectTemplate subjectTemplate = new SubjectTemplate();
                ApartmentTemplate apartment = new ApartmentTemplate();
                foreach (ScreenSource sourceScreen in subjectSource.GetItems<ScreenSource>("Pictures"))
                {
                    // Visited with no property name and no parameter; a null result means the
                    // screen produced no template, so it is neither added nor registered.
                    ITemplate compiledScreen = sourceVisitor.Visit(sourceScreen, null, null);
                    if (compiledScreen != null)
                    {
                        ScreenTemplate templateScreen = (ScreenTemplate)compiledScreen;
                        apartment.AddPropertyListValue("Pictures", compiledScreen);

                        // Registering the short name is what ContainsScreen checks below: with
                        // StartScreen "Main" and the "Main" screen visiting to null,
                        // StartScreenNotIncluded is thrown.
                        projectCompilerInfo.AddScreen(sourceScreen.ShortName, templateScreen.ScreenId, templateScreen.Type);
                    }
                }

                subjectTemplate.AddPropertyListValue("Apartments", apartment);
                // Either start-screen failure leaves this project's file unwritten, skips later
                // projects, and prevents the export files from being deleted.
                if (string.IsNullOrEmpty(projectCompilerInfo.StartScreen))
                {
                    _messageSink.PostMessage(MessageCodes.StartScreenNotDefined, projectCompilerInfo.ProjectName);
                    throw new CompilerException(MessageCodes.StartScreenNotDefined.GetFormatedMessage(projectCompilerInfo.ProjectName));
                }
                else
                {
                    if (!projectCompilerInfo.ContainsScreen(projectCompilerInfo.StartScreen))
                    {
                        _messageSink.PostMessage(MessageCodes.StartScreenNotIncluded, projectCompilerInfo.ProjectName, projectCompilerInfo.StartScreen);
                        throw new CompilerException(MessageCodes.StartScreenNotIncluded.GetFormatedMessage(projectCompilerInfo.ProjectName, projectCompilerInfo.StartScreen));
                    }
                }

                templateSerializer.Serialize(dynPicturesFilePath, subjectTemplate);
            }

            // Runs only after every project has been serialized.
            symbolLibraryExporter.DeleteExportFiles();
            _messageSink.PostMessage(MessageCodes.DynPicturesCompilerDone);
        }
    }
}
