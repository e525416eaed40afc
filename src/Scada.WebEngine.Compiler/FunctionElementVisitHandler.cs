/*
 * Turns function elements of the source model into function templates while a visitor walks the
 * source tree. Each function visit builds a template of the matching kind, copies the element's
 * primitive properties, sets its TypeID, registers it through DoFunctionUpdate and hands the new
 * template to the base visit, so child visits receive it as their parameter. The screen-switch
 * path depends on call order: the switch-screen function creates the template, SwitchScreenSource
 * attaches ScreenSwitch, ScreenFilterPartSource builds the filter, and the system-model-group,
 * time and list-info parts fill that filter or throw InternalCompilerException if it is missing.
 * Set-value functions are only registered once their children are complete. All methods share one
 * message sink and one shared project compiler, which is used for function names, screen lookups
 * and variable lookups.
 */
using System;
using System.Collections.Generic;
using Scada.Common;
using Scada.WebEngine.Compiler.Converter;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// Visit handler whose ITemplate parameter carries the template being built, passed from a
    /// function element down to its child parts.
    /// </summary>
    internal class FunctionElementVisitHandler : SourceModelVisitHandler<ITemplate>
    {
        /// <summary>
        /// Receives user-facing messages: unsupported functions, unresolved set-value variables,
        /// rejected toggles and startup names that cannot be used in a URL.
        /// </summary>
        private readonly IMessageSink messageSink;
        /// <summary>
        /// Not null-checked in the constructor, unlike the sink, so a null value only fails at the
        /// first lookup or registration.
        /// </summary>
        private readonly ISharedProjectCompilerInfo sharedProjectCompiler;

        /// <summary>
        /// Protected so derived handlers can reuse it, and it posts to the same sink as this
        /// handler.
        /// </summary>
        protected readonly ColorConverter ColorConverter;

        internal FunctionElementVisitHandler(IMessageSink messageSink, ISharedProjectCompilerInfo sharedProjectCompiler)
        {
            // Only the sink is validated; the shared compiler argument is stored as given.
            ArgumentValidation.Validate("messageSink", messageSink);
            this.messageSink = messageSink;
            this.sharedProjectCompiler = sharedProjectCompiler;
            ColorConverter = new ColorConverter(messageSink);
        }

        /// <summary>
        /// No template is built for unsupported functions, so the incoming parameter goes to the
        /// base visit unchanged after the message is posted.
        /// </summary>
        public override ITemplate VisitUnsupportedFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, UnsupportedFunctionSource element, ITemplate parameter)
        {
            messageSink.PostMessage(MessageCodes.FunctionIsNotSupported, element.ElementDisplayName);
            return base.VisitUnsupportedFunctionSource(parentObjectStack, propertyName, element, parameter);
        }

        public override ITemplate VisitSwitchColorPaletteFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, SwitchColorPaletteFunctionSource element,
            ITemplate parameter)
        {
            var template = new SwitchColorPaletteFunctionTemplate();
            template.InsertPrimitivePropertiesFrom(element);
            template.TypeID = FunctionTemplateTypes.SwitchColorPalette;
            // Runs after the primitive copy because DoFunctionUpdate reads Name and IsUrlStartWeb
            // from the template.
            DoFunctionUpdate(parentObjectStack, element, template);

            // The new template, not the incoming parameter, is passed on so child visits fill this
            // function.
            return base.VisitSwitchColorPaletteFunctionSource(parentObjectStack, propertyName, element, template);
        }

        public override ITemplate VisitSwitchLanguageFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, SwitchLanguageFunctionSource element,
            ITemplate parameter)
        {
            var template = new SwitchLanguageFunctionTemplate();
            template.InsertPrimitivePropertiesFrom(element);
            template.TypeID = FunctionTemplateTypes.SwitchLanguage;
            // Same build, register and pass-down pattern as the palette switch, with the language
            // type id.
            DoFunctionUpdate(parentObjectStack, element, template);

            return base.VisitSwitchLanguageFunctionSource(parentObjectStack, propertyName, element, template);
        }

        public override ITemplate VisitScriptFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, ScriptFunctionSource element, ITemplate parameter)
        {
            var template = new ScriptFunctionTemplate();
            template.InsertPrimitivePropertiesFrom(element);
            template.TypeID = FunctionTemplateTypes.Script;
            // Script functions get no extra handling beyond the shared build and registration.
            DoFunctionUpdate(parentObjectStack, element, template);

            return base.VisitScriptFunctionSource(parentObjectStack, propertyName, element, template);
        }

        public override ITemplate VisitSwitchScreenFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, SwitchScreenFunctionSource element,
            ITemplate parameter)
        {
            // Special case: if the target picture is non-empty, its type is known to the shared
            // compiler and that type is Specific, the function can become a URL opener instead of
            // a screen switch.
            Scada.WebEngine.Data.TemplateModel.ScreenTypes specificScreenType;
            if (
                !string.IsNullOrEmpty(element.ScreenSwitch.Picture) &&
                sharedProjectCompiler.TryGetScreenType(element.ScreenSwitch.Picture, out specificScreenType) &&
                specificScreenType == Scada.WebEngine.Data.TemplateModel.ScreenTypes.Specific)
            {
                var screenInfo = sharedProjectCompiler.GetScreenInfo(element.ScreenSwitch.Picture);
                // A missing screen info counts as containing no specific control, which sends the
                // function down the URL path.
                var containsSpecificControl = screenInfo != null && screenInfo.ContainsSpecificControl;

                if (!containsSpecificControl)
                {
                    var openUrlInNewContext = new OpenUrlInNewContextFunctionTemplate();
                    openUrlInNewContext.InsertPrimitivePropertiesFrom(element);
                    openUrlInNewContext.TypeID = FunctionTemplateTypes.OpenUrlInNewContext;
                    // The URL comes from the element's screen filter, not from the switch data.
                    openUrlInNewContext.Url = element.ScreenFilter.URLBrowse;
                    DoFunctionUpdate(parentObjectStack, element, openUrlInNewContext);

                    // Returns early, so no SwitchScreenFunctionTemplate exists for this element
                    // and later screen-filter visits that expect one have nothing to fill.
                    return base.VisitSwitchScreenFunctionSource(parentObjectStack, propertyName, element,
                        openUrlInNewContext);
                }
            }

            // Fallback for every other case: empty picture, unknown type, non-Specific type, or a
            // Specific screen that contains a specific control.
            var template = new SwitchScreenFunctionTemplate();
            template.InsertPrimitivePropertiesFrom(element);
            template.TypeID = FunctionTemplateTypes.SwitchScreen;
            DoFunctionUpdate(parentObjectStack, element, template);

            return base.VisitSwitchScreenFunctionSource(parentObjectStack, propertyName, element, template);
        }

        public override ITemplate VisitCloseFrameFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, CloseFrameFunctionSource element,
            ITemplate parameter)
        {
            var template = new CloseFrameFunctionTemplate();
            template.InsertPrimitivePropertiesFrom(element);
            template.TypeID = FunctionTemplateTypes.CloseFrame;
            DoFunctionUpdate(parentObjectStack, element, template);

            return base.VisitCloseFrameFunctionSource(parentObjectStack, propertyName, element, template);
        }

        public override ITemplate VisitSwitchScreenSource(
            Stack<ISource> parentObjectStack, string propertyName, SwitchScreenSource element, ITemplate parameter)
        {
            // The cast result is only used on the final path, where the new switch template is
            // attached to the function.
            var propertyObject = ArgumentValidation.ValidateAndCastToObject<FunctionTemplate>("parameter",
                parameter);

            // For close-frame functions the picture names the frame to close, and its first
            // character is dropped, so "*Main" becomes "Main"; an empty or null picture leaves
            // FrameName unchanged.
            var closeFrameFunction = parameter as CloseFrameFunctionTemplate;
            if (closeFrameFunction != null)
            {
                if (!string.IsNullOrEmpty(element.Picture))
                    closeFrameFunction.FrameName = element.Picture.Substring(1);

                return base.VisitSwitchScreenSource(parentObjectStack, propertyName, element, closeFrameFunction);
            }

            // The URL opener already got its URL from the screen filter, so the switch data is not
            // stored and the template is just passed on.
            var openUrlInNewContextFunction = parameter as OpenUrlInNewContextFunctionTemplate;
            if (openUrlInNewContextFunction != null)
                return base.VisitSwitchScreenSource(parentObjectStack, propertyName, element, openUrlInNewContextFunction);

            // Ordinary case: the switch data becomes a SwitchScreenTemplate attached as the
            // function's ScreenSwitch, and that child template is what deeper visits receive.
            var switchScreenTemplate = new SwitchScreenTemplate();
            switchScreenTemplate.InsertPrimitivePropertiesFrom(element);
            propertyObject.SetPropertyValue("ScreenSwitch", switchScreenTemplate);

            return base.VisitSwitchScreenSource(parentObjectStack, propertyName, element, switchScreenTemplate);
        }

        public override ITemplate VisitScreenFilterPartSource(
            Stack<ISource> parentObjectStack, string propertyName, ScreenFilterPartSource element,
            ITemplate parameter)
        {
            // Only acts when the parameter is a switch-screen function whose ScreenSwitch is
            // already set, so SwitchScreenSource must be visited first; otherwise nothing is built
            // and the visit passes through.
            if (parameter is SwitchScreenFunctionTemplate)
            {
                var function =
                    ArgumentValidation.ValidateAndCastToObject<SwitchScreenFunctionTemplate>("parameter", parameter);

                if ((function != null) && (function.ScreenSwitch != null))
                {
                    // Only one filter per switch is allowed; a second filter visit for the same
                    // function is an internal error.
                    if (function.ScreenSwitch.ScreenFilter != null)
                    {
                        throw new InternalCompilerException(
                            string.Format("{0}: Screen filter Template already existing.",
                                Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
                    }
                    // The window type is read from the nearest SwitchScreenFunctionSource on the
                    // parent stack, because the template does not carry it.
                    var switchScreenFunctionSource = parentObjectStack.GetSpecificTypeEntry<SwitchScreenFunctionSource>();
                    if (switchScreenFunctionSource?.ScreenSwitch == null)
                    {
                        throw new InternalCompilerException(
                            string.Format("{0}: Missing switch screen function information.",
                                Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
                    }

                    // The filter class chosen here is what the later filter-part visits rely on;
                    // Aml and Cel share one filter type.
                    switch (switchScreenFunctionSource.ScreenSwitch.WndType)
                    {
                        case SourceModel.ScreenTypes.Aml:
                        case SourceModel.ScreenTypes.Cel:
                            function.ScreenSwitch.ScreenFilter = new AmlCelScreenFilterTemplate();
                            function.ScreenSwitch.ScreenFilter.TypeId = ScreenFilterTemplateTypes.AmlCel;
                            var amlCelScreenFilter = (AmlCelScreenFilterTemplate) function.ScreenSwitch.ScreenFilter;
                            amlCelScreenFilter.VarNames = element.VarFilter;
                            amlCelScreenFilter.VarIdentifications = element.FilterTitel;
                            // Group, class and area lists are stored with their leading entry and
                            // trailing separators stripped; see CleanIntList.
                            amlCelScreenFilter.Groups = CleanIntList(element.Groups);
                            amlCelScreenFilter.Classes = CleanIntList(element.Classes);
                            amlCelScreenFilter.Areas = CleanIntList(element.Areas);
                            // Each nullable flag counts as true only when set and true, so a null
                            // source value becomes false.
                            amlCelScreenFilter.OnlyActive = (element.IsAscentOnly.HasValue && element.IsAscentOnly.Value);
                            amlCelScreenFilter.OnlyCleared = (element.IsGoneOnly.HasValue && element.IsGoneOnly.Value);
                            amlCelScreenFilter.OnlyUnacknowledged = (element.IsAcknowledged.HasValue && element.IsAcknowledged.Value);
                            break;
                        case SourceModel.ScreenTypes.Html:
                            function.ScreenSwitch.ScreenFilter = new HtmlScreenFilterTemplate();
                            function.ScreenSwitch.ScreenFilter.TypeId = ScreenFilterTemplateTypes.Html;
                            ((HtmlScreenFilterTemplate) function.ScreenSwitch.ScreenFilter).URLBrowse = element.URLBrowse;
                            break;
                        // Any other window type gets a standard filter with no data copied from
                        // the element.
                        default:
                            function.ScreenSwitch.ScreenFilter = new StandardScreenFilterTemplate();
                            function.ScreenSwitch.ScreenFilter.TypeId = ScreenFilterTemplateTypes.Standard;
                            break;
                    }
                }
            }

            return base.VisitScreenFilterPartSource(parentObjectStack, propertyName, element, parameter);
        }

        public override ITemplate VisitSystemModelGroupFilterPartSource(
            Stack<ISource> parentObjectStack, string propertyName, SystemModelGroupFilterPartSource element,
            ITemplate parameter)
        {
            // Requires the filter already built by VisitScreenFilterPartSource; without it this
            // throws instead of creating one.
            var function =
                ArgumentValidation.ValidateAndCastToObject<SwitchScreenFunctionTemplate>("parameter", parameter);

            if ((function?.ScreenSwitch?.ScreenFilter == null))
            {
                throw new InternalCompilerException(string.Format("{0}: Screen filter template missing.",
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
            }

            // Same parent-stack lookup as the filter visit, because the window type again decides
            // whether this part applies.
            var switchScreenFunctionSource = parentObjectStack.GetSpecificTypeEntry<SwitchScreenFunctionSource>();
            if (switchScreenFunctionSource?.ScreenSwitch == null)
            {
                throw new InternalCompilerException(string.Format("{0}: Missing switch screen function information.",
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
            }

            var screenType = switchScreenFunctionSource.ScreenSwitch.WndType;

            switch (screenType)
            {
                case SourceModel.ScreenTypes.Aml:
                case SourceModel.ScreenTypes.Cel:
                    // A window type of Aml or Cel paired with a filter of another class is treated
                    // as an internal error, not skipped.
                    var amlCelScreenFilter = function.ScreenSwitch.ScreenFilter as AmlCelScreenFilterTemplate;
                    if (amlCelScreenFilter == null)
                    {
                        throw new InternalCompilerException(string.Format("{0}: Missing switch screen function Aml/Cel filter information.",
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
                    }

                    // For non-Aml/Cel windows the system-model group is silently ignored.
                    amlCelScreenFilter.Equipments = element.SystemModelGroup;
                    break;
                default:
                    break;
            }

            return base.VisitSystemModelGroupFilterPartSource(parentObjectStack, propertyName, element, parameter);
        }

        public override ITemplate VisitTimeFilterPartSource(
            Stack<ISource> parentObjectStack, string propertyName, TimeFilterPartSource element, ITemplate parameter)
        {
            var function =
                ArgumentValidation.ValidateAndCastToObject<SwitchScreenFunctionTemplate>("parameter", parameter);

            // Same preconditions as the system-model-group part: the filter must exist and the
            // parent stack must hold switch data.
            if ((function?.ScreenSwitch?.ScreenFilter == null))
            {
                throw new InternalCompilerException(string.Format("{0}: Screen filter template missing.",
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
            }

            var switchScreenFunctionSource = parentObjectStack.GetSpecificTypeEntry<SwitchScreenFunctionSource>();
            if (switchScreenFunctionSource?.ScreenSwitch == null)
            {
                throw new InternalCompilerException(string.Format("{0}: Missing switch screen function information.",
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
            }

            var screenType = switchScreenFunctionSource.ScreenSwitch.WndType;

            switch (screenType)
            {
                case SourceModel.ScreenTypes.Aml:
                case SourceModel.ScreenTypes.Cel:
                    var amlCelScreenFilter = function.ScreenSwitch.ScreenFilter as AmlCelScreenFilterTemplate;
                    if (amlCelScreenFilter == null)
                    {
                        throw new InternalCompilerException(string.Format("{0}: Missing switch screen function Aml/Cel filter information.",
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
                    }

                    // Format and both time bounds are copied as is, with no parsing or range
                    // check, and only for Aml/Cel windows.
                    amlCelScreenFilter.TimeFormat = element.TimeFormat;
                    amlCelScreenFilter.StartTime = element.ARVTime1;
                    amlCelScreenFilter.EndTime = element.ARVTime2;
                    break;
                default:
                    break;
            }

            return base.VisitTimeFilterPartSource(parentObjectStack, propertyName, element, parameter);
        }

        public override ITemplate VisitListInfoFilterPartSource(
            Stack<ISource> parentObjectStack, string propertyName, ListInfoFilterPartSource element, ITemplate parameter)
        {
            var function = ArgumentValidation.ValidateAndCastToObject<SwitchScreenFunctionTemplate>("parameter",
                parameter);

            // Unlike its sibling parts, this visit does not check the window type; it requires an
            // Aml/Cel filter and throws for any other filter class.
            var amlCelScreenFilter = function.ScreenSwitch.ScreenFilter as AmlCelScreenFilterTemplate;
            if (amlCelScreenFilter == null)
            {
                throw new InternalCompilerException(string.Format("{0}: Missing switch screen function Aml/Cel filter information.",
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, element)));
            }
            // A new column template replaces any columns set by an earlier visit.
            amlCelScreenFilter.Columns = new ColumnFilterTemplate();
            amlCelScreenFilter.Columns.InsertPrimitivePropertiesFrom(element);

            // Colors are converted after the primitive copy, so converted values are written onto
            // the copied column template.
            ColorConverter.Convert(parentObjectStack, element, amlCelScreenFilter.Columns);

            return base.VisitListInfoFilterPartSource(parentObjectStack, propertyName, element, parameter);
        }

        public override ITemplate VisitSubstituteSource(
            Stack<ISource> parentObjectStack, string propertyName, SubstituteSource element, ITemplate parameter)
        {
            var substitute = new SubstituteTemplate();
            substitute.InsertPrimitivePropertiesFrom(element);

            // The substitute is appended to the list property named by propertyName on the parent
            // template, and the substitute itself becomes the parameter for its children.
            parameter.AddPropertyListValue(propertyName, substitute);

            return base.VisitSubstituteSource(parentObjectStack, propertyName, element, substitute);
        }

        public override ITemplate VisitSetValueFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, SetValueFunctionSource element, ITemplate parameter)
        {
            // Registration is deliberately not done here; it waits for the children-completed
            // visit, when it is known whether any set value was accepted.
            var template = new SetValueFunctionTemplate();
            template.InsertPrimitivePropertiesFrom(element);
            template.TypeID = FunctionTemplateTypes.SetValue;

            return base.VisitSetValueFunctionSource(parentObjectStack, propertyName, element, template);
        }

        public override ITemplate VisitSetValueFunctionSourceChildsCompleted(
            Stack<ISource> parentObjectStack, string propertyName, SetValueFunctionSource propertyObject,
            ITemplate parameter)
        {
            var validatedTemplate = parameter as SetValueFunctionTemplate;
            // If no SetValueSource child stored a value, the method returns null without
            // registering the function name.
            if (validatedTemplate?.SetValues == null)
                return null;

            DoFunctionUpdate(parentObjectStack, propertyObject, validatedTemplate);

            return base.VisitSetValueFunctionSourceChildsCompleted(parentObjectStack, propertyName, propertyObject,
                parameter);
        }

        public override ITemplate VisitSetValueSource(
            Stack<ISource> parentObjectStack, string propertyName, SetValueSource element, ITemplate parameter)
        {
            // The cast function is both the target for SetValues and the source of the name used
            // in messages.
            var propertyObject = ArgumentValidation.ValidateAndCastToObject<FunctionTemplate>("parameter", parameter);

            var setValue = new SetValueTemplate();
            setValue.InsertPrimitivePropertiesFrom(element);
            int variableTypeId;
            DataType variableType;

            // The variable is resolved in two steps, from name to type id and from type id to
            // DataType; failing either posts a message and returns null, leaving SetValues unset
            // so the function is later dropped.
            if (!sharedProjectCompiler.TryGetVariableTypeId(setValue.Variable, out variableTypeId) ||
                !sharedProjectCompiler.TryGetType(variableTypeId, out variableType))
            {
                messageSink.PostMessage(MessageCodes.SetValueVariableNotFound, propertyObject.Name);
                return null;
            }

            // Boolean targets accept only 0 or 1; for example NumValue 2 is treated as a toggle
            // and rejected.
            if (variableType == DataType.Boolean && setValue.NumValue > 1)
            {
                messageSink.PostMessage(MessageCodes.SetValueWithToggleNotSupported, propertyObject.Name);
                return null;
            }

            //convert value with scale
            double setValueScale;
            double setValueOffset;
            // Number values are scaled when the shared compiler has a scale for the variable, for
            // example 10 with scale 0.5 and offset 3 becomes 8.
            if (variableType == DataType.Number &&
                sharedProjectCompiler.TryGetVariableScale(setValue.Variable, out setValueScale, out setValueOffset))
            {
                setValue.NumValue = setValue.NumValue*setValueScale + setValueOffset;
            }

            // Stored under the fixed name SetValues, which is the property the children-completed
            // visit checks.
            propertyObject.SetPropertyValue("SetValues", setValue);

            return base.VisitSetValueSource(parentObjectStack, propertyName, element, setValue);
        }

        public override ITemplate VisitLogoutFunctionSource(
            Stack<ISource> parentObjectStack, string propertyName, LogoutFunctionSource element, ITemplate parameter)
        {
            var template = new LogoutFunctionTemplate();
            template.InsertPrimitivePropertiesFrom(element);
            template.TypeID = FunctionTemplateTypes.Logout;
            // Logout follows the shared build, register and pass-down pattern.
            DoFunctionUpdate(parentObjectStack, element, template);

            return base.VisitLogoutFunctionSource(parentObjectStack, propertyName, element, template);
        }

        /// <summary>
        /// Registers every function name with the shared compiler before any check, so names are
        /// recorded even when the startup flag is later cleared.
        /// </summary>
        private void DoFunctionUpdate(Stack<ISource> parentObjectStack, FunctionSourceBase functionSourceBase,
            FunctionTemplate functionTemplate)
        {
            sharedProjectCompiler.AddFunction(functionTemplate.Name);
            // A function marked as a startup target from a URL must have a name made only of
            // letters, digits and $-_.+!*'(),; for example "Start Page" fails because of the
            // space, while an empty name passes because the pattern allows zero characters.
            if (functionTemplate.IsUrlStartWeb &&
                !System.Text.RegularExpressions.Regex.Match(functionTemplate.Name, @"^[$\-_.+!*'(),a-zA-Z0-9]*$").Success)
            {
                messageSink.PostMessage(MessageCodes.StartupFunctionNameNotSupported, 
                    Scada.WebEngine.Data.Common.GetObjectPath(parentObjectStack, functionSourceBase), functionTemplate.Name);
                // The name itself is kept; only the startup flag is cleared, so the function still
                // compiles but can no longer be started from a URL.
                functionTemplate.IsUrlStartWeb = false;
            }
        }

        /// <summary>
        /// Drops everything up to and including the first ';' and then all trailing ';', so
        /// "3;1;2;" becomes "1;2"; with no ';' IndexOf returns -1, nothing is removed, and "5"
        /// stays "5"; null or empty input gives "".
        /// </summary>
        private string CleanIntList(string integers)
        {
            if (integers == null || integers.Length <= 0)
                return "";

            integers = integers.Remove(0, integers.IndexOf(";", StringComparison.Ordinal) + 1);
            integers = integers.TrimEnd(';');
            return integers;
        }
    }
}
