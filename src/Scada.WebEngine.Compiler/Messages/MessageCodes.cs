/*
 * Maps each compiler message key to a MessageTuple that holds a MessageLevel, a number and a
 * localized text from Localization.CompilerResources, and exposes each entry as a static property.
 * Every property passes its own name, via nameof, to GetCode. GetCode looks that name up in the
 * one shared dictionary and throws if the key is missing, so a property name and its dictionary
 * key must be spelled exactly alike. The dictionary is filled once by its static initializer
 * before the class is used, and nothing here changes it afterwards. Numbers start again in each
 * level, so a number identifies a message only together with its level. DebuggerNonUserCode marks
 * the class as non-user code for the debugger.
 */
namespace Scada.WebEngine.Compiler.Messages
{
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// A list of possible compiler messages with message severity, Id and message text
    /// </summary>
    [DebuggerNonUserCode]
    internal static class MessageCodes
    {
        // ReSharper disable once InconsistentNaming
        private static readonly Dictionary<string, MessageTuple> Tuples =
            new Dictionary<string, MessageTuple>
            {
                //Info / Information
                { "DynPicturesCompilerStart", new MessageTuple(MessageLevel.Info, 3, Localization.CompilerResources.DynPicturesCompiler_Start) },
                { "CompilerProject", new MessageTuple(MessageLevel.Info, 4, Localization.CompilerResources.Compiler_Project) },
                { "DynPicturesCompilerDone", new MessageTuple(MessageLevel.Info, 5, Localization.CompilerResources.DynPicturesCompiler_Done) },
                { "ColorPaletteCompilerStart", new MessageTuple(MessageLevel.Info, 6, Localization.CompilerResources.ColorPaletteCompiler_Start) },
                { "ColorPaletteCompilerDone", new MessageTuple(MessageLevel.Info, 7, Localization.CompilerResources.ColorPaletteCompiler_Done) },
                { "FontListCompilerStart", new MessageTuple(MessageLevel.Info, 8, Localization.CompilerResources.FontListCompiler_Start) },
                { "FontListCompilerEnd", new MessageTuple(MessageLevel.Info, 9, Localization.CompilerResources.FontListCompiler_End) },
                { "FunctionCompilerStart", new MessageTuple(MessageLevel.Info, 10, Localization.CompilerResources.FunctionCompiler_Start) },
                { "FunctionCompilerEnd", new MessageTuple(MessageLevel.Info, 11, Localization.CompilerResources.FunctionCompiler_End) },
                { "ScriptCompilerStart", new MessageTuple(MessageLevel.Info, 12, Localization.CompilerResources.ScriptCompiler_Start) },
                { "ScriptCompilerEnd", new MessageTuple(MessageLevel.Info, 13, Localization.CompilerResources.ScriptCompiler_End) },
                { "VariableCompilerStart", new MessageTuple(MessageLevel.Info, 14, Localization.CompilerResources.VariableCompiler_Start) },
                { "VariableCompilerEnd", new MessageTuple(MessageLevel.Info, 15, Localization.CompilerResources.VariableCompiler_End) },
                { "TemplateCompilerStart", new MessageTuple(MessageLevel.Info, 16, Localization.CompilerResources.TemplateCompiler_Start) },
                { "TemplateCompilerEnd", new MessageTuple(MessageLevel.Info, 17, Localization.CompilerResources.TemplateCompiler_End) },
                { "ExportHandlerProjectStart", new MessageTuple(MessageLevel.Info, 19, Localization.CompilerResources.ExportHandler_ProjectStart) },
                { "ExportHandlerProjectDone", new MessageTuple(MessageLevel.Info, 20, Localization.CompilerResources.ExportHandler_ProjectDone) },
                { "ScreenNotIncluded", new MessageTuple(MessageLevel.Info, 22, Localization.CompilerResources.Message_ScreenNotIncluded) },
                { "ExportHandlerStart", new MessageTuple(MessageLevel.Info, 23, Localization.CompilerResources.ExportHandler_Start) },
                { "ExportHandlerDone", new MessageTuple(MessageLevel.Info, 24, Localization.CompilerResources.ExportHandler_Done) },
                { "LanguageFileCompilerStart", new MessageTuple(MessageLevel.Info, 25, Localization.CompilerResources.LanguageFileCompiler_Start) },
                { "LanguageFileCompilerDone", new MessageTuple(MessageLevel.Info, 26, Localization.CompilerResources.LanguageFileCompiler_Done) },
                { "VariableTypeCompilerStart", new MessageTuple(MessageLevel.Info, 27, Localization.CompilerResources.VariableTypeCompiler_Start) },
                { "VariableTypeCompilerEnd", new MessageTuple(MessageLevel.Info, 28, Localization.CompilerResources.VariableTypeCompiler_End) },


                { "VisiblityFromInterlockingNotSupported", new MessageTuple(MessageLevel.Warning, 1, Localization.CompilerResources.Message_VisiblityFromInterlockingNotSupported) },
                { "PositioningIsNotSupported", new MessageTuple(MessageLevel.Warning, 2, Localization.CompilerResources.Message_PositioningIsNotSupported) },
                { "OpeningSizeNotSupported", new MessageTuple(MessageLevel.Warning, 3, Localization.CompilerResources.Message_OpeningSizeNotSupported) },
                { "BorderStyleNotSupported", new MessageTuple(MessageLevel.Warning, 4, Localization.CompilerResources.Message_BorderStyleNotSupported) },
                { "CloseAfterLosingFocusNotSupported", new MessageTuple(MessageLevel.Warning, 5, Localization.CompilerResources.Message_CloseAfterLosingFocusNotSupported) },
                { "DoNotCloseAfterLosingFocusNotSupported", new MessageTuple(MessageLevel.Warning, 6, Localization.CompilerResources.Message_DoNotCloseAfterLosingFocusNotSupported) },
                { "FrameCanBeOpendMultipleTimesNotSupported", new MessageTuple(MessageLevel.Warning, 7, Localization.CompilerResources.Message_FrameCanBeOpendMultipleTimesNotSupported) },                                
                { "ElementIsNotSupported", new MessageTuple(MessageLevel.Warning, 8, Localization.CompilerResources.Message_ElementIsNotSupported) },
                { "FunctionIsNotSupported", new MessageTuple(MessageLevel.Warning, 9, Localization.CompilerResources.Message_FunctionIsNotSupported) },
                { "ScreenSizeFromFrameNotSupported", new MessageTuple(MessageLevel.Warning, 10, Localization.CompilerResources.Message_ScreenSizeFromFrameNotSupported) },
                { "ScreenScreenModalDialogNotSupported", new MessageTuple(MessageLevel.Warning, 11, Localization.CompilerResources.Message_ScreenScreenModalDialogNotSupported) },
                { "ListWithoutColumnsNotSupported", new MessageTuple(MessageLevel.Warning, 12, Localization.CompilerResources.Message_ListWithoutColumnsNotSupported) },
                { "ScreenHighlightFrameNotSupported", new MessageTuple(MessageLevel.Warning, 13, Localization.CompilerResources.Message_ScreenHighlightFrameNotSupported) },
                { "MoveHorizontallyNotSupported", new MessageTuple(MessageLevel.Warning, 14, Localization.CompilerResources.Message_MoveHorizontallyNotSupported) },
                { "MoveVerticallyNotSupported", new MessageTuple(MessageLevel.Warning, 15, Localization.CompilerResources.Message_MoveVerticallyNotSupported) },
                { "ZoomNotSupported", new MessageTuple(MessageLevel.Warning, 16, Localization.CompilerResources.Message_ZoomNotSupported) },
                { "ScreenRawDataEventRoutingNotSupport", new MessageTuple(MessageLevel.Warning, 17, Localization.CompilerResources.Message_ScreenRawDataEventRoutingNotSupport) },
                { "GestureRecognitionNotSupported", new MessageTuple(MessageLevel.Warning, 18, Localization.CompilerResources.Message_GestureRecognitionNotSupported) },
                { "SymbolLibraryExporterSymbolNotFound", new MessageTuple(MessageLevel.Warning, 19, Localization.CompilerResources.SymbolLibraryExporter_SymbolNotFound) },
                { "ImageExporterUnsupportedImageType", new MessageTuple(MessageLevel.Warning, 20, Localization.CompilerResources.ImageExporter_UnsupportedImageType)},
                { "ScreenActiveVariableNotSupported", new MessageTuple(MessageLevel.Warning, 21, Localization.CompilerResources.Message_ScreenActiveVariableNotSupported) },
                { "SwitchScreenToOtherProjectNotSupported", new MessageTuple(MessageLevel.Warning, 22, Localization.CompilerResources.Message_SwitchScreenToOtherProjectNotSupported) },
                { "ElementBorderStyleNotSupported", new MessageTuple(MessageLevel.Warning, 23, Localization.CompilerResources.Message_ElementBorderStyleNotSupported) },
                { "ElementGlowEffectActiveNotSupported", new MessageTuple(MessageLevel.Warning, 24, Localization.CompilerResources.Message_ElementGlowEffectActiveNotSupported) },
                { "ElementBorderShadowIsNotSupported", new MessageTuple(MessageLevel.Warning, 25, Localization.CompilerResources.Message_ElementBorderShadowIsNotSupported) },
                { "ElementSignatureNotSupported", new MessageTuple(MessageLevel.Warning, 26, Localization.CompilerResources.Message_ElementSignatureNotSupported) },
                { "ElementLockingNotSupported", new MessageTuple(MessageLevel.Warning, 27, Localization.CompilerResources.Message_ElementLockingNotSupported) },
                { "StartupFunctionNameNotSupported", new MessageTuple(MessageLevel.Warning, 28, Localization.CompilerResources.Message_StartupFunctionNameNotSupported) },
                { "ElementSwitchNotSupported", new MessageTuple(MessageLevel.Warning, 29, Localization.CompilerResources.Message_ElementSwitchNotSupported) },
                { "ElementVariableNotSupported", new MessageTuple(MessageLevel.Warning, 30, Localization.CompilerResources.Message_ElementVariableNotSupported) },
                { "ElementParameterSubstNotSupported", new MessageTuple(MessageLevel.Warning, 31, Localization.CompilerResources.Message_ElementParameterSubstNotSupported) },
                { "ElementFunExecOnPressingNotSupported", new MessageTuple(MessageLevel.Warning, 32, Localization.CompilerResources.Message_ElementFunExecOnPressingNotSupported) },
                { "ElementFunctionNotAvailable", new MessageTuple(MessageLevel.Warning, 33, Localization.CompilerResources.Message_ElementFunctionNotAvailable) },
                { "ElementAnimationNotSupported", new MessageTuple(MessageLevel.Warning, 34, Localization.CompilerResources.Message_ElementAnimationNotSupported) },
                { "ElementFunctionsToOtherProjectsNotSupported", new MessageTuple(MessageLevel.Warning, 35, Localization.CompilerResources.Message_ElementFunctionsToOtherProjectsNotSupported) },
                { "ControlTypeNotSupported", new MessageTuple(MessageLevel.Warning, 36, Localization.CompilerResources.Message_ControlTypeNotSupported) },
                { "CloseFrameFromCallingNotSupported", new MessageTuple(MessageLevel.Warning, 37, Localization.CompilerResources.Message_CloseFrameFromCallingNotSupported) },
                { "SwitchLanguageFileDirectoryNotSupported", new MessageTuple(MessageLevel.Warning, 38, Localization.CompilerResources.Message_SwitchLanguageFileDirectoryNotSupported) },
                { "SwitchLanguageMediaDirectoryNotSupported", new MessageTuple(MessageLevel.Warning, 39, Localization.CompilerResources.Message_SwitchLanguageMediaDirectoryNotSupported) },
                { "SwitchLanguageHelpDirectoryNotSupported", new MessageTuple(MessageLevel.Warning, 40, Localization.CompilerResources.Message_SwitchLanguageHelpDirectoryNotSupported) },
                { "SwitchLanguageGraphicsDirectoryNotSupported", new MessageTuple(MessageLevel.Warning, 41, Localization.CompilerResources.Message_SwitchLanguageGraphicsDirectoryNotSupported) },
                { "SwitchLanguageRDLDirectoryNotSupported", new MessageTuple(MessageLevel.Warning, 42, Localization.CompilerResources.Message_SwitchLanguageRDLDirectoryNotSupported) },
                { "ScriptFunctionDeleted", new MessageTuple(MessageLevel.Warning, 43, Localization.CompilerResources.Message_ScriptFunctionDeleted) },
                { "ScriptFunctionNotSupported", new MessageTuple(MessageLevel.Warning, 44, Localization.CompilerResources.Message_ScriptFunctionNotSupported) },
                { "FontConverterFontNotInstalled", new MessageTuple(MessageLevel.Warning, 45, Localization.CompilerResources.Message_FontConverterFontNotInstalled) },
                { "ElementVariablesFromOtherProjectsNotSupported", new MessageTuple(MessageLevel.Warning, 46, Localization.CompilerResources.Message_ElementVariablesFromOtherProjectsNotSupported) },
                { "ElementValueBaseUnsupported", new MessageTuple(MessageLevel.Warning, 47, Localization.CompilerResources.Message_ElementValueBaseUnsupported) },
                { "ElementShowLeadingZerosUnsupported", new MessageTuple(MessageLevel.Warning, 48, Localization.CompilerResources.Message_ElementShowLeadingZerosUnsupported) },
                { "ElementDynamicLimitMinNotSupported", new MessageTuple(MessageLevel.Warning, 49, Localization.CompilerResources.Message_ElementDynamicLimitMinNotSupported) },
                { "ElementDynamicLimitMaxNotSupported", new MessageTuple(MessageLevel.Warning, 50, Localization.CompilerResources.Message_ElementDynamicLimitMaxNotSupported) },
                { "ElementWithoutDialogNotSupported", new MessageTuple(MessageLevel.Warning, 51, Localization.CompilerResources.Message_ElementWithoutDialogNotSupported) },
                { "ElementSetValueWithNotSupported", new MessageTuple(MessageLevel.Warning, 52, Localization.CompilerResources.Message_ElementSetValueWithNotSupported) },
                { "ElementOffsetEndEqualsStartDisabledNotSupported", new MessageTuple(MessageLevel.Warning, 53, Localization.CompilerResources.Message_ElementOffsetEndEqualsStartDisabledNotSupported) },
                { "SetValueWithoutIsDirectNotSupported", new MessageTuple(MessageLevel.Warning, 54, Localization.CompilerResources.Message_SetValueWithoutIsDirectNotSupported) },
                { "SetValueWithIsVarLimitNotSupported", new MessageTuple(MessageLevel.Warning, 55, Localization.CompilerResources.Message_SetValueWithIsVarLimitNotSupported) },
                { "SetValueWithIsCurValueNotSupported", new MessageTuple(MessageLevel.Warning, 56, Localization.CompilerResources.Message_SetValueWithIsCurValueNotSupported) },
                { "SetValueWithIsWriteSyncNotSupported", new MessageTuple(MessageLevel.Warning, 57, Localization.CompilerResources.Message_SetValueWithIsWriteSyncNotSupported) },
                { "SetValueWithToggleNotSupported", new MessageTuple(MessageLevel.Warning, 58, Localization.CompilerResources.Message_SetValueWithToggleNotSupported) },
                { "SetValueVariableNotFound", new MessageTuple(MessageLevel.Warning, 59, Localization.CompilerResources.Message_SetValueVariableNotFound) },
                { "HtmlUrlFromVariableNotSupported", new MessageTuple(MessageLevel.Warning, 60, Localization.CompilerResources.Message_HtmlUrlFromVariableNotSupported) },
                { "IsFilterRTTrueNotSupported", new MessageTuple(MessageLevel.Warning, 61, Localization.CompilerResources.Message_IsFilterRTTrueNotSupported) },
                { "TextFilterNotSupported", new MessageTuple(MessageLevel.Warning, 63, Localization.CompilerResources.Message_TextFilterNotSupported) },
                { "ChargeFilterNotSupported", new MessageTuple(MessageLevel.Warning, 64, Localization.CompilerResources.Message_ChargeFilterNotSupported) },
                { "IncidenceTimeNotSupported", new MessageTuple(MessageLevel.Warning, 65, Localization.CompilerResources.Message_IncidenceTimeNotSupported) },
                { "TimeFilterSettingNotSupported", new MessageTuple(MessageLevel.Warning, 66, Localization.CompilerResources.Message_TimeFilterSettingNotSupported) },
                { "MatchCaseFilterNotSupported", new MessageTuple(MessageLevel.Warning, 67, Localization.CompilerResources.Message_MatchCaseFilterNotSupported) },
                { "RtMdiFilterScreenNotSupported", new MessageTuple(MessageLevel.Warning, 68, Localization.CompilerResources.Message_RtMdiFilterScreenNotSupported) },
                { "StatusFilterNotSupported", new MessageTuple(MessageLevel.Warning, 69, Localization.CompilerResources.Message_StatusFilterNotSupported) },
                { "NeedCommentNotSupported", new MessageTuple(MessageLevel.Warning, 70, Localization.CompilerResources.Message_NeedCommentNotSupported) },
                { "IsFromFilesRingBufferNotSupported", new MessageTuple(MessageLevel.Warning, 71, Localization.CompilerResources.Message_IsFromFilesRingBufferNotSupported) },
                { "EntriesCountNotSupported", new MessageTuple(MessageLevel.Warning, 72, Localization.CompilerResources.Message_EntriesCountNotSupported) },
                { "ShowGridFalseNotSupported", new MessageTuple(MessageLevel.Warning, 73, Localization.CompilerResources.Message_ShowGridFalseNotSupported)},
                { "UseOptionalColorsFalseNotSupported", new MessageTuple(MessageLevel.Warning, 74, Localization.CompilerResources.Message_UseOptionalColorsFalseNotSupported) },
//Error
                { "FreelyDefinableFrameNotSupported", new MessageTuple(MessageLevel.Error, 1, Localization.CompilerResources.Message_FreelyDefinableFrameNotSupported) },
                { "ImageExporterImageNotFound", new MessageTuple(MessageLevel.Error, 2, Localization.CompilerResources.ImageExporter_ImageNotFound) },
                { "FilesWithoutExtensionNotSupported", new MessageTuple(MessageLevel.Error, 3, Localization.CompilerResources.ImageExporter_FilesWithoutExtensionNotSupported)},
                { "IndexSubstitutionNotSupported", new MessageTuple(MessageLevel.Error, 4, Localization.CompilerResources.Message_SwitchScreenIndexSubstitutionNotSupported) },
                { "ElementDynAnimationNotSupported", new MessageTuple(MessageLevel.Error, 5, Localization.CompilerResources.Message_ElementDynAnimationNotSupported) },
                { "LinkedElementSubstitutionByIdentificationNotSupported", new MessageTuple(MessageLevel.Error, 6, Localization.CompilerResources.Message_LinkedElementSubstitutionByIdentificationNotSupported) },


// Fatal error
                { "ScreenTypeNotSupported", new MessageTuple(MessageLevel.FatalError, 1, Localization.CompilerResources.Message_ScreenTypeNotSupported) },
                { "ObjectModelMappingError", new MessageTuple(MessageLevel.FatalError, 2, Localization.CompilerResources.Message_ObjectModelMappingError) },
                { "StartScreenNotIncluded", new MessageTuple(MessageLevel.FatalError, 3, Localization.CompilerResources.Message_StartScreenNotIncluded) },
                { "ObjectModelValueNotSupported", new MessageTuple(MessageLevel.FatalError, 4, Localization.CompilerResources.Message_ObjectModelValueNotSupported) },
                { "TemplateUsedByScreenNotFound", new MessageTuple(MessageLevel.FatalError, 5, Localization.CompilerResources.Message_TemplateUsedByScreenNotFound) },
                { "MissingAssociatedScreenForElement", new MessageTuple(MessageLevel.FatalError, 6, Localization.CompilerResources.Message_MissingAssociatedScreenForElement) },
                { "StartProjectNotFound", new MessageTuple(MessageLevel.FatalError, 7, Localization.CompilerResources.Message_StartProjectNotFound) },
                { "ProjectUnloaded", new MessageTuple(MessageLevel.FatalError, 8, Localization.CompilerResources.Message_ProjectUnloaded) },
                { "DeleteFileFailed", new MessageTuple(MessageLevel.FatalError, 9, Localization.CompilerResources.Message_DeleteFileFailed) },
                { "ExtractingNonAnimatedGifFailed", new MessageTuple(MessageLevel.FatalError, 10, Localization.CompilerResources.Message_ExtractingNonAnimatedGifFailed) },
                { "UsedFrameNotFound", new MessageTuple(MessageLevel.FatalError, 11, Localization.CompilerResources.Message_UsedFrameNotFound) },
                { "InvalidMDIControlType", new MessageTuple(MessageLevel.FatalError, 12, Localization.CompilerResources.Message_InvalidMDIControlType) },
                { "StartScreenNotDefined", new MessageTuple(MessageLevel.FatalError, 13, Localization.CompilerResources.Message_StartScreenNotDefined) }
            };

        /// <summary>
        /// Return the message with the specified message code
        /// </summary>
        /// <param name="messageCode"></param>
        /// <returns></returns>
        internal static MessageTuple GetCode(string messageCode)
        {
            // ContainsKey runs before the indexer so that an unknown key raises an exception whose
            // text names the key, instead of the indexer's KeyNotFoundException. The dictionary is
            // built without a comparer, so keys are compared ordinally and case-sensitively:
            // "zoomNotSupported" does not find "ZoomNotSupported". If messageCode is null,
            // ContainsKey itself throws ArgumentNullException.
            if (!Tuples.ContainsKey(messageCode))
            {
                // Reached when a key was never added, for example after a property is renamed and
                // its dictionary entry is not. The key is placed between single quotes in the
                // formatted text, so GetCode("Foo") carries "MessageCode 'Foo' does not exist.".
                throw new System.ArgumentOutOfRangeException(string.Format("MessageCode '{0}' does not exist.", messageCode));
            }

            // This second lookup cannot fail, because the dictionary is never changed after
            // initialization and the ContainsKey result still holds. It returns the entry built in
            // the initializer, so the resource property is not read again on each call.
            return Tuples[messageCode];
        }

        // ReSharper disable UnusedMember.Static, InconsistentNaming
        internal static MessageTuple DynPicturesCompilerStart => GetCode(nameof(DynPicturesCompilerStart));
        /// <summary>
        /// Returns Info 4, whose text comes from Compiler_Project. Every property reads Tuples, so
        /// if the initializer throws, for instance because Dictionary's Add rejects a duplicate key
        /// with ArgumentException, the first access to any property fails with
        /// TypeInitializationException.
        /// </summary>
        internal static MessageTuple CompilerProject => GetCode(nameof(CompilerProject));
        /// <summary>
        /// The DynPictures pair ends in "Done" while several other pairs end in "End". nameof
        /// passes "DynPicturesCompilerDone", so the key must read exactly that, or GetCode throws.
        /// Its number, 5, comes after CompilerProject (4), so the pair's numbers 3 and 5 are not
        /// consecutive.
        /// </summary>
        internal static MessageTuple DynPicturesCompilerDone => GetCode(nameof(DynPicturesCompilerDone));
        /// <summary>
        /// The color palette pair takes Info 6 and 7, the two numbers straight after
        /// DynPicturesCompilerDone.
        /// </summary>
        internal static MessageTuple ColorPaletteCompilerStart => GetCode(nameof(ColorPaletteCompilerStart));
        internal static MessageTuple ColorPaletteCompilerDone => GetCode(nameof(ColorPaletteCompilerDone));
        /// <summary>
        /// The font list pair is Info 8 and 9. The expression-bodied getter calls GetCode on every
        /// access, so each read repeats the dictionary lookup and caches nothing.
        /// </summary>
        internal static MessageTuple FontListCompilerStart => GetCode(nameof(FontListCompilerStart));
        internal static MessageTuple FontListCompilerEnd => GetCode(nameof(FontListCompilerEnd));
        /// <summary>
        /// The function compiler pair is Info 10 and 11; its text comes from the FunctionCompiler_
        /// resources.
        /// </summary>
        internal static MessageTuple FunctionCompilerStart => GetCode(nameof(FunctionCompilerStart));
        internal static MessageTuple FunctionCompilerEnd => GetCode(nameof(FunctionCompilerEnd));
        /// <summary>
        /// The script compiler pair is Info 12 and 13, the resources ScriptCompiler_Start and
        /// ScriptCompiler_End.
        /// </summary>
        internal static MessageTuple ScriptCompilerStart => GetCode(nameof(ScriptCompilerStart));
        internal static MessageTuple ScriptCompilerEnd => GetCode(nameof(ScriptCompilerEnd));
        /// <summary>
        /// The variable compiler pair is Info 14 and 15. It is a different entry from the variable
        /// type pair, which uses 27 and 28.
        /// </summary>
        internal static MessageTuple VariableCompilerStart => GetCode(nameof(VariableCompilerStart));
        internal static MessageTuple VariableCompilerEnd => GetCode(nameof(VariableCompilerEnd));
        /// <summary>
        /// The template compiler pair is Info 16 and 17. The next Info number used by any key is
        /// 19, so 18 appears under no Info key.
        /// </summary>
        internal static MessageTuple TemplateCompilerStart => GetCode(nameof(TemplateCompilerStart));
        internal static MessageTuple TemplateCompilerEnd => GetCode(nameof(TemplateCompilerEnd));
        /// <summary>
        /// The project-level export handler pair is Info 19 and 20. It is separate from the
        /// ExportHandlerStart and ExportHandlerDone entries at 23 and 24.
        /// </summary>
        internal static MessageTuple ExportHandlerProjectStart => GetCode(nameof(ExportHandlerProjectStart));
        internal static MessageTuple ExportHandlerProjectDone => GetCode(nameof(ExportHandlerProjectDone));
        /// <summary>
        /// ScreenNotIncluded is Info 22, while StartScreenNotIncluded is FatalError 3. The keys
        /// differ only by the "Start" prefix, so choosing the wrong property changes the level as
        /// well as the text.
        /// </summary>
        internal static MessageTuple ScreenNotIncluded => GetCode(nameof(ScreenNotIncluded));
        /// <summary>
        /// Info 23 and 24 form the second export handler pair, reading ExportHandler_Start and
        /// ExportHandler_Done.
        /// </summary>
        internal static MessageTuple ExportHandlerStart => GetCode(nameof(ExportHandlerStart));
        internal static MessageTuple ExportHandlerDone => GetCode(nameof(ExportHandlerDone));
        /// <summary>
        /// The language file pair is Info 25 and 26 and, like the DynPictures pair, ends in "Done".
        /// </summary>
        internal static MessageTuple LanguageFileCompilerStart => GetCode(nameof(LanguageFileCompilerStart));
        internal static MessageTuple LanguageFileCompilerDone => GetCode(nameof(LanguageFileCompilerDone));
        /// <summary>
        /// The variable type pair, Info 27 and 28, has the highest Info numbers in the dictionary.
        /// </summary>
        internal static MessageTuple VariableTypeCompilerStart => GetCode(nameof(VariableTypeCompilerStart));
        internal static MessageTuple VariableTypeCompilerEnd => GetCode(nameof(VariableTypeCompilerEnd));


        /// <summary>
        /// The Warning level starts its own numbering at 1 with this key. The name is spelled
        /// exactly as the dictionary key, so nameof finds the entry.
        /// </summary>
        internal static MessageTuple VisiblityFromInterlockingNotSupported => GetCode(nameof(VisiblityFromInterlockingNotSupported));
        /// <summary>
        /// Warning 2, with text from Message_PositioningIsNotSupported.
        /// </summary>
        internal static MessageTuple PositioningIsNotSupported => GetCode(nameof(PositioningIsNotSupported));
        /// <summary>
        /// Warning 3. Number 3 also belongs to DynPicturesCompilerStart (Info),
        /// FilesWithoutExtensionNotSupported (Error) and StartScreenNotIncluded (FatalError), so
        /// only the level tells these four apart.
        /// </summary>
        internal static MessageTuple OpeningSizeNotSupported => GetCode(nameof(OpeningSizeNotSupported));
        /// <summary>
        /// Warning 4 covers BorderStyle. ElementBorderStyleNotSupported is a separate entry at
        /// Warning 23 with its own resource text.
        /// </summary>
        internal static MessageTuple BorderStyleNotSupported => GetCode(nameof(BorderStyleNotSupported));
        /// <summary>
        /// CloseAfterLosingFocus is Warning 5 and its negated form, DoNotCloseAfterLosingFocus, is
        /// Warning 6, so each setting has its own entry.
        /// </summary>
        internal static MessageTuple CloseAfterLosingFocusNotSupported => GetCode(nameof(CloseAfterLosingFocusNotSupported));
        internal static MessageTuple DoNotCloseAfterLosingFocusNotSupported => GetCode(nameof(DoNotCloseAfterLosingFocusNotSupported));
        /// <summary>
        /// Warning 7; the key keeps the spelling "Opend" in both the dictionary and the property.
        /// </summary>
        internal static MessageTuple FrameCanBeOpendMultipleTimesNotSupported => GetCode(nameof(FrameCanBeOpendMultipleTimesNotSupported));
        /// <summary>
        /// Warning 8, Message_ElementIsNotSupported.
        /// </summary>
        internal static MessageTuple ElementIsNotSupported => GetCode(nameof(ElementIsNotSupported));
        /// <summary>
        /// FunctionIsNotSupported is Warning 9 and is not the same entry as
        /// ScriptFunctionNotSupported at Warning 44.
        /// </summary>
        internal static MessageTuple FunctionIsNotSupported => GetCode(nameof(FunctionIsNotSupported));
        /// <summary>
        /// Warning 10, ScreenSizeFromFrame. Warning 11, the next property, repeats "Screen" in its
        /// key.
        /// </summary>
        internal static MessageTuple ScreenSizeFromFrameNotSupported => GetCode(nameof(ScreenSizeFromFrameNotSupported));
        internal static MessageTuple ScreenScreenModalDialogNotSupported => GetCode(nameof(ScreenScreenModalDialogNotSupported));
        internal static MessageTuple ListWithoutColumnsNotSupported => GetCode(nameof(ListWithoutColumnsNotSupported));
        /// <summary>
        /// Warning 13; the highlight frame warning comes just after ListWithoutColumns at 12.
        /// </summary>
        internal static MessageTuple ScreenHighlightFrameNotSupported => GetCode(nameof(ScreenHighlightFrameNotSupported));
        /// <summary>
        /// Horizontal moving, vertical moving and zoom take Warning 14, 15 and 16, one entry each.
        /// </summary>
        internal static MessageTuple MoveHorizontallyNotSupported => GetCode(nameof(MoveHorizontallyNotSupported));
        internal static MessageTuple MoveVerticallyNotSupported => GetCode(nameof(MoveVerticallyNotSupported));
        internal static MessageTuple ZoomNotSupported => GetCode(nameof(ZoomNotSupported));
        /// <summary>
        /// Warning 17; its key ends in "NotSupport" without the "ed", and the property matches it
        /// exactly.
        /// </summary>
        internal static MessageTuple ScreenRawDataEventRoutingNotSupport => GetCode(nameof(ScreenRawDataEventRoutingNotSupport));
        internal static MessageTuple GestureRecognitionNotSupported => GetCode(nameof(GestureRecognitionNotSupported));
        /// <summary>
        /// Warning 19 reads SymbolLibraryExporter_SymbolNotFound instead of a Message_ resource. A
        /// missing symbol is a Warning here, while ImageExporterImageNotFound is Error 2.
        /// </summary>
        internal static MessageTuple SymbolLibraryExporterSymbolNotFound => GetCode(nameof(SymbolLibraryExporterSymbolNotFound));
        /// <summary>
        /// Warning 20, from ImageExporter_UnsupportedImageType. The image exporter has entries at
        /// two levels: an unsupported type warns, and a missing image is an error.
        /// </summary>
        internal static MessageTuple ImageExporterUnsupportedImageType => GetCode(nameof(ImageExporterUnsupportedImageType));
        /// <summary>
        /// Warning 21, the screen's active variable.
        /// </summary>
        internal static MessageTuple ScreenActiveVariableNotSupported => GetCode(nameof(ScreenActiveVariableNotSupported));
        /// <summary>
        /// Warning 22 covers switching screens to another project. Functions and variables from
        /// other projects have their own warnings at 35 and 46.
        /// </summary>
        internal static MessageTuple SwitchScreenToOtherProjectNotSupported => GetCode(nameof(SwitchScreenToOtherProjectNotSupported));
        /// <summary>
        /// Warning 23 is the element-level border style, distinct from the screen-level
        /// BorderStyleNotSupported at 4.
        /// </summary>
        internal static MessageTuple ElementBorderStyleNotSupported => GetCode(nameof(ElementBorderStyleNotSupported));
        /// <summary>
        /// The element glow and border shadow warnings are 24 and 25.
        /// </summary>
        internal static MessageTuple ElementGlowEffectActiveNotSupported => GetCode(nameof(ElementGlowEffectActiveNotSupported));
        internal static MessageTuple ElementBorderShadowIsNotSupported => GetCode(nameof(ElementBorderShadowIsNotSupported));
        /// <summary>
        /// Warning 26 covers signatures and 27 covers locking, both at element level.
        /// </summary>
        internal static MessageTuple ElementSignatureNotSupported => GetCode(nameof(ElementSignatureNotSupported));
        internal static MessageTuple ElementLockingNotSupported => GetCode(nameof(ElementLockingNotSupported));
        /// <summary>
        /// Warning 28 is about the startup function name.
        /// </summary>
        internal static MessageTuple StartupFunctionNameNotSupported => GetCode(nameof(StartupFunctionNameNotSupported));
        /// <summary>
        /// Warning 29 covers element switches and 30 covers element variables.
        /// </summary>
        internal static MessageTuple ElementSwitchNotSupported => GetCode(nameof(ElementSwitchNotSupported));
        internal static MessageTuple ElementVariableNotSupported => GetCode(nameof(ElementVariableNotSupported));
        /// <summary>
        /// Warning 31, Message_ElementParameterSubstNotSupported.
        /// </summary>
        internal static MessageTuple ElementParameterSubstNotSupported => GetCode(nameof(ElementParameterSubstNotSupported));
        /// <summary>
        /// Warning 32 covers function execution on pressing.
        /// </summary>
        internal static MessageTuple ElementFunExecOnPressingNotSupported => GetCode(nameof(ElementFunExecOnPressingNotSupported));
        /// <summary>
        /// Warning 33. The key reads "NotAvailable" rather than "NotSupported", and the level is
        /// still Warning.
        /// </summary>
        internal static MessageTuple ElementFunctionNotAvailable => GetCode(nameof(ElementFunctionNotAvailable));
        /// <summary>
        /// ElementAnimationNotSupported is Warning 34, while ElementDynAnimationNotSupported is
        /// Error 5. The two names differ only by "Dyn", yet they map to different levels.
        /// </summary>
        internal static MessageTuple ElementAnimationNotSupported => GetCode(nameof(ElementAnimationNotSupported));
        /// <summary>
        /// Warning 35 covers element functions that target other projects.
        /// </summary>
        internal static MessageTuple ElementFunctionsToOtherProjectsNotSupported => GetCode(nameof(ElementFunctionsToOtherProjectsNotSupported));
        /// <summary>
        /// Warning 36, control type.
        /// </summary>
        internal static MessageTuple ControlTypeNotSupported => GetCode(nameof(ControlTypeNotSupported));
        /// <summary>
        /// Warning 37 covers closing a frame from the calling side.
        /// </summary>
        internal static MessageTuple CloseFrameFromCallingNotSupported => GetCode(nameof(CloseFrameFromCallingNotSupported));
        /// <summary>
        /// The language switching warnings run from 38 to 42, one per directory kind: file, media,
        /// help, graphics and RDL, in that order.
        /// </summary>
        internal static MessageTuple SwitchLanguageFileDirectoryNotSupported => GetCode(nameof(SwitchLanguageFileDirectoryNotSupported));
        internal static MessageTuple SwitchLanguageMediaDirectoryNotSupported => GetCode(nameof(SwitchLanguageMediaDirectoryNotSupported));
        internal static MessageTuple SwitchLanguageHelpDirectoryNotSupported => GetCode(nameof(SwitchLanguageHelpDirectoryNotSupported));
        internal static MessageTuple SwitchLanguageGraphicsDirectoryNotSupported => GetCode(nameof(SwitchLanguageGraphicsDirectoryNotSupported));
        internal static MessageTuple SwitchLanguageRDLDirectoryNotSupported => GetCode(nameof(SwitchLanguageRDLDirectoryNotSupported));
        /// <summary>
        /// ScriptFunctionDeleted (43) and ScriptFunctionNotSupported (44) are both Warnings with
        /// consecutive numbers.
        /// </summary>
        internal static MessageTuple ScriptFunctionDeleted => GetCode(nameof(ScriptFunctionDeleted));
        internal static MessageTuple ScriptFunctionNotSupported => GetCode(nameof(ScriptFunctionNotSupported));
        /// <summary>
        /// Warning 45 reads Message_FontConverterFontNotInstalled, so a missing font produces a
        /// Warning entry rather than an Error entry.
        /// </summary>
        internal static MessageTuple FontConverterFontNotInstalled => GetCode(nameof(FontConverterFontNotInstalled));
        /// <summary>
        /// Warning 46 is the variables counterpart of the other-project warnings at 22 and 35.
        /// </summary>
        internal static MessageTuple ElementVariablesFromOtherProjectsNotSupported => GetCode(nameof(ElementVariablesFromOtherProjectsNotSupported));
        /// <summary>
        /// Warning 47 uses "Unsupported" in its key, as does Warning 48, unlike most neighbouring
        /// keys.
        /// </summary>
        internal static MessageTuple ElementValueBaseUnsupported => GetCode(nameof(ElementValueBaseUnsupported));
        internal static MessageTuple ElementShowLeadingZerosUnsupported => GetCode(nameof(ElementShowLeadingZerosUnsupported));
        /// <summary>
        /// The dynamic limit pair uses Warning 49 for the minimum and 50 for the maximum.
        /// </summary>
        internal static MessageTuple ElementDynamicLimitMinNotSupported => GetCode(nameof(ElementDynamicLimitMinNotSupported));
        internal static MessageTuple ElementDynamicLimitMaxNotSupported => GetCode(nameof(ElementDynamicLimitMaxNotSupported));
        /// <summary>
        /// Warning 51, an element without a dialog.
        /// </summary>
        internal static MessageTuple ElementWithoutDialogNotSupported => GetCode(nameof(ElementWithoutDialogNotSupported));
        /// <summary>
        /// Warning 52 covers elements with SetValue. The more specific SetValue entries follow at
        /// 54 to 59.
        /// </summary>
        internal static MessageTuple ElementSetValueWithNotSupported => GetCode(nameof(ElementSetValueWithNotSupported));
        /// <summary>
        /// Warning 53, Message_ElementOffsetEndEqualsStartDisabledNotSupported.
        /// </summary>
        internal static MessageTuple ElementOffsetEndEqualsStartDisabledNotSupported => GetCode(nameof(ElementOffsetEndEqualsStartDisabledNotSupported));
        /// <summary>
        /// The SetValue option warnings run from 54 to 58: without IsDirect, then IsVarLimit,
        /// IsCurValue, IsWriteSync and Toggle.
        /// </summary>
        internal static MessageTuple SetValueWithoutIsDirectNotSupported => GetCode(nameof(SetValueWithoutIsDirectNotSupported));
        internal static MessageTuple SetValueWithIsVarLimitNotSupported => GetCode(nameof(SetValueWithIsVarLimitNotSupported));
        internal static MessageTuple SetValueWithIsCurValueNotSupported => GetCode(nameof(SetValueWithIsCurValueNotSupported));
        internal static MessageTuple SetValueWithIsWriteSyncNotSupported => GetCode(nameof(SetValueWithIsWriteSyncNotSupported));
        internal static MessageTuple SetValueWithToggleNotSupported => GetCode(nameof(SetValueWithToggleNotSupported));
        /// <summary>
        /// Warning 59. A SetValue variable that cannot be found is reported as a Warning, not as an
        /// Error.
        /// </summary>
        internal static MessageTuple SetValueVariableNotFound => GetCode(nameof(SetValueVariableNotFound));
        /// <summary>
        /// Warning 60 covers an HTML URL taken from a variable.
        /// </summary>
        internal static MessageTuple HtmlUrlFromVariableNotSupported => GetCode(nameof(HtmlUrlFromVariableNotSupported));
        /// <summary>
        /// Warning 61. The next Warning key, TextFilterNotSupported, has 63, so 62 appears under no
        /// Warning key and numbers cannot be derived from an entry's position.
        /// </summary>
        internal static MessageTuple IsFilterRTTrueNotSupported => GetCode(nameof(IsFilterRTTrueNotSupported));
        /// <summary>
        /// Warning 63, the text filter, starts a run of filter warnings.
        /// </summary>
        internal static MessageTuple TextFilterNotSupported => GetCode(nameof(TextFilterNotSupported));
        /// <summary>
        /// Warnings 64 and 65 cover the charge filter and the incidence time.
        /// </summary>
        internal static MessageTuple ChargeFilterNotSupported => GetCode(nameof(ChargeFilterNotSupported));
        internal static MessageTuple IncidenceTimeNotSupported => GetCode(nameof(IncidenceTimeNotSupported));
        /// <summary>
        /// Warning 66 is the time filter setting and 67 is the match case filter.
        /// </summary>
        internal static MessageTuple TimeFilterSettingNotSupported => GetCode(nameof(TimeFilterSettingNotSupported));
        internal static MessageTuple MatchCaseFilterNotSupported => GetCode(nameof(MatchCaseFilterNotSupported));
        /// <summary>
        /// Warning 68, Message_RtMdiFilterScreenNotSupported.
        /// </summary>
        internal static MessageTuple RtMdiFilterScreenNotSupported => GetCode(nameof(RtMdiFilterScreenNotSupported));
        /// <summary>
        /// Warning 69 covers the status filter and 70 covers the need-comment setting.
        /// </summary>
        internal static MessageTuple StatusFilterNotSupported => GetCode(nameof(StatusFilterNotSupported));
        internal static MessageTuple NeedCommentNotSupported => GetCode(nameof(NeedCommentNotSupported));
        /// <summary>
        /// Warning 71, the files ring buffer.
        /// </summary>
        internal static MessageTuple IsFromFilesRingBufferNotSupported => GetCode(nameof(IsFromFilesRingBufferNotSupported));
        /// <summary>
        /// Warning 72, the entries count.
        /// </summary>
        internal static MessageTuple EntriesCountNotSupported => GetCode(nameof(EntriesCountNotSupported));
        /// <summary>
        /// Warning 73 applies when ShowGrid is false and 74 when UseOptionalColors is false; 74 is
        /// the highest Warning number.
        /// </summary>
        internal static MessageTuple ShowGridFalseNotSupported => GetCode(nameof(ShowGridFalseNotSupported));
        internal static MessageTuple UseOptionalColorsFalseNotSupported => GetCode(nameof(UseOptionalColorsFalseNotSupported));

        /// <summary>
        /// The Error level starts again at 1 with the freely definable frame.
        /// </summary>
        internal static MessageTuple FreelyDefinableFrameNotSupported => GetCode(nameof(FreelyDefinableFrameNotSupported));
        /// <summary>
        /// Error 2 reads ImageExporter_ImageNotFound. The key joins the exporter name and the
        /// message without an underscore.
        /// </summary>
        internal static MessageTuple ImageExporterImageNotFound => GetCode(nameof(ImageExporterImageNotFound));
        /// <summary>
        /// Error 3 reads ImageExporter_FilesWithoutExtensionNotSupported, although the key drops
        /// the ImageExporter prefix. Only the key has to match the property name.
        /// </summary>
        internal static MessageTuple FilesWithoutExtensionNotSupported => GetCode(nameof(FilesWithoutExtensionNotSupported));
        /// <summary>
        /// Error 4 reads Message_SwitchScreenIndexSubstitutionNotSupported. Passing that resource's
        /// name, or "SwitchScreenIndexSubstitutionNotSupported", to GetCode throws, because the key
        /// is only "IndexSubstitutionNotSupported".
        /// </summary>
        internal static MessageTuple IndexSubstitutionNotSupported => GetCode(nameof(IndexSubstitutionNotSupported));
        /// <summary>
        /// Error 5 is the Dyn animation entry, which is a different level from the plain animation
        /// Warning 34.
        /// </summary>
        internal static MessageTuple ElementDynAnimationNotSupported => GetCode(nameof(ElementDynAnimationNotSupported));
        /// <summary>
        /// Error 6, the highest Error number, covers linked element substitution by identification.
        /// </summary>
        internal static MessageTuple LinkedElementSubstitutionByIdentificationNotSupported => GetCode(nameof(LinkedElementSubstitutionByIdentificationNotSupported));

        /// <summary>
        /// The FatalError level starts at 1 with the screen type entry.
        /// </summary>
        internal static MessageTuple ScreenTypeNotSupported => GetCode(nameof(ScreenTypeNotSupported));
        /// <summary>
        /// FatalError 2, Message_ObjectModelMappingError.
        /// </summary>
        internal static MessageTuple ObjectModelMappingError => GetCode(nameof(ObjectModelMappingError));
        /// <summary>
        /// FatalError 3. Compare ScreenNotIncluded, which is only Info 22.
        /// </summary>
        internal static MessageTuple StartScreenNotIncluded => GetCode(nameof(StartScreenNotIncluded));
        /// <summary>
        /// FatalError 4 covers an object model value.
        /// </summary>
        internal static MessageTuple ObjectModelValueNotSupported => GetCode(nameof(ObjectModelValueNotSupported));
        /// <summary>
        /// FatalError 5 is a template used by a screen that cannot be found.
        /// </summary>
        internal static MessageTuple TemplateUsedByScreenNotFound => GetCode(nameof(TemplateUsedByScreenNotFound));
        /// <summary>
        /// FatalError 6 is an element without its associated screen.
        /// </summary>
        internal static MessageTuple MissingAssociatedScreenForElement => GetCode(nameof(MissingAssociatedScreenForElement));
        /// <summary>
        /// FatalError 7 covers the start project not being found.
        /// </summary>
        internal static MessageTuple StartProjectNotFound => GetCode(nameof(StartProjectNotFound));
        /// <summary>
        /// FatalError 8 is an unloaded project.
        /// </summary>
        internal static MessageTuple ProjectUnloaded => GetCode(nameof(ProjectUnloaded));
        /// <summary>
        /// FatalError 9, a failed file deletion.
        /// </summary>
        internal static MessageTuple DeleteFileFailed => GetCode(nameof(DeleteFileFailed));
        /// <summary>
        /// FatalError 10, failed extraction for a non-animated GIF.
        /// </summary>
        internal static MessageTuple ExtractingNonAnimatedGifFailed => GetCode(nameof(ExtractingNonAnimatedGifFailed));
        /// <summary>
        /// FatalError 11 is a frame that is used but cannot be found.
        /// </summary>
        internal static MessageTuple UsedFrameNotFound => GetCode(nameof(UsedFrameNotFound));
        /// <summary>
        /// FatalError 12 is an invalid MDI control type; the upper-case "MDI" is part of both the
        /// key and the property.
        /// </summary>
        internal static MessageTuple InvalidMDIControlType => GetCode(nameof(InvalidMDIControlType));
        /// <summary>
        /// FatalError 13, the last entry, covers a start screen that is not defined. It is separate
        /// from StartScreenNotIncluded at FatalError 3, although both are fatal.
        /// </summary>
        internal static MessageTuple StartScreenNotDefined => GetCode(nameof(StartScreenNotDefined));

        // ReSharper restore UnusedMember.Static, InconsistentNaming
    }
}
