/*
 * Static string helpers that count words, reduce text to ASCII suited to file names, re-encode
 * text, cut out a tagged span, normalize line breaks and test for letters only. HasSpecialChars
 * depends on RemoveAllSpecialChars: a string has special characters exactly when that cleanup
 * changes it.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CalroTro {
    public class StringUtils
    {
        /// <summary>
        /// Ermittelt die Anzahl an Wörtern im String.
        /// Grundlage siehe:
        /// http://stackoverflow.com/questions/6522764/count-words-and-punctuation-in-c
        /// </summary>
        public static int CountWords1(string s) {
            // Counts maximal runs of non-whitespace, so punctuation attached to a word belongs to
            // it: "Hi, you!" gives 2.
            MatchCollection collection = Regex.Matches(s, @"[\S]+");
            return collection.Count;
        }

        public static int CountWords2(string s) {
            int c = 0;
            // Counts each whitespace character that is followed by a letter, digit or punctuation
            // mark. It then adds one for the first word when the string is longer than two
            // characters, so "ab cd" gives 1 + 1 = 2.
            for (int i = 1; i < s.Length; i++)
            {
                if (char.IsWhiteSpace(s[i - 1]))
                {
                    if (char.IsLetterOrDigit(s[i]) || char.IsPunctuation(s[i]))
                        c++;
                }
            }
            if (s.Length > 2)
                c++;
            return c;
        }

        /// <summary>
        /// Alle Sonderzeichen entfernen
        /// </summary>
        public static string RemoveAllSpecialChars(string s) {
            // Spaces, lowercase umlauts and ß are rewritten first so that the regex below keeps
            // them: "Größe neu!" becomes "Groesse_neu!" and then "Groesse_neu". Capital umlauts
            // are not rewritten, so the regex drops them.
            s = s.Replace(" ", "_");
            s = s.Replace("ü", "ue");
            s = s.Replace("ö", "oe");
            s = s.Replace("ä", "ae");
            s = s.Replace("ß", "ss");

            s = System.Text.RegularExpressions.Regex.Replace(s, @"[^0-9a-zA-Z_.]+", "");
            return s;
        }

        public static bool HasSpecialChars(string s) {
            string s1 = s;
            string s2 = RemoveAllSpecialChars(s);

            // A plain space counts as a special character, because it becomes "_".
            if (s1 == s2)
                return false;
            return true;
        }

        /// <summary>
        /// Konvertiert den Encoding-Text in UTF-8 um
        /// </summary>
        public static string ConvertToUTF8(string content, Encoding sourceEncoding) {
            // The text takes a round trip through the source encoding's bytes, so characters that
            // encoding cannot represent are lost to its fallback before conversion to UTF-8.
            byte[] source = sourceEncoding.GetBytes(content);
            Encoding destEnc = new UTF8Encoding(false);
            byte[] result = Encoding.Convert(sourceEncoding, destEnc, source);
            return(destEnc.GetString(result));
        }

        public static string ConvertToUTF8(string content) {
            // Takes the bytes from Encoding.Default and decodes them as UTF-8. The result equals
            // the input only where both encodings give the same bytes, as they do for ASCII.
            byte[] bytes = Encoding.Default.GetBytes(content);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// In einer Zeichenkette alle Textpuffer von startTag & endTag löschen.
        /// </summary>
        public static string RemoveByStartEndTag(string str, string startTag, string endTag) {
            string s = str;
            // Only the first startTag and the first endTag are used. For "a<b>x</b>c" with "<b>"
            // and "</b>": bpos 1, epos 5, delen 9 - 1 = 8, so indices 1 to 8 are removed and the
            // result is "ac". When endTag ends at or before startTag, the string comes back
            // unchanged.
            int bpos = str.IndexOf(startTag);
            int epos = str.IndexOf(endTag);
            int delen = epos + endTag.Length;
            if (bpos != -1 && epos != -1 && delen > bpos) {
                delen -= bpos;
                s = str.Remove(bpos, delen);
            }
            return s;
        }

        /// <summary>
        /// Every line break (CR LF, LF or CR) as CR LF.
        /// </summary>
        public static string NormalizeLineEndings(string s) {
            // \r\n is tried first in the alternation, so an existing CR LF stays one break instead
            // of becoming two.
            return Regex.Replace(s, @"\r\n|\n|\r", "\r\n");
        }

        public static bool IsAlphabetic(string s) {
            // The * lets an empty string pass. \p{L} accepts letters of any script, including
            // umlauts.
            return Regex.IsMatch(s, @"^\p{L}*$");
        }
    }
}
