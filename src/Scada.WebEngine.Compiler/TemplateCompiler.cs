using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;
using System.Collections.Generic;
using System.IO;

namespace Scada.WebEngine.Compiler 
{
    /// <summary>
    /// The TemplateCompiler compiles the templates of the projects into templates for the web interface.
    /// </summary>
    internal class TemplateCompiler : CompilerBase 
    {
        private readonly IMessageSink _messageSink;

        private readonly ObjectModelSerializer<SubjectSource> _sourceModelSerializer;

        private readonly ObjectModelSerializer<SubjectTemplate> _templateModelSerializer;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="messageSink">The message sink.</param>
        /// <param name="sharedCompilerInfo">The information which is shared among the handlers in the compiling process.</param>
        internal TemplateCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo)
            :base(sharedCompilerInfo)
        {
            _messageSink = messageSink;
            _sourceModelSerializer = new ObjectModelSerializer<SubjectSource>(CompilerCommon.SourceModelReference, new SerializerMessageSink(_messageSink));
            _templateModelSerializer = new ObjectModelSerializer<SubjectTemplate>(Data.Common.TemplateModelReference);
        }

        internal void Run()
        {
            _messageSink.PostMessage(MessageCodes.TemplateCompilerStart);
            Dictionary<string, FrameTemplate> globalProjectFrameSources = new Dictionary<string, FrameTemplate>();

            // The global project must be compiled first, because every project afterwards may take
            // copies of its screens.
            CompileGlobalProject(globalProjectFrameSources);

            foreach (var projectCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
            {
                CompileProject(projectCompilerInfo, globalProjectFrameSources);
            }

            _messageSink.PostMessage(MessageCodes.TemplateCompilerEnd);
        }

        /// <summary>
        /// Compiles the templates of the global project.
        /// </summary>
        /// <param name="globalProjectFrameSources">The names and the templates of the screens which are compiled from the global project.</param>
        private void CompileGlobalProject(Dictionary<string, FrameTemplate> globalProjectFrameSources)
        {
            ISharedProjectCompilerInfo globalProjectCompilerInfo = SharedCompilerInfo.GlobalProjectCompilerInfo;

            if (globalProjectCompilerInfo == null)
            {
                return;
            }

            // Free-formed screens of the global project are filtered out while deserializing, so
            // they never reach the global screen set.
            System.Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> objectFilterForGlobalProject = (parents, o) =>
            {
                FrameSource frameSource = o as FrameSource;

                //Don't compile and don't add the free-formed screens
                if (frameSource != null && o.GetProperty("UseFreeForming", false))
                {
                    return false;
                }

                return true;
            };

            _messageSink.PostMessage(MessageCodes.CompilerProject, globalProjectCompilerInfo.ProjectName);
            ObjectGraphVisitor<ISource, ITemplate> sourceModelVisitor = new ObjectGraphVisitor<ISource, ITemplate>(new TemplateElementVisitHandler(_messageSink, globalProjectCompilerInfo));

            string sourceFilePath = SharedCompilerInfo.DataBundleManager.GetTemplatesFilePath(globalProjectCompilerInfo.ProjectDirectory);
            foreach (var frameSource in _sourceModelSerializer.Deserialize(sourceFilePath, null, objectFilterForGlobalProject).GetItems<FrameSource>("Templates"))
            {
                var frameTemplate = sourceModelVisitor.Visit(frameSource) as FrameTemplate;

                if (frameTemplate != null)
                {
                    // Keys are lowercased so project screens match global ones regardless of case.
                    // Two global screens whose names differ only in case make Add throw.
                    globalProjectFrameSources.Add(frameSource.TemplateName.ToLower(), frameTemplate);
                }
            }
            // The global templates file is only an input here and is removed once read. Project
            // template files are instead overwritten with the compiled output.
            File.Delete(sourceFilePath);
        }

        /// <summary>
        /// Compiles the templates of the project.
        /// </summary>
        /// <param name="projectCompilerInfo">The information shared by the handlers of the current project.</param>
        /// <param name="globalProjectFrameSources">The names and the templates of the screens which are compiled from the global project.</param>
        private void CompileProject(ISharedProjectCompilerInfo projectCompilerInfo, Dictionary<string, FrameTemplate> globalProjectFrameSources)
        {
            _messageSink.PostMessage(MessageCodes.CompilerProject, projectCompilerInfo.ProjectName);

            ObjectGraphVisitor<ISource, ITemplate> sourceModelVisitor = new ObjectGraphVisitor<ISource, ITemplate>(new TemplateElementVisitHandler(_messageSink, projectCompilerInfo ));
            ISharedProjectCompilerInfo currentCompilerInfo = projectCompilerInfo;
            
            // Unlike in the global project, a project screen is kept only if it has a template
            // name that the project's compiler info reports as referenced.
            System.Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> objectFilterForDefaultProject = (parents, o) =>
                {
                    FrameSource frameSource = o as FrameSource;

                    //If it's not a frame then accept the object
                    if (frameSource == null)
                    {
                        return true;
                    }

                    string frameName = o.GetProperty("TemplateName", (string)null);

                    //If there's no frame then don't compile and don't add the screen
                    if (string.IsNullOrEmpty(frameName))
                    {
                        return false;
                    }

                    //Only compile and add screen if it is referenced
                    return currentCompilerInfo.ContainsFrameName(frameName);
                };


            string sourceFilePath = SharedCompilerInfo.DataBundleManager.GetTemplatesFilePath(projectCompilerInfo.ProjectDirectory);
            SubjectSource sourceSubject = _sourceModelSerializer.Deserialize(sourceFilePath, null, objectFilterForDefaultProject);

            SubjectTemplate templateSubject = new SubjectTemplate();

            ApartmentTemplate apartment = new ApartmentTemplate();

            HashSet<string> handledFrames = new HashSet<string>();

            foreach (var frameSource in sourceSubject.GetItems<FrameSource>("Templates"))
            {
                var frameTemplate = sourceModelVisitor.Visit(frameSource) as FrameTemplate;

                if (frameTemplate != null)
                {
                    // Lowercased so it compares with the global keys, which are lowercase as well.
                    handledFrames.Add(frameTemplate.FrameName.ToLower());
                    apartment.AddPropertyListValue("Templates", frameTemplate);
                    projectCompilerInfo.SetAvailableFrame(frameTemplate.FrameName);
                }
            }

            //Add and compile screen from the global project if there's no screen with the same name in the project
            foreach (var globalFrame in globalProjectFrameSources)
            {
                string frameName = globalFrame.Key;
                string frameId;

                // A global screen is copied only when the project has no screen of the same name
                // and can resolve an id for it. Otherwise it is skipped without a message.
                if (!handledFrames.Contains(frameName.ToLower()) && projectCompilerInfo.FindFrameIdByName(frameName, out frameId))
                {
                    //Clone the screens from the global project and change the id
                    var clonedFrame = globalFrame.Value.Clone<FrameTemplate>(true, null);

                    clonedFrame.FrameId = frameId;
                    // The name becomes the lowercased dictionary key, not the global screen's
                    // original spelling.
                    clonedFrame.FrameName = frameName;

                    apartment.AddPropertyListValue("Templates", clonedFrame);
                    projectCompilerInfo.SetAvailableFrame(frameName);
                    handledFrames.Add(frameName.ToLower());
                }
            }

            // Runs after the global screens are merged, so screens supplied by the global project
            // count as present.
            CompareHandledTemplatesWithAvailableTemplates(handledFrames, projectCompilerInfo);

            templateSubject.AddPropertyListValue("Apartments", apartment);

            // The compiled templates are written over the source file they were read from.
            _templateModelSerializer.Serialize(sourceFilePath, templateSubject);
        }


        /// <summary>
        /// Checks whether there are any templates that are used by the screens, but don't exist.
        /// </summary>
        /// <param name="handled">The hash set of the names of all handled screens</param>
        /// <param name="info">The information shared by the handlers of the current project.</param>
        public void CompareHandledTemplatesWithAvailableTemplates(HashSet<string> handled, ISharedProjectCompilerInfo info)
        {
            //Go through each template that is used by graphical screens
            foreach (string usedFrameName in info.GetUsedFrameNames())
            {
                if (!handled.Contains(usedFrameName))
                {
                    _messageSink.PostMessage(MessageCodes.TemplateUsedByScreenNotFound, info.ProjectName, usedFrameName);
                }
            }
        }
    }

}
