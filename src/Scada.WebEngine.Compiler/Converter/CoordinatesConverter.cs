/*
 * Derives an element's bounding box from its Coordinates point list, which has the form "x/y;". It
 * parses every pair and tracks the minimum and maximum x and y. From these it sets StartX, StartY,
 * Width and Height on the compiled element. Without Coordinates the element is left untouched. Any
 * malformed entry throws InternalCompilerException with the object path built from the parent
 * stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Scada.WebEngine.Compiler.Calculation;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler.Converter
{
    class CoordinatesConverter : Converter<IElementSource, IElementTemplate>
    {
        public CoordinatesConverter(IMessageSink messageSink)
            : base(messageSink)
        {
        }

        public override void Convert(Stack<ISource> parentObjectStack, IElementSource sourceObject,
            IElementTemplate compiledObject)
        {
            string coordinatesString;
            if (!sourceObject.TryGetPropertyWithType(SourcePropertyNames.Coordinates, out coordinatesString))
            {
                return;
            }

            var coordinateStrings = coordinatesString.Split(';');
            // The rectangle starts inverted, with left and top at MaxValue and right and bottom at
            // MinValue, so the first point sets all four edges.
            var minAndMax = new Rect(double.MaxValue, double.MaxValue, double.MinValue, double.MinValue);

            foreach (var c in coordinateStrings.Where(c => !string.IsNullOrEmpty(c)))
            {
                var set = c.Split('/');
                if (set.Length != 2)
                {
                    throw new InternalCompilerException(
                        $"{Data.Common.GetObjectPath(parentObjectStack, sourceObject)}: Coordinates does not follow the expected format.");
                }

                int x, y;
                // Unlike Converter.UpdateElementCoordinates, which drops bad pairs, this method
                // stops the compile on a part that is not an integer.
                if (!int.TryParse(set[0], out x) || !int.TryParse(set[1], out y))
                {
                    throw new InternalCompilerException(
                        $"{Data.Common.GetObjectPath(parentObjectStack, sourceObject)}: Coordinate part '{c}' does not follow the expected format.");
                }

                // For example, "10/40;30/20;" gives Left 10, Right 30, Top 20 and Bottom 40, so
                // StartX is 10 and StartY is 20.
                if (minAndMax.Left > x) minAndMax.Left = x;
                if (minAndMax.Right < x) minAndMax.Right = x;
                if (minAndMax.Top > y) minAndMax.Top = y;
                if (minAndMax.Bottom < y) minAndMax.Bottom = y;
            }

            compiledObject.StartX = minAndMax.Left.RoundToInt32();
            compiledObject.StartY = minAndMax.Top.RoundToInt32();
            compiledObject.Width = minAndMax.Width().RoundToInt32();
            compiledObject.Height = minAndMax.Height().RoundToInt32();
        }
    }
}
