/*
 * Turns a screen source into a ScreenTemplate. It copies primitive properties except the color
 * ones, maps the Html type to Specific and any other type to Simple, and registers the screen's
 * frame with the project info. Empty and color values are then converted, and the background
 * picture is exported. Finally the new template is passed to the base visit as its parameter.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scada.WebEngine.Compiler
{
    internal class DynPicturesElementVisitHandler : ElementVisitHandler
    {
        private readonly ISharedProjectCompilerInfo _sharedProjectCompiler;

        internal DynPicturesElementVisitHandler(IMessageSink messageSink, ISymbolLibraryExporter symbolLibraryExporter, IImageExporter imageExporter, ISharedProjectCompilerInfo sharedProjectCompiler, IEnumerable<IPropertyObject> disabledObjects)
            : base(messageSink, symbolLibraryExporter, imageExporter, sharedProjectCompiler, disabledObjects)
        {
            _sharedProjectCompiler = sharedProjectCompiler;
        }

        public override ITemplate VisitScreenSource(Stack<ISource> parentStack, string propertyName, ScreenSource screenSource, ITemplate parameter)
        {
            // A new GUID is generated on each visit, so the same screen gets a different ScreenId
            // every compile.
            ScreenTemplate screenTemplate = new ScreenTemplate()
            {
                ScreenId = Guid.NewGuid().ToString()
            };

            screenTemplate.InsertPrimitivePropertiesFrom(screenSource, CompilerCommon.ColorPropertyNames.Select(x => x.Item1).ToArray());
            screenTemplate.Type = screenSource.Type == SourceModel.ScreenTypes.Html ? Data.TemplateModel.ScreenTypes.Specific : Data.TemplateModel.ScreenTypes.Simple;

            string templateName = screenSource.Template;
            // A "g_" prefix is stripped before the frame is added, so "g_Main" registers as
            // "Main".
            if (templateName.StartsWith("g_"))
            {
                templateName = templateName.Substring(2);
            }

            screenTemplate.FrameId = _sharedProjectCompiler.AddFrame(templateName);

            ToEmptyConverter.Convert(parentStack, screenSource, screenTemplate);
            ColorConverter.Convert(parentStack, screenSource, screenTemplate);

            // Export happens only for a non-empty BackgroundPic, and the returned URL replaces the
            // source value in the template.
            if (!string.IsNullOrEmpty(screenSource.BackgroundPic))
            {
                string exportedImageUrl = ImageExporter.ExportImage(ProjectCompilerInfo.ProjectName, parentStack, screenSource, screenSource.BackgroundPic);
                screenTemplate.BackgroundPic = exportedImageUrl;
            }

            return base.VisitScreenSource(parentStack, propertyName, screenSource, screenTemplate);
        }
    }
}
