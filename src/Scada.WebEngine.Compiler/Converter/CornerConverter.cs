/*
 * Resolves corner radii on rectangle-like templates. A positive CornerAllX or CornerAllY fills
 * each per-corner X or Y value on the compiled object that is still negative. If
 * CornerProportional is true, each corner's Y is then set to its X. The whole step runs only when
 * the source carries CornerProportional. The per-corner values are read from the compiled object,
 * not the source, so the result depends on what is already there.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data.TemplateModel;
using System;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler.Converter
{
    internal class CornerConverter : Converter<IElementSource, IElementTemplate>
    {
        internal CornerConverter(IMessageSink messageSink) : base(messageSink)
        {
        }

        public override void Convert(Stack<ISource> parentStack, IElementSource sourceObject, IElementTemplate compiledObject)
        {
            // The presence of CornerProportional is the only gate. CornerAllX and CornerAllY are
            // then read without their own presence checks.
            if (!sourceObject.HasProperty(SourcePropertyNames.CornerProportional))
            {
                return;
            }
            var proportional = sourceObject.GetProperty<bool>(SourcePropertyNames.CornerProportional);
            var cornerAllX = sourceObject.GetProperty<float>(SourcePropertyNames.CornerAllX);
            var cornerAllY = sourceObject.GetProperty<float>(SourcePropertyNames.CornerAllY);
            // A shared value of zero or below leaves every corner as it is.
            if (cornerAllX > 0)
            {
                // A negative per-corner value counts as unset. For example, with CornerAllX 5, a
                // LeftTopX of -1 becomes 5, while a LeftTopX of 3 stays 3.
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerLeftTopX) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerLeftTopX, cornerAllX);
                }
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerRightTopX) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerRightTopX, cornerAllX);
                }
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerLeftBottomX) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerLeftBottomX, cornerAllX);
                }
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerRightBottomX) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerRightBottomX, cornerAllX);
                }
            }
            if (cornerAllY > 0)
            {
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerLeftTopY) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerLeftTopY, cornerAllY);
                }
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerRightTopY) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerRightTopY, cornerAllY);
                }
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerLeftBottomY) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerLeftBottomY, cornerAllY);
                }
                if (compiledObject.GetProperty<float>(SourcePropertyNames.CornerRightBottomY) < 0)
                {
                    compiledObject.SetPropertyValue(SourcePropertyNames.CornerRightBottomY, cornerAllY);
                }
            }
            // This runs after both fill steps, so Y takes the already-filled X. For example, with
            // CornerAllX 5, CornerAllY 8 and unset corners, every Y ends up as 5.
            if (proportional)
            {
                compiledObject.SetPropertyValue(SourcePropertyNames.CornerLeftTopY, compiledObject.GetProperty<float>(SourcePropertyNames.CornerLeftTopX));
                compiledObject.SetPropertyValue(SourcePropertyNames.CornerRightTopY, compiledObject.GetProperty<float>(SourcePropertyNames.CornerRightTopX));
                compiledObject.SetPropertyValue(SourcePropertyNames.CornerLeftBottomY, compiledObject.GetProperty<float>(SourcePropertyNames.CornerLeftBottomX));
                compiledObject.SetPropertyValue(SourcePropertyNames.CornerRightBottomY, compiledObject.GetProperty<float>(SourcePropertyNames.CornerRightBottomX));
            }
        }
    }
}
