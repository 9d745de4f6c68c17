/*
 * Parses CSS-style hex colours into ColorRGB values and formats them back as rgba() strings.
 * IsValidHex accepts the three- and six-digit forms that HexToColor decodes, so checking with it
 * first keeps HexToColor from throwing on bad digits.
 */
using System.Globalization;

namespace CalroTro.Web
{
    public class WebColorUtil
    {
        /// <summary>
        /// Hex-Farbe in RGB umwandeln
        /// </summary>
        public static ColorRGB HexToColor(string hexColor)
        {
            // Every '#' is removed, not only a leading one.
            if (hexColor.IndexOf('#') != -1)
                hexColor = hexColor.Replace("#", "");

            int r = 0, g = 0, b = 0;
            // Six digits are read in pairs. Three digits are doubled, so "f80" becomes ff, 88, 00,
            // which is 255, 136, 0. Any other length yields black with alpha 1, and non-hex
            // characters make int.Parse throw FormatException.
            if (hexColor.Length == 6) {
                r = int.Parse(hexColor.Substring(0, 2),
                    NumberStyles.AllowHexSpecifier);
                g = int.Parse(hexColor.Substring(2, 2),
                    NumberStyles.AllowHexSpecifier);
                b = int.Parse(hexColor.Substring(4, 2),
                    NumberStyles.AllowHexSpecifier);
            }
            else if (hexColor.Length == 3) {
                r = int.Parse(hexColor[0].ToString() + hexColor[0].ToString(),
                    NumberStyles.AllowHexSpecifier);
                g = int.Parse(hexColor[1].ToString() + hexColor[1].ToString(),
                    NumberStyles.AllowHexSpecifier);
                b = int.Parse(hexColor[2].ToString() + hexColor[2].ToString(),
                    NumberStyles.AllowHexSpecifier);
            }

            return new ColorRGB(r, g, b);
        }

        /// <summary>
        /// Prüft auf gültigen Hex Farbcode
        /// </summary>
        public static bool IsValidHex(string hexColor)
        {
            if (hexColor.StartsWith("#")) {
                return (hexColor.Length == 7 || hexColor.Length == 4) && IsHexDigits(hexColor.Substring(1));
            }
            return (hexColor.Length == 6 || hexColor.Length == 3) && IsHexDigits(hexColor);
        }

        /// <summary>
        /// Uri.IsHexDigit accepts 0-9, a-f and A-F.
        /// </summary>
        private static bool IsHexDigits(string value)
        {
            foreach (char c in value)
                if (!System.Uri.IsHexDigit(c)) return false;
            return true;
        }
    }

    public class ColorRGB
    {
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
        public decimal A { get; set; }

        /// <summary>
        /// A is not set here and stays at decimal 0. The other constructors give 1 or the value
        /// passed in.
        /// </summary>
        public ColorRGB()
        {
            R = 0;
            G = 0;
            B = 0;
        }

        public ColorRGB(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
            A = 1;
        }

        public ColorRGB(int r, int g, int b, decimal a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public string ToRGBAString()
        {
            // Uses a fixed "." decimal separator and three decimals whatever the culture: R 255, G
            // 136, B 0, A 0.5 gives "rgba(255, 136, 0, 0.500)".
            string fA = string.Format(new NumberFormatInfo(){NumberDecimalSeparator = "."}, "{0:0.000}", A);
            return "rgba(" + R.ToString() + ", " + G.ToString() + ", " + B.ToString() + ", " + fA + ")";
        }
    }
}
