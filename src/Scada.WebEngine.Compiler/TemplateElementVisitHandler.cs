/*
 * Turns a frame source from the editor's export into a FrameTemplate while the source model is
 * walked. It copies the primitive properties except the color ones, registers the frame name with
 * the project to get its id, and converts the colors. The base visit then continues with the new
 * template as its parameter.
 */
using Scada.Common;
using Scada.WebEngine.Compiler.Converter;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data.TemplateModel;
using System.Collections.Generic;
using System.Linq;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// This class is the visit handler for the frames (templates) of a project.
    /// </summary>
    internal class TemplateElementVisitHandler : SourceModelVisitHandler<ITemplate>
    {
        private readonly ISharedProjectCompilerInfo _projectCompilerInfo;
        private readonly ColorConverter _colorConverter;

        internal TemplateElementVisitHandler(IMessageSink messageSink, ISharedProjectCompilerInfo projectCompilerInfo)
        {
            ArgumentValidation.Validate("messageSink", messageSink);
            ArgumentValidation.Validate("projectCompilerInfo", projectCompilerInfo);

            _projectCompilerInfo = projectCompilerInfo;
            _colorConverter = new ColorConverter(messageSink);
        }

        public override ITemplate VisitFrameSource(Stack<ISource> parentObjectStack, string propertyName, FrameSource element, ITemplate parameter)
        {
            FrameTemplate frameTemplate = new FrameTemplate();
            // Color properties are left out here because _colorConverter sets them below from the
            // same element.
            frameTemplate.InsertPrimitivePropertiesFrom(element, CompilerCommon.ColorPropertyNames.Select(x => x.Item1).ToArray());
            frameTemplate.FrameName = element.TemplateName;
            frameTemplate.FrameId = _projectCompilerInfo.AddFrame(element.TemplateName);

            _colorConverter.Convert(parentObjectStack, element, frameTemplate);

            // The new template, not the incoming parameter, is handed to the base visit.
            return base.VisitFrameSource(parentObjectStack, propertyName, element, frameTemplate);
        }
    }
}
