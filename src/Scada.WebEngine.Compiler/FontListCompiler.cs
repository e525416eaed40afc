/*
 * Rewrites each project's font list file from source form into template form. For every project in
 * the shared compiler information, Run deserializes the font list file and turns each font list
 * into a template through an object graph visitor backed by FontListElementVisitHandler. It also
 * records the highest font number found across all lists of that project. Every list is then
 * padded with default entries so it covers each number from zero to that maximum. The result,
 * wrapped in an apartment and a subject template, is serialized back to the same path it was read
 * from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Scada.WebEngine.Compiler.Converter;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
    internal class FontListCompiler : CompilerBase
    {
        private readonly IMessageSink _messageSink;
        /// <summary>
        /// Filler entry cloned into font lists for missing numbers, built once from the built-in
        /// default font string with number 0.
        /// </summary>
        private readonly FontListItemTemplate _defaultFontListItemTemplate;

        internal FontListCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo) : base(sharedCompilerInfo)
        {
            _messageSink = messageSink;

            _defaultFontListItemTemplate = new FontListItemTemplate();
            _defaultFontListItemTemplate.Number = 0;
            var winFont = FontConverter.DeserializeFontString(CompilerCommon.DEFAULT_FONTLIST_0);
            _defaultFontListItemTemplate.Font = FontConverter.CreateFontInformation(winFont);
        }

        internal void Run()
        {
            var sourceSerializer = new ObjectModelSerializer<SubjectSource>(CompilerCommon.SourceModelReference, new SerializerMessageSink(_messageSink));
            var templateSerializer = new ObjectModelSerializer<SubjectTemplate>(Data.Common.TemplateModelReference, null);

            _messageSink.PostMessage(MessageCodes.FontListCompilerStart);
            foreach (ISharedProjectCompilerInfo projCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
            {
                _messageSink.PostMessage(MessageCodes.CompilerProject, projCompilerInfo.ProjectName);
                // A fresh handler and converter per project, because both register names and
                // report messages against that project's info.
                var visitHandler = new FontListElementVisitHandler(new FontConverter(_messageSink, projCompilerInfo), projCompilerInfo);
                var visitor = new ObjectGraphVisitor<ISource, ITemplate>(visitHandler);
                string path = SharedCompilerInfo.DataBundleManager.GetFontListFilePath(projCompilerInfo.ProjectDirectory);
                SubjectSource subject = sourceSerializer.Deserialize(path);

                // Highest font number over all lists of this project, so every list of the project
                // is padded to the same range.
                int fontNumberMaxValue = 0;
                var subjectTemplate = new SubjectTemplate();
                var apartmentTemplate = new ApartmentTemplate();
                foreach (FontListSource fontListSource in subject.GetItems<FontListSource>("FontLists"))
                {
                    ITemplate fontListTemplate = visitor.Visit(fontListSource, null);
                    if (fontListTemplate != null)
                    {
                        // DefaultIfEmpty makes a list with no fonts count as 0 instead of letting
                        // Max throw on an empty sequence.
                        fontNumberMaxValue = Math.Max(((FontListTemplate) fontListTemplate).Fonts.Select(x => x.Number).DefaultIfEmpty().Max(), fontNumberMaxValue);
                        apartmentTemplate.AddPropertyListValue("FontLists", fontListTemplate);
                    }
                }

                FillFontNumberGaps(fontNumberMaxValue, apartmentTemplate.FontLists);
                subjectTemplate.AddPropertyListValue("Apartments", apartmentTemplate);
                templateSerializer.Serialize(path, subjectTemplate);
            }

            _messageSink.PostMessage(MessageCodes.FontListCompilerEnd);
        }

        /// <summary>
        /// Example: with a maximum of 2, a list holding numbers {0,2} gains an entry numbered 1,
        /// and a list holding {1} gains entries 0 and 2. Each added entry is a clone of the default
        /// item with its number overwritten.
        /// </summary>
        private void FillFontNumberGaps(int fontNumberMaxValue, IEnumerable<FontListTemplate> fontLists)
        {
            foreach (FontListTemplate fontListTemplate in fontLists)
            {
                var fontNumbers = fontListTemplate.Fonts.Select(x => x.Number);
                for (int i = 0; i <= fontNumberMaxValue; i++)
                {
                    if (!fontNumbers.Contains(i))
                    {
                        var fontEditorItem = _defaultFontListItemTemplate.Clone<FontListItemTemplate>(false, null);
                        fontEditorItem.Number = i;
                        fontListTemplate.AddPropertyListValue("Fonts", fontEditorItem);
                    }
                }
            }
        }
    }
}
