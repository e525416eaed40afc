/*
 * Declares the state the compilation shares. One object spans the whole compilation and gives the
 * data bundle manager, the source model context, a compiler info for each project and a global
 * one. A per-project object lets compilers register and look up frames, fonts, screens, variables,
 * types, scripts, functions and palettes. VariableCompiler walks ProjectCompilerInfos and adds
 * variables, and TemplateElementVisitHandler adds frames.
 */
using System;
using System.Collections.Generic;

using Scada.Common;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.MetadataFormat;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// Contains common information about project.
    /// </summary>
    internal interface ISharedCompilerInfo
    {
        IDataBundleManager DataBundleManager { get; }
        Scada.WebEngine.Compiler.SourceModel.ISourceModelContext SourceModelContext { get; }
        /// <summary>
        /// VariableCompiler iterates this sequence once and registers each project's variables on
        /// the matching entry.
        /// </summary>
        IEnumerable<ISharedProjectCompilerInfo> ProjectCompilerInfos { get; }
        ISharedProjectCompilerInfo GlobalProjectCompilerInfo { get; }
        void CreateMetadata();
    }

    /// <summary>
    /// Contains common information and methods about project.
    /// </summary>
    public interface ISharedProjectCompilerInfo
    {
        string StartScreen { get; set; }
        string ProjectName { get; }
        string ProjectDirectory { get; }
        LanguageFile[] LanguageFiles { get; set; }
        /// <summary>
        /// The lookups return a bool and hand the found value back through out parameters instead
        /// of throwing.
        /// </summary>
        bool FindFrameIdByName(string frameName, out string frameId);
        void SetAvailableFrame(string frameName);
        bool ContainsFrameName(string frameName);
        /// <summary>
        /// The returned string is what TemplateElementVisitHandler stores as the template's
        /// FrameId.
        /// </summary>
        string AddFrame(string frameName);
        void AddFontList(string fontListName);
        void AddFontListItem(string fontListName, string fontName, Int32 fontNumber);
        void AddScreen(string screenName, string screenId, Scada.WebEngine.Data.TemplateModel.ScreenTypes typeId);
        /// <summary>
        /// VariableCompiler passes a factor of 1 and an offset of 0 when a variable has no
        /// complete, non-empty measuring range.
        /// </summary>
        void AddVariable(string variableName, int typeId, Double factor, Double offset);
        void AddType(int typeId, DataType dataType);
        void AddScript(string scriptName);
        void AddFunction(string functionName);
        void AddScreenInfo(string screenName, ScreenInfos screenInfo);
        bool TryGetScreenType(string screenName, out Scada.WebEngine.Data.TemplateModel.ScreenTypes screenType);
        bool ContainsScreen(string screenName);
        ScreenInfos GetScreenInfo(string screenName);
        void AddColorPalette(string paletteName);
        bool ContainsFunction(string functionName);
        bool ContainsFontName(string fontName, out int fontNumber);
        bool ContainsFontNumber(int fontNumber);
        bool TryGetVariableTypeId(string variableName, out int typeId);
        bool TryGetVariableScale(string variableName, out double factor, out double offset);
        bool TryGetType(int typeId, out DataType dataType);
        bool IsGlobalProject { get; }
        void CreateMetadata();
        IEnumerable<string> GetUsedFrameNames();
    }
}
