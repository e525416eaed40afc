/*
 * Scales and shifts an embedded element's child templates into place. Each axis scale is the
 * current size over the original size. The children are then offset to the element's StartX and
 * StartY through UpdateChildPositions.
 */
using System;
using System.Collections.Generic;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler.Converter
{
    class EmbeddedElementConverter : Converter<EmbeddedElementSource, EmbeddedElementTemplate>
    {
        public EmbeddedElementConverter(IMessageSink messageSink)
            : base(messageSink)
        {
        }

        public override void Convert(Stack<ISource> parentObjectStack, EmbeddedElementSource sourceObject,
            EmbeddedElementTemplate compiledObject)
        {
            var horizontalScale = System.Convert.ToDouble(sourceObject.Width)/sourceObject.OriginalWidth;
            var verticalScale = System.Convert.ToDouble(sourceObject.Height)/sourceObject.OriginalHeight;

            foreach (var childElement in compiledObject.Elements)
            {
                UpdateChildPositions(childElement, sourceObject.StartX, sourceObject.StartY, horizontalScale,
                    verticalScale);
            }
        }
    }
}
