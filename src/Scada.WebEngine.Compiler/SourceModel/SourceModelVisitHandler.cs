/*
 * Routes each node of a source model to a hook for its concrete type, once through VisitElement
 * and once through VisitElementChildsCompleted, by testing the node against a fixed list of 50
 * source types. A TParameter value goes into every call and the hook's return value comes back
 * out, so a subclass can carry its working state from call to call through the returned parameter.
 * Every hook here is virtual and returns the parameter untouched, so a subclass overrides only the
 * types it handles and all others pass straight through. A node whose type matches none of the 50
 * tests ends the call with NotImplementedException.
 */
using Scada.Common;
using Scada.WebEngine.Data;
using System;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Declares no abstract member, so an empty subclass already compiles and acts as a visitor
    /// that returns every parameter unchanged from every hook. The constraint limits TParameter to
    /// IPropertyObject implementations, but nothing in this class reads the parameter; it is only
    /// handed on and returned.
    /// </summary>
    public abstract class SourceModelVisitHandler<TParameter>
        : ISourceModelVisitHandler<TParameter>
        where TParameter : IPropertyObject
    {
        /// <summary>
        /// Handles one node per call. It checks its two reference arguments, then runs the type
        /// tests from top to bottom and returns whatever the first matching hook returns;
        /// propertyName and parameter are forwarded as given, and the hook receives the node
        /// already cast to its concrete type. Overriding this method replaces the whole dispatch,
        /// so an override that still wants the per-type hooks has to call the base implementation.
        /// </summary>
        public virtual TParameter VisitElement(Stack<ISource> parentObjectStack, ISource propertyObject, string propertyName, TParameter parameter)
        {
            // Only parentObjectStack and propertyObject go through ArgumentValidation here;
            // propertyName and parameter are passed on with no check, so hooks must cope with
            // whatever the caller supplied for them. Beyond this check the base class never reads
            // the stack; it is forwarded so that overrides can look at the ISource objects the
            // caller placed on it.
            ArgumentValidation.Validate("parentObjectStack", parentObjectStack);
            ArgumentValidation.Validate("propertyObject", propertyObject);

            // The tests run in a fixed order and the first true one returns at once, so a node
            // reaches one hook per call. Because `is` also matches derived types, a type that
            // derives from another listed type has to be tested before its base, or the base
            // type's hook would take it. The cast after each test cannot fail, since the test just
            // proved the type.
            if (propertyObject is SubjectSource)
                return VisitSubjectSource(parentObjectStack, propertyName, (SubjectSource)propertyObject, parameter);

            if (propertyObject is ApartmentSource)
                return VisitApartmentSource(parentObjectStack, propertyName, (ApartmentSource)propertyObject, parameter);

            // This method does not descend into a node's contents; it handles only the node it is
            // given, so fonts held by a font list reach VisitFontSource only if the caller passes
            // each of them in separately.
            if (propertyObject is FontListSource)
                return VisitFontListSource(parentObjectStack, propertyName, (FontListSource)propertyObject, parameter);

            if (propertyObject is FontSource)
                return VisitFontSource(parentObjectStack, propertyName, (FontSource)propertyObject, parameter);

            if (propertyObject is ColorPaletteSource)
                return VisitColorPaletteSource(parentObjectStack, propertyName, (ColorPaletteSource)propertyObject, parameter);

            // Unsupported kinds still have a branch and a hook, so they are handed to a subclass
            // instead of falling through to the exception at the end; only types absent from the
            // whole list throw.
            if (propertyObject is UnsupportedFunctionSource)
                return VisitUnsupportedFunctionSource(parentObjectStack, propertyName, (UnsupportedFunctionSource)propertyObject, parameter);

            if (propertyObject is LogoutFunctionSource)
                return VisitLogoutFunctionSource(parentObjectStack, propertyName, (LogoutFunctionSource)propertyObject, parameter);

            // The function-type tests are interleaved with other types rather than grouped, so the
            // position of a new function type in this chain matters only if it shares a base with
            // a type already listed.
            if (propertyObject is SwitchScreenFunctionSource)
                return VisitSwitchScreenFunctionSource(parentObjectStack, propertyName, (SwitchScreenFunctionSource)propertyObject, parameter);

            if (propertyObject is CloseFrameFunctionSource)
                return VisitCloseFrameFunctionSource(parentObjectStack, propertyName, (CloseFrameFunctionSource)propertyObject, parameter);

            if (propertyObject is SwitchScreenSource)
                return VisitSwitchScreenSource(parentObjectStack, propertyName, (SwitchScreenSource)propertyObject, parameter);

            if (propertyObject is SubstituteSource)
                return VisitSubstituteSource(parentObjectStack, propertyName, (SubstituteSource)propertyObject, parameter);

            // The filter part tests form one contiguous block of eight, from
            // ScreenFilterPartSource to TextFilterFilterPartSource; reordering inside the block
            // changes nothing unless one of these types derives from another of them.
            if (propertyObject is ScreenFilterPartSource)
                return VisitScreenFilterPartSource(parentObjectStack, propertyName, (ScreenFilterPartSource)propertyObject, parameter);

            if (propertyObject is ListInfoFilterPartSource)
                return VisitListInfoFilterPartSource(parentObjectStack, propertyName, (ListInfoFilterPartSource)propertyObject, parameter);

            if (propertyObject is StatusFilterPartSource)
                return VisitStatusFilterPartSource(parentObjectStack, propertyName, (StatusFilterPartSource)propertyObject, parameter);

            if (propertyObject is RtMdiFilterPartSource)
                return VisitRtMdiFilterPartSource(parentObjectStack, propertyName, (RtMdiFilterPartSource)propertyObject, parameter);

            if (propertyObject is SystemModelGroupFilterPartSource)
                return VisitSystemModelGroupFilterPartSource(parentObjectStack, propertyName, (SystemModelGroupFilterPartSource)propertyObject, parameter);

            if (propertyObject is TimeFilterPartSource)
                return VisitTimeFilterPartSource(parentObjectStack, propertyName, (TimeFilterPartSource)propertyObject, parameter);

            if (propertyObject is ChargeFilterPartSource)
                return VisitChargeFilterPartSource(parentObjectStack, propertyName, (ChargeFilterPartSource)propertyObject, parameter);

            if (propertyObject is TextFilterFilterPartSource)
                return VisitTextFilterFilterPartSource(parentObjectStack, propertyName, (TextFilterFilterPartSource)propertyObject, parameter);

            // Each new branch added to this chain must also appear, at the same position, in
            // VisitElementChildsCompleted, and must have its pair of virtual hooks further down,
            // or the type is handled on one side and rejected on the other.
            if (propertyObject is SwitchColorPaletteFunctionSource)
                return VisitSwitchColorPaletteFunctionSource(parentObjectStack, propertyName, (SwitchColorPaletteFunctionSource)propertyObject, parameter);

            if (propertyObject is ScriptFunctionSource)
                return VisitScriptFunctionSource(parentObjectStack, propertyName, (ScriptFunctionSource)propertyObject, parameter);

            if (propertyObject is SetValueFunctionSource)
                return VisitSetValueFunctionSource(parentObjectStack, propertyName, (SetValueFunctionSource)propertyObject, parameter);

            if (propertyObject is SetValueSource)
                return VisitSetValueSource(parentObjectStack, propertyName, (SetValueSource)propertyObject, parameter);

            if (propertyObject is SwitchLanguageFunctionSource)
                return VisitSwitchLanguageFunctionSource(parentObjectStack, propertyName, (SwitchLanguageFunctionSource)propertyObject, parameter);

            if (propertyObject is ScriptSource)
                return VisitScriptSource(parentObjectStack, propertyName, (ScriptSource)propertyObject, parameter);

            // Variable, limit and variable type nodes each reach a separate hook; a subclass that
            // needs a variable together with its type gets them in separate calls and has to
            // combine them through the parameter or its own state.
            if (propertyObject is VariableSource)
                return VisitVariableSource(parentObjectStack, propertyName, (VariableSource)propertyObject, parameter);

            if (propertyObject is LimitSource)
                return VisitLimitSource(parentObjectStack, propertyName, (LimitSource)propertyObject, parameter);

            if (propertyObject is VariableTypeSource)
                return VisitVariableTypeSource(parentObjectStack, propertyName, (VariableTypeSource)propertyObject, parameter);

            if (propertyObject is FrameSource)
                return VisitFrameSource(parentObjectStack, propertyName, (FrameSource)propertyObject, parameter);

            if (propertyObject is SymbolSource)
                return VisitSymbolSource(parentObjectStack, propertyName, (SymbolSource)propertyObject, parameter);

            if (propertyObject is ScreenSource)
                return VisitScreenSource(parentObjectStack, propertyName, (ScreenSource)propertyObject, parameter);

            // From here on the tests cover screen element kinds. Each has its own hook and this
            // class offers no shared element hook, so handling common to all elements has to go
            // into every override involved or into a helper they call.
            if (propertyObject is UnsupportedElementSource)
                return VisitUnsupportedElementSource(parentObjectStack, propertyName, (UnsupportedElementSource)propertyObject, parameter);

            if (propertyObject is LineElementSource)
                return VisitLineElementSource(parentObjectStack, propertyName, (LineElementSource)propertyObject, parameter);

            if (propertyObject is CircleElementSource)
                return VisitCircleElementSource(parentObjectStack, propertyName, (CircleElementSource)propertyObject, parameter);

            if (propertyObject is SegOfCircleElementSource)
                return VisitSegOfCircleElementSource(parentObjectStack, propertyName, (SegOfCircleElementSource)propertyObject, parameter);

            if (propertyObject is ArcOfCircleElementSource)
                return VisitArcOfCircleElementSource(parentObjectStack, propertyName, (ArcOfCircleElementSource)propertyObject, parameter);

            if (propertyObject is RectangleElementSource)
                return VisitRectangleElementSource(parentObjectStack, propertyName, (RectangleElementSource)propertyObject, parameter);

            if (propertyObject is PipeElementSource)
                return VisitPipeElementSource(parentObjectStack, propertyName, (PipeElementSource)propertyObject, parameter);

            if (propertyObject is PolygonElementSource)
                return VisitPolygonElementSource(parentObjectStack, propertyName, (PolygonElementSource)propertyObject, parameter);

            if (propertyObject is PolylineElementSource)
                return VisitPolylineElementSource(parentObjectStack, propertyName, (PolylineElementSource)propertyObject, parameter);

            if (propertyObject is StaticTextElementSource)
                return VisitStaticTextElementSource(parentObjectStack, propertyName, (StaticTextElementSource)propertyObject, parameter);

            if (propertyObject is DynamicTextElementSource)
                return VisitDynamicTextElementSource(parentObjectStack, propertyName, (DynamicTextElementSource)propertyObject, parameter);

            if (propertyObject is NumericalValueElementSource)
                return VisitNumericalValueElementSource(parentObjectStack, propertyName, (NumericalValueElementSource)propertyObject, parameter);

            // Buttons, embedded, linked, control and list control elements are tested in that
            // order; moving one of them ahead of a type it derives from would redirect that base
            // type's nodes, so keep derived types above their bases when editing.
            if (propertyObject is ButtonElementSource)
                return VisitButtonElementSource(parentObjectStack, propertyName, (ButtonElementSource)propertyObject, parameter);

            if (propertyObject is EmbeddedElementSource)
                return VisitEmbeddedElementSource(parentObjectStack, propertyName, (EmbeddedElementSource)propertyObject, parameter);

            if (propertyObject is LinkedElementSource)
                return VisitLinkedElementSource(parentObjectStack, propertyName, (LinkedElementSource)propertyObject, parameter);

            if (propertyObject is ControlElementSource)
                return VisitControlElementSource(parentObjectStack, propertyName, (ControlElementSource)propertyObject, parameter);

            if (propertyObject is ListControlElementSource)
                return VisitListControlElementSource(parentObjectStack, propertyName, (ListControlElementSource)propertyObject, parameter);

            // VarBindingSource and DynEleFktSource close the list; a type appended after them
            // leaves every existing type at its position, which keeps the two dispatchers easy to
            // compare side by side.
            if (propertyObject is VarBindingSource)
                return VisitVarBindingSource(parentObjectStack, propertyName, (VarBindingSource)propertyObject, parameter);

            if (propertyObject is DynEleFktSource)
                return VisitDynEleFktSource(parentObjectStack, propertyName, (DynEleFktSource)propertyObject, parameter);

            // Reached only when all 50 tests fail, for example when a new source class exists but
            // has no branch here. The message includes the type's full name, so the exception text
            // shows exactly which class was not dispatched.
            throw new NotImplementedException(String.Format("Type '{0}' is not supported", propertyObject.GetType().FullName));
        }

        /// <summary>
        /// Post-children counterpart of VisitElement: the same validation and the same 50 type
        /// tests in the same order, but each branch calls the ChildsCompleted hook for the type.
        /// Since both lists match, every type with a pre-children hook also has a completion hook,
        /// so state a subclass sets up in VisitXxx can be finished or undone in
        /// VisitXxxChildsCompleted.
        /// </summary>
        public virtual TParameter VisitElementChildsCompleted(Stack<ISource> parentObjectStack, ISource propertyObject, string propertyName, TParameter parameter)
        {
            // Validation repeats because this method can be called and overridden on its own;
            // nothing in this class records whether VisitElement ran for the same node first, and
            // no state is kept between the two calls.
            ArgumentValidation.Validate("parentObjectStack", parentObjectStack);
            ArgumentValidation.Validate("propertyObject", propertyObject);

            // The order below mirrors VisitElement test for test. Changing the order in one method
            // but not the other could send a node that satisfies two tests to different types'
            // hooks before and after its children.
            if (propertyObject is SubjectSource)
                return VisitSubjectSourceChildsCompleted(parentObjectStack, propertyName, (SubjectSource)propertyObject, parameter);

            if (propertyObject is ApartmentSource)
                return VisitApartmentSourceChildsCompleted(parentObjectStack, propertyName, (ApartmentSource)propertyObject, parameter);

            if (propertyObject is FontListSource)
                return VisitFontListSourceChildsCompleted(parentObjectStack, propertyName, (FontListSource)propertyObject, parameter);

            if (propertyObject is FontSource)
                return VisitFontSourceChildsCompleted(parentObjectStack, propertyName, (FontSource)propertyObject, parameter);

            if (propertyObject is ColorPaletteSource)
                return VisitColorPaletteSourceChildsCompleted(parentObjectStack, propertyName, (ColorPaletteSource)propertyObject, parameter);

            if (propertyObject is UnsupportedFunctionSource)
                return VisitUnsupportedFunctionSourceChildsCompleted(parentObjectStack, propertyName, (UnsupportedFunctionSource)propertyObject, parameter);

            if (propertyObject is LogoutFunctionSource)
                return VisitLogoutFunctionSourceChildsCompleted(parentObjectStack, propertyName, (LogoutFunctionSource)propertyObject, parameter);

            if (propertyObject is SwitchScreenFunctionSource)
                return VisitSwitchScreenFunctionSourceChildsCompleted(parentObjectStack, propertyName, (SwitchScreenFunctionSource)propertyObject, parameter);

            if (propertyObject is CloseFrameFunctionSource)
                return VisitCloseFrameFunctionSourceChildsCompleted(parentObjectStack, propertyName, (CloseFrameFunctionSource)propertyObject, parameter);

            if (propertyObject is SwitchScreenSource)
                return VisitSwitchScreenSourceChildsCompleted(parentObjectStack, propertyName, (SwitchScreenSource)propertyObject, parameter);

            if (propertyObject is SubstituteSource)
                return VisitSubstituteSourceChildsCompleted(parentObjectStack, propertyName, (SubstituteSource)propertyObject, parameter);

            // As with VisitElement, a node is cast to its concrete type before its hook sees it,
            // so completion overrides also work with the typed object directly.
            if (propertyObject is ScreenFilterPartSource)
                return VisitScreenFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (ScreenFilterPartSource)propertyObject, parameter);

            if (propertyObject is ListInfoFilterPartSource)
                return VisitListInfoFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (ListInfoFilterPartSource)propertyObject, parameter);

            if (propertyObject is StatusFilterPartSource)
                return VisitStatusFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (StatusFilterPartSource)propertyObject, parameter);

            if (propertyObject is RtMdiFilterPartSource)
                return VisitRtMdiFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (RtMdiFilterPartSource)propertyObject, parameter);

            if (propertyObject is SystemModelGroupFilterPartSource)
                return VisitSystemModelGroupFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (SystemModelGroupFilterPartSource)propertyObject, parameter);

            // Example: a TimeFilterPartSource node fails the first 16 tests, matches the 17th, and
            // reaches VisitTimeFilterPartSourceChildsCompleted; in VisitElement the same 17th
            // position sends it to VisitTimeFilterPartSource.
            if (propertyObject is TimeFilterPartSource)
                return VisitTimeFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (TimeFilterPartSource)propertyObject, parameter);

            if (propertyObject is ChargeFilterPartSource)
                return VisitChargeFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (ChargeFilterPartSource)propertyObject, parameter);

            if (propertyObject is TextFilterFilterPartSource)
                return VisitTextFilterFilterPartSourceChildsCompleted(parentObjectStack, propertyName, (TextFilterFilterPartSource)propertyObject, parameter);

            if (propertyObject is SwitchColorPaletteFunctionSource)
                return VisitSwitchColorPaletteFunctionSourceChildsCompleted(parentObjectStack, propertyName, (SwitchColorPaletteFunctionSource)propertyObject, parameter);

            if (propertyObject is ScriptFunctionSource)
                return VisitScriptFunctionSourceChildsCompleted(parentObjectStack, propertyName, (ScriptFunctionSource)propertyObject, parameter);

            if (propertyObject is SetValueFunctionSource)
                return VisitSetValueFunctionSourceChildsCompleted(parentObjectStack, propertyName, (SetValueFunctionSource)propertyObject, parameter);

            if (propertyObject is SetValueSource)
                return VisitSetValueSourceChildsCompleted(parentObjectStack, propertyName, (SetValueSource)propertyObject, parameter);

            if (propertyObject is SwitchLanguageFunctionSource)
                return VisitSwitchLanguageFunctionSourceChildsCompleted(parentObjectStack, propertyName, (SwitchLanguageFunctionSource)propertyObject, parameter);

            // In both dispatchers ScriptSource is tested after ScriptFunctionSource,
            // SetValueSource after SetValueFunctionSource, and SwitchScreenSource after
            // SwitchScreenFunctionSource; whenever a node satisfies both tests of such a pair, the
            // function variant's hook is the one called.
            if (propertyObject is ScriptSource)
                return VisitScriptSourceChildsCompleted(parentObjectStack, propertyName, (ScriptSource)propertyObject, parameter);

            if (propertyObject is VariableSource)
                return VisitVariableSourceChildsCompleted(parentObjectStack, propertyName, (VariableSource)propertyObject, parameter);

            if (propertyObject is LimitSource)
                return VisitLimitSourceChildsCompleted(parentObjectStack, propertyName, (LimitSource)propertyObject, parameter);

            if (propertyObject is VariableTypeSource)
                return VisitVariableTypeSourceChildsCompleted(parentObjectStack, propertyName, (VariableTypeSource)propertyObject, parameter);

            if (propertyObject is FrameSource)
                return VisitFrameSourceChildsCompleted(parentObjectStack, propertyName, (FrameSource)propertyObject, parameter);

            if (propertyObject is SymbolSource)
                return VisitSymbolSourceChildsCompleted(parentObjectStack, propertyName, (SymbolSource)propertyObject, parameter);

            if (propertyObject is ScreenSource)
                return VisitScreenSourceChildsCompleted(parentObjectStack, propertyName, (ScreenSource)propertyObject, parameter);

            // The element block starts here at the same position as in VisitElement, so the pre-
            // and post-children hooks for each element type always line up.
            if (propertyObject is UnsupportedElementSource)
                return VisitUnsupportedElementSourceChildsCompleted(parentObjectStack, propertyName, (UnsupportedElementSource)propertyObject, parameter);

            if (propertyObject is LineElementSource)
                return VisitLineElementSourceChildsCompleted(parentObjectStack, propertyName, (LineElementSource)propertyObject, parameter);

            if (propertyObject is CircleElementSource)
                return VisitCircleElementSourceChildsCompleted(parentObjectStack, propertyName, (CircleElementSource)propertyObject, parameter);

            if (propertyObject is SegOfCircleElementSource)
                return VisitSegOfCircleElementSourceChildsCompleted(parentObjectStack, propertyName, (SegOfCircleElementSource)propertyObject, parameter);

            if (propertyObject is ArcOfCircleElementSource)
                return VisitArcOfCircleElementSourceChildsCompleted(parentObjectStack, propertyName, (ArcOfCircleElementSource)propertyObject, parameter);

            if (propertyObject is RectangleElementSource)
                return VisitRectangleElementSourceChildsCompleted(parentObjectStack, propertyName, (RectangleElementSource)propertyObject, parameter);

            if (propertyObject is PipeElementSource)
                return VisitPipeElementSourceChildsCompleted(parentObjectStack, propertyName, (PipeElementSource)propertyObject, parameter);

            if (propertyObject is PolygonElementSource)
                return VisitPolygonElementSourceChildsCompleted(parentObjectStack, propertyName, (PolygonElementSource)propertyObject, parameter);

            if (propertyObject is PolylineElementSource)
                return VisitPolylineElementSourceChildsCompleted(parentObjectStack, propertyName, (PolylineElementSource)propertyObject, parameter);

            if (propertyObject is StaticTextElementSource)
                return VisitStaticTextElementSourceChildsCompleted(parentObjectStack, propertyName, (StaticTextElementSource)propertyObject, parameter);

            if (propertyObject is DynamicTextElementSource)
                return VisitDynamicTextElementSourceChildsCompleted(parentObjectStack, propertyName, (DynamicTextElementSource)propertyObject, parameter);

            if (propertyObject is NumericalValueElementSource)
                return VisitNumericalValueElementSourceChildsCompleted(parentObjectStack, propertyName, (NumericalValueElementSource)propertyObject, parameter);

            if (propertyObject is ButtonElementSource)
                return VisitButtonElementSourceChildsCompleted(parentObjectStack, propertyName, (ButtonElementSource)propertyObject, parameter);

            if (propertyObject is EmbeddedElementSource)
                return VisitEmbeddedElementSourceChildsCompleted(parentObjectStack, propertyName, (EmbeddedElementSource)propertyObject, parameter);

            if (propertyObject is LinkedElementSource)
                return VisitLinkedElementSourceChildsCompleted(parentObjectStack, propertyName, (LinkedElementSource)propertyObject, parameter);

            if (propertyObject is ControlElementSource)
                return VisitControlElementSourceChildsCompleted(parentObjectStack, propertyName, (ControlElementSource)propertyObject, parameter);

            if (propertyObject is ListControlElementSource)
                return VisitListControlElementSourceChildsCompleted(parentObjectStack, propertyName, (ListControlElementSource)propertyObject, parameter);

            if (propertyObject is VarBindingSource)
                return VisitVarBindingSourceChildsCompleted(parentObjectStack, propertyName, (VarBindingSource)propertyObject, parameter);

            // Last branch of the completion chain; any type not matched by now reaches the
            // exception below.
            if (propertyObject is DynEleFktSource)
                return VisitDynEleFktSourceChildsCompleted(parentObjectStack, propertyName, (DynEleFktSource)propertyObject, parameter);

            // Same exception and message format as VisitElement. A type given a branch in only one
            // of the two methods passes that method and throws from the other one.
            throw new NotImplementedException(String.Format("Type '{0}' is not supported", propertyObject.GetType().FullName));
        }

        /// <summary>
        /// Hook for a property that carries no ISource object, so it receives only the stack and
        /// the property name. Unlike the two dispatchers it validates nothing, so a null stack or
        /// name reaches an override unchanged; the base returns the parameter as it came in.
        /// </summary>
        public virtual TParameter VisitSimpleProperty(Stack<ISource> parentObjectStack, string propertyName, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Pre-children hook for SubjectSource nodes. The value returned here replaces the
        /// parameter for whatever the caller does next, so returning the argument unchanged, as the
        /// base does, leaves the visit state exactly as it was.
        /// </summary>
        public virtual TParameter VisitSubjectSource(Stack<ISource> parentObjectStack, string propertyName, SubjectSource element, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Completion hooks name the node propertyObject while pre-children hooks name it element;
        /// for a given type both receive the same concrete type, and an override may rename
        /// parameters because C# matches overrides by signature, not by parameter name.
        /// </summary>
        public virtual TParameter VisitSubjectSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SubjectSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Every hook has the same shape: stack, property name, typed node, parameter in and
        /// parameter out. When TParameter is a reference type an override may change the object and
        /// return it; when it is a value type, only the returned copy carries the change.
        /// </summary>
        public virtual TParameter VisitApartmentSource(Stack<ISource> parentObjectStack, string propertyName, ApartmentSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitApartmentSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ApartmentSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Returning a different TParameter instance does not affect this class itself; the new
        /// value matters only to the code that receives the return value and passes it on.
        /// </summary>
        public virtual TParameter VisitFontListSource(Stack<ISource> parentObjectStack, string propertyName, FontListSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitFontListSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, FontListSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitFontSource(Stack<ISource> parentObjectStack, string propertyName, FontSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitFontSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, FontSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Overriding this hook leaves VisitSwitchColorPaletteFunctionSource unchanged; palettes
        /// and palette switches have independent branches and hooks, so handling both needs two
        /// overrides.
        /// </summary>
        public virtual TParameter VisitColorPaletteSource(Stack<ISource> parentObjectStack, string propertyName, ColorPaletteSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitColorPaletteSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ColorPaletteSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// By default unsupported functions are accepted quietly: the node passes and the parameter
        /// comes back unchanged, so nothing fails unless a subclass reports it here.
        /// </summary>
        public virtual TParameter VisitUnsupportedFunctionSource(Stack<ISource> parentObjectStack, string propertyName, UnsupportedFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitUnsupportedFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, UnsupportedFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitLogoutFunctionSource(Stack<ISource> parentObjectStack, string propertyName, LogoutFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitLogoutFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, LogoutFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// A node that matches SwitchScreenFunctionSource lands here and never in
        /// VisitSwitchScreenSource during the same call, even if it would also satisfy that later
        /// test.
        /// </summary>
        public virtual TParameter VisitSwitchScreenFunctionSource(Stack<ISource> parentObjectStack, string propertyName, SwitchScreenFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSwitchScreenFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SwitchScreenFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitCloseFrameFunctionSource(Stack<ISource> parentObjectStack, string propertyName, CloseFrameFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitCloseFrameFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, CloseFrameFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSwitchScreenSource(Stack<ISource> parentObjectStack, string propertyName, SwitchScreenSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSwitchScreenSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SwitchScreenSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSubstituteSource(Stack<ISource> parentObjectStack, string propertyName, SubstituteSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSubstituteSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SubstituteSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Each of the eight filter part types has its own hook pair and no shared filter hook
        /// exists, so an override that treats all filter parts alike must override each of them.
        /// </summary>
        public virtual TParameter VisitScreenFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, ScreenFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitScreenFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ScreenFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitListInfoFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, ListInfoFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitListInfoFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ListInfoFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitStatusFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, StatusFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitStatusFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, StatusFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitRtMdiFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, RtMdiFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitRtMdiFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, RtMdiFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSystemModelGroupFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, SystemModelGroupFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSystemModelGroupFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SystemModelGroupFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitTimeFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, TimeFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitTimeFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, TimeFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitChargeFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, ChargeFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitChargeFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ChargeFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitTextFilterFilterPartSource(Stack<ISource> parentObjectStack, string propertyName, TextFilterFilterPartSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitTextFilterFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, TextFilterFilterPartSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSwitchColorPaletteFunctionSource(Stack<ISource> parentObjectStack, string propertyName, SwitchColorPaletteFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSwitchColorPaletteFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SwitchColorPaletteFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Script function nodes come here rather than to VisitScriptSource whenever an object
        /// satisfies both type tests, because ScriptFunctionSource is tested earlier in each
        /// dispatcher.
        /// </summary>
        public virtual TParameter VisitScriptFunctionSource(Stack<ISource> parentObjectStack, string propertyName, ScriptFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitScriptFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ScriptFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSetValueFunctionSource(Stack<ISource> parentObjectStack, string propertyName, SetValueFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSetValueFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SetValueFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSetValueSource(Stack<ISource> parentObjectStack, string propertyName, SetValueSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSetValueSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SetValueSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSwitchLanguageFunctionSource(Stack<ISource> parentObjectStack, string propertyName, SwitchLanguageFunctionSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSwitchLanguageFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SwitchLanguageFunctionSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitScriptSource(Stack<ISource> parentObjectStack, string propertyName, ScriptSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitScriptSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ScriptSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// The base hooks never modify the stack, so it arrives at every hook as the caller passed
        /// it; an override that pushes or pops entries changes what later hooks see.
        /// </summary>
        public virtual TParameter VisitVariableSource(Stack<ISource> parentObjectStack, string propertyName, VariableSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitVariableSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, VariableSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitLimitSource(Stack<ISource> parentObjectStack, string propertyName, LimitSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitLimitSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, LimitSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitVariableTypeSource(Stack<ISource> parentObjectStack, string propertyName, VariableTypeSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitVariableTypeSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, VariableTypeSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// This class keeps no record between this hook and VisitFrameSourceChildsCompleted; any
        /// value the completion hook needs from here has to travel in the parameter or in the
        /// subclass's own state.
        /// </summary>
        public virtual TParameter VisitFrameSource(Stack<ISource> parentObjectStack, string propertyName, FrameSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitFrameSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, FrameSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSymbolSource(Stack<ISource> parentObjectStack, string propertyName, SymbolSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSymbolSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SymbolSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitScreenSource(Stack<ISource> parentObjectStack, string propertyName, ScreenSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitScreenSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ScreenSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Unsupported elements pass through quietly by default; overriding this hook is the place
        /// to log or reject them without changing how other element types are routed.
        /// </summary>
        public virtual TParameter VisitUnsupportedElementSource(Stack<ISource> parentObjectStack, string propertyName, UnsupportedElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitUnsupportedElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, UnsupportedElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// The element hooks from LineElementSource to ListControlElementSource cover 16 element
        /// types, each with a pre-children and a completion hook, 32 methods in all.
        /// </summary>
        public virtual TParameter VisitLineElementSource(Stack<ISource> parentObjectStack, string propertyName, LineElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitLineElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, LineElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitCircleElementSource(Stack<ISource> parentObjectStack, string propertyName, CircleElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitCircleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, CircleElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSegOfCircleElementSource(Stack<ISource> parentObjectStack, string propertyName, SegOfCircleElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitSegOfCircleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, SegOfCircleElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitArcOfCircleElementSource(Stack<ISource> parentObjectStack, string propertyName, ArcOfCircleElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitArcOfCircleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ArcOfCircleElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitRectangleElementSource(Stack<ISource> parentObjectStack, string propertyName, RectangleElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitRectangleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, RectangleElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitPipeElementSource(Stack<ISource> parentObjectStack, string propertyName, PipeElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitPipeElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, PipeElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitPolygonElementSource(Stack<ISource> parentObjectStack, string propertyName, PolygonElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitPolygonElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, PolygonElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitPolylineElementSource(Stack<ISource> parentObjectStack, string propertyName, PolylineElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitPolylineElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, PolylineElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitStaticTextElementSource(Stack<ISource> parentObjectStack, string propertyName, StaticTextElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitStaticTextElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, StaticTextElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitDynamicTextElementSource(Stack<ISource> parentObjectStack, string propertyName, DynamicTextElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitDynamicTextElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, DynamicTextElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitNumericalValueElementSource(Stack<ISource> parentObjectStack, string propertyName, NumericalValueElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitNumericalValueElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, NumericalValueElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitButtonElementSource(Stack<ISource> parentObjectStack, string propertyName, ButtonElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitButtonElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ButtonElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// An override that returns default(TParameter) hands that value back in place of the
        /// current state; the base class substitutes no fallback and passes on whatever a hook
        /// returns.
        /// </summary>
        public virtual TParameter VisitEmbeddedElementSource(Stack<ISource> parentObjectStack, string propertyName, EmbeddedElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitEmbeddedElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, EmbeddedElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitLinkedElementSource(Stack<ISource> parentObjectStack, string propertyName, LinkedElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitLinkedElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, LinkedElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitControlElementSource(Stack<ISource> parentObjectStack, string propertyName, ControlElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitControlElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ControlElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitListControlElementSource(Stack<ISource> parentObjectStack, string propertyName, ListControlElementSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitListControlElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, ListControlElementSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Variable binding nodes are dispatched like any other node, so a binding reaches this
        /// hook separately from the element that holds it, and only if the caller passes it in as
        /// its own node.
        /// </summary>
        public virtual TParameter VisitVarBindingSource(Stack<ISource> parentObjectStack, string propertyName, VarBindingSource element, TParameter parameter)
        {
            return parameter;
        }

        public virtual TParameter VisitVarBindingSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, VarBindingSource propertyObject, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Last pre-children hook; its type is also tested last, so a DynEleFktSource node reaches
        /// it only after 49 failed type tests.
        /// </summary>
        public virtual TParameter VisitDynEleFktSource(Stack<ISource> parentObjectStack, string propertyName, DynEleFktSource element, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Final completion hook; as in every hook of this class, returning the parameter unchanged
        /// is the only work the base version does.
        /// </summary>
        public virtual TParameter VisitDynEleFktSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName, DynEleFktSource propertyObject, TParameter parameter)
        {
            return parameter;
        }
    }
}
