using Scada.WebEngine.Data.MetadataFormat;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Provides context for the source model.
    /// </summary>
    public interface ISourceModelContext : IWorkspaceContext
    {
        void AddImageFile(string id, string mimeType);
        void SetGlobalProject(Project project);
        /// <summary>
        /// Null until SetGlobalProject is called; SharedCompilerInfo then leaves the global info
        /// unset.
        /// </summary>
        Project GlobalProject { get; }
    }
}
