/*
 * Serves as the base for converters that fill in one aspect of a compiled template from its source
 * object, working in place. Convert gets the stack of enclosing sources, which
 * CoordinatesConverter uses to name objects in its errors. UpdateChildPositions maps an element
 * tree from template-local space into a container. For each element it rescales StartX, StartY,
 * Width and Height, rewrites any Coordinates point list with the same offset and scales, and then
 * recurses into the nested Elements array. The embedded and linked converters call it once per
 * top-level child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler.Converter
{
    abstract class Converter<TSource, TCompiled> where TSource : ISource where TCompiled : ITemplate
    {
        protected readonly IMessageSink MessageSink;

        /// <summary>
        /// Implementations mutate compiledObject and return nothing. parentObjectStack holds the
        /// chain of enclosing sources.
        /// </summary>
        public abstract void Convert(Stack<ISource> parentObjectStack, TSource sourceObject, TCompiled compiledObject);

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive from the class.
        /// </summary>
        internal Converter(IMessageSink messageSink)
        {
            MessageSink = messageSink;
        }

        /// <summary>
        /// Each value becomes container + old * scale. For example, StartX 10 with containerX 100
        /// and scale 2 becomes 120, and Width 30 becomes 60. Convert.ToInt32(double) rounds to the
        /// nearest integer, sending ties to the even number (2.5 becomes 2).
        /// </summary>
        protected static void UpdateChildPositions(ElementTemplate elementsElement, int containerX, int containerY, double widthScaleFactor, double heightScaleFactor)
        {
            // All four originals are captured before any are written, because the writes overwrite
            // these same properties.
            var templateX = elementsElement.StartX;
            var templateY = elementsElement.StartY;
            var templateWidth = elementsElement.Width;
            var templateHeight = elementsElement.Height;
            elementsElement.StartX =
                System.Convert.ToInt32(containerX + templateX * widthScaleFactor);
            elementsElement.StartY =
                System.Convert.ToInt32(containerY + templateY * heightScaleFactor);
            elementsElement.Width = System.Convert.ToInt32(templateWidth * widthScaleFactor);
            elementsElement.Height = System.Convert.ToInt32(templateHeight * heightScaleFactor);

            UpdateElementCoordinates(elementsElement, containerX, containerY, widthScaleFactor, heightScaleFactor);
            // Children receive the same container offset and scales, not this element's new
            // origin, so every level is treated as being in the same template-local space.
            var childElements =
                elementsElement.GetPropertyArray<ElementTemplate>(SourcePropertyNames.Elements);
            // A null array means there is no Elements property, which ends the recursion at this
            // leaf.
            if (childElements != null)
            {
                foreach (var element in childElements)
                {
                    UpdateChildPositions(element, containerX, containerY, widthScaleFactor, heightScaleFactor);
                }
            }
        }

        /// <summary>
        /// The point list uses the form "x/y;x/y;". A missing or empty list returns without a
        /// change. An entry that does not split into exactly two parts is dropped from the output.
        /// </summary>
        private static void UpdateElementCoordinates(ElementTemplate elementsElement, int containerX, int containerY, double widthScaleFactor, double heightScaleFactor)
        {
            if (!elementsElement.HasProperty(SourcePropertyNames.Coordinates))
            {
                return;
            }

            var coordinatesString = elementsElement.GetProperty<string>(SourcePropertyNames.Coordinates);
            if(string.IsNullOrEmpty(coordinatesString))
            {
                return;
            }
            var coordinateStrings = coordinatesString.Split(';');
            var newCoordinatesString = "";

            foreach (var c in coordinateStrings.Where(c => !string.IsNullOrEmpty(c)))
            {
                var set = c.Split('/');
                if (set.Length != 2)
                {
                    continue;
                }

                // Convert.ToInt32(string) throws FormatException for text that is not an integer.
                var x = System.Convert.ToInt32(set[0]);
                var y = System.Convert.ToInt32(set[1]);

                x = System.Convert.ToInt32(containerX + x * widthScaleFactor);
                y = System.Convert.ToInt32(containerY + y * heightScaleFactor);
                // For example, "10/20;" with a container at (100, 50) and scales of 2 and 0.5
                // becomes "120/60;". Each written point ends with ';'.
                newCoordinatesString += $"{x}/{y};";
            }
            elementsElement.SetPropertyValue(SourcePropertyNames.Coordinates, newCoordinatesString);
        }
    }
}
