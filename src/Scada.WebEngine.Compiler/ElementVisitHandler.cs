/*
 * Converts each visited source-model element into the matching template-model element and attaches
 * it to the "Elements" list of the template passed in as the parent. Each Visit override builds
 * the new template, copies its primitive properties, and then calls DoElementUpdate to set a fresh
 * id, visibility, enabled state, normalized bounds and the shared converters. It then hands the
 * new template, not the parent, to the base visit. The ChildsCompleted overrides cast the
 * parameter back to that type and finish work that depends on child properties. Linked elements
 * are expanded by running a nested visitor with SymbolElementVisitHandler over the symbol they
 * name. Control elements are mapped through the CompilerCommon.SupportedScreenMdiCtrlsAndFunc
 * table for the screen type.
 */
using Scada.Common;
using Scada.WebEngine.Compiler.Calculation;
using Scada.WebEngine.Compiler.Converter;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Compiler.WindowsApi;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scada.WebEngine.Compiler
{
    using Common = Scada.WebEngine.Data.Common;
    using ElementTypes = Scada.WebEngine.Data.TemplateModel.ElementTypes;
    using ScreenTypes = Scada.WebEngine.Compiler.SourceModel.ScreenTypes;

    /// <summary>
    /// Represents the class contains all the methods to visit all the PropertyObjects
    /// </summary>
    /// <seealso cref="SourceModelVisitHandler{ITemplate}" />
    /// <seealso cref="IObjectGraphElementVisitHandler{ISource,ITemplate}" />
    internal abstract class ElementVisitHandler : SourceModelVisitHandler<ITemplate>
    {
        #region protected members

        /// <summary>
        /// Protected so derived handlers can run the same color conversion that DoElementUpdate
        /// applies to every element.
        /// </summary>
        protected readonly ColorConverter ColorConverter;
        /// <summary>
        /// Used by the "FileName" branch of VisitSimpleProperty and passed on to the nested
        /// SymbolElementVisitHandler, so symbol content exports images through the same exporter.
        /// </summary>
        protected readonly IImageExporter ImageExporter;
        /// <summary>
        /// Runs in DoElementUpdate and again on each DynEleFkt and VarBinding template, so nested
        /// binding objects get the same empty-node handling as elements.
        /// </summary>
        protected readonly ToEmptyConverter ToEmptyConverter;
        /// <summary>
        /// Supplies the project name for image export and symbol lookup, and receives screen
        /// registrations from VisitControlElementSource.
        /// </summary>
        protected readonly ISharedProjectCompilerInfo ProjectCompilerInfo;

        #endregion protected members

        #region private members

        /// <summary>
        /// One sink shared by this handler, every converter it builds and the nested symbol
        /// handler, so all diagnostics for a compile collect in one place.
        /// </summary>
        private readonly IMessageSink _messageSink;
        private readonly CornerConverter cornerConverter;
        private readonly FontConverter fontConverter;
        /// <summary>
        /// Resolves a LinkedElementSource's LinkName to a SymbolSource; a null result sends the
        /// link down the CreateDummySymbol path.
        /// </summary>
        private readonly ISymbolLibraryExporter symbolLibraryExporter;
        private readonly LinkedElementConverter linkedElementConverter;
        private readonly CoordinatesConverter coordinatesConverter;
        private readonly EmbeddedElementConverter embeddedElementConverter;
        /// <summary>
        /// Sources listed here get IsSystemEnabled = false in DoElementUpdate. The list is passed
        /// unchanged to nested symbol handlers, so the rule also holds inside linked symbols.
        /// </summary>
        private readonly IEnumerable<IPropertyObject> disabledObjects;

        #endregion private members

        #region constructor

        /// <summary>
        /// Protected because the class is abstract; derived handlers such as
        /// SymbolElementVisitHandler supply the exporters and the disabled-object list.
        /// </summary>
        protected ElementVisitHandler(IMessageSink messageSink, ISymbolLibraryExporter symbolLibraryExporter,
            IImageExporter imageExporter, ISharedProjectCompilerInfo projectCompilerInfo, IEnumerable<IPropertyObject> disabledObjects)
        {
            // All five dependencies are validated before any field is assigned, so a bad argument
            // stops construction before any converter exists.
            ArgumentValidation.Validate("messageSink", messageSink);
            ArgumentValidation.Validate("symbolLibraryExporter", symbolLibraryExporter);
            ArgumentValidation.Validate("imageExporter", imageExporter);
            ArgumentValidation.Validate("projectCompilerInfo", projectCompilerInfo);
            ArgumentValidation.Validate("disabledObjects", disabledObjects);
            this._messageSink = messageSink;
            this.symbolLibraryExporter = symbolLibraryExporter;
            this.ImageExporter = imageExporter;
            this.ProjectCompilerInfo = projectCompilerInfo;
            this.disabledObjects = disabledObjects;
            // Each converter is created per handler instance with the same sink; only the font
            // converter also needs the project compiler info.
            this.fontConverter = new FontConverter(this._messageSink, projectCompilerInfo);
            this.linkedElementConverter = new LinkedElementConverter(this._messageSink);
            this.embeddedElementConverter = new EmbeddedElementConverter(this._messageSink);
            this.coordinatesConverter = new CoordinatesConverter(this._messageSink);
            this.ColorConverter = new ColorConverter(this._messageSink);
            this.cornerConverter = new CornerConverter(this._messageSink);
            this.ToEmptyConverter = new ToEmptyConverter(this._messageSink);
        }

        #endregion constructor

        #region virtual methods

        /// <summary>
        /// Runs for every simple property on the object at the top of the stack, rewriting only
        /// "FileName" and "LineWidth" on the template before the base handling.
        /// </summary>
        public override ITemplate VisitSimpleProperty(Stack<ISource> parentStack, string propertyName, ITemplate parameter)
        {
            // The top of the stack is the object that owns the property being visited.
            ISource propertyObject = parentStack.Peek();
            switch (propertyName)
            {
                case "FileName":
                    // An empty or missing file name skips export and stores an empty string
                    // instead, so the template never keeps a source path.
                    string imageFileFullPath = CompilerCommon.GetNameWithoutEmptyTags(propertyObject.GetProperty<string>(propertyName, null));
                    if (!string.IsNullOrEmpty(imageFileFullPath))
                    {
                        //export the image from the project to the screen 
                        string loadedImageFileName = this.ImageExporter.ExportImage(this.ProjectCompilerInfo.ProjectName,
                            parentStack.Where(x => x != propertyObject), propertyObject,
                            imageFileFullPath);
                        // The template stores whatever name the exporter returns, not the original
                        // full path.
                        parameter.SetPropertyValue(propertyName, loadedImageFileName);
                    }
                    else
                    {
                        parameter.SetPropertyValue(propertyName, "");
                    }
                    break;

                case "LineWidth":
                    // Only zero or negative widths are replaced, with a minimum of 1; for example
                    // a width of 0 or -3 becomes 1, while a width of 2 is left as the source set
                    // it.
                    if (propertyObject.GetProperty<int>(propertyName, 0) <= 0)
                    {
                        parameter.SetPropertyValue(propertyName, 1);
                    }
                    break;

                default:
                    break;
            }
            return base.VisitSimpleProperty(parentStack, propertyName, parameter);
        }

        public override ITemplate VisitUnsupportedElementSource(Stack<ISource> parentObjectStack, string propertyName, UnsupportedElementSource element, ITemplate parameter)
        {
            // Unsupported elements produce a warning with their object path and display name but
            // no template; the traversal continues with the unchanged parent.
            this._messageSink.PostMessage(MessageCodes.ElementIsNotSupported, Common.GetObjectPath(parentObjectStack, element), element.ElementDisplayName);
            return base.VisitUnsupportedElementSource(parentObjectStack, propertyName, element, parameter);
        }

        /// <summary>
        /// Use to create a linked element with a dummy symbol
        /// This method to avoid throw the exception when can't find the symbol
        /// </summary>
        /// <param name="parentObjectStack"></param>
        /// <param name="propertyName"></param>
        /// <param name="linkedElementSource"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private ITemplate CreateDummySymbol(Stack<ISource> parentObjectStack, string propertyName, LinkedElementSource linkedElementSource, ref ITemplate parameter)
        {
            // The placeholder gets the link's own properties and the embedded-element type id, so
            // its position and size come from the link itself.
            EmbeddedElementTemplate embeddedElementTemplate = new EmbeddedElementTemplate();
            embeddedElementTemplate.InsertPrimitivePropertiesFrom(linkedElementSource);
            embeddedElementTemplate.ElementTypeId = ElementTypes.EmbeddedElement;
            // Here DoElementUpdate runs before the placeholder is added to the parent's list; the
            // order does not affect the stored values.
            DoElementUpdate(parentObjectStack, linkedElementSource, embeddedElementTemplate);
            parameter.AddPropertyListValue("Elements", embeddedElementTemplate);
            // The placeholder becomes the parameter for the link's children, just as a resolved
            // symbol template would.
            return base.VisitLinkedElementSource(parentObjectStack, propertyName, linkedElementSource, embeddedElementTemplate);
        }

        /// <summary>
        /// Expands a link into a full embedded element. It looks up the symbol, visits the symbol's
        /// own graph with a nested handler, and adapts the result to this link's properties.
        /// </summary>
        public override ITemplate VisitLinkedElementSource(Stack<ISource> parentObjectStack, string propertyName, LinkedElementSource linkedElementSource, ITemplate parameter)
        {
            // Symbols are looked up per project by the link's LinkName.
            SymbolSource symbolSource = this.symbolLibraryExporter.GetSymbol(ProjectCompilerInfo.ProjectName, linkedElementSource.LinkName);
            if (symbolSource == null)
            {
                // A missing symbol falls back to a placeholder instead of stopping the compile.
                return CreateDummySymbol(parentObjectStack, propertyName, linkedElementSource, ref parameter);
            }
            // The nested handler receives the same dependencies plus the link source, and visits
            // the symbol with the current parent stack so the path reflects where the symbol is
            // used.
            var symbolObjectGraphVisitor = new ObjectGraphVisitor<ISource, ITemplate>(
                new SymbolElementVisitHandler(_messageSink, symbolLibraryExporter, this.ImageExporter, ProjectCompilerInfo, disabledObjects, linkedElementSource));
            EmbeddedElementTemplate embeddedElementTemplate = symbolObjectGraphVisitor.Visit(symbolSource, null, parentObjectStack) as EmbeddedElementTemplate;
            // A symbol visit that does not yield an EmbeddedElementTemplate is treated like a
            // missing symbol.
            if (embeddedElementTemplate == null)
            {
                return CreateDummySymbol(parentObjectStack, propertyName, linkedElementSource, ref parameter);
            }
            // The link converter adjusts the symbol template to the link before the link's
            // primitive properties are copied over it.
            this.linkedElementConverter.Convert(parentObjectStack, linkedElementSource, embeddedElementTemplate);
            embeddedElementTemplate.InsertPrimitivePropertiesFrom(linkedElementSource, "TypeID");
            parameter.AddPropertyListValue("Elements", embeddedElementTemplate);
            // DoElementUpdate runs last, so the element id, the enabled state and the normalized
            // bounds reflect the link rather than the symbol.
            DoElementUpdate(parentObjectStack, linkedElementSource, embeddedElementTemplate);
            return base.VisitLinkedElementSource(parentObjectStack, propertyName, linkedElementSource, embeddedElementTemplate);
        }

        public override ITemplate VisitEmbeddedElementSource(Stack<ISource> parentObjectStack, string propertyName, EmbeddedElementSource element, ITemplate parameter)
        {
            // Embedded elements are converted in two steps: this visit creates the template, and
            // the ChildsCompleted override runs the embedded converter after the children have
            // been added.
            EmbeddedElementTemplate embeddedElementTemplate = new EmbeddedElementTemplate();
            embeddedElementTemplate.InsertPrimitivePropertiesFrom(element);
            embeddedElementTemplate.ElementTypeId = ElementTypes.EmbeddedElement;
            parameter.AddPropertyListValue("Elements", embeddedElementTemplate);
            DoElementUpdate(parentObjectStack, element, embeddedElementTemplate);
            return base.VisitEmbeddedElementSource(parentObjectStack, propertyName, element, embeddedElementTemplate);
        }

        public override ITemplate VisitEmbeddedElementSourceChildsCompleted(Stack<ISource> parentObjectStack,
            string propertyName, EmbeddedElementSource propertyObject, ITemplate parameter)
        {
            // The cast succeeds only when the template passed on by VisitEmbeddedElementSource
            // reaches this call; any other type fails validation.
            EmbeddedElementTemplate embeddedElementTemplate = ArgumentValidation.ValidateAndCastToObject<EmbeddedElementTemplate>("parameter", parameter);
            embeddedElementConverter.Convert(parentObjectStack, propertyObject, embeddedElementTemplate);
            return base.VisitEmbeddedElementSourceChildsCompleted(parentObjectStack, propertyName, propertyObject, parameter);
        }

        /// <summary>
        /// The orientation fields record which corner the arc starts at, ends at and is anchored
        /// to. They are derived from the signs of the copied width and height, which mark a
        /// mirrored shape.
        /// </summary>
        public override ITemplate VisitArcOfCircleElementSource(Stack<ISource> parentObjectStack, string propertyName, ArcOfCircleElementSource element, ITemplate parameter)
        {
            ArcOfCircleElementTemplate arcOfCircleElementTemplate = new ArcOfCircleElementTemplate();
            arcOfCircleElementTemplate.InsertPrimitivePropertiesFrom(element);
            arcOfCircleElementTemplate.ElementTypeId = ElementTypes.ArcOfCircleElement;
            parameter.AddPropertyListValue("Elements", arcOfCircleElementTemplate);
            // Defaults for positive width and height: start at top-left, end at bottom-right,
            // origin at bottom-left.
            var horizStartPoint = HorizontalOrientation.Left;
            var vertStartPoint = VerticalOrientation.Top;
            var horizEndPoint = HorizontalOrientation.Right;
            var vertEndPoint = VerticalOrientation.Bottom;
            var horizOriginPoint = HorizontalOrientation.Left;
            var vertOriginPoint = VerticalOrientation.Bottom;
            // The signs are read before DoElementUpdate, which rewrites Width and Height from a
            // normalized rectangle. Moving this test below that call could lose the mirroring.
            if (arcOfCircleElementTemplate.Width < 0)
            {
                // A negative width moves the origin to the right and swaps the vertical start and
                // end. With only a width of -30, the arc runs from left-bottom to right-top around
                // a right-bottom origin.
                horizOriginPoint = HorizontalOrientation.Right;
                vertStartPoint = VerticalOrientation.Bottom;
                vertEndPoint = VerticalOrientation.Top;
            }
            if (arcOfCircleElementTemplate.Height < 0)
            {
                // A negative height moves the origin to the top and swaps the horizontal start and
                // end. With both signs negative, start is right-bottom, end is left-top and origin
                // is right-top.
                vertOriginPoint = VerticalOrientation.Top;
                horizStartPoint = HorizontalOrientation.Right;
                horizEndPoint = HorizontalOrientation.Left;
            }
            arcOfCircleElementTemplate.HorizontalStartPoint = horizStartPoint;
            arcOfCircleElementTemplate.VerticalStartPoint = vertStartPoint;
            arcOfCircleElementTemplate.HorizontalEndPoint = horizEndPoint;
            arcOfCircleElementTemplate.VerticalEndPoint = vertEndPoint;
            arcOfCircleElementTemplate.HorizontalOriginPoint = horizOriginPoint;
            arcOfCircleElementTemplate.VerticalOriginPoint = vertOriginPoint;
            DoElementUpdate(parentObjectStack, element, arcOfCircleElementTemplate);
            return base.VisitArcOfCircleElementSource(parentObjectStack, propertyName, element, arcOfCircleElementTemplate);
        }

        public override ITemplate VisitButtonElementSource(Stack<ISource> parentObjectStack, string propertyName, ButtonElementSource element, ITemplate parameter)
        {
            ButtonElementTemplate buttonElementTemplate = new ButtonElementTemplate();
            buttonElementTemplate.InsertPrimitivePropertiesFrom(element);
            buttonElementTemplate.ElementTypeId = ElementTypes.ButtonElement;
            parameter.AddPropertyListValue<ButtonElementTemplate>("Elements", buttonElementTemplate);
            DoElementUpdate(parentObjectStack, element, buttonElementTemplate);
            // NotSpecified is replaced after DoElementUpdate, so the transparency test below sees
            // Default rather than NotSpecified.
            if (element.BtnStyleBorder == BtnStyleBorderTypes.NotSpecified)
            {
                buttonElementTemplate.BtnStyleBorder = BtnStyleBorderTypes.Default;
            }

            // Only a transparent button with the default border style loses its border and fill. A
            // button with any other border style keeps both even when transparent.
            if (element.Transparent && buttonElementTemplate.BtnStyleBorder == BtnStyleBorderTypes.Default)
            {
                buttonElementTemplate.BorderColor.Opacity = 0;
                buttonElementTemplate.BtnStyleFill = BtnStyleFillTypes.Transparent;
            }

            // Buttons need an enclosing screen to check which functions that screen type supports.
            // Without one, the element's path is reported and compilation stops with a
            // CompilerException.
            ScreenSource targetScreenSource = Common.GetSpecificTypeEntry<ScreenSource>(parentObjectStack);
            if (targetScreenSource == null)
            {
                this._messageSink.PostMessage(MessageCodes.MissingAssociatedScreenForElement,
                    Common.GetObjectPath(parentObjectStack, element));
                throw new CompilerException(MessageCodes.MissingAssociatedScreenForElement.GetFormatedMessage(
                    Common.GetObjectPath(parentObjectStack, element)));
            }
            // Runs after DoElementUpdate, so it can only turn off an enabled state already set
            // from the disabled-object list, never turn it back on.
            DisableUnsupportedMdiFunctions(element.ExecScreenFunctionId, targetScreenSource, ref buttonElementTemplate);
            return base.VisitButtonElementSource(parentObjectStack, propertyName, element, buttonElementTemplate);
        }

        /// <summary>
        /// Disable the unsupported mdiFunction on the specific screen type
        /// </summary>
        /// <param name="mdiFuncType"></param>
        /// <param name="screen"></param>
        /// <param name="elementTemplate"></param>
        private static void DisableUnsupportedMdiFunctions(MdiFunctionTypes mdiFuncType, ScreenSource screen, ref ButtonElementTemplate elementTemplate)
        {
            // Default means no screen function is attached, so there is nothing to check.
            if (mdiFuncType == MdiFunctionTypes.Default)
            {
                return;
            }
            ScreenTypes screenType = screen.Type;
            Tuple<Dictionary<MdiControlIds, Dictionary<ControlTypes, Tuple<Type, ElementTypes>>>, HashSet<MdiFunctionTypes>> supportedCtrlAndFunc;
            // A screen type absent from the table leaves the button as it is; only a known screen
            // type with a function missing from its set disables the button.
            if (!CompilerCommon.SupportedScreenMdiCtrlsAndFunc.TryGetValue(screenType, out supportedCtrlAndFunc))
            {
                return;
            }
            if (!supportedCtrlAndFunc.Item2.Contains(mdiFuncType))
            {
                elementTemplate.IsSystemEnabled = false;
            }
        }

        /// <summary>
        /// Circles need no extra geometry; the common update alone normalizes their bounds.
        /// </summary>
        public override ITemplate VisitCircleElementSource(Stack<ISource> parentObjectStack, string propertyName, CircleElementSource element, ITemplate parameter)
        {
            CircleElementTemplate circleElementTemplate = new CircleElementTemplate();
            circleElementTemplate.InsertPrimitivePropertiesFrom(element);
            circleElementTemplate.ElementTypeId = ElementTypes.CircleElement;
            parameter.AddPropertyListValue("Elements", circleElementTemplate);
            DoElementUpdate(parentObjectStack, element, circleElementTemplate);
            return base.VisitCircleElementSource(parentObjectStack, propertyName, element, circleElementTemplate);
        }

        public override ITemplate VisitDynamicTextElementSource(Stack<ISource> parentObjectStack, string propertyName, DynamicTextElementSource element, ITemplate parameter)
        {
            DynamicTextElementTemplate dynamicTextElementTemplate = new DynamicTextElementTemplate();
            dynamicTextElementTemplate.InsertPrimitivePropertiesFrom(element);
            dynamicTextElementTemplate.ElementTypeId = ElementTypes.DynamicTextElement;
            parameter.AddPropertyListValue("Elements", dynamicTextElementTemplate);
            DoElementUpdate(parentObjectStack, element, dynamicTextElementTemplate);
            return base.VisitDynamicTextElementSource(parentObjectStack, propertyName, element, dynamicTextElementTemplate);
        }

        public override ITemplate VisitDynamicTextElementSourceChildsCompleted(Stack<ISource> parentObjectStack,
            string propertyName, DynamicTextElementSource propertyObject, ITemplate parameter)
        {
            // Visibility is decided after the children are done, so any DynEleVar binding attached
            // while visiting them is already on the template. DoElementUpdate set IsSystemVisible
            // to true earlier, and this is the only place it is turned off for this type.
            DynamicTextElementTemplate dynamicTextElementTemplate = ArgumentValidation.ValidateAndCastToObject<DynamicTextElementTemplate>("parameter", parameter);
            //Does not containn the DynEleVar or the DynEleVar but without any variable names -> then not visible
            if (dynamicTextElementTemplate.DynEleVar == null ||
                (dynamicTextElementTemplate.DynEleVar != null && string.IsNullOrEmpty(dynamicTextElementTemplate.DynEleVar.ProjectVar)))
            {
                // A dynamic text without a project variable to show is hidden rather than removed
                // from the element list.
                dynamicTextElementTemplate.IsSystemVisible = false;
            }
            return base.VisitDynamicTextElementSourceChildsCompleted(parentObjectStack, propertyName, propertyObject, parameter);
        }

        public override ITemplate VisitNumericalValueElementSource(Stack<ISource> parentObjectStack, string propertyName, NumericalValueElementSource element, ITemplate parameter)
        {
            NumericalValueElementTemplate numericalValueElementTemplate = new NumericalValueElementTemplate();
            numericalValueElementTemplate.InsertPrimitivePropertiesFrom(element);
            numericalValueElementTemplate.ElementTypeId = ElementTypes.NumericalValueElement;
            parameter.AddPropertyListValue("Elements", numericalValueElementTemplate);
            DoElementUpdate(parentObjectStack, element, numericalValueElementTemplate);
            return base.VisitNumericalValueElementSource(parentObjectStack, propertyName, element, numericalValueElementTemplate);
        }

        public override ITemplate VisitNumericalValueElementSourceChildsCompleted(Stack<ISource> parentObjectStack,
            string propertyName, NumericalValueElementSource propertyObject, ITemplate parameter)
        {
            // Same rule as for dynamic text: hidden when DynEleVar is missing or has an empty
            // ProjectVar.
            NumericalValueElementTemplate numericalValueElementTemplate = ArgumentValidation.ValidateAndCastToObject<NumericalValueElementTemplate>("parameter", parameter);
            //Does not containn the DynEleVar or the DynEleVar but without any variable names -> then not visible
            if (numericalValueElementTemplate.DynEleVar == null ||
                (numericalValueElementTemplate.DynEleVar != null && string.IsNullOrEmpty(numericalValueElementTemplate.DynEleVar.ProjectVar)))
            {
                numericalValueElementTemplate.IsSystemVisible = false;
            }
            return base.VisitNumericalValueElementSourceChildsCompleted(parentObjectStack, propertyName, propertyObject, parameter);
        }

        public override ITemplate VisitLineElementSource(Stack<ISource> parentObjectStack, string propertyName, LineElementSource element, ITemplate parameter)
        {
            // Line direction is stored as start and end corners taken from the signs of width and
            // height, before DoElementUpdate normalizes the bounds.
            LineElementTemplate lineElementTemplate = new LineElementTemplate();
            lineElementTemplate.InsertPrimitivePropertiesFrom(element);
            lineElementTemplate.ElementTypeId = ElementTypes.LineElement;
            parameter.AddPropertyListValue("Elements", lineElementTemplate);
            var horizStartPoint = HorizontalOrientation.Left;
            var vertStartPoint = VerticalOrientation.Top;
            var horizEndPoint = HorizontalOrientation.Right;
            var vertEndPoint = VerticalOrientation.Bottom;
            // Each sign flips only its own axis; for example, width -40 and height 20 give a start
            // at right-top and an end at left-bottom.
            if (lineElementTemplate.Width < 0)
            {
                horizStartPoint = HorizontalOrientation.Right;
                horizEndPoint = HorizontalOrientation.Left;
            }
            if (lineElementTemplate.Height < 0)
            {
                vertStartPoint = VerticalOrientation.Bottom;
                vertEndPoint = VerticalOrientation.Top;
            }
            lineElementTemplate.HorizontalStartPoint = horizStartPoint;
            lineElementTemplate.VerticalStartPoint = vertStartPoint;
            lineElementTemplate.HorizontalEndPoint = horizEndPoint;
            lineElementTemplate.VerticalEndPoint = vertEndPoint;
            DoElementUpdate(parentObjectStack, element, lineElementTemplate);
            return base.VisitLineElementSource(parentObjectStack, propertyName, element, lineElementTemplate);
        }

        public override ITemplate VisitPipeElementSource(Stack<ISource> parentObjectStack, string propertyName, PipeElementSource element, ITemplate parameter)
        {
            PipeElementTemplate pipeElementTemplate = new PipeElementTemplate();
            pipeElementTemplate.InsertPrimitivePropertiesFrom(element);
            pipeElementTemplate.ElementTypeId = ElementTypes.PipeElement;
            parameter.AddPropertyListValue("Elements", pipeElementTemplate);
            DoElementUpdate(parentObjectStack, element, pipeElementTemplate);
            // The coordinate conversion runs after DoElementUpdate, so it works on the template's
            // normalized position and size.
            coordinatesConverter.Convert(parentObjectStack, element, pipeElementTemplate);
            return base.VisitPipeElementSource(parentObjectStack, propertyName, element, pipeElementTemplate);
        }

        public override ITemplate VisitPolygonElementSource(Stack<ISource> parentObjectStack, string propertyName, PolygonElementSource element, ITemplate parameter)
        {
            PolygonElementTemplate polygonElementTemplate = new PolygonElementTemplate();
            polygonElementTemplate.InsertPrimitivePropertiesFrom(element);
            polygonElementTemplate.ElementTypeId = ElementTypes.PolygonElement;
            parameter.AddPropertyListValue("Elements", polygonElementTemplate);
            DoElementUpdate(parentObjectStack, element, polygonElementTemplate);
            // Polygons and polylines follow the same order as pipes: common update first, then
            // point conversion.
            coordinatesConverter.Convert(parentObjectStack, element, polygonElementTemplate);
            return base.VisitPolygonElementSource(parentObjectStack, propertyName, element, polygonElementTemplate);
        }

        public override ITemplate VisitPolylineElementSource(Stack<ISource> parentObjectStack, string propertyName, PolylineElementSource element, ITemplate parameter)
        {
            PolylineElementTemplate polylineElementTemplate = new PolylineElementTemplate();
            polylineElementTemplate.InsertPrimitivePropertiesFrom(element);
            polylineElementTemplate.ElementTypeId = ElementTypes.PolylineElement;
            parameter.AddPropertyListValue("Elements", polylineElementTemplate);
            DoElementUpdate(parentObjectStack, element, polylineElementTemplate);
            coordinatesConverter.Convert(parentObjectStack, element, polylineElementTemplate);
            return base.VisitPolylineElementSource(parentObjectStack, propertyName, element, polylineElementTemplate);
        }

        public override ITemplate VisitRectangleElementSource(Stack<ISource> parentObjectStack, string propertyName, RectangleElementSource element, ITemplate parameter)
        {
            RectangleElementTemplate rectangleElementTemplate = new RectangleElementTemplate();
            rectangleElementTemplate.InsertPrimitivePropertiesFrom(element);
            rectangleElementTemplate.ElementTypeId = ElementTypes.RectangleElement;
            parameter.AddPropertyListValue("Elements", rectangleElementTemplate);
            DoElementUpdate(parentObjectStack, element, rectangleElementTemplate);
            return base.VisitRectangleElementSource(parentObjectStack, propertyName, element, rectangleElementTemplate);
        }

        public override ITemplate VisitSegOfCircleElementSource(Stack<ISource> parentObjectStack, string propertyName, SegOfCircleElementSource element, ITemplate parameter)
        {
            SegOfCircleElementTemplate segOfCircleElementTemplate = new SegOfCircleElementTemplate();
            segOfCircleElementTemplate.InsertPrimitivePropertiesFrom(element);
            segOfCircleElementTemplate.ElementTypeId = ElementTypes.SegOfCircleElement;
            parameter.AddPropertyListValue("Elements", segOfCircleElementTemplate);
            DoElementUpdate(parentObjectStack, element, segOfCircleElementTemplate);
            // dxfRect is built from the source's four Dxf values, while calculatedRect spans
            // StartX..StartX+Width by StartY..StartY+Height and is normalized. For StartX 100 and
            // Width -40 it covers 60..100 once normalized, assuming Normalize orders the edges.
            Rect dxfRect = new Rect(element.DxfStartX, element.DxfStartY, element.DxfEndX, element.DxfEndY);
            Rect calculatedRect = new Rect(element.StartX, element.StartY, element.StartX + element.Width, element.StartY + element.Height);
            calculatedRect.Normalize();
            double segStartAngle, segEndAngle;
            // The converter fills both angles in radians from the segment's Dxf start and end
            // points and the two rectangles.
            SegArcAngleConverter.CalculateStartAndEndAngle(calculatedRect, element.DxfSegStartX, element.DxfSegStartY, element.DxfSegEndX, element.DxfSegEndY, dxfRect, out segStartAngle, out segEndAngle);

            // 2π − a reflects each angle across the horizontal axis and brings it back into range;
            // for example π/6 becomes 11π/6.
            segStartAngle = MathUtils.NormalizeRadianAngle(2 * Math.PI - segStartAngle);
            segEndAngle = MathUtils.NormalizeRadianAngle(2 * Math.PI - segEndAngle);
            bool rotatedClockWise = false, rotatedAntiClockWise = false;
            if (element.Width < 0)
            {
                // A negative width mirrors left to right: π − a turns π/6 into 5π/6.
                segStartAngle = MathUtils.NormalizeRadianAngle(Math.PI - segStartAngle);
                segEndAngle = MathUtils.NormalizeRadianAngle(Math.PI - segEndAngle);
                rotatedAntiClockWise = true;
            }
            if (element.Height < 0)
            {
                // A negative height mirrors again across the horizontal axis: −a turns π/6 into
                // 11π/6 after normalizing.
                segStartAngle = MathUtils.NormalizeRadianAngle(segStartAngle * -1);
                segEndAngle = MathUtils.NormalizeRadianAngle(segEndAngle * -1);
                rotatedClockWise = true;
            }
            // Each single mirror reverses the sweep direction, so start and end are swapped when
            // exactly one of width or height is negative. With both negative the two mirrors make
            // a half turn, the direction is kept, and no swap happens.
            if (rotatedClockWise != rotatedAntiClockWise)
            {
                double tmp = segStartAngle;
                segStartAngle = segEndAngle;
                segEndAngle = tmp;
            }
            segOfCircleElementTemplate.SegStartAngle = segStartAngle;
            segOfCircleElementTemplate.SegEndAngle = segEndAngle;
            // Bounds are overwritten from calculatedRect after DoElementUpdate. Convert.ToInt32 on
            // a double rounds to nearest with ties to even, so 2.5 becomes 2 and 3.5 becomes 4.
            segOfCircleElementTemplate.StartX = Convert.ToInt32(calculatedRect.Left);
            segOfCircleElementTemplate.StartY = Convert.ToInt32(calculatedRect.Top);
            segOfCircleElementTemplate.Width = Convert.ToInt32(calculatedRect.Width());
            segOfCircleElementTemplate.Height = Convert.ToInt32(calculatedRect.Height());
            return base.VisitSegOfCircleElementSource(parentObjectStack, propertyName, element, segOfCircleElementTemplate);
        }

        public override ITemplate VisitStaticTextElementSource(Stack<ISource> parentObjectStack, string propertyName, StaticTextElementSource element, ITemplate parameter)
        {
            // Static text only needs the common update; font and color conversion happen inside
            // DoElementUpdate.
            StaticTextElementTemplate staticTextElementTemplate = new StaticTextElementTemplate();
            staticTextElementTemplate.InsertPrimitivePropertiesFrom(element);
            staticTextElementTemplate.ElementTypeId = ElementTypes.StaticTextElement;
            parameter.AddPropertyListValue("Elements", staticTextElementTemplate);
            DoElementUpdate(parentObjectStack, element, staticTextElementTemplate);
            return base.VisitStaticTextElementSource(parentObjectStack, propertyName, element, staticTextElementTemplate);
        }

        public override ITemplate VisitControlElementSource(Stack<ISource> parentObjectStack, string propertyName, ControlElementSource element, ITemplate parameter)
        {
            ElementTemplate elementTemplate = null;
            // Joins the two 16-bit style halves into one style value; for example StyleH 0x0012
            // and StyleL 0x0034 give 0x00120034. The style bit tests below run on this value.
            int windowStyle = (element.StyleH << 16) + element.StyleL;
            // Control elements need the enclosing screen because both the control mapping and web
            // registration depend on its type.
            ScreenSource targetScreenSource = Common.GetSpecificTypeEntry<ScreenSource>(parentObjectStack);
            if (targetScreenSource == null)
            {
                this._messageSink.PostMessage(MessageCodes.MissingAssociatedScreenForElement,
                    Common.GetObjectPath(parentObjectStack, element));
                throw new CompilerException(MessageCodes.MissingAssociatedScreenForElement.GetFormatedMessage(
                    Common.GetObjectPath(parentObjectStack, element)));
            }
            // CreateMdiControl throws when the control id is known but the control type is not. It
            // leaves elementTemplate null when the screen type or the control id is absent from
            // the table.
            this.CreateMdiControl(element.MdiControlId, targetScreenSource.Type, element.MdiControlType, out elementTemplate, Common.GetObjectPath(parentObjectStack, element));
            if (elementTemplate != null)
            {
                switch (element.MdiControlType)
                {
                    case ControlTypes.Edit:
                    case ControlTypes.EditWithKeyboard:
                        // An edit control with the password style bit set is replaced by a
                        // password box, and the template just created by CreateMdiControl is
                        // discarded.
                        if ((windowStyle & EditStyles.ES_PASSWORD) == EditStyles.ES_PASSWORD)
                        {
                            elementTemplate = new PasswordBoxElementTemplate();
                            elementTemplate.ElementTypeId = ElementTypes.PasswordBox;
                        }
                        break;

                    default:
                        break;
                }
            }
            if (elementTemplate == null)
            {
                // Without a template the element is reported and the base visit gets a null
                // parameter. VisitDynEleFktSource and VisitVarBindingSource check for null, so the
                // children are skipped rather than attached.
                this._messageSink.PostMessage(MessageCodes.ElementIsNotSupported, Common.GetObjectPath(parentObjectStack, element), element.ElementDisplayName);
                return base.VisitControlElementSource(parentObjectStack, propertyName, element, null);
            }

            //register web automatically
            if (targetScreenSource.Type == ScreenTypes.Html && element.TypeID == SourceModel.ElementTypes.ControlElementWindows && (element.MdiControlType == ControlTypes.None)
                && element.MdiControlId == MdiControlIds.BrowserWindow)
            {
                this.ProjectCompilerInfo.AddScreenInfo(targetScreenSource.ShortName, new ScreenInfos(true));
            }
            // Properties are copied only after the final template type is chosen, so a password
            // box receives them too.
            elementTemplate.InsertPrimitivePropertiesFrom(element);
            // A set border bit forces ShowBorder to true after the copy; a cleared bit leaves
            // whatever value the copy set.
            if ((windowStyle & WindowStyles.WS_BORDER) == WindowStyles.WS_BORDER)
            {
                elementTemplate.SetPropertyValue("ShowBorder", true);
            }
            parameter.AddPropertyListValue("Elements", elementTemplate);
            DoElementUpdate(parentObjectStack, element, elementTemplate);
            return base.VisitControlElementSource(parentObjectStack, propertyName, element, elementTemplate);
        }

        public override ITemplate VisitListControlElementSource(Stack<ISource> parentObjectStack, string propertyName, ListControlElementSource element, ITemplate parameter)
        {
            ElementTemplate elementTemplate = null;
            ScreenSource targetScreenSource = Common.GetSpecificTypeEntry<ScreenSource>(parentObjectStack);
            if (targetScreenSource == null)
            {
                this._messageSink.PostMessage(MessageCodes.MissingAssociatedScreenForElement,
                    Common.GetObjectPath(parentObjectStack, element));
                throw new CompilerException(MessageCodes.MissingAssociatedScreenForElement.GetFormatedMessage(
                     Common.GetObjectPath(parentObjectStack, element)));
            }
            // List controls use the same lookup as other controls, but without the password
            // substitution or the web registration.
            this.CreateMdiControl(element.MdiControlId, targetScreenSource.Type, element.MdiControlType, out elementTemplate, Common.GetObjectPath(parentObjectStack, element));
            if (elementTemplate == null)
            {
                this._messageSink.PostMessage(MessageCodes.ElementIsNotSupported, Common.GetObjectPath(parentObjectStack, element), element.ElementDisplayName);
                return base.VisitListControlElementSource(parentObjectStack, propertyName, element, null);
            }
            elementTemplate.InsertPrimitivePropertiesFrom(element);
            // Addition binds tighter than the bit-and in C#, so this tests WS_BORDER on the same
            // combined style value built in VisitControlElementSource.
            if (((element.StyleH << 16) + element.StyleL & WindowStyles.WS_BORDER) == WindowStyles.WS_BORDER)
            {
                elementTemplate.SetPropertyValue("ShowBorder", true);
            }
            parameter.AddPropertyListValue("Elements", elementTemplate);
            DoElementUpdate(parentObjectStack, element, elementTemplate);
            return base.VisitListControlElementSource(parentObjectStack, propertyName, element, elementTemplate);
        }

        #endregion virtual methods

        #region private methods

        /// <summary>
        /// Do the updates on the element before it has been returns, includes:
        /// - update the element template id with a random guid
        /// - initialize the visibility and enabled state
        /// - normalize the position and size
        /// - convert the empty, corner, font and color properties
        /// </summary>
        /// <param name="source"></param>
        /// <param name="template"></param>
        private void DoElementUpdate(Stack<ISource> parentObjectStack, ElementSource source, ElementTemplate template)
        {
            //update the id
            template.ElementId = Guid.NewGuid().ToString();

            //initialize the visibility properties
            template.IsSystemVisible = true;
            // Contains compares the source with each listed object using default equality, so only
            // the same objects given to the constructor are disabled.
            template.IsSystemEnabled = !disabledObjects.Contains(source);

            //Need to transform the rectangle before calculation
            ElementRect calRect = new ElementRect(template);
            // Normalizing first allows a template copied with a negative width or height to be
            // stored with a proper top-left corner and size.
            calRect.Normalize();

            //reset the position and size for the rectangle again
            template.StartX = calRect.Left.RoundToInt32();
            template.StartY = calRect.Top.RoundToInt32();
            template.Width = calRect.Width().RoundToInt32();
            // Values are rounded to whole pixels; the segment visit overwrites these four values
            // afterwards with its own rounding.
            template.Height = calRect.Height().RoundToInt32();

            //convert to empty for the null nodes
            this.ToEmptyConverter.Convert(parentObjectStack, source, template);
            //convert to corner radius
            this.cornerConverter.Convert(parentObjectStack, source, template);
            //convert to font
            this.fontConverter.Convert(parentObjectStack, source, template);
            //convert to color
            this.ColorConverter.Convert(parentObjectStack, source, template);
        }

        /// <summary>
        /// A function reference becomes a template only when the parent template exists and
        /// ProjectFunction is not empty; otherwise nothing is attached and the base visit gets the
        /// parent unchanged.
        /// </summary>
        public override ITemplate VisitDynEleFktSource(Stack<ISource> parentObjectStack, string propertyName, DynEleFktSource functionRefSource, ITemplate parameter)
        {
            if (parameter != null)
            {
                var elementTemplate = ArgumentValidation.ValidateAndCastToObject<IElementTemplate>("parameter", parameter);
                if (!string.IsNullOrEmpty(functionRefSource.ProjectFunction))
                {
                    DynEleFktTemplate dynEleFktTemplate = new DynEleFktTemplate();
                    dynEleFktTemplate.InsertPrimitivePropertiesFrom(functionRefSource);
                    // The function template is stored under the name of the property being visited
                    // and then becomes the parameter for its own children.
                    elementTemplate.SetPropertyValue(propertyName, dynEleFktTemplate);
                    this.ToEmptyConverter.Convert(parentObjectStack, functionRefSource, dynEleFktTemplate);
                    return base.VisitDynEleFktSource(parentObjectStack, propertyName, functionRefSource, dynEleFktTemplate);
                }
            }
            return base.VisitDynEleFktSource(parentObjectStack, propertyName, functionRefSource, parameter);
        }

        /// <summary>
        /// Builds a binding template for any non-null parent. When the parent is null, a null
        /// binding is passed to the base visit.
        /// </summary>
        public override ITemplate VisitVarBindingSource(Stack<ISource> parentStack, string propertyName, VarBindingSource bindingSource, ITemplate parameter)
        {
            VarBindingTemplate varBindingTemplate = null;
            if (parameter != null)
            {
                IElementTemplate elementTemplate = ArgumentValidation.ValidateAndCastToObject<IElementTemplate>("parameter", parameter);
                varBindingTemplate = new VarBindingTemplate();
                varBindingTemplate.InsertPrimitivePropertiesFrom(bindingSource);
                // "LnClVariable" is stored under its own name only when the element has
                // LineColorEx, and also under "TextColorVariable" when it has TextColor. If it has
                // neither, the binding is attached nowhere but still converted and passed on.
                if (propertyName == "LnClVariable")
                {
                    //Special case for the LnClVariable, will be map to the LineColorEx and TextColor directly
                    if (elementTemplate.HasProperty("LineColorEx"))
                    {
                        elementTemplate.SetPropertyValue("LnClVariable", varBindingTemplate);
                    }
                    if (elementTemplate.HasProperty("TextColor"))
                    {
                        elementTemplate.SetPropertyValue("TextColorVariable", varBindingTemplate);
                    }
                }
                else
                {
                    elementTemplate.SetPropertyValue(propertyName, varBindingTemplate);
                }
                // Empty-node conversion runs on the binding after it has been attached, so the
                // stored object is the converted one.
                this.ToEmptyConverter.Convert(parentStack, bindingSource, varBindingTemplate);
            }
            return base.VisitVarBindingSource(parentStack, propertyName, bindingSource, varBindingTemplate);
        }

        /// <summary>
        /// Two-level lookup: screen type to a control-id table, then control id to a control-type
        /// table that gives a template type and element type id. Only a missing control type is an
        /// error; earlier misses return null for the caller to report.
        /// </summary>
        private void CreateMdiControl(MdiControlIds mdiControlId, ScreenTypes screenType, ControlTypes controlType, out ElementTemplate elementTemplate, string elementPath)
        {
            Tuple<Dictionary<MdiControlIds, Dictionary<ControlTypes, Tuple<Type, ElementTypes>>>, HashSet<MdiFunctionTypes>> supportedCtrlAndFunc;
            Dictionary<ControlTypes, Tuple<Type, ElementTypes>> supportedCtrls;
            elementTemplate = null;
            if (CompilerCommon.SupportedScreenMdiCtrlsAndFunc.TryGetValue(screenType,
                out supportedCtrlAndFunc) &&
                supportedCtrlAndFunc.Item1.TryGetValue(mdiControlId, out supportedCtrls))
            {
                Tuple<Type, ElementTypes> ctrlInfo;
                if (!supportedCtrls.TryGetValue(controlType, out ctrlInfo))
                {
                    // The message is posted before throwing, so the sink records the error even
                    // when a caller catches the exception.
                    this._messageSink.PostMessage(MessageCodes.InvalidMDIControlType, elementPath, controlType);
                    throw new CompilerException(MessageCodes.InvalidMDIControlType.GetFormatedMessage(elementPath, controlType));
                }
                // Activator.CreateInstance needs a parameterless constructor on the mapped type,
                // and the cast requires that type to derive from ElementTemplate.
                elementTemplate = (ElementTemplate)Activator.CreateInstance(ctrlInfo.Item1);
                elementTemplate.ElementTypeId = ctrlInfo.Item2;
            }
        }

        #endregion private methods
    }
}
