using Scada.Common;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.ScadaAPI;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    ///     This class is contains informations about the source-environment.
    /// </summary>
    internal class SharedCompilerInfo : ISharedCompilerInfo
    {
        /// <summary>
        ///     The message sink for messages
        /// </summary>
        private readonly IMessageSink _messageSink;

        /// <summary>
        ///     List of the compiler info for all projects
        /// </summary>
        private readonly Collection<ISharedProjectCompilerInfo> _projectInfoList;

        /// <summary>
        ///     Create a new shared cpmpiler info
        /// </summary>
        /// <param name="messageSink">The message sink for messages</param>
        /// <param name="sourceModelContext">The source-model context</param>
        internal SharedCompilerInfo(IMessageSink messageSink, ISourceModelContext sourceModelContext, IEditorApplication application)
        {
            //argument validations
            ArgumentValidation.Validate("messageSink", messageSink);
            // Every argument is checked before any project info is built, so a null fails before
            // any message is posted.
            ArgumentValidation.Validate("sourceModelContext", sourceModelContext);
            ArgumentValidation.Validate("application", application);

            //save context
            SourceModelContext = sourceModelContext;

            //local variable
            _messageSink = messageSink;

            //create project-info
            _projectInfoList = new Collection<ISharedProjectCompilerInfo>();
            // One info is built per non-global project. A project the editor application cannot
            // find stops the whole construction.
            foreach (Project project in sourceModelContext.Projects)
            {
                _projectInfoList.Add(CreateSharedProjectCompilerInfo(project, false, application));
            }
            // The global project is optional. Without one, GlobalProjectCompilerInfo stays null.
            if (sourceModelContext.GlobalProject != null)
            {
                GlobalProjectCompilerInfo = CreateSharedProjectCompilerInfo(sourceModelContext.GlobalProject, true, application);
            }
        }

        /// <summary>
        ///     Returns the cached databundle manager
        /// </summary>
        public IDataBundleManager DataBundleManager
        {
            // Read from the context on each access, not stored here.
            get { return SourceModelContext.DataBundleManager; }
        }

        /// <summary>
        ///     The source-model context
        /// </summary>
        public ISourceModelContext SourceModelContext { get; private set; }

        /// <summary>
        ///     List of the compiler info for all projects except global project
        /// </summary>
        public IEnumerable<ISharedProjectCompilerInfo> ProjectCompilerInfos
        {
            get { return _projectInfoList; }
        }

        /// <summary>
        ///     The compiler info of the gobal project
        /// </summary>
        public ISharedProjectCompilerInfo GlobalProjectCompilerInfo { get; private set; }

        /// <summary>
        ///     Create all necessary meta-data for all projects
        /// </summary>
        /// <exception cref="CompilerException">Is throws if the meta-data creation failed</exception>
        public void CreateMetadata()
        {
            // Only non-global projects are covered. Metadata for GlobalProjectCompilerInfo is not
            // created here.
            foreach (ISharedProjectCompilerInfo projectCompilerInfo in ProjectCompilerInfos)
            {
                projectCompilerInfo.CreateMetadata();
            }
        }

        private ISharedProjectCompilerInfo CreateSharedProjectCompilerInfo(Project project, bool isGlobal, IEditorApplication application)
        {
            IProject prj = application.GetProjectByName(project.Name);
            // The message is posted before the throw, so the sink counts it even if the exception
            // is caught.
            if(prj == null )
            {
                _messageSink.PostMessage(MessageCodes.ProjectUnloaded, project.Name);
                throw new CompilerException(MessageCodes.ProjectUnloaded.GetFormatedMessage(project.Name));
            }
            // The system path comes from the editor application's project, not from the
            // source-model Project.
            return new SharedProjectCompilerInfo(_messageSink, project, prj.SystemPath, isGlobal);
        }
    }
}
