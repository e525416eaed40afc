/*
 * Compiles color palette definitions into template data for each project, merging in palettes from
 * a global project. Run compiles the global project first, which fills the name-keyed dictionary
 * that every later CompileProject call reads, so that order is required. For each project, a
 * palette that shares its name with a global palette gets the global colors it lacks. Global
 * palettes the project does not define are cloned and padded with the default color. Each
 * project's palettes file is then overwritten with the serialized template, and the global
 * palettes file is deleted after it is read.
 */
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Scada.WebEngine.Compiler
{
	internal class ColorPaletteCompiler : CompilerBase
	{
		#region Fields

		private readonly IMessageSink _messageSink;
		/// <summary>
		/// Global palettes keyed by PaletteName, filled only by CompileGlobalProject. Each
		/// CompileProject call reads them and pads clones rather than the stored entries.
		/// </summary>
		private readonly Dictionary<string, ColorPaletteTemplate> _globalColorPaletteData;

		private readonly ObjectModelSerializer<SubjectSource> _sourceModelSerializer;
		/// <summary>
		/// Writes templates without a message sink, while the source serializer reports through the
		/// compiler's sink.
		/// </summary>
		private readonly ObjectModelSerializer<SubjectTemplate> _templateModelSerializer;

		#endregion Fields

		#region Constructor

		internal ColorPaletteCompiler(IMessageSink messageSink, ISharedCompilerInfo sharedCompilerInfo)
		: base(sharedCompilerInfo)
		{
			_messageSink = messageSink;
			_globalColorPaletteData = new Dictionary<string, ColorPaletteTemplate>();

			_sourceModelSerializer = new ObjectModelSerializer<SubjectSource>(
				CompilerCommon.SourceModelReference, new SerializerMessageSink(_messageSink));

			_templateModelSerializer = new ObjectModelSerializer<SubjectTemplate>(
				Data.Common.TemplateModelReference, null);
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// The global palettes must be compiled before any project so that merging and padding in
		/// CompileProject see the full dictionary. With no global project the dictionary stays
		/// empty, and each project keeps only its own palettes.
		/// </summary>
		internal void Run()
		{
			_messageSink.PostMessage(MessageCodes.ColorPaletteCompilerStart);

			CompileGlobalProject();

			foreach (ISharedProjectCompilerInfo projectCompilerInfo in SharedCompilerInfo.ProjectCompilerInfos)
				CompileProject(projectCompilerInfo);

			_messageSink.PostMessage(MessageCodes.ColorPaletteCompilerDone);
		}

		private void CompileProject(ISharedProjectCompilerInfo projectCompilerInfo)
		{
			_messageSink.PostMessage(MessageCodes.CompilerProject, projectCompilerInfo.ProjectName);

			var mergedPaletteNames = new List<string>();

			var graphVisitor = new ObjectGraphVisitor<ISource, ITemplate>(
				new ColorPaletteElementVisitHandler());

			var projectPalettesFilePath = SharedCompilerInfo.DataBundleManager.GetColorPaletteFilePath(
				projectCompilerInfo.ProjectDirectory);
			var deserializedProjectPalettesData = _sourceModelSerializer.Deserialize(projectPalettesFilePath);

			var projectPalettesData = new SubjectTemplate();
			var apartmentTemplate = new ApartmentTemplate();

			// Largest color count of any merged palette in this project. It stays 0 when no
			// project palette shares a name with a global one, and then FillMissingColors adds
			// nothing.
			int colorCount = 0;

			foreach (ColorPaletteSource colorPaletteSource in
				deserializedProjectPalettesData.GetItems<ColorPaletteSource>("Palettes"))
			{
				var paletteTemplate = graphVisitor.Visit(colorPaletteSource, null);

				// Elements the visitor does not turn into a template are skipped, so they are
				// neither merged nor registered.
				if (paletteTemplate == null) continue;

				var colorPaletteTemplate = (ColorPaletteTemplate)paletteTemplate;

				// A project palette named like a global one takes the global colors beyond its own
				// length. Its name is recorded so the global copy is not added a second time
				// below.
				if (_globalColorPaletteData.ContainsKey(colorPaletteSource.PaletteName))
				{
					MergeWithGlobalData(_globalColorPaletteData[colorPaletteSource.PaletteName],
						colorPaletteTemplate, ref colorCount);

					// сохранение именни палитры которая уже была скомпилирована
					mergedPaletteNames.Add(colorPaletteSource.PaletteName);
				}
				apartmentTemplate.AddPropertyListValue("Palettes", paletteTemplate);
				// сохранение палитры в projectCompilerInfo
				projectCompilerInfo.AddColorPalette(colorPaletteTemplate.PaletteName);
			}

			// проверка _globalColorPaletteData на наличие цветовых палитр ещё не скомпилированных
			foreach (KeyValuePair<string, ColorPaletteTemplate> globalPalette in _globalColorPaletteData)
			{
				// Global palettes the project does not define are added as clones padded to
				// colorCount, matching the longest merged palette. This loop runs after all
				// project palettes, so colorCount is already final.
				if (!mergedPaletteNames.Contains(globalPalette.Key))
				{
					var clonedPalette = globalPalette.Value.Clone<ColorPaletteTemplate>(false);
					FillMissingColors(clonedPalette, colorCount);

					apartmentTemplate.AddPropertyListValue("Palettes",
						clonedPalette);
					projectCompilerInfo.AddColorPalette(clonedPalette.PaletteName);
				}
			}

			projectPalettesData.AddPropertyListValue("Apartments", apartmentTemplate);
			// The template overwrites the same file the source was read from.
			_templateModelSerializer.Serialize(projectPalettesFilePath, projectPalettesData);
		}

		private void CompileGlobalProject()
		{
			ISharedProjectCompilerInfo globalProjectCompilerInfo = SharedCompilerInfo.GlobalProjectCompilerInfo;
			if (globalProjectCompilerInfo == null)
				return;

			_messageSink.PostMessage(MessageCodes.CompilerProject, globalProjectCompilerInfo.ProjectName);

			var graphVisitor = new ObjectGraphVisitor<ISource, ITemplate>(
				new ColorPaletteElementVisitHandler());

			var globalProjectPalettesFilePath = SharedCompilerInfo.DataBundleManager.GetColorPaletteFilePath(
				globalProjectCompilerInfo.ProjectDirectory);
			var deserializedGlobalProjectPalettesData = _sourceModelSerializer.Deserialize(globalProjectPalettesFilePath);

			foreach (ColorPaletteSource colorPaletteSource in
				deserializedGlobalProjectPalettesData.GetItems<ColorPaletteSource>("Palettes"))
			{
				var paletteTemplate = graphVisitor.Visit(colorPaletteSource, null);

				if (paletteTemplate != null)
				{
					// A later palette with a repeated name replaces the earlier one.
					_globalColorPaletteData[colorPaletteSource.PaletteName] = (ColorPaletteTemplate)paletteTemplate;
				}
			}

			// Deleted once its palettes are held in memory; each project's output carries the
			// global palettes, merged or cloned.
			File.Delete(globalProjectPalettesFilePath);
		}

		private void MergeWithGlobalData(ColorPaletteTemplate globalColorPalette,
			ColorPaletteTemplate projectColorPalette,
			ref int colorCount)
		{
			// Counts ignore empty entries, so a trailing ';' adds no color. Example: global
			// '#000000;#FF0000;#00FF00;' and project '#0000FF;' give counts 3 and 1, so
			// '#FF0000;#00FF00;' is appended and colorCount becomes at least 3. A project palette
			// longer than the global one gets nothing appended.
			string[] globalColors = globalColorPalette.PaletteColors.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			int projectColorsCount = projectColorPalette.PaletteColors.Split(new[] { ';' },
				StringSplitOptions.RemoveEmptyEntries).Length;
			if (globalColors.Length >= projectColorsCount)
			{
				projectColorPalette.PaletteColors += string.Concat(globalColors.Skip(projectColorsCount).Select(x => x + ";"));
			}

			// colorCount only grows, holding the maximum over all palettes merged so far in this
			// project.
			colorCount = Math.Max(projectColorPalette.PaletteColors.Split(new[] { ';' },
				StringSplitOptions.RemoveEmptyEntries).Length, colorCount);
		}

		/// <summary>
		/// Example: a clone with 2 colors and colorCount 4 gets two '#FFFFFF;' entries appended.
		/// When the clone already has colorCount or more colors, the loop does not run.
		/// </summary>
		private void FillMissingColors(ColorPaletteTemplate projectColorPalette, int colorCount)
		{
			var projectPaletteColorsCount = projectColorPalette.PaletteColors.Split(new[] { ';' },
				StringSplitOptions.RemoveEmptyEntries).Length;

			for (var i = projectPaletteColorsCount; i < colorCount; i++)
			{
				projectColorPalette.PaletteColors += CompilerCommon.DEFAULT_COLOR + ";";
			}
		}

		#endregion Methods
	}

	internal class ColorPaletteElementVisitHandler : SourceModelVisitHandler<ITemplate>
	{
		/// <summary>
		/// The new template, holding the source's primitive properties, is passed as the parameter
		/// to the base visit. That call's result is what graphVisitor.Visit returns to the
		/// compiler.
		/// </summary>
		public override ITemplate VisitColorPaletteSource(Stack<ISource> parentObjectStack, string propertyName, ColorPaletteSource element, ITemplate parameter)
		{
			var paletteTemplate = new ColorPaletteTemplate();

			paletteTemplate.InsertPrimitivePropertiesFrom(element);

			return base.VisitColorPaletteSource(parentObjectStack, propertyName, element, paletteTemplate);
		}
	}
}
