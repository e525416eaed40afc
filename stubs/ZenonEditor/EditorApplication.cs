// A stand-in for the zenon Editor (the host): it serves a workspace folder through the
// Scada.WebEngine.Data.ScadaAPI interfaces. It is not a rebuilt editor.
//
// Workspace folder layout:
//   <ws>/zenon6.ini                 [DEFAULT] DEFANWENDUNG30=<start project>  (read by the compiler)
//   <ws>/<Project>/project.ini      [Project] Global=1|0, Loaded=1|0, ScreenWidth, ScreenHeight, StartPictureName
//   <ws>/<Project>/local.ini        [FontList] EDITOR_FONTS=...                (read by the compiler)
//   <ws>/<Project>/<Module>.xml     Templates, DynPictures, FontLists, ColorPalettes, Scripts, RtFunctions, Variables, VariableTypes
//   <ws>/<Project>/Symbols.xml      the symbol library, in the same export format
//   <ws>/<Project>/Languages/       the language files (key|value lines)
//   <ws>/<Project>/Bitmaps/         the images
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scada.WebEngine.Data.ScadaAPI;

namespace ZenonEditor
{
    /// <summary>
    /// The stand-in editor application over a workspace folder; projects are its subfolders that hold a project.ini.
    /// </summary>
    public class EditorApplication : IEditorApplication
    {
        private readonly List<Project> _projects;

        /// <summary>
        /// Opens the workspace folder.
        /// </summary>
        public EditorApplication(string workspaceFolder)
        {
            if (string.IsNullOrEmpty(workspaceFolder))
                throw new ArgumentException("The workspace folder must be given.", nameof(workspaceFolder));
            if (!Directory.Exists(workspaceFolder))
                throw new DirectoryNotFoundException(string.Format("The workspace folder '{0}' does not exist.", workspaceFolder));

            SystemPath = Path.GetFullPath(workspaceFolder);
            _projects = Directory.GetDirectories(SystemPath)
                .Where(x => File.Exists(Path.Combine(x, "project.ini")))
                .OrderBy(x => x, StringComparer.OrdinalIgnoreCase)
                .Select(x => new Project(x))
                .ToList();
            Projects = new ProjectCollection(_projects);
            MyWorkspace = new Workspace(_projects);
        }

        /// <summary>
        /// Gets the workspace folder.
        /// </summary>
        public string SystemPath { get; }

        /// <summary>
        /// Gets the loaded projects.
        /// </summary>
        public IProjectCollection Projects { get; }

        /// <summary>
        /// Gets the workspace: the unloaded projects.
        /// </summary>
        public IWorkspace MyWorkspace { get; }

        /// <summary>
        /// Gets a loaded project by name (ignoring case); null when there is none.
        /// </summary>
        public IProject GetProjectByName(string projectName)
        {
            return Projects.GetProjectByName(projectName);
        }
    }

    /// <summary>
    /// The loaded projects of the workspace.
    /// </summary>
    public class ProjectCollection : IProjectCollection
    {
        private readonly List<Project> _projects;

        internal ProjectCollection(List<Project> projects)
        {
            _projects = projects;
        }

        private List<Project> Loaded
        {
            get { return _projects.Where(x => x.IsLoaded).ToList(); }
        }

        public int Count
        {
            get { return Loaded.Count; }
        }

        public IProject this[int index]
        {
            get { return Loaded[index]; }
        }

        public IProject GetProjectByName(string projectName)
        {
            return Loaded.FirstOrDefault(x => string.Equals(x.Name, projectName, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// The workspace: lists the projects with Loaded=0 until they are loaded.
    /// </summary>
    public class Workspace : IWorkspace
    {
        private readonly List<Project> _projects;

        internal Workspace(List<Project> projects)
        {
            _projects = projects;
        }

        public IEnumerable<string> UnloadedProjects
        {
            get { return _projects.Where(x => !x.IsLoaded).Select(x => x.Name).ToList(); }
        }

        public void LoadProjectByName(string projectName)
        {
            Project project = _projects.FirstOrDefault(x => string.Equals(x.Name, projectName, StringComparison.OrdinalIgnoreCase));
            if (project != null)
                project.IsLoaded = true;
        }
    }

    /// <summary>
    /// Reads INI files: sections in brackets, key=value lines, ';' comments; names ignore case.
    /// </summary>
    internal static class IniFile
    {
        internal static Dictionary<string, Dictionary<string, string>> Read(string filePath)
        {
            var sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(filePath))
                return sections;

            Dictionary<string, string> current = null;
            foreach (string rawLine in File.ReadAllLines(filePath))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line[0] == ';')
                    continue;

                if (line[0] == '[')
                {
                    string name = line.Trim('[', ']').Trim();
                    if (!sections.TryGetValue(name, out current))
                        sections[name] = current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    continue;
                }

                int separator = line.IndexOf('=');
                if (current != null && separator > 0)
                {
                    string key = line.Substring(0, separator).Trim();
                    if (!current.ContainsKey(key))
                        current[key] = line.Substring(separator + 1).Trim();
                }
            }

            return sections;
        }

        internal static string Get(Dictionary<string, Dictionary<string, string>> sections, string section, string key)
        {
            Dictionary<string, string> values;
            string value;

            return sections.TryGetValue(section, out values) && values.TryGetValue(key, out value) ? value : null;
        }
    }
}
