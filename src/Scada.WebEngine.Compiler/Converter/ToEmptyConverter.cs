/*
 * For each property name in a shared list, rewrites that text on both the source and the compiled
 * object through CompilerCommon.GetNameWithoutEmptyTags, so the same cleanup applies to input and
 * output.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler.Converter
{
    /// <summary>
    /// Removes undefined tags.
    /// </summary>
    internal class ToEmptyConverter : Converter<ISource, ITemplate>
    {
        public ToEmptyConverter(IMessageSink messageSink)
            : base(messageSink)
        {
        }

        public override void Convert(Stack<ISource> parentObjectStack, ISource sourceObject, ITemplate compiledObject)
        {
            foreach (var propertyName in CompilerCommon.ToEmptyConverterPropertyNames)
            {
                if (sourceObject.HasProperty(propertyName))
                    RemoveUndefinedTags(sourceObject, propertyName);

                if (compiledObject.HasProperty(propertyName))
                    RemoveUndefinedTags(compiledObject, propertyName);
            }
        }

        private void RemoveUndefinedTags(IPropertyObject propertyObject, string propertyName)
        {
            // Reads the property as a string and writes the cleaned text back under the same name.
            var text = propertyObject.GetProperty<string>(propertyName);
            propertyObject.SetPropertyValue(propertyName, CompilerCommon.GetNameWithoutEmptyTags(text));
        }
    }
}
