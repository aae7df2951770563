/*
 * Converts between Color and HTML color text, mapping Color.Empty to an empty string and back.
 * ColorTranslator drops alpha, so a translucent color does not round-trip.
 */
using System.Drawing;

namespace App.Docking
{
    public static class ColorExtensions
    {
        public static string ToHtml(this Color color)
        {
            return color.IsEmpty ? string.Empty : ColorTranslator.ToHtml(color);
        }

        public static Color ToColor(this string html)
        {
            // Null and "" both give Color.Empty.
            return string.IsNullOrEmpty(html) ? Color.Empty : ColorTranslator.FromHtml(html);
        }
    }
}
