/*
 * Reads each project's variables file with the source model serializer and registers every
 * variable with its type id and a linear scale on that project's compiler info. Start, per-project
 * and end messages are posted to the message sink.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data.Serializer;

namespace Scada.WebEngine.Compiler
{
	/// <summary>
	/// The VariableCompiler registers the variables of the projects with their type and scale.
	/// </summary>
	internal class VariableCompiler : CompilerBase
	{
		private readonly IMessageSink _messageSink;

		internal VariableCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo)
		: base(sharedCompilerInfo)
		{
			_messageSink = messageSink;
		}

		internal void Run()
		{
			// One serializer is built and reused for every project's file.
			var sourceModelSerializer = new ObjectModelSerializer<SubjectSource>(CompilerCommon.SourceModelReference,
				new SerializerMessageSink(_messageSink));

			_messageSink.PostMessage(MessageCodes.VariableCompilerStart);

			foreach (ISharedProjectCompilerInfo projectCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
			{
				_messageSink.PostMessage(MessageCodes.CompilerProject, projectCompilerInfo.ProjectName);

				var variablesFilePath = SharedCompilerInfo.DataBundleManager.GetVariablesFilePath(
					projectCompilerInfo.ProjectDirectory);

				foreach (VariableSource variableSource in
					sourceModelSerializer.Deserialize(variablesFilePath).GetItems<VariableSource>("Variables"))
				{
					// the factor and offset turn a value of the measuring range into the signal range
					double factor = 1;
					double offset = 0;

					// If any of the four limits is missing, or the measuring range has zero width,
					// the identity scale is kept, which also avoids a division by zero.
					if (variableSource.RangeMin.HasValue && variableSource.RangeMax.HasValue &&
						variableSource.SignalMin.HasValue && variableSource.SignalMax.HasValue &&
						variableSource.RangeMax.Value != variableSource.RangeMin.Value)
					{
						factor = (variableSource.SignalMax.Value - variableSource.SignalMin.Value) /
							(variableSource.RangeMax.Value - variableSource.RangeMin.Value);
						// For range 0..100 and signal 4..20, the factor is 16 / 100 = 0.16 and the
						// offset is 4 − 0 × 0.16 = 4, so the value 50 maps to 50 × 0.16 + 4 = 12.
						offset = variableSource.SignalMin.Value - variableSource.RangeMin.Value * factor;
					}

					projectCompilerInfo.AddVariable(variableSource.Name, variableSource.TypeID, factor, offset);
				}
			}

			_messageSink.PostMessage(MessageCodes.VariableCompilerEnd);
		}
	}
}
