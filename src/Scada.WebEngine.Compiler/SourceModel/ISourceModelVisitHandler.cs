/*
 * Declares the callbacks through which a walker of an ISource object graph hands each source
 * object to a handler, two per source type: one named after the type and one ending in
 * ChildsCompleted. Every callback gets the same inputs: a Stack<ISource> of enclosing objects, the
 * name of the property the object was reached through, the object itself and the caller's current
 * TParameter. Each returns a TParameter, so the handler gives the driver a new or unchanged value
 * to carry on with. Which callbacks fire, in what order, and what the driver does with the result
 * are decided by the walking code, not here.
 */
using Scada.WebEngine.Data;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler.SourceModel
{
    /// <summary>
    /// Inherits IObjectGraphElementVisitHandler&lt;ISource, TParameter&gt;, so an implementer owes
    /// that base's members as well as every method below. None of these methods has a default body,
    /// so adding a pair for a new source type breaks every implementing class until it adds both
    /// methods. The where clause lets only types implementing IPropertyObject serve as TParameter.
    /// </summary>
    public interface ISourceModelVisitHandler<TParameter>
        : IObjectGraphElementVisitHandler<ISource, TParameter>
        where TParameter : IPropertyObject
    {
        /// <summary>
        /// parentObjectStack is a reference-type Stack&lt;ISource&gt;, so a Push or Pop inside an
        /// implementation changes the very object the caller passed, and Peek returns whichever
        /// entry was pushed last. A handler with nothing to do for a SubjectSource leaves the
        /// caller's value unchanged by returning parameter as received; returning a different
        /// instance hands that instance back instead.
        /// </summary>
        TParameter VisitSubjectSource(Stack<ISource> parentObjectStack, string propertyName,
            SubjectSource element, TParameter parameter);

        /// <summary>
        /// The object parameter is named propertyObject here but element in VisitSubjectSource, and
        /// the same split runs through every pair. Callers that use named arguments must match each
        /// name, so renaming one breaks those call sites at compile time.
        /// </summary>
        TParameter VisitSubjectSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SubjectSource propertyObject, TParameter parameter);

        /// <summary>
        /// Each callback's object parameter is typed to one exact class, so a caller holding only
        /// an ISource reference must cast to ApartmentSource, or to a type derived from it, before
        /// calling. Choosing the right callback for an object's runtime type is the caller's job.
        /// </summary>
        TParameter VisitApartmentSource(Stack<ISource> parentObjectStack, string propertyName,
            ApartmentSource element, TParameter parameter);

        TParameter VisitApartmentSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ApartmentSource propertyObject, TParameter parameter);

        /// <summary>
        /// FontListSource and FontSource get separate pairs and this interface offers no shared
        /// hook for them, so logic common to both must be called from both implementations.
        /// </summary>
        TParameter VisitFontListSource(Stack<ISource> parentObjectStack, string propertyName,
            FontListSource element, TParameter parameter);

        TParameter VisitFontListSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            FontListSource propertyObject, TParameter parameter);

        TParameter VisitFontSource(Stack<ISource> parentObjectStack, string propertyName,
            FontSource element, TParameter parameter);

        TParameter VisitFontSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            FontSource propertyObject, TParameter parameter);

        /// <summary>
        /// Like every pair, the ColorPaletteSource callbacks return TParameter rather than void, so
        /// an implementation must return some value even when it only reads the object.
        /// </summary>
        TParameter VisitColorPaletteSource(Stack<ISource> parentObjectStack, string propertyName,
            ColorPaletteSource element, TParameter parameter);

        TParameter VisitColorPaletteSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ColorPaletteSource propertyObject, TParameter parameter);

        /// <summary>
        /// UnsupportedFunctionSource is a different type from UnsupportedElementSource further
        /// down, and each has its own pair, so handling one does not cover the other.
        /// </summary>
        TParameter VisitUnsupportedFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            UnsupportedFunctionSource element, TParameter parameter);

        TParameter VisitUnsupportedFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            UnsupportedFunctionSource propertyObject, TParameter parameter);

        TParameter VisitLogoutFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            LogoutFunctionSource element, TParameter parameter);

        TParameter VisitLogoutFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            LogoutFunctionSource propertyObject, TParameter parameter);

        /// <summary>
        /// SwitchScreenFunctionSource here and SwitchScreenSource below are distinct parameter
        /// types with distinct method names. An argument of one is accepted by the other only if
        /// its class derives from that parameter's type.
        /// </summary>
        TParameter VisitSwitchScreenFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            SwitchScreenFunctionSource element, TParameter parameter);

        TParameter VisitSwitchScreenFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SwitchScreenFunctionSource propertyObject, TParameter parameter);

        /// <summary>
        /// Method names are the type name with Visit in front, plus ChildsCompleted on the second
        /// call. Keeping that pattern lets a reader find the pair for any type by its name.
        /// </summary>
        TParameter VisitCloseFrameFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            CloseFrameFunctionSource element, TParameter parameter);

        TParameter VisitCloseFrameFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            CloseFrameFunctionSource propertyObject, TParameter parameter);

        TParameter VisitSwitchScreenSource(Stack<ISource> parentObjectStack, string propertyName,
            SwitchScreenSource element, TParameter parameter);

        TParameter VisitSwitchScreenSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SwitchScreenSource propertyObject, TParameter parameter);

        TParameter VisitSubstituteSource(Stack<ISource> parentObjectStack, string propertyName,
            SubstituteSource element, TParameter parameter);

        TParameter VisitSubstituteSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SubstituteSource propertyObject, TParameter parameter);

        /// <summary>
        /// The FilterPartSource types from ScreenFilterPartSource through
        /// TextFilterFilterPartSource each get their own pair. An implementation that treats all
        /// filter parts alike must repeat or forward that logic in each of these sixteen methods.
        /// </summary>
        TParameter VisitScreenFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            ScreenFilterPartSource element, TParameter parameter);

        TParameter VisitScreenFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ScreenFilterPartSource propertyObject, TParameter parameter);

        TParameter VisitListInfoFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            ListInfoFilterPartSource element, TParameter parameter);

        TParameter VisitListInfoFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ListInfoFilterPartSource propertyObject, TParameter parameter);

        TParameter VisitStatusFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            StatusFilterPartSource element, TParameter parameter);

        TParameter VisitStatusFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            StatusFilterPartSource propertyObject, TParameter parameter);

        TParameter VisitRtMdiFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            RtMdiFilterPartSource element, TParameter parameter);

        TParameter VisitRtMdiFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            RtMdiFilterPartSource propertyObject, TParameter parameter);

        TParameter VisitSystemModelGroupFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            SystemModelGroupFilterPartSource element, TParameter parameter);

        /// <summary>
        /// Only the line layout differs here, with propertyName wrapped onto its own line; the
        /// parameter list and order match every other callback.
        /// </summary>
        TParameter VisitSystemModelGroupFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack,
            string propertyName,
            SystemModelGroupFilterPartSource propertyObject, TParameter parameter);

        TParameter VisitTimeFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            TimeFilterPartSource element, TParameter parameter);

        TParameter VisitTimeFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            TimeFilterPartSource propertyObject, TParameter parameter);

        TParameter VisitChargeFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            ChargeFilterPartSource element, TParameter parameter);

        TParameter VisitChargeFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ChargeFilterPartSource propertyObject, TParameter parameter);

        /// <summary>
        /// The method names keep the type name TextFilterFilterPartSource whole, with Filter twice,
        /// so a search for this pair must use the full type name.
        /// </summary>
        TParameter VisitTextFilterFilterPartSource(Stack<ISource> parentObjectStack, string propertyName,
            TextFilterFilterPartSource element, TParameter parameter);

        TParameter VisitTextFilterFilterPartSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            TextFilterFilterPartSource propertyObject, TParameter parameter);

        /// <summary>
        /// SwitchColorPaletteFunctionSource is separate from ColorPaletteSource above, and this
        /// interface draws no link between their callbacks.
        /// </summary>
        TParameter VisitSwitchColorPaletteFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            SwitchColorPaletteFunctionSource element, TParameter parameter);

        TParameter VisitSwitchColorPaletteFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack,
            string propertyName,
            SwitchColorPaletteFunctionSource propertyObject, TParameter parameter);

        /// <summary>
        /// ScriptFunctionSource and ScriptSource further down are separate types with separate
        /// pairs, so a handler concerned with both must implement both.
        /// </summary>
        TParameter VisitScriptFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            ScriptFunctionSource element, TParameter parameter);

        TParameter VisitScriptFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ScriptFunctionSource propertyObject, TParameter parameter);

        /// <summary>
        /// SetValueFunctionSource and SetValueSource just after it are easy to confuse. Their names
        /// differ only by Function, and each pair receives only its own type.
        /// </summary>
        TParameter VisitSetValueFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            SetValueFunctionSource element, TParameter parameter);

        TParameter VisitSetValueFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SetValueFunctionSource propertyObject, TParameter parameter);

        TParameter VisitSetValueSource(Stack<ISource> parentObjectStack, string propertyName,
            SetValueSource element, TParameter parameter);

        TParameter VisitSetValueSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SetValueSource propertyObject, TParameter parameter);

        /// <summary>
        /// The function-source pairs are not grouped together. SwitchColorPaletteFunctionSource,
        /// ScriptFunctionSource, SetValueFunctionSource and SwitchLanguageFunctionSource sit after
        /// the filter parts, away from LogoutFunctionSource and the others near the top.
        /// </summary>
        TParameter VisitSwitchLanguageFunctionSource(Stack<ISource> parentObjectStack, string propertyName,
            SwitchLanguageFunctionSource element, TParameter parameter);

        TParameter VisitSwitchLanguageFunctionSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SwitchLanguageFunctionSource propertyObject, TParameter parameter);

        TParameter VisitScriptSource(Stack<ISource> parentObjectStack, string propertyName,
            ScriptSource element, TParameter parameter);

        TParameter VisitScriptSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ScriptSource propertyObject, TParameter parameter);

        TParameter VisitVariableSource(Stack<ISource> parentObjectStack, string propertyName,
            VariableSource element, TParameter parameter);

        TParameter VisitVariableSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            VariableSource propertyObject, TParameter parameter);

        TParameter VisitLimitSource(Stack<ISource> parentObjectStack, string propertyName,
            LimitSource element, TParameter parameter);

        TParameter VisitLimitSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            LimitSource propertyObject, TParameter parameter);

        /// <summary>
        /// VariableSource and VariableTypeSource differ only by Type in their names, yet each has
        /// its own pair that an implementation must fill in.
        /// </summary>
        TParameter VisitVariableTypeSource(Stack<ISource> parentObjectStack, string propertyName,
            VariableTypeSource element, TParameter parameter);

        TParameter VisitVariableTypeSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            VariableTypeSource propertyObject, TParameter parameter);

        /// <summary>
        /// The stack is typed Stack&lt;ISource&gt;, so any ancestor on it can be read only as
        /// ISource. To use members of its concrete class, such as FrameSource, an implementation
        /// must cast it.
        /// </summary>
        TParameter VisitFrameSource(Stack<ISource> parentObjectStack, string propertyName,
            FrameSource element, TParameter parameter);

        TParameter VisitFrameSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            FrameSource propertyObject, TParameter parameter);

        TParameter VisitSymbolSource(Stack<ISource> parentObjectStack, string propertyName,
            SymbolSource element, TParameter parameter);

        TParameter VisitSymbolSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SymbolSource propertyObject, TParameter parameter);

        /// <summary>
        /// ScreenSource is distinct from the filter-part type ScreenFilterPartSource, and each has
        /// its own pair.
        /// </summary>
        TParameter VisitScreenSource(Stack<ISource> parentObjectStack, string propertyName,
            ScreenSource element, TParameter parameter);

        TParameter VisitScreenSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ScreenSource propertyObject, TParameter parameter);

        /// <summary>
        /// UnsupportedElementSource gets its own pair beside the ElementSource types that follow. A
        /// handler that treats it as a no-op still has to return parameter.
        /// </summary>
        TParameter VisitUnsupportedElementSource(Stack<ISource> parentObjectStack, string propertyName,
            UnsupportedElementSource element, TParameter parameter);

        TParameter VisitUnsupportedElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            UnsupportedElementSource propertyObject, TParameter parameter);

        /// <summary>
        /// From LineElementSource to ListControlElementSource each ElementSource type has its own
        /// pair. Supporting another one means adding both methods here and in every implementation.
        /// </summary>
        TParameter VisitLineElementSource(Stack<ISource> parentObjectStack, string propertyName,
            LineElementSource element, TParameter parameter);

        TParameter VisitLineElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            LineElementSource propertyObject, TParameter parameter);

        TParameter VisitCircleElementSource(Stack<ISource> parentObjectStack, string propertyName,
            CircleElementSource element, TParameter parameter);

        TParameter VisitCircleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            CircleElementSource propertyObject, TParameter parameter);

        /// <summary>
        /// SegOfCircleElementSource and ArcOfCircleElementSource are separate from
        /// CircleElementSource and from each other, and each pair receives only its own type.
        /// </summary>
        TParameter VisitSegOfCircleElementSource(Stack<ISource> parentObjectStack, string propertyName,
            SegOfCircleElementSource element, TParameter parameter);

        TParameter VisitSegOfCircleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            SegOfCircleElementSource propertyObject, TParameter parameter);

        TParameter VisitArcOfCircleElementSource(Stack<ISource> parentObjectStack, string propertyName,
            ArcOfCircleElementSource element, TParameter parameter);

        TParameter VisitArcOfCircleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ArcOfCircleElementSource propertyObject, TParameter parameter);

        TParameter VisitRectangleElementSource(Stack<ISource> parentObjectStack, string propertyName,
            RectangleElementSource element, TParameter parameter);

        TParameter VisitRectangleElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            RectangleElementSource propertyObject, TParameter parameter);

        TParameter VisitPipeElementSource(Stack<ISource> parentObjectStack, string propertyName,
            PipeElementSource element, TParameter parameter);

        TParameter VisitPipeElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            PipeElementSource propertyObject, TParameter parameter);

        /// <summary>
        /// PolygonElementSource and PolylineElementSource differ by a few letters in name but are
        /// separate parameter types with separate pairs.
        /// </summary>
        TParameter VisitPolygonElementSource(Stack<ISource> parentObjectStack, string propertyName,
            PolygonElementSource element, TParameter parameter);

        TParameter VisitPolygonElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            PolygonElementSource propertyObject, TParameter parameter);

        TParameter VisitPolylineElementSource(Stack<ISource> parentObjectStack, string propertyName,
            PolylineElementSource element, TParameter parameter);

        TParameter VisitPolylineElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            PolylineElementSource propertyObject, TParameter parameter);

        /// <summary>
        /// StaticTextElementSource and DynamicTextElementSource each have a pair, as does
        /// NumericalValueElementSource below. No callback here covers them together.
        /// </summary>
        TParameter VisitStaticTextElementSource(Stack<ISource> parentObjectStack, string propertyName,
            StaticTextElementSource element, TParameter parameter);

        TParameter VisitStaticTextElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            StaticTextElementSource propertyObject, TParameter parameter);

        TParameter VisitDynamicTextElementSource(Stack<ISource> parentObjectStack, string propertyName,
            DynamicTextElementSource element, TParameter parameter);

        TParameter VisitDynamicTextElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            DynamicTextElementSource propertyObject, TParameter parameter);

        TParameter VisitNumericalValueElementSource(Stack<ISource> parentObjectStack, string propertyName,
            NumericalValueElementSource element, TParameter parameter);

        TParameter VisitNumericalValueElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            NumericalValueElementSource propertyObject, TParameter parameter);

        TParameter VisitButtonElementSource(Stack<ISource> parentObjectStack, string propertyName,
            ButtonElementSource element, TParameter parameter);

        TParameter VisitButtonElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ButtonElementSource propertyObject, TParameter parameter);

        TParameter VisitEmbeddedElementSource(Stack<ISource> parentObjectStack, string propertyName,
            EmbeddedElementSource element, TParameter parameter);

        TParameter VisitEmbeddedElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            EmbeddedElementSource propertyObject, TParameter parameter);

        TParameter VisitLinkedElementSource(Stack<ISource> parentObjectStack, string propertyName,
            LinkedElementSource element, TParameter parameter);

        TParameter VisitLinkedElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            LinkedElementSource propertyObject, TParameter parameter);

        /// <summary>
        /// ControlElementSource and ListControlElementSource have separate pairs. A
        /// ListControlElementSource reaches VisitListControlElementSource only if the caller
        /// dispatches on that exact type.
        /// </summary>
        TParameter VisitControlElementSource(Stack<ISource> parentObjectStack, string propertyName,
            ControlElementSource element, TParameter parameter);

        TParameter VisitControlElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ControlElementSource propertyObject, TParameter parameter);

        TParameter VisitListControlElementSource(Stack<ISource> parentObjectStack, string propertyName,
            ListControlElementSource element, TParameter parameter);

        TParameter VisitListControlElementSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            ListControlElementSource propertyObject, TParameter parameter);

        /// <summary>
        /// VarBindingSource and DynEleFktSource close the list. Their pairs follow the same rules
        /// for parameter names, stack and return value as every pair above.
        /// </summary>
        TParameter VisitVarBindingSource(Stack<ISource> parentObjectStack, string propertyName,
            VarBindingSource element, TParameter parameter);

        TParameter VisitVarBindingSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            VarBindingSource propertyObject, TParameter parameter);

        TParameter VisitDynEleFktSource(Stack<ISource> parentObjectStack, string propertyName,
            DynEleFktSource element, TParameter parameter);

        /// <summary>
        /// This last member ends the set an implementer must supply. Leaving out any
        /// ChildsCompleted method is a compile error in the implementing class, not a gap found at
        /// runtime.
        /// </summary>
        TParameter VisitDynEleFktSourceChildsCompleted(Stack<ISource> parentObjectStack, string propertyName,
            DynEleFktSource propertyObject, TParameter parameter);
    }
}
