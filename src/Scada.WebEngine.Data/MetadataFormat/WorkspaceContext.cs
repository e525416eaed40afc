using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Scada.Common;

namespace Scada.WebEngine.Data.MetadataFormat
{
    /// <summary>
    /// Holds the metadata of the data bundle that is being built and writes it into the bundle.
    /// </summary>
    public class WorkspaceContext : IWorkspaceContext
    {
        /// <summary>
        /// The manager of the data bundle.
        /// </summary>
        protected readonly IDataBundleManager _dataBundleManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceContext"/> class with an empty workspace.
        /// </summary>
        public WorkspaceContext(IDataBundleManager dataBundleManager)
        {
            ArgumentValidation.Validate("dataBundleManager", dataBundleManager);

            _dataBundleManager = dataBundleManager;
            Workspace = new Workspace();
        }

        /// <summary>
        /// Gets the manager of the data bundle.
        /// </summary>
        public IDataBundleManager DataBundleManager
        {
            get { return _dataBundleManager; }
        }

        /// <summary>
        /// Gets the projects of the workspace.
        /// </summary>
        public IEnumerable<Project> Projects
        {
            get { return Workspace.Projects; }
        }

        /// <summary>
        /// Gets the workspace metadata.
        /// </summary>
        public Workspace Workspace { get; private set; }

        /// <summary>
        /// Starts a new, empty workspace.
        /// </summary>
        public void CreateNew()
        {
            Workspace = new Workspace();
        }

        /// <summary>
        /// Adds a project to the workspace.
        /// </summary>
        public void AddProject(Project project)
        {
            ArgumentValidation.Validate("project", project);

            Workspace.Projects.Add(project);
        }

        /// <summary>
        /// Writes the workspace metadata as XML into the data bundle.
        /// </summary>
        public void Save()
        {
            var serializer = new XmlSerializer(typeof(Workspace));
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };

            using (XmlWriter writer = XmlWriter.Create(_dataBundleManager.GetWorkspaceFilePath(), settings))
            {
                serializer.Serialize(writer, Workspace);
            }
        }
    }
}
