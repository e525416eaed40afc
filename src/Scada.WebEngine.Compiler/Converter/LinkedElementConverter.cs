/*
 * Places a linked element's child templates at the element's start position. When GraphicSize is 1
 * it also stretches them, using the element's size against the compiled template's own Width and
 * Height. With any other GraphicSize the scales stay at 1, so the children are only shifted.
 */
using System;
using System.Collections.Generic;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler.Converter
{
    class LinkedElementConverter : Converter<LinkedElementSource, EmbeddedElementTemplate>
    {
        public LinkedElementConverter(IMessageSink messageSink)
            : base(messageSink)
        {
        }

        public override void Convert(Stack<ISource> parentObjectStack, LinkedElementSource sourceObject,
            EmbeddedElementTemplate compiledObject)
        {
            double horizontalScale = 1;
            double verticalScale = 1;

            //Graphic size
            if (sourceObject.GraphicSize == 1)
            {
                // For example, a source Width of 300 over a template Width of 150 gives 2.0. The
                // template's own size is not changed by the child updates that follow.
                horizontalScale = System.Convert.ToDouble(sourceObject.Width) / compiledObject.Width;
                verticalScale = System.Convert.ToDouble(sourceObject.Height) / compiledObject.Height;
            }

            foreach (var childElement in compiledObject.Elements)
            {
                UpdateChildPositions(childElement, sourceObject.StartX, sourceObject.StartY, horizontalScale,
                    verticalScale);
            }
        }        
    }
}
