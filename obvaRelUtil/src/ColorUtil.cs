/*
 * Converts colors to and from HTML hex codes and picks a black or white text color that contrasts
 * with a given background.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Drawing;

namespace obvaRel.Util
{
    public class ColorUtil
    {
        public static Color FromHtmlCode(string code)
        {
            if (string.IsNullOrEmpty(code)) throw new ArgumentNullException("code");
            // A missing '#' is added, so "FF0000" and "#FF0000" parse the same.
            return ColorTranslator.FromHtml((code.StartsWith("#")?string.Empty:"#") + code);

        }

        public static string ToHtmlCode(Color color)
        {
            // Rebuilding from the ARGB value drops any known-color name, so ToHtml returns
            // "#RRGGBB" rather than a name like "Red"; alpha is lost.
            return System.Drawing.ColorTranslator.ToHtml(Color.FromArgb(color.ToArgb()));
        }


        public static Color ContrastColor(Color color)
        {
            int d = 0;

            // Counting the perceptive luminance - human eye favors green color... 
            double a = 1 - (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;

            // a is darkness from 0 to 1: white (255,255,255) gives 0 and black text, black gives 1
            // and white text.
            if (a < 0.5) d = 0; // bright colors - black font
            else d = 255; // dark colors - white font

            return Color.FromArgb(d, d, d);
        }
    }
}
