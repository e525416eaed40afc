using Scada.Common;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.Serializer;
using System;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides access to the document.
    /// <para>Представляет собой доступ к документу.</para>
    /// </summary>
    public class SourceModelContext : WorkspaceContext, ISourceModelContext
    {
        private readonly ObjectModelSerializer<SubjectSource> _serializer;


        /// <summary>
        /// Initializes a new instance of the <see cref="SourceModelContext"/> class.
        /// <para>Инициализирует новый экземпляр класса <see cref="SourceModelContext"/>.</para>
        /// </summary>
        public SourceModelContext(IDataBundleManager dataBundleManager)
            : base(dataBundleManager)
        {
            // One serializer per context is shared by every GetTemplates call.
            _serializer = new ObjectModelSerializer<SubjectSource>(CompilerCommon.SourceModelReference, null);
        }


        /// <summary>
        /// Gets or sets the global project.
        /// <para>Gets or sets the Глобальный проект.</para>
        /// </summary>
        public Project GlobalProject { get; private set; }


        /// <summary>
        /// Gets the templates.
        /// <para>Gets the Шаблоны.</para>
        /// </summary>
        public IEnumerable<FrameSource> GetTemplates(Project project)
        {
            // The templates file is read and deserialized again on every call; nothing is cached.
            // A null project throws on project.Directory.
            return _serializer.Deserialize(_dataBundleManager.GetTemplatesFilePath(project.Directory))
                .GetItems<FrameSource>("Template");
        }

        /// <summary>
        /// Adds an image file.
        /// <para>Добавляет файл изображения.</para>
        /// </summary>
        public void AddImageFile(string id, string mimeType) {
            // A null ImageFiles is treated as empty. The same id is not checked, so adding it
            // twice yields two entries.
            var list = Workspace.ImageFiles != null ? new List<ImageFile>(Workspace.ImageFiles) : new List<ImageFile>();

            list.Add(new ImageFile() { ContentType = mimeType, FileName = id });

            // The array is replaced rather than changed in place. Holders of the previous array
            // keep the old contents, for example two files while the new array has three.
            Workspace.ImageFiles = list.ToArray();            
        }


        /// <summary>
        /// Устанавливает главный проект для пакета интерфейсов.
        /// </summary>
        public void SetGlobalProject(Project project)
        {
            ArgumentValidation.Validate("project", project);

            // The global project can be set only once per context; a second call throws even if it
            // passes the same project.
            if (GlobalProject != null)
                throw new InvalidOperationException("A global project is already set");

            GlobalProject = project;
        }
    }
}
