/*
 * Holds shared font name, size and color defaults as settable static properties, so any change
 * reaches every later reader.
 */
using System.Drawing;

namespace DocumentTools
{
    internal class PrivateFontSetting
    {
        public static string FontName { get; set; } = "SimSun";

        public static float FontSize { get; set; } = 12f;

        public static Color FontColor { get; set; } = Color.Red;
    }
}
