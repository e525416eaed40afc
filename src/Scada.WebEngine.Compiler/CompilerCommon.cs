/*
 * Shared constants and lookup tables used across the compiler: the source-model metadata
 * reference, default color and font values, tables of color property names, supported image file
 * types, and, per screen type, the MDI controls and functions it accepts. The only method is a
 * helper that turns a name wrapped in angle brackets into null. Every member is static, so all
 * compilers read the same instances.
 */
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.Serializer;
using System;
using System.Collections.Generic;
using System.Reflection;
using TemplateModel = Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler
{
	internal class CompilerCommon
	{
		#region Fields

		/// <summary>
		/// Identifies the source model metadata by this assembly and a resource name. The palette
		/// and variable type compilers pass it to their source serializers.
		/// </summary>
		internal static readonly ObjectMetaModelReference SourceModelReference = new ObjectMetaModelReference(
			typeof(CompilerCommon).Assembly, "Scada.WebEngine.Compiler.SourceModel.SourceModel.xml");

		internal const string COLORPREFIX = "#";
		/// <summary>
		/// Padding color that FillMissingColors appends, followed by ';', for each missing slot of
		/// a cloned global palette.
		/// </summary>
		internal const string DEFAULT_COLOR = "#FFFFFF";

		internal const string DEFAULT_FONT_FAMILY = "Arial";
		internal const string DEFAULT_FONTLIST_0 = "-13 0 0 0 0 0 0 0 0 3 2 5 34 Arial";

		/// <summary>
		/// Each of the eleven entries pairs a color property name with the name of its alpha
		/// property, or null where there is none, plus a flag. Four entries have an alpha name:
		/// BackColor, BackColor2, BorderColor and LineColorEx. The flag is true only for BackColor,
		/// BackColor2 and BackgroundColor.
		/// </summary>
		public static readonly Tuple<string, string, bool>[] ColorPropertyNames = new[]
		{
			new Tuple<string, string, bool>("BackColor", "AlphaBackColor", true),

			new Tuple<string, string, bool>("BackColor2", "AlphaBackColor2", true),

			new Tuple<string, string, bool>("TextColor", null, false),

			new Tuple<string, string, bool>("BorderColor", "AlphaBorderColor", false),

			new Tuple<string, string, bool>("BackgroundColor", null, true),

			new Tuple<string, string, bool>("LineColorEx", "AlphaLineColor", false),

			new Tuple<string, string, bool>("Color", null, false),

			new Tuple<string, string, bool>("RowColor1", null, false),

			new Tuple<string, string, bool>("RowColor2", null, false),

			new Tuple<string, string, bool>("HeaderFontColor", null, false),

			new Tuple<string, string, bool>("HeaderBackColor", null, false),
		};

		internal static readonly string[] ToEmptyConverterPropertyNames = new[] { "StartFunction", "EndFunction", "ProjectVar", "ProjectFunction" };

		/// <summary>
		/// Keys are lowercase extensions with the leading dot. The default string comparer is
		/// case-sensitive, so '.PNG' finds no entry unless the caller lowercases it. Item1 is the
		/// MIME type, and '.dib' shares the bitmap type with '.bmp'. The flag is true only for
		/// '.gif'.
		/// </summary>
		internal static readonly Dictionary<string, Tuple<string, bool>> SupportedImageExtensions = new Dictionary<string, Tuple<string, bool>>()
		{
			{ ".dib",  new Tuple<string, bool>("image/bmp", false) },
			{ ".bmp",  new Tuple<string, bool>("image/bmp", false) },
			{ ".jpg",  new Tuple<string, bool>("image/jpeg", false) },
			{ ".gif",  new Tuple<string, bool>("image/gif", true) },
			{ ".png",  new Tuple<string, bool>("image/png", false) },
		};

		/// <summary>
		/// Per screen type, Item1 maps an MDI control id to its allowed control types, each with
		/// the template class and element type to build, and Item2 lists the allowed MDI function
		/// types. Standard allows nothing. Aml and Cel accept a ListControl in their list slot as a
		/// ListBox. LogIn accepts Edit or EditWithKeyboard for UserName and Password as text boxes,
		/// plus Ok, Cancel and Apply. Html accepts a Static BrowserWindow as a BrowserBox. Reading
		/// an absent screen type with the indexer throws KeyNotFoundException.
		/// </summary>
		internal static readonly Dictionary<SourceModel.ScreenTypes, Tuple<Dictionary<SourceModel.MdiControlIds, Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>>,
			HashSet<SourceModel.MdiFunctionTypes>>> SupportedScreenMdiCtrlsAndFunc =
			new Dictionary<SourceModel.ScreenTypes, Tuple<Dictionary<SourceModel.MdiControlIds, Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>>,
				HashSet<SourceModel.MdiFunctionTypes>>>()
			{
				{ SourceModel.ScreenTypes.Standard, new Tuple<Dictionary<SourceModel.MdiControlIds,
					Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>>,
					HashSet<SourceModel.MdiFunctionTypes>>(
					new Dictionary<SourceModel.MdiControlIds, Dictionary<SourceModel.ControlTypes,
						Tuple<Type, TemplateModel.ElementTypes>>>(),
					new HashSet<SourceModel.MdiFunctionTypes>()
					)
				},
				{ SourceModel.ScreenTypes.Aml, new Tuple<Dictionary<SourceModel.MdiControlIds,
					Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>>,
					HashSet<SourceModel.MdiFunctionTypes>>(
					new Dictionary<SourceModel.MdiControlIds, Dictionary<SourceModel.ControlTypes,
						Tuple<Type, TemplateModel.ElementTypes>>>()
					{
						{SourceModel.MdiControlIds.AmlListCtrl,
						 new Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>()
						 {
							{SourceModel.ControlTypes.ListControl,
								new Tuple<Type, TemplateModel.ElementTypes>(typeof(TemplateModel.ListControlElementTemplate),
									TemplateModel.ElementTypes.ListBox)},
						 }
						},
					},
					new HashSet<SourceModel.MdiFunctionTypes>()
					)
				},
				{ SourceModel.ScreenTypes.Cel, new Tuple<Dictionary<SourceModel.MdiControlIds,
					Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>>,
					HashSet<SourceModel.MdiFunctionTypes>>(
					new Dictionary<SourceModel.MdiControlIds, Dictionary<SourceModel.ControlTypes,
						Tuple<Type, TemplateModel.ElementTypes>>>()
					{
						{SourceModel.MdiControlIds.CelListCtrl,
						 new Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>()
						 {
							{SourceModel.ControlTypes.ListControl,
								new Tuple<Type, TemplateModel.ElementTypes>(typeof(TemplateModel.ListControlElementTemplate),
									TemplateModel.ElementTypes.ListBox)},
						 }
						},
					},
					new HashSet<SourceModel.MdiFunctionTypes>()
					)
				},
				{ SourceModel.ScreenTypes.LogIn, new Tuple<Dictionary<SourceModel.MdiControlIds,
					Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>>,
					HashSet<SourceModel.MdiFunctionTypes>>(
					new Dictionary<SourceModel.MdiControlIds, Dictionary<SourceModel.ControlTypes,
						Tuple<Type, TemplateModel.ElementTypes>>>()
					{
						{SourceModel.MdiControlIds.UserName,
						 new Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>()
						 {
							{SourceModel.ControlTypes.Edit,
								new Tuple<Type, TemplateModel.ElementTypes>(typeof(TemplateModel.TextBoxElementTemplate),
									TemplateModel.ElementTypes.Edit)},
							{SourceModel.ControlTypes.EditWithKeyboard,
								new Tuple<Type, TemplateModel.ElementTypes>(typeof(TemplateModel.TextBoxElementTemplate),
									TemplateModel.ElementTypes.Edit)},
						 }
						},
						{SourceModel.MdiControlIds.Password,
						 new Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>()
						 {
							{SourceModel.ControlTypes.Edit,
								new Tuple<Type, TemplateModel.ElementTypes>(typeof(TemplateModel.TextBoxElementTemplate),
									TemplateModel.ElementTypes.Edit)},
							{SourceModel.ControlTypes.EditWithKeyboard,
								new Tuple<Type, TemplateModel.ElementTypes>(typeof(TemplateModel.TextBoxElementTemplate),
									TemplateModel.ElementTypes.Edit)},
						 }
						},
					},
					new HashSet<SourceModel.MdiFunctionTypes>()
					{
						SourceModel.MdiFunctionTypes.Ok,
						SourceModel.MdiFunctionTypes.Cancel,
						SourceModel.MdiFunctionTypes.Apply,
					}
					)
				},
				{ SourceModel.ScreenTypes.Html, new Tuple<Dictionary<SourceModel.MdiControlIds,
					Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>>,
					HashSet<SourceModel.MdiFunctionTypes>>(
					new Dictionary<SourceModel.MdiControlIds, Dictionary<SourceModel.ControlTypes,
						Tuple<Type, TemplateModel.ElementTypes>>>()
					{
						{SourceModel.MdiControlIds.BrowserWindow,
						 new Dictionary<SourceModel.ControlTypes, Tuple<Type, TemplateModel.ElementTypes>>()
						 {
							{SourceModel.ControlTypes.Static,
								new Tuple<Type, TemplateModel.ElementTypes>(typeof(TemplateModel.HtmlControlElementTemplate),
									TemplateModel.ElementTypes.BrowserBox)},
						 }
						},
					},
					new HashSet<SourceModel.MdiFunctionTypes>()
					)
				},
			};

		#endregion Fields

		#region Methods

		internal static string GetNameWithoutEmptyTags(string value)
		{
			// This guard keeps a null value from reaching StartsWith, which would throw on null.
			if (!string.IsNullOrEmpty(value))
			{
				if (value.StartsWith("<") && value.EndsWith(">"))
				{
					return null;
				}
			}

			return value;
		}

		#endregion Methods
	}
}
