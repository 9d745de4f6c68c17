/*
 * Static helpers for HTML text. They escape accented letters and markup characters as named
 * entities, strip tags, replace currency signs and check the shape of an e-mail address.
 */
using System.Text.RegularExpressions;

namespace CalroTro.Web
{
    public class WebStringUtils {
        private const string HTML_TAG_PATTERN = "<.*?>";

        public static string ReplaceHtmlEntities(string s) {
            // '&' itself is not replaced, so entities already in the text and those inserted here
            // stay intact. "<" and ">" are handled after the letters, and no inserted entity
            // contains them.
            s = s.Replace("ä", "&auml;");
            s = s.Replace("ü", "&uuml;");
            s = s.Replace("ö", "&ouml;");
            s = s.Replace("Ä", "&Auml;");
            s = s.Replace("Ü", "&Uuml;");
            s = s.Replace("Ö", "&Ouml;");
            s = s.Replace("€", "&euro;");
            s = s.Replace("ß", "&szlig;");

            s = s.Replace("<", "&lt;");
            s = s.Replace(">", "&gt;");
            s = s.Replace("\"", "&quot;");

            s = s.Replace("À", "&Agrave;");
            s = s.Replace("Á", "&Aacute;");
            s = s.Replace("à", "&agrave;");
            s = s.Replace("á", "&aacute;");
            s = s.Replace("Â", "&Acirc;");
            s = s.Replace("â", "&acirc;");

            s = s.Replace("È", "&Egrave;");
            s = s.Replace("É", "&Eacute;");
            s = s.Replace("è", "&egrave;");
            s = s.Replace("é", "&eacute;");
            s = s.Replace("Ê", "&Ecirc;");
            s = s.Replace("ê", "&ecirc;");

            s = s.Replace("Ò", "&Ograve;");
            s = s.Replace("Ó", "&Oacute;");
            s = s.Replace("ò", "&ograve;");
            s = s.Replace("ó", "&oacute;");
            s = s.Replace("Ô", "&Ocirc;");
            s = s.Replace("ô", "&ocirc;");

            s = s.Replace("Ù", "&Ugrave;");
            s = s.Replace("Ú", "&Uacute;");
            s = s.Replace("ù", "&ugrave;");
            s = s.Replace("ú", "&uacute;");
            s = s.Replace("Û", "&Ucirc;");
            s = s.Replace("û", "&ucirc;");

            return s;
        }

        public static string StripHTML(string inputString) {
            // The lazy .*? ends each match at the nearest '>', so "a<b>c</b>" gives "ac". '.' does
            // not match a newline, so a tag split across lines stays.
            return Regex.Replace(inputString, HTML_TAG_PATTERN, string.Empty);
        }

        /// <summary>
        /// Currency signs as HTML entities, for pages saved in a code page without them.
        /// </summary>
        public static string ConvertCurrencyToHtml(string s) {
            s = s.Replace("€", "&euro;");
            s = s.Replace("£", "&pound;");
            s = s.Replace("¥", "&yen;");
            s = s.Replace("¢", "&cent;");
            return s;
        }

        public static bool IsValidEmail(string email) {
            return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
