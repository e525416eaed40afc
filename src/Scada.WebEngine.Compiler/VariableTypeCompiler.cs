/*
 * Compiles each project's variable type definitions into template data and registers each type's
 * id and data kind with that project's shared compiler info. For every project, the variable types
 * file is read, and the visit handler turns each 'Type' item into a VariableTypeTemplate. The
 * collected templates are then written back over the same file. The handler reduces IEC data types
 * to three kinds: string, boolean and number.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;
using System.Collections.Generic;

namespace Scada.WebEngine.Compiler
{
	internal class VariableTypeCompiler : CompilerBase
	{
		#region Fields

		private readonly IMessageSink _messageSink;

		#endregion Fields

		#region Constructor

		internal VariableTypeCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo)
		: base(sharedCompilerInfo)
		{
			_messageSink = messageSink;
		}

		#endregion Constructor

		#region Methods

		internal void Run()
		{
			// Both serializers are created once per Run and reused for all projects. Only the
			// source serializer reports to the message sink.
			var sourceModelSerializer = new ObjectModelSerializer<SubjectSource>(CompilerCommon.SourceModelReference,
				new SerializerMessageSink(_messageSink));

			var templateModelSerializer = new ObjectModelSerializer<SubjectTemplate>(Data.Common.TemplateModelReference, null);

			_messageSink.PostMessage(MessageCodes.VariableTypeCompilerStart);

			foreach (ISharedProjectCompilerInfo projectCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
			{
				_messageSink.PostMessage(MessageCodes.CompilerProject, projectCompilerInfo.ProjectName);

				var graphVisitor = new ObjectGraphVisitor<ISource, ITemplate>(
					new VariableTypeElementVisitHandler());

				var variableTypesFilePath = SharedCompilerInfo.DataBundleManager.GetVariableTypesFilePath(
					projectCompilerInfo.ProjectDirectory);
				var deserializedVariableTypeData = sourceModelSerializer.Deserialize(variableTypesFilePath);

				var variableTypeData = new SubjectTemplate();
				var apartmentTemplate = new ApartmentTemplate();

				foreach (VariableTypeSource variableTypeSource in
					deserializedVariableTypeData.GetItems<VariableTypeSource>("Type"))
				{
					var type = graphVisitor.Visit(variableTypeSource, null);

					// Items for which the visitor returns null are left out of both the output
					// file and the project's type registry.
					if (type != null)
					{
						var variableTypeTemplate = (VariableTypeTemplate)type;

						apartmentTemplate.AddPropertyListValue("Type", type);
						// сохранение шаблона в projectCompilerInfo
						projectCompilerInfo.AddType(variableTypeTemplate.TypeID,
							variableTypeTemplate.Datatype);
					}
				}

				variableTypeData.AddPropertyListValue("Apartments", apartmentTemplate);
				templateModelSerializer.Serialize(variableTypesFilePath, variableTypeData);
			}

			_messageSink.PostMessage(MessageCodes.VariableTypeCompilerEnd);
		}

		#endregion Methods
	}

	internal class VariableTypeElementVisitHandler : SourceModelVisitHandler<ITemplate>
	{
		public override ITemplate VisitVariableTypeSource(Stack<ISource> parentObjectStack, string propertyName, VariableTypeSource element, ITemplate parameter)
		{
			var typeTemplate = new VariableTypeTemplate();

			typeTemplate.InsertPrimitivePropertiesFrom(element);

			// String and WString become String, and Bool becomes Boolean. Every other IEC type
			// falls through to Number.
			switch (element.Datatyp)
			{
				case IecDataTypes.String:
				case IecDataTypes.WString:
					typeTemplate.Datatype = DataType.String;
					break;
				case IecDataTypes.Bool:
					typeTemplate.Datatype = DataType.Boolean;
					break;
				default:
					typeTemplate.Datatype = DataType.Number;
					break;
			}

			return base.VisitVariableTypeSource(parentObjectStack, propertyName, element, typeTemplate);
		}
	}
}
