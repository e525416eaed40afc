/*
 * Turns the font properties of a source object into font references or full font templates on the
 * compiled object. Convert finds which listed font properties the source has and passes each to
 * ConvertFontProperty. That method reads the stored text in one of three forms, tried in order: a
 * numbered project font written as "0 <n>", a bare font name looked up in the project font list,
 * or a serialized LOGFONT string. Unknown numbers and names fall back to reference 0. LOGFONT
 * strings are parsed, checked against the installed fonts, and measured with System.Drawing to get
 * pixel metrics.
 */
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Compiler.WindowsApi;
using Scada.WebEngine.Data;
using Scada.WebEngine.Data.TemplateModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using Scada.WebEngine.Compiler.Messages;
using Scada.Common;

namespace Scada.WebEngine.Compiler.Converter
{
    internal class FontConverter : Converter<ISource, ITemplate>
    {
        /// <summary>
        /// Source property names are scanned in this order, so a later name mapped to the same
        /// template property is written after an earlier one.
        /// </summary>
        public static readonly List<string> FontPropertyNames = new List<string>
        {
            "Font",
            "LinkedFont",
            "HeaderFont"
        };

        /// <summary>
        /// Project font table used to check numbered and named font references.
        /// </summary>
        private readonly ISharedProjectCompilerInfo _projectCompilerInfo;

        internal FontConverter(IMessageSink messageSink, ISharedProjectCompilerInfo projectCompilerInfo)
            : base(messageSink)
        {
            _projectCompilerInfo = projectCompilerInfo;
        }

        /// <summary>
        /// Returns the listed font properties the source has, in list order, or null instead of an
        /// empty array when it has none.
        /// </summary>
        private string[] GetFontPropertyNames(ISource source)
        {
            var retValue = new List<string>();

            foreach (var fontProperty in FontPropertyNames)
                if (source.HasProperty(fontProperty))
                    retValue.Add(fontProperty);

            return retValue.Count > 0
                ? retValue.ToArray()
                : null;
        }

        public override void Convert(Stack<ISource> parentStack, ISource sourceObject, ITemplate compiledObject)
        {
            ArgumentValidation.Validate(nameof(parentStack), parentStack);
            ArgumentValidation.Validate(nameof(sourceObject), sourceObject);
            ArgumentValidation.Validate(nameof(compiledObject), compiledObject);

            var fonts = GetFontPropertyNames(sourceObject);
            // Null means the source has no font property, so nothing is written.
            if (fonts == null)
                return;

            foreach (var fontProperty in fonts)
            {
                var fontTemplateProperty = fontProperty;
                // LinkedFont has no template property of its own and is stored under Font; because
                // it follows Font in the list, it is set after Font when both exist.
                if (fontProperty.Equals("LinkedFont")) fontTemplateProperty = "Font";
                ConvertFontProperty(fontProperty, fontTemplateProperty, parentStack, sourceObject, compiledObject);
            }
        }

        private void ConvertFontProperty(string fontSourceProperty, string fontTemplateProperty, Stack<ISource> parentStack, ISource sourceObject, ITemplate compiledObject)
        {
            var fontValue = sourceObject.GetProperty<string>(fontSourceProperty);

            // Missing or empty font text becomes reference 0, the same value used below for
            // unknown numbers and names.
            if (string.IsNullOrEmpty(fontValue))
            {
                compiledObject.SetPropertyValue(fontTemplateProperty, new FontRefTemplate{Number=0});
                return;
            }

            // Text such as "0 12" yields 12; it must be caught here because GetFontName returns
            // null for any text whose first token is an integer.
            var fontNumber = GetFontNumber(fontValue);

            if (fontNumber.HasValue)
            {
                if (!_projectCompilerInfo.ContainsFontNumber(fontNumber.Value))
                {
                    compiledObject.SetPropertyValue(fontTemplateProperty, new FontRefTemplate { Number = 0 });
                    return;
                }
                compiledObject.SetPropertyValue(fontTemplateProperty, new FontRefTemplate{Number = fontNumber.Value});
                return;
            }

            // Text with no space, or whose first word is not an integer, is taken as a font name,
            // e.g. "Arial" or "Segoe UI".
            var fontName = GetFontName(fontValue);

            if (!string.IsNullOrEmpty(fontName))
            {
                int fontListNumber;
                if (!_projectCompilerInfo.ContainsFontName(fontName, out fontListNumber))
                {
                    compiledObject.SetPropertyValue(fontTemplateProperty, new FontRefTemplate { Number = 0 });
                    return;
                }
                compiledObject.SetPropertyValue(fontTemplateProperty, new FontRefTemplate {Number = fontListNumber});
                return;
            }

            // What remains starts with an integer and is read as a serialized LOGFONT; malformed
            // text throws out of Convert.
            var lf = DeserializeFontString(fontValue);
            if (!IsFontInstalled(lf.lfFaceName))
            {
                MessageSink.PostMessage(MessageCodes.FontConverterFontNotInstalled, Scada.WebEngine.Data.Common.GetObjectPath(parentStack, sourceObject), lf.lfFaceName);
                // A face that is not installed is reported and replaced by Arial before the font
                // is measured.
                lf.lfFaceName = "Arial";
            }

            var fontTemplate = CreateFontInformation(lf);

            if (fontTemplate == null) return;

            compiledObject.SetPropertyValue(fontTemplateProperty, fontTemplate);
        }

        /// <summary>
        /// Returns the second space-separated token as an int when the first token is exactly "0",
        /// otherwise null.
        /// </summary>
        private static int? GetFontNumber(string fontValue)
        {
            if (fontValue != null)
            {
                var fontValues = fontValue.Split(' ');
                if (fontValues[0] == "0")
                {
                    return System.Convert.ToInt32(fontValues[1]);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the whole text when it has no space or its first token is not an integer, and
        /// null when it begins with an integer.
        /// </summary>
        private static string GetFontName(string fontValue)
        {
            if (fontValue != null)
            {
                var spaceIndex = fontValue.IndexOf(' ');
                if (spaceIndex == -1)
                {
                    return fontValue;
                }
                else
                {
                    int fontIndex;
                    if (!int.TryParse(fontValue.Substring(0, spaceIndex), out fontIndex))
                        return fontValue;
                }
            }

            return null;
        }

        /// <summary>
        /// The font size in pixels is the absolute LOGFONT height, so heights of -16 and 16 both
        /// give a size of 16.
        /// </summary>
        internal static FontTemplate CreateFontInformation(LOGFONT lf)
        {
            ArgumentValidation.Validate(nameof(lf), lf);

            // Weights above FW_NORMAL count as bold; italic, underline and strikeout each map to
            // their FontStyle flag, and the flags are ORed together.
            using (var f = new Font(lf.lfFaceName, Math.Abs(lf.lfHeight), (lf.lfWeight > FontWeight.FW_NORMAL ? FontStyle.Bold : FontStyle.Regular) | (lf.lfItalic ? FontStyle.Italic : FontStyle.Regular) | (lf.lfUnderline ? FontStyle.Underline : FontStyle.Regular) | (lf.lfStrikeOut ? FontStyle.Strikeout : FontStyle.Regular), GraphicsUnit.Pixel))
            using (var fontFamily = new FontFamily(lf.lfFaceName))
            {
                var cellDescent = fontFamily.GetCellDescent(f.Style);
                var cellAscent = fontFamily.GetCellAscent(f.Style);
                var lineSpacing = fontFamily.GetLineSpacing(f.Style);
                // Design-unit metrics are scaled to pixels by size / em height; for size 16, em
                // height 2048 and cell ascent 1854, the ascent is 16 * 1854 / 2048 ≈ 14.48 px.
                var descent = (float)Math.Abs(lf.lfHeight) * (float)cellDescent / fontFamily.GetEmHeight(f.Style);
                var ascent = (float)Math.Abs(lf.lfHeight) * (float)cellAscent / fontFamily.GetEmHeight(f.Style);
                var lineSpace = (float)Math.Abs(lf.lfHeight) * (float)lineSpacing / fontFamily.GetEmHeight(f.Style);

                return new FontTemplate
                {
                    FontFamily = lf.lfFaceName,
                    FontSize = Math.Abs(lf.lfHeight),
                    AscentPixel = ascent,
                    DescentPixel = descent,
                    LineSpacingPixel = lineSpace,
                    Bold = f.Bold,
                    Italic = f.Italic,
                    Underline = f.Underline,
                    Strikeout = f.Strikeout
                };
            }
        }

        /// <summary>
        /// Expects at least 14 space-separated tokens: tokens 0 to 12 are the numeric LOGFONT
        /// fields in the order assigned below, and everything from token 13 on is the face name.
        /// </summary>
        internal static LOGFONT DeserializeFontString(string serializedFontString)
        {
            var serializedFontParts = serializedFontString.Split(' ');
            if (serializedFontParts.Length < 14)
                throw new InvalidOperationException(string.Format("The value '{0}' is not a valid font string.", serializedFontString));

            // Tokens from 13 on are joined back with spaces, so "... 0 Times New Roman" gives
            // "Times New Roman".
            var serializedFontFaceName = ""; // font name can contain space so we need to add all necessary pieces.
            for (var i = 13; i < serializedFontParts.Length; i++)
            {
                if (!string.IsNullOrEmpty(serializedFontFaceName))
                    serializedFontFaceName += " ";
                serializedFontFaceName += serializedFontParts[i];
            }

            // Italic, underline and strikeout are true for any token other than "0".
            var lf = new LOGFONT
            {
                lfHeight = System.Convert.ToInt32(serializedFontParts[0]),
                lfWidth = System.Convert.ToInt32(serializedFontParts[1]),
                lfEscapement = System.Convert.ToInt32(serializedFontParts[2]),
                lfOrientation = System.Convert.ToInt32(serializedFontParts[3]),
                lfWeight = (FontWeight)System.Convert.ToInt32(serializedFontParts[4]),
                lfItalic = serializedFontParts[5] != "0",
                lfUnderline = serializedFontParts[6] != "0",
                lfStrikeOut = serializedFontParts[7] != "0",
                lfCharSet = (FontCharSet)(byte)System.Convert.ToInt32(serializedFontParts[8]),
                lfOutPrecision = (FontPrecision)(byte)System.Convert.ToInt32(serializedFontParts[9]),
                lfClipPrecision = (FontClipPrecision)(byte)System.Convert.ToInt32(serializedFontParts[10]),
                lfQuality = (FontQuality)(byte)System.Convert.ToInt32(serializedFontParts[11]),
                lfPitchAndFamily = (FontPitchAndFamily)(byte)System.Convert.ToInt32(serializedFontParts[12]),
                lfFaceName = serializedFontFaceName
            };

            // A zero height is rejected because CreateFontInformation uses the absolute height as
            // the font size.
            if (lf.lfHeight == 0)
                throw new InvalidOperationException("Font height must be higher than 0");

            return lf;
        }

        private static bool IsFontInstalled(string fontName)
        {
            using (var systemFonts = new InstalledFontCollection())
            {
                // The match is ordinal and case-insensitive, so "arial" matches an installed
                // "Arial".
                return systemFonts.Families.Any(fontFamily => string.Compare(fontFamily.Name, fontName, StringComparison.OrdinalIgnoreCase) == 0);
            }
        }
    }
}
