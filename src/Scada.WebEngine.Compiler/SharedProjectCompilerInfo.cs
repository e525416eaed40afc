/*
 * Collects, per project, the names the compiler meets: frames with generated ids, screens and
 * their infos, variables with type and scale, types, scripts, functions, font lists with their
 * items, and color palettes. Compiler passes register entries through the Add methods and query
 * them through the Contains and TryGet methods. Most maps key on the lower-cased name, so those
 * lookups ignore case, while variables and types are keyed exactly as given. CreateMetadata copies
 * the collected values into the Project. The editor font list comes from the project's local.ini
 * and decides which list's font names can be looked up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scada.Common;
using Scada.WebEngine.Compiler.Converter;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.WindowsApi;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// Represents the shared project compiler info.
    /// </summary>
    internal class SharedProjectCompilerInfo : ISharedProjectCompilerInfo
    {
        #region Private fields

        /// <summary>
        /// Maps lower-cased frame names to GUID strings made by AddFrame. The available-frames map
        /// below holds only the frames later confirmed through SetAvailableFrame.
        /// </summary>
        private readonly Dictionary<string, string> _usedFrames;
        private readonly Dictionary<string, FrameMetadata> _availableFrames;
        private readonly Dictionary<string, FunctionMetadata> _supportedFunctions;
        private readonly Dictionary<string, ScreenMetadata> _availableScreens;
        private readonly Dictionary<string, ScreenInfos> _screenInfos;
        /// <summary>
        /// Font name to number, filled only from the selected editor font list. The number set
        /// below takes numbers from every list.
        /// </summary>
        private readonly Dictionary<string, int> _availableFontListNameItems;
        private readonly Dictionary<string, Tuple<VariableMetadata, double, double>> _availableVariables;
        private readonly Dictionary<int, Tuple<VariableTypeMetadata, DataType>> _availableTypes;
        private readonly Dictionary<string, ScriptMetadata> _availableScripts;
        private readonly List<FontListMetadata> _availableFontLists;
        private readonly HashSet<int> _availableFontListNumberItems;
        private readonly List<ColorPaletteMetadata> _availableColorPalettes; 
        private readonly IMessageSink _messageSink;
        private readonly Project _project;

        /// <summary>
        /// Name of the font list whose font names are recorded. It may be empty until the first
        /// AddFontList call picks one, and AddFontListItem lower-cases it in place.
        /// </summary>
        private string _selectedEditorFontList;

        #endregion

        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SharedProjectCompilerInfo"/> class.
        /// </summary>
        internal SharedProjectCompilerInfo(IMessageSink messageSink, Project project, string projectSystemPath, bool isGlobal)
        {
            ArgumentValidation.Validate("messageSink", messageSink);
            ArgumentValidation.Validate("project", project);
            ArgumentValidation.ValidateString("projectSystemPath", projectSystemPath);

            _messageSink = messageSink;
            _project = project;
            IsGlobalProject = isGlobal;


            _usedFrames = new Dictionary<string, string>();
            _availableFrames = new Dictionary<string, FrameMetadata>();
            _supportedFunctions = new Dictionary<string, FunctionMetadata>();
            _availableScreens = new Dictionary<string, ScreenMetadata>();
            _screenInfos = new Dictionary<string, ScreenInfos>();
            _availableFontListNameItems = new Dictionary<string, int>();
            _availableFontListNumberItems = new HashSet<int>();
            _availableVariables = new Dictionary<string, Tuple<VariableMetadata, double, double>>();
            _availableTypes = new Dictionary<int, Tuple<VariableTypeMetadata, DataType>>();
            _availableScripts = new Dictionary<string, ScriptMetadata>();
            _availableColorPalettes = new List<ColorPaletteMetadata>();
            _availableFontLists = new List<FontListMetadata>();

            // An editor font list configured in the project's local.ini under FontList and
            // EDITOR_FONTS takes precedence over the first list added later.
            IniFileHandler localIniFile = new IniFileHandler(Path.Combine(projectSystemPath, "local.ini"));
            _selectedEditorFontList = localIniFile.ReadValue("FontList", "EDITOR_FONTS");
        }

        #endregion

        #region ISharedProjectCompilerInfo

        /// <summary>
        /// StartScreen and LanguageFiles read and write straight through to the Project.
        /// </summary>
        public string StartScreen
        {
            get { return _project.StartScreen; }
            set { _project.StartScreen = value; }
        }

        public string ProjectName
        {
            get { return _project.Name; }
        }

        public string ProjectDirectory
        {
            get { return _project.Directory; }
        }

        public LanguageFile[] LanguageFiles
        {
            get { return _project.LanguageFiles; }
            set { _project.LanguageFiles = value; }
        }

        /// <summary>
        /// Looks up by lower-cased name, so 'Main' and 'MAIN' find the same id.
        /// </summary>
        public bool FindFrameIdByName(string frameName, out string frameId)
        {
            ArgumentValidation.ValidateString("frameName", frameName);
            return _usedFrames.TryGetValue(frameName.ToLower(), out frameId);
        }


        public bool ContainsFrameName(string frameName)
        {
            ArgumentValidation.ValidateString("frameName", frameName);
            return _usedFrames.ContainsKey(frameName.ToLower());
        }

        /// <summary>
        /// Variable names are keyed exactly as given, and Dictionary.Add throws ArgumentException
        /// if the same name is added twice. Factor and offset are kept beside the metadata for
        /// TryGetVariableScale.
        /// </summary>
        public void AddVariable(string variableName, int typeId, double factor, double offset)
        {
            ArgumentValidation.ValidateString("variableName", variableName);
            VariableMetadata variable = new VariableMetadata
            {
                 Name = variableName, TypeId = typeId
            };

            _availableVariables.Add(variableName, new Tuple<VariableMetadata, double, double>(variable, factor, offset));
        }


        /// <summary>
        /// A repeated type id throws ArgumentException from Dictionary.Add.
        /// </summary>
        public void AddType(int typeId, DataType dataType)
        {
            VariableTypeMetadata variableTypeMetadata = new VariableTypeMetadata
            {
                TypeId = typeId
            };

            _availableTypes.Add(typeId, new Tuple<VariableTypeMetadata, DataType>(variableTypeMetadata, dataType));
        }


        /// <summary>
        /// Keyed by lower-cased name, so a second script whose name differs only in case throws
        /// from Dictionary.Add.
        /// </summary>
        public void AddScript(string scriptName)
        {
            ScriptMetadata script = new ScriptMetadata
            {
                Name = scriptName
            };

            string scriptKey = scriptName.ToLower();
            _availableScripts.Add(scriptKey, script);
        }

        /// <summary>
        /// Gives one stable id per name. The first call for a name creates a new GUID, and later
        /// calls with that name in any casing return the same id.
        /// </summary>
        public string AddFrame(string frameName)
        {
            ArgumentValidation.ValidateString("frameName", frameName);
            frameName = frameName.ToLower();

            string frameId;
            if (!FindFrameIdByName(frameName, out frameId))
            {
                frameId = Guid.NewGuid().ToString();
                _usedFrames.Add(frameName, frameId);
            }
            return frameId;
        }

        /// <summary>
        /// The first registration of a name wins; later ones with the same name in any casing are
        /// ignored.
        /// </summary>
        public void AddScreen(string screenName, string screenId, ScreenTypes typeId)
        {
            ArgumentValidation.ValidateString("screenName", screenName);
            ArgumentValidation.ValidateString("screenId", screenId);

            string key = screenName.ToLower();

            if (!_availableScreens.ContainsKey(key))
            {
                _availableScreens.Add(key, new ScreenMetadata
                {
                    Name = screenName, ScreenId = screenId, TypeId = typeId
                });
            }
        }

        /// <summary>
        /// Every call appends, so a name added twice is listed twice. If no editor font list came
        /// from local.ini, the first list added becomes the selected one.
        /// </summary>
        public void AddFontList(string fontListName)
        {
            ArgumentValidation.ValidateString("fontListName", fontListName);

            if (string.IsNullOrEmpty(_selectedEditorFontList))
            {
                _selectedEditorFontList = fontListName;
            }

            _availableFontLists.Add(new FontListMetadata{Name = fontListName});
        }

        /// <summary>
        /// Example: with 'Main' selected, ('MAIN','Arial',3) stores arial→3 and number 3. Then
        /// ('Other','Arial',5) only adds number 5, and a later ('Main','arial',7) leaves arial→3
        /// because the first number for a name is kept.
        /// </summary>
        public void AddFontListItem(string fontListName, string fontName, int fontNumber)
        {
            ArgumentValidation.ValidateString("fontListName", fontListName);
            ArgumentValidation.ValidateString("fontName", fontName);

            if (string.IsNullOrEmpty(_selectedEditorFontList))
            {
                throw new InternalCompilerException("No font list has been selected.");
            }

            _selectedEditorFontList = _selectedEditorFontList.ToLower();
            fontListName = fontListName.ToLower();
            fontName = fontName.ToLower();

            if (_selectedEditorFontList == fontListName && !_availableFontListNameItems.ContainsKey(fontName))
            {
                _availableFontListNameItems.Add(fontName, fontNumber);
            }

            if (!_availableFontListNumberItems.Contains(fontNumber))
            {
                _availableFontListNumberItems.Add(fontNumber);
            }
        }

        /// <summary>
        /// Null or empty names are ignored, as are names already present in any casing.
        /// </summary>
        public void AddFunction(string functionName)
        {
            if (!string.IsNullOrEmpty(functionName))
            {
                string functionKey = functionName.ToLower();
                if (!_supportedFunctions.ContainsKey(functionKey))
                {
                    _supportedFunctions.Add(functionKey, new FunctionMetadata
                    {
                        Name = functionName
                    });
                }
            }
        }

        public void AddColorPalette(string paletteName)
        {
            ArgumentValidation.ValidateString("paletteName", paletteName);
            _availableColorPalettes.Add(new ColorPaletteMetadata{Name = paletteName});
        }

        public bool ContainsScreen(string screenName)
        {
            ArgumentValidation.ValidateString("screenName", screenName);
            string key = screenName.ToLower();
            return _availableScreens.ContainsKey(key);
        }

        /// <summary>
        /// Keeps the first info stored for a name; later ones are dropped.
        /// </summary>
        public void AddScreenInfo(string screenName, ScreenInfos screenInfo)
        {
            ArgumentValidation.ValidateString("screenName", screenName);
            ArgumentValidation.Validate("screenInfo", screenInfo);

            string key = screenName.ToLower();

            if (!_screenInfos.ContainsKey(key))
            {
                _screenInfos.Add(key, screenInfo);
            }
        }

        /// <summary>
        /// Returns null when no info was stored under the name.
        /// </summary>
        public ScreenInfos GetScreenInfo(string screenName)
        {
            ArgumentValidation.ValidateString("screenName", screenName);

            string key = screenName.ToLower();
            ScreenInfos screenInfo;

            if (_screenInfos.TryGetValue(key, out screenInfo))
            {
                return screenInfo;
            }
            return null;
        }

        /// <summary>
        /// For an unknown screen it reports ScreenTypes.Simple and returns false.
        /// </summary>
        public bool TryGetScreenType(string screenName, out ScreenTypes screenType)
        {
            ArgumentValidation.ValidateString("screenName", screenName);
            string key = screenName.ToLower();
            ScreenMetadata screen;

            if (_availableScreens.TryGetValue(key, out screen))
            {
                screenType = screen.TypeId;
                return true;
            }
            screenType = ScreenTypes.Simple;
            return false;
        }

        public bool ContainsFunction(string functionName)
        {
            if (string.IsNullOrEmpty(functionName))
            {
                return false;
            }

            string functionKey = functionName.ToLower();
            return _supportedFunctions.ContainsKey(functionKey);
        }

        public bool ContainsFontName(string fontName, out int fontNumber)
        {
            ArgumentValidation.ValidateString("fontName", fontName);
            fontName = fontName.ToLower();
            return _availableFontListNameItems.TryGetValue(fontName, out fontNumber);
        }

        public bool ContainsFontNumber(int fontNumber)
        {
            return _availableFontListNumberItems.Contains(fontNumber);
        }

        /// <summary>
        /// Exact-case lookup, matching how AddVariable keys names. An unknown variable reports type
        /// id -1.
        /// </summary>
        public bool TryGetVariableTypeId(string variableName, out int typeId)
        {
            ArgumentValidation.ValidateString("variableName", variableName);
            Tuple<VariableMetadata, double, double> variableGroup;

            if (_availableVariables.TryGetValue(variableName, out variableGroup))
            {
                typeId = variableGroup.Item1.TypeId;
                return true;
            }

            typeId = -1;
            return false;
        }

        /// <summary>
        /// An unknown variable reports factor 1.0 and offset 0.0 and returns false.
        /// </summary>
        public bool TryGetVariableScale(string variableName, out double factor, out double offset)
        {
            ArgumentValidation.ValidateString("variableName", variableName);
            Tuple<VariableMetadata, double, double> variableGroup;

            if (_availableVariables.TryGetValue(variableName, out variableGroup))
            {
                factor = variableGroup.Item2;
                offset = variableGroup.Item3;
                return true;
            }

            factor = 1.0;
            offset = 0.0;
            return false;
        }

        /// <summary>
        /// An unknown type id reports DataType.Real and returns false.
        /// </summary>
        public bool TryGetType(int typeId, out DataType dataType)
        {
            Tuple<VariableTypeMetadata, DataType> typeGroup;
            if (_availableTypes.TryGetValue(typeId, out typeGroup))
            {
                dataType = typeGroup.Item2;
                return true;
            }

            dataType = DataType.Real;
            return false;
        }

        /// <summary>
        /// Only frames already given an id by AddFrame become available. Marking the same frame
        /// twice throws from Dictionary.Add, and the stored FrameName keeps the caller's casing.
        /// </summary>
        public void SetAvailableFrame(string frameName)
        {
            string frameId;
            if (FindFrameIdByName(frameName, out frameId))
            {
                _availableFrames.Add(frameName.ToLower(), new FrameMetadata{FrameId = frameId, FrameName = frameName});
            }
        }

        #endregion

        #region ISharedProjectCompilerInfo implementation

        public bool IsGlobalProject { get; private set; }

        /// <summary>
        /// Dictionary contents go into the Project as new lists built by ToList. The font list and
        /// color palette lists are handed over as they are.
        /// </summary>
        public void CreateMetadata()
        {
            _project.Screens = _availableScreens.Select(x => x.Value).ToList();
            _project.Frames = _availableFrames.Select(x => x.Value).ToList();
            _project.Variables = _availableVariables.Select(x => x.Value.Item1).ToList();
            _project.VariableTypes = _availableTypes.Select(x => x.Value.Item1).ToList();
            _project.Functions = _supportedFunctions.Select(x => x.Value).ToList();
            _project.Scripts = _availableScripts.Select(x => x.Value).ToList();
            _project.FontLists = _availableFontLists;
            _project.ColorPalettes = _availableColorPalettes;
        }

        /// <summary>
        /// Names come back lower-cased, as AddFrame stored them, and as a view over the dictionary
        /// keys, so frames added later also appear.
        /// </summary>
        public IEnumerable<string> GetUsedFrameNames()
        {
            return _usedFrames.Keys;
        }

        #endregion
    }
}
