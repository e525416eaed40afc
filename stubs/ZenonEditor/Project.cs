// A stand-in for the zenon Editor (the host): it serves a workspace folder through the
// Scada.WebEngine.Data.ScadaAPI interfaces. This file holds a project folder and its modules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Scada.WebEngine.Data.ScadaAPI;

namespace ZenonEditor
{
    /// <summary>
    /// A project: a folder of the workspace with a project.ini.
    /// </summary>
    public class Project : IProject
    {
        private readonly Dictionary<string, Dictionary<string, string>> _settings;

        internal Project(string folder)
        {
            SystemPath = folder;
            Name = Path.GetFileName(folder);
            _settings = IniFile.Read(Path.Combine(folder, "project.ini"));

            IsGlobal = Setting("Global") == "1";
            IsLoaded = Setting("Loaded") != "0";
            ScreenWidth = ParseInt(Setting("ScreenWidth"));
            ScreenHeight = ParseInt(Setting("ScreenHeight"));

            Templates = new ModuleFile(Path.Combine(folder, "Templates.xml"));
            DynPictures = new ModuleFile(Path.Combine(folder, "DynPictures.xml"));
            FontLists = new ModuleFile(Path.Combine(folder, "FontLists.xml"));
            ColorPalettes = new ModuleFile(Path.Combine(folder, "ColorPalettes.xml"));
            Scripts = new ModuleFile(Path.Combine(folder, "Scripts.xml"));
            RtFunctions = new ModuleFile(Path.Combine(folder, "RtFunctions.xml"));
            Variables = new ModuleFile(Path.Combine(folder, "Variables.xml"));
            VariableTypes = new ModuleFile(Path.Combine(folder, "VariableTypes.xml"));
            Symbols = new SymbolLibrary(Path.Combine(folder, "Symbols.xml"));
        }

        internal bool IsLoaded { get; set; }

        public string Name { get; }
        public bool IsGlobal { get; }
        public string SystemPath { get; }
        public string BmpModulePath => Path.Combine(SystemPath, "Bitmaps");
        public string LanguageFilePath => Path.Combine(SystemPath, "Languages");
        public int ScreenHeight { get; }
        public int ScreenWidth { get; }

        public IExportable Templates { get; }
        public IExportable DynPictures { get; }
        public IExportable FontLists { get; }
        public IExportable ColorPalettes { get; }
        public IExportable Scripts { get; }
        public IExportable RtFunctions { get; }
        public IExportable Variables { get; }
        public IExportable VariableTypes { get; }
        public ISymbolLibrary Symbols { get; }

        /// <summary>
        /// Gets the files of the Languages folder, sorted by name.
        /// </summary>
        public ILanguageTable LanguageTable => new LanguageTable(LanguageFilePath);

        /// <summary>
        /// Gets "StartPictureName" from project.ini; null for other names.
        /// </summary>
        public object GetDynProperty(string propertyName)
        {
            return propertyName == "StartPictureName" ? Setting("StartPictureName") : null;
        }

        private string Setting(string key)
        {
            return IniFile.Get(_settings, "Project", key);
        }

        private static int ParseInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }
    }

    /// <summary>
    /// A module of a project: exports by copying its file; a module without a file exports an empty apartment.
    /// </summary>
    public class ModuleFile : IExportable
    {
        private readonly string _filePath;

        internal ModuleFile(string filePath)
        {
            _filePath = filePath;
        }

        public void Export(string filePath)
        {
            if (File.Exists(_filePath))
                File.Copy(_filePath, filePath, true);
            else
                new XElement("Subject", new XElement("Apartments", new XElement("Apartment"))).Save(filePath);
        }
    }

    /// <summary>
    /// The symbol library of a project (Symbols.xml: Subject/Apartments/Apartment/Symbols/Symbol with attribute Name).
    /// A class name, when given, must equal the symbol's Class attribute if it has one.
    /// </summary>
    public class SymbolLibrary : ISymbolLibrary
    {
        private readonly string _filePath;

        internal SymbolLibrary(string filePath)
        {
            _filePath = filePath;
        }

        public bool SingleExport(string symbolName, string className, string filePath)
        {
            if (string.IsNullOrEmpty(symbolName) || !File.Exists(_filePath))
                return false;

            XElement symbol = XDocument.Load(_filePath).Root?
                .Elements("Apartments").Elements("Apartment").Elements("Symbols").Elements("Symbol")
                .FirstOrDefault(x => (string)x.Attribute("Name") == symbolName
                    && (className == null || x.Attribute("Class") == null
                        || string.Equals((string)x.Attribute("Class"), className, StringComparison.OrdinalIgnoreCase)));

            if (symbol == null)
                return false;

            new XElement("Subject", new XElement("Apartments", new XElement("Apartment",
                new XElement("Symbols", new XElement(symbol))))).Save(filePath);

            return true;
        }
    }

    /// <summary>
    /// The language table: the files of the project's Languages folder, sorted by name.
    /// </summary>
    public class LanguageTable : ILanguageTable
    {
        private readonly List<LanguageFileItem> _items;

        internal LanguageTable(string folder)
        {
            _items = (Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0])
                .Select(Path.GetFileName)
                .OrderBy(x => x, StringComparer.OrdinalIgnoreCase)
                .Select(x => new LanguageFileItem(x))
                .ToList();
        }

        public int Count => _items.Count;

        public ILanguageFileItem GetItem(int index)
        {
            return _items[index];
        }
    }

    /// <summary>
    /// One language file.
    /// </summary>
    public class LanguageFileItem : ILanguageFileItem
    {
        internal LanguageFileItem(string filename)
        {
            Filename = filename;
        }

        public string Filename { get; }
    }
}
