/*
 * Adjusts template generation for the content of a linked element. Each symbol becomes an embedded
 * element template that the base handler fills, and variable bindings get their project variable
 * names rewritten when the link defines a substitution source. The substitution settings are read
 * once from the LinkedElementSource in the constructor and apply to every binding this instance
 * visits.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// This specialization of the <see cref="ElementVisitHandler"/> exports the symbols and the varbindings in the template.
    /// </summary>
    class SymbolElementVisitHandler : ElementVisitHandler
    {
        private readonly Substitution _substitution;

        private readonly string _substituteSource;

        private readonly string _substituteDestination;

        internal SymbolElementVisitHandler(IMessageSink messageSink, ISymbolLibraryExporter symbolLibraryExporter, IImageExporter imageExporter, ISharedProjectCompilerInfo sharedProjectCompilerInfo, IEnumerable<IPropertyObject> disabledObjects, LinkedElementSource linkedElementSource)
            : base(messageSink, symbolLibraryExporter, imageExporter, sharedProjectCompilerInfo, disabledObjects)
        {
            _substituteSource = linkedElementSource.SubstituteSource;
            _substituteDestination = linkedElementSource.SubstituteDestination;
            // With an empty substitution source no Substitution is created, which turns off the
            // rewrite in VisitVarBindingSource.
            if (!string.IsNullOrEmpty(_substituteSource))
            {
                _substitution = new Substitution(linkedElementSource.SubstituteMatchCase);
            }
        }

        #region ElementVisitHandler Members

        /// <summary>
        /// The incoming parameter template is not used. The base visit works on a new embedded
        /// element template that carries the symbol's primitive properties.
        /// </summary>
        public override ITemplate VisitSymbolSource(Stack<ISource> parentObjectStack, string propertyName, SymbolSource element, ITemplate parameter)
        {
            //Add embedded template
            EmbeddedElementTemplate embeddedTemplate = new EmbeddedElementTemplate();
            embeddedTemplate.InsertPrimitivePropertiesFrom(element);
            embeddedTemplate.ElementTypeId = Scada.WebEngine.Data.TemplateModel.ElementTypes.EmbeddedElement;

            return base.VisitSymbolSource(parentObjectStack, propertyName, element, embeddedTemplate);
        }

        public override ITemplate VisitVarBindingSource(Stack<ISource> parentStack, string propertyName, VarBindingSource bindingSource, ITemplate parameter)
        {
            //Preparation
            ITemplate template = base.VisitVarBindingSource(parentStack, propertyName, bindingSource, parameter);

            // Bindings without a project variable are returned exactly as the base produced them.
            // The rewrite runs only when both a project variable and a Substitution exist, passing
            // the link's source and destination strings to Substitute under the match-case setting
            // given at construction.
            if (string.IsNullOrEmpty(bindingSource.ProjectVar))
            {
                return template;
            }

            VarBindingTemplate bindingTemplate = template as VarBindingTemplate;

            if (_substitution != null)
            {
                bindingTemplate.ProjectVar = _substitution.Substitute(bindingTemplate.ProjectVar, _substituteSource, _substituteDestination);
            }

            return template;
        }

        #endregion ElementVisitHandler Members

    }
}
