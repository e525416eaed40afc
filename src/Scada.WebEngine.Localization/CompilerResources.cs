/*
 * Holds the compiler's message texts as read-only static string properties, each returning a fixed
 * English literal. The texts are grouped under comments as prefixes, a summary, information,
 * warnings, errors and fatal errors. Many are composite format strings whose numbered placeholders
 * the caller fills, so the text fixes what each argument index means. Some texts use the indices
 * out of textual order. When such a text goes through string.Format, the caller must pass at least
 * as many arguments as the highest index plus one, or a FormatException is thrown.
 */
namespace Scada.WebEngine.Localization
{
    /// <summary>
    /// The texts of the compiler's messages.
    /// </summary>
    public static class CompilerResources
    {
        // Message prefixes
        public static string INFO => "INFO";
        /// <summary>
        /// Each prefix is a short uppercase tag with no placeholders or braces, so it can be
        /// concatenated or formatted without escaping.
        /// </summary>
        public static string WARN => "WARN";
        public static string ERR => "ERR";
        /// <summary>
        /// FAT is the tag that matches the fatal-errors group at the end of the class.
        /// </summary>
        public static string FAT => "FAT";

        // Summary: {0} = fatal errors, {1} = errors, {2} = warnings
        public static string MessageSink_Summary => "{0} fatal error(s), {1} error(s), {2} warning(s)";

        // Information
        public static string DynPicturesCompiler_Start => "Compiling the screens started.";
        /// <summary>
        /// Here {0} is the project name, written inside single quotes. Any literal brace added to a
        /// formatted text must be doubled, because string.Format reads a single brace as the start
        /// of a placeholder and throws otherwise.
        /// </summary>
        public static string Compiler_Project => "Compiling the project '{0}'.";
        /// <summary>
        /// The started and finished texts come in pairs. Screens, color palettes, exporting and
        /// language files close with _Done, while font lists, functions, scripts, variables,
        /// templates and variable types close with _End. A closing text therefore has to be looked
        /// up by that exact name.
        /// </summary>
        public static string DynPicturesCompiler_Done => "Compiling the screens finished.";
        public static string ColorPaletteCompiler_Start => "Compiling the color palettes started.";
        public static string ColorPaletteCompiler_Done => "Compiling the color palettes finished.";
        public static string FontListCompiler_Start => "Compiling the font lists started.";
        public static string FontListCompiler_End => "Compiling the font lists finished.";
        public static string FunctionCompiler_Start => "Compiling the functions started.";
        public static string FunctionCompiler_End => "Compiling the functions finished.";
        public static string ScriptCompiler_Start => "Compiling the scripts started.";
        public static string ScriptCompiler_End => "Compiling the scripts finished.";
        public static string VariableCompiler_Start => "Compiling the variables started.";
        public static string VariableCompiler_End => "Compiling the variables finished.";
        public static string TemplateCompiler_Start => "Compiling the templates started.";
        public static string TemplateCompiler_End => "Compiling the templates finished.";
        /// <summary>
        /// Both per-project export texts take the project name as {0}. ExportHandler_Start and
        /// ExportHandler_Done further down take no arguments.
        /// </summary>
        public static string ExportHandler_ProjectStart => "Exporting the project '{0}' started.";
        public static string ExportHandler_ProjectDone => "Exporting the project '{0}' finished.";
        /// <summary>
        /// This text has no placeholder, so on its own it does not say which screen was left out.
        /// </summary>
        public static string Message_ScreenNotIncluded => "The screen is not included in the export.";
        public static string ExportHandler_Start => "Exporting started.";
        public static string ExportHandler_Done => "Exporting finished.";
        public static string LanguageFileCompiler_Start => "Compiling the language files started.";
        public static string LanguageFileCompiler_Done => "Compiling the language files finished.";
        public static string VariableTypeCompiler_Start => "Compiling the variable types started.";
        public static string VariableTypeCompiler_End => "Compiling the variable types finished.";

        // Warnings
        public static string Message_VisiblityFromInterlockingNotSupported => "The visibility from interlocking is not supported.";
        /// <summary>
        /// These warnings are complete sentences without placeholders, so the text alone does not
        /// identify the screen, frame or element concerned.
        /// </summary>
        public static string Message_PositioningIsNotSupported => "The positioning is not supported.";
        public static string Message_OpeningSizeNotSupported => "The opening size is not supported.";
        public static string Message_BorderStyleNotSupported => "The border style is not supported.";
        public static string Message_CloseAfterLosingFocusNotSupported => "Closing after losing the focus is not supported.";
        /// <summary>
        /// This is a separate text from the one above for the opposite setting, so both the closing
        /// and the not-closing case have their own warning.
        /// </summary>
        public static string Message_DoNotCloseAfterLosingFocusNotSupported => "Not closing after losing the focus is not supported.";
        public static string Message_FrameCanBeOpendMultipleTimesNotSupported => "Opening a frame multiple times is not supported.";
        /// <summary>
        /// Two arguments: {0} is the context written before the colon and {1} is the element, shown
        /// in quotes.
        /// </summary>
        public static string Message_ElementIsNotSupported => "{0}: The element '{1}' is not supported.";
        /// <summary>
        /// Takes a single argument, the function, shown in quotes as {0}.
        /// </summary>
        public static string Message_FunctionIsNotSupported => "The function '{0}' is not supported.";
        public static string Message_ScreenSizeFromFrameNotSupported => "The screen size from the frame is not supported.";
        public static string Message_ScreenScreenModalDialogNotSupported => "The screen as a modal dialog is not supported.";
        public static string Message_ListWithoutColumnsNotSupported => "A list without columns is not supported.";
        public static string Message_ScreenHighlightFrameNotSupported => "The highlight frame of the screen is not supported.";
        public static string Message_MoveHorizontallyNotSupported => "Moving horizontally is not supported.";
        public static string Message_MoveVerticallyNotSupported => "Moving vertically is not supported.";
        public static string Message_ZoomNotSupported => "Zooming is not supported.";
        public static string Message_ScreenRawDataEventRoutingNotSupport => "The raw data event routing of the screen is not supported.";
        public static string Message_GestureRecognitionNotSupported => "The gesture recognition is not supported.";
        /// <summary>
        /// The placeholders appear out of order. The first argument is the symbol library class,
        /// shown second, and the second argument is the symbol, shown first. Swapping them at the
        /// call site swaps the two names in the output.
        /// </summary>
        public static string SymbolLibraryExporter_SymbolNotFound => "The symbol '{1}' in the symbol library class '{0}' was not found.";
        /// <summary>
        /// Needs three arguments, in this order: context before the colon, image type, then image.
        /// Passing only two makes string.Format throw a FormatException.
        /// </summary>
        public static string ImageExporter_UnsupportedImageType => "{0}: The image type '{1}' of the image '{2}' is not supported.";
        public static string Message_ScreenActiveVariableNotSupported => "The active variable of the screen is not supported.";
        /// <summary>
        /// {0} is the function whose screen switch points into another project.
        /// </summary>
        public static string Message_SwitchScreenToOtherProjectNotSupported => "The function '{0}': Switching to a screen of another project is not supported.";
        public static string Message_ElementBorderStyleNotSupported => "The border style of the element is not supported.";
        public static string Message_ElementGlowEffectActiveNotSupported => "The active glow effect of the element is not supported.";
        public static string Message_ElementBorderShadowIsNotSupported => "The border shadow of the element is not supported.";
        public static string Message_ElementSignatureNotSupported => "The signature of the element is not supported.";
        public static string Message_ElementLockingNotSupported => "The locking of the element is not supported.";
        /// <summary>
        /// Two arguments: context before the colon, then the function name in quotes.
        /// </summary>
        public static string Message_StartupFunctionNameNotSupported => "{0}: The function name '{1}' is not supported as a startup function name.";
        public static string Message_ElementSwitchNotSupported => "The switch of the element is not supported.";
        public static string Message_ElementVariableNotSupported => "The variable of the element is not supported.";
        public static string Message_ElementParameterSubstNotSupported => "The parameter substitution of the element is not supported.";
        public static string Message_ElementFunExecOnPressingNotSupported => "Executing the function of the element on pressing is not supported.";
        public static string Message_ElementFunctionNotAvailable => "The function of the element is not available.";
        public static string Message_ElementAnimationNotSupported => "The animation of the element is not supported.";
        public static string Message_ElementFunctionsToOtherProjectsNotSupported => "Element functions to other projects are not supported.";
        public static string Message_ControlTypeNotSupported => "The control type is not supported.";
        public static string Message_CloseFrameFromCallingNotSupported => "Closing the frame from the calling screen is not supported.";
        public static string Message_SwitchLanguageFileDirectoryNotSupported => "Switching the language file directory is not supported.";
        public static string Message_SwitchLanguageMediaDirectoryNotSupported => "Switching the language media directory is not supported.";
        public static string Message_SwitchLanguageHelpDirectoryNotSupported => "Switching the language help directory is not supported.";
        public static string Message_SwitchLanguageGraphicsDirectoryNotSupported => "Switching the language graphics directory is not supported.";
        public static string Message_SwitchLanguageRDLDirectoryNotSupported => "Switching the language RDL directory is not supported.";
        /// <summary>
        /// Both script texts take the script name as {0}. The next text also names the unsupported
        /// function as {1}.
        /// </summary>
        public static string Message_ScriptFunctionDeleted => "The script '{0}' refers to a deleted function.";
        public static string Message_ScriptFunctionNotSupported => "The script '{0}': The function '{1}' is not supported.";
        /// <summary>
        /// {0} is the context before the colon and {1} is the font that is not installed.
        /// </summary>
        public static string Message_FontConverterFontNotInstalled => "{0}: The font '{1}' is not installed.";
        public static string Message_ElementVariablesFromOtherProjectsNotSupported => "Element variables from other projects are not supported.";
        public static string Message_ElementValueBaseUnsupported => "The value base of the element is not supported.";
        public static string Message_ElementShowLeadingZerosUnsupported => "Showing leading zeros in the element is not supported.";
        public static string Message_ElementDynamicLimitMinNotSupported => "The dynamic minimum limit of the element is not supported.";
        public static string Message_ElementDynamicLimitMaxNotSupported => "The dynamic maximum limit of the element is not supported.";
        public static string Message_ElementWithoutDialogNotSupported => "The element without a dialog is not supported.";
        public static string Message_ElementSetValueWithNotSupported => "Setting the value of the element this way is not supported.";
        public static string Message_ElementOffsetEndEqualsStartDisabledNotSupported => "Disabling the offset end equals start of the element is not supported.";
        /// <summary>
        /// The SetValue warnings from here through the synchronous-writing one take no arguments.
        /// </summary>
        public static string Message_SetValueWithoutIsDirectNotSupported => "Setting a value without direct writing is not supported.";
        public static string Message_SetValueWithIsVarLimitNotSupported => "Setting a value with a variable limit is not supported.";
        public static string Message_SetValueWithIsCurValueNotSupported => "Setting a value based on the current value is not supported.";
        public static string Message_SetValueWithIsWriteSyncNotSupported => "Setting a value with synchronous writing is not supported.";
        /// <summary>
        /// Unlike the SetValue warnings just above, this one and the next both take the function as
        /// {0}.
        /// </summary>
        public static string Message_SetValueWithToggleNotSupported => "The function '{0}': Setting a value with toggling is not supported.";
        public static string Message_SetValueVariableNotFound => "The function '{0}': The variable of the set value was not found.";
        public static string Message_HtmlUrlFromVariableNotSupported => "The HTML URL from a variable is not supported.";
        /// <summary>
        /// From here to the end of the warnings group, no text has a placeholder. Extra arguments
        /// passed through string.Format are ignored, so formatting these texts does not throw.
        /// </summary>
        public static string Message_IsFilterRTTrueNotSupported => "The runtime filter is not supported.";
        public static string Message_TextFilterNotSupported => "The text filter is not supported.";
        public static string Message_ChargeFilterNotSupported => "The charge filter is not supported.";
        public static string Message_IncidenceTimeNotSupported => "The incidence time is not supported.";
        public static string Message_TimeFilterSettingNotSupported => "The time filter setting is not supported.";
        public static string Message_MatchCaseFilterNotSupported => "The match case filter is not supported.";
        public static string Message_RtMdiFilterScreenNotSupported => "The runtime MDI filter screen is not supported.";
        public static string Message_StatusFilterNotSupported => "The status filter is not supported.";
        public static string Message_NeedCommentNotSupported => "Requiring a comment is not supported.";
        public static string Message_IsFromFilesRingBufferNotSupported => "Reading from ring buffer files is not supported.";
        public static string Message_EntriesCountNotSupported => "The entries count is not supported.";
        /// <summary>
        /// This text and the next report a setting turned off: the grid hidden and the optional
        /// colors unused.
        /// </summary>
        public static string Message_ShowGridFalseNotSupported => "Hiding the grid is not supported.";
        public static string Message_UseOptionalColorsFalseNotSupported => "Not using the optional colors is not supported.";

        // Errors
        public static string Message_FreelyDefinableFrameNotSupported => "A freely definable frame is not supported.";
        /// <summary>
        /// Errors group. Both image texts take the context as {0} and the image file as {1}.
        /// </summary>
        public static string ImageExporter_ImageNotFound => "{0}: The image '{1}' was not found.";
        public static string ImageExporter_FilesWithoutExtensionNotSupported => "{0}: The image file '{1}' has no extension; files without an extension are not supported.";
        /// <summary>
        /// These three errors have no placeholders and name no screen or element themselves.
        /// </summary>
        public static string Message_SwitchScreenIndexSubstitutionNotSupported => "The index substitution of a screen switch is not supported.";
        public static string Message_ElementDynAnimationNotSupported => "The dynamic animation of the element is not supported.";
        public static string Message_LinkedElementSubstitutionByIdentificationNotSupported => "The substitution of linked elements by identification is not supported.";

        // Fatal errors
        public static string Message_ScreenTypeNotSupported => "The screen type is not supported.";
        /// <summary>
        /// {0} is the context before the colon and {1} is the unmapped XML element name.
        /// </summary>
        public static string Message_ObjectModelMappingError => "{0}: The XML element '{1}' is not mapped by the object model.";
        /// <summary>
        /// {0} is the project and {1} is the start screen, both in quotes.
        /// </summary>
        public static string Message_StartScreenNotIncluded => "The project '{0}': The start screen '{1}' is not included.";
        /// <summary>
        /// Needs three arguments with the indices reordered. The value, the third argument, is
        /// shown before the property, the second argument. {0} is the context.
        /// </summary>
        public static string Message_ObjectModelValueNotSupported => "{0}: The value '{2}' of the property '{1}' is not supported.";
        /// <summary>
        /// {0} is the project and {1} is the template that the screen uses.
        /// </summary>
        public static string Message_TemplateUsedByScreenNotFound => "The project '{0}': The template '{1}' used by a screen was not found.";
        /// <summary>
        /// Takes only the context, as {0}, before the colon.
        /// </summary>
        public static string Message_MissingAssociatedScreenForElement => "{0}: The element has no associated screen.";
        /// <summary>
        /// This text has no placeholder, since there is no project name to show.
        /// </summary>
        public static string Message_StartProjectNotFound => "The start project was not found.";
        /// <summary>
        /// The project name is {0} in this text and the next two. Message_DeleteFileFailed takes
        /// the file instead.
        /// </summary>
        public static string Message_ProjectUnloaded => "The project '{0}' is not loaded.";
        public static string Message_DeleteFileFailed => "Deleting the file '{0}' failed.";
        /// <summary>
        /// {0} is the project and {1} is the GIF that could not be extracted.
        /// </summary>
        public static string Message_ExtractingNonAnimatedGifFailed => "The project '{0}': Extracting the non-animated GIF '{1}' failed.";
        public static string Message_UsedFrameNotFound => "The used frame was not found.";
        /// <summary>
        /// {0} is the context and {1} is the rejected MDI control type.
        /// </summary>
        public static string Message_InvalidMDIControlType => "{0}: The MDI control type '{1}' is not valid.";
        /// <summary>
        /// {0} is the project that has no start screen.
        /// </summary>
        public static string Message_StartScreenNotDefined => "The project '{0}': No start screen is defined.";
    }
}
