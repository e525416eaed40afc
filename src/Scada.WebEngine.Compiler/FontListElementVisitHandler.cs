/*
 * Builds font list templates from font list sources during the visitor walk and registers their
 * names and items with the project's shared compiler info. Visiting a font list creates its
 * template and passes it down as the parameter. Each font visited beneath it is then added to that
 * template's Fonts, converted by the FontConverter and registered under the list's name.
 */
using System;
using System.Collections.Generic;
using Scada.Common;
using Scada.WebEngine.Compiler.Converter;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
    internal class FontListElementVisitHandler : SourceModelVisitHandler<ITemplate>
    {
        private readonly FontConverter _fontConverter;

        private readonly ISharedProjectCompilerInfo _sharedProjectCompiler;

        internal FontListElementVisitHandler(FontConverter fontConverter, ISharedProjectCompilerInfo sharedProjectCompiler)
        {
            _sharedProjectCompiler = sharedProjectCompiler;
            _fontConverter = fontConverter;
        }

        public override Data.TemplateModel.ITemplate VisitFontListSource(Stack<ISource> parentObjectStack, string propertyName, FontListSource element, Data.TemplateModel.ITemplate parameter)
        {
            var fontListTemplate = new FontListTemplate();
            fontListTemplate.InsertPrimitivePropertiesFrom(element);
            // Registering the list before its fonts matters: AddFontListItem requires a selected
            // editor font list, and AddFontList supplies one when none was configured.
            _sharedProjectCompiler.AddFontList(fontListTemplate.Name);
            return base.VisitFontListSource(parentObjectStack, propertyName, element, fontListTemplate);
        }

        public override Data.TemplateModel.ITemplate VisitFontSource(Stack<ISource> parentObjectStack, string propertyName, FontSource element, Data.TemplateModel.ITemplate compiledFontList)
        {
            ArgumentValidation.Validate("compiledFontList", compiledFontList);

            var compiledFont = new FontListItemTemplate();
            compiledFont.InsertPrimitivePropertiesFrom(element, "Font");
            compiledFontList.AddPropertyListValue("Fonts", compiledFont);

            _fontConverter.Convert(parentObjectStack, element, compiledFont);
            // The list name is read back from the parent template, so each font is filed under the
            // list that contains it.
            _sharedProjectCompiler.AddFontListItem(compiledFontList.GetProperty("Name", (string)null), compiledFont.Name, compiledFont.Number);
            return base.VisitFontSource(parentObjectStack, propertyName, element, compiledFont);
        }
    }
}
