/*
 * Turns each color property found on a source object into a ColorRefTemplate and stores it on the
 * compiled template under the same property name. The template holds either a palette index or a
 * "#"-prefixed color string, plus an opacity from 0 to 1. Convert walks
 * CompilerCommon.ColorPropertyNames, whose tuples give the color key, an optional alpha key, and a
 * flag that lets the Transparent property zero the opacity. SetColor and SetOpacity fill separate
 * fields of the same ColorRefTemplate. Both must run before it is stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Scada.WebEngine.Compiler.Messages;
using Scada.WebEngine.Compiler.SourceModel;
using Scada.WebEngine.Data.TemplateModel;

namespace Scada.WebEngine.Compiler.Converter
{
    class ColorConverter : Converter<ISource, ITemplate>
    {
        public ColorConverter(IMessageSink messageSink)
            : base(messageSink)
        {
        }

        /// <summary>
        /// Color keys that the source lacks are skipped, so the compiled object keeps whatever
        /// value it already had for them.
        /// </summary>
        public override void Convert(Stack<ISource> parentObjectStack, ISource sourceObject,
            ITemplate compiledObject)
        {
            foreach (var propertyName in CompilerCommon.ColorPropertyNames)
            {
                if (sourceObject.HasProperty(propertyName.Item1))
                {
                    // A fresh ColorRefTemplate per property keeps palette, color and opacity
                    // values from carrying over between properties.
                    var colorRef = new ColorRefTemplate();
                    SetColor(sourceObject, propertyName, colorRef);
                    SetOpacity(sourceObject, propertyName, colorRef);
                    compiledObject.SetPropertyValue(propertyName.Item1, colorRef);
                }
            }
        }

        private static void SetColor(ISource sourceObject, Tuple<string, string, bool> propertyName,
            ColorRefTemplate colorRef)
        {
            string colorValue = sourceObject.GetProperty<string>(propertyName.Item1);
            // A palette string wins over every other form. For example, "8000001F" becomes
            // PaletteIndex 31, while "FF0000" fails the test and reaches the last branch.
            int? paletteColor = TryParseColorPaletteString(colorValue);
            if (paletteColor.HasValue)
            {
                colorRef.PaletteIndex = paletteColor.Value;
            }
            else if ((propertyName.Item1 == SourcePropertyNames.BackColor2 ||
                      propertyName.Item1 == SourcePropertyNames.BorderColor) &&
                     colorValue.Length == 7 &&
                     colorValue.StartsWith("8"))
            {
                // Something like "8777611". This means same as back color 1. Therefor looks first for "BackColor".
                string backColorValue = sourceObject.GetProperty<string>(SourcePropertyNames.BackColor);
                // The BackColor text goes through the same palette test, so the copied value is a
                // palette index or that text with "#" added.
                int? backPaletteColor = TryParseColorPaletteString(backColorValue);
                // Both BackColor2 and BorderColor copy BackColor's value, but they record
                // different AutomaticColor kinds.
                colorRef.AutomaticColor = propertyName.Item1 == SourcePropertyNames.BackColor2
                    ? AutomaticColorTypes.SameAsBackColor
                    : AutomaticColorTypes.SameAsLineColor;
                if (backPaletteColor.HasValue)
                {
                    colorRef.PaletteIndex = backPaletteColor;
                }
                else
                {
                    colorRef.Color = $"#{backColorValue}";
                }
            }
            else
            {
                // Any value that is not a palette string and not the seven-character case is
                // emitted as-is after "#", with no further checks.
                colorRef.Color = $"#{colorValue}";
            }
        }

        /// <summary>
        /// The precedence is: Transparent gives 0, then an alpha percentage, then the default of 1.
        /// </summary>
        private static void SetOpacity(ISource sourceObject, Tuple<string, string, bool> propertyName,
            ColorRefTemplate colorRef)
        {
            int alpha;
            // HasProperty is checked first so that GetProperty<bool> is reached only when the
            // Transparent key exists.
            if (propertyName.Item3 && sourceObject.HasProperty(SourcePropertyNames.Transparent) &&
                sourceObject.GetProperty<bool>(SourcePropertyNames.Transparent))
            {
                colorRef.Opacity = 0;
            }
            else if (!string.IsNullOrEmpty(propertyName.Item2) && sourceObject.TryGetPropertyWithType(propertyName.Item2,
                out alpha))
            {
                // Alpha counts as percent transparency. For example, alpha 25 gives (100 - 25) /
                // 100.0 = 0.75. The 100.0 forces floating division, since integer division would
                // yield 0.
                colorRef.Opacity = (100 - alpha) / 100.0;
            }
            else
            {
                colorRef.Opacity = 1;
            }
        }

        /// <summary>
        /// Returns null for null text, for any length other than eight, for a first character other
        /// than '8', or for a tail that is not hex.
        /// </summary>
        private static int? TryParseColorPaletteString(string value)
        {
            int paletteColor;
            // Substring(1) drops the leading '8'. The seven remaining hex digits are at most
            // 0xFFFFFFF (268435455), so they always fit in an int.
            if (value != null && value.Length == 8 && value[0] == '8' && int.TryParse(value.Substring(1),
                NumberStyles.HexNumber,
                CultureInfo.CurrentCulture, out paletteColor))
            {
                return paletteColor;
            }
            return null;
        }
    }
}
