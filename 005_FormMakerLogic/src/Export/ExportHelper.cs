/*
 * Stateless string helpers for the exporters: reading resource text from the application's res
 * folder, cutting marked blocks out of templates, building hidden inputs and attribute fragments,
 * escaping text for JavaScript literals, and deriving a column span.
 */
using FormMakerLogic.Model;
using CalroTro;
using CalroTro.Web;
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace FormMakerLogic.Export
{
    public class ExportHelper
    {
        public static string OpenTextFileFromAppPath(string name)
        {
            return FileSystem.ReadFileUTF8(Path.Combine(GlobalFunctions.GetApplicationPath(), "res", name));
        }
        /// <summary>
        /// Removes the first span from start through the end marker found after it, markers
        /// included; if either is missing the text is unchanged. Example: "a[x]b" with "[" and "]"
        /// gives i1=1 and i2=3, removes 3 characters and leaves "ab".
        /// </summary>
        public static string RemoveFromString(String html, string start, string end)
        {
            var i1 = html.IndexOf(start);
            var i2 = i1 != -1 ? html.IndexOf(end, i1) : -1;
            if (i1 != -1 && i2 != -1)
            {
                html = html.Remove(i1, (i2 - i1) + end.Length);
            }
            return html;
        }

        public static string GenerateTabs(int count)
        {
            string erg = "";
            for (int i = 0; i < count; i++)
            {
                erg += "\t";
            }
            return erg;
        }

        /// <summary>
        /// With encrypt set, the value goes through XORCoder.EncodeString first; a newline follows
        /// the tag unless newLine is false.
        /// </summary>
        public static string GenerateHiddenField(string name, string value, bool encrypt = false, bool newLine = true)
        {
            if (encrypt)
            {
                XORCoder coder = new XORCoder();
                value = coder.EncodeString(value);
            }
            var ret = "<input type=\"hidden\" name=\"" + name + "\" value=\"" + value + "\">";
            if (newLine) ret += Environment.NewLine;
            return ret;
        }

        /// <summary>
        /// Returns an empty string unless Transmit is set; the caption has its entities replaced
        /// and is then Base64-encoded, and a fresh GUID in the name keeps each field distinct.
        /// </summary>
        public static string InsertIntermediateTextHiddenField(IntermediateTextData data)
        {
            var ret = "";
            if (data.Transmit)
            {
                var s = data.Beschriftung;
                s = WebStringUtils.ReplaceHtmlEntities(s);
                s = Base64Coder.Base64Encode(s);
                ret = ExportHelper.GenerateHiddenField("Intermediate_" + Guid.NewGuid().ToString(), s);
            }
            return ret;
        }

        /// <summary>
        /// Cuts the first block between &lt;!-- part_BEGIN --&gt; and &lt;!-- part_END --&gt;,
        /// markers included; here the end marker is searched from the start of the text, not from
        /// the begin marker.
        /// </summary>
        public static string RemovePart(String part, string html)
        {
            var start = "<!-- " + part + "_BEGIN -->";
            var end = "<!-- " + part + "_END -->";
            int len = end.Length;
            var i1 = html.IndexOf(start);
            var i2 = html.IndexOf(end);
            if (i1 != -1 && i2 != -1)
            {
                html = html.Remove(i1, (i2 - i1) + len);
            }
            return html;
        }

        /// <summary>
        /// True maps to "-1" here but to "1" in BoolToStr.
        /// </summary>
        public static String BoolToDelphiStr(bool b)
        {
            return (b) ? "-1" : "0";
        }

        public static String BoolToStr(bool b)
        {
            return (b) ? "1" : "0";
        }
        public static string EscapeQuotes(string s)
        {
            return s.Replace("\"", "\\\"");
        }
        /// <summary>
        /// Backslashes are doubled first so the ones added before quotes stay single: a'b\ becomes
        /// a\'b\\.
        /// </summary>
        public static string EscapeSingleQuotes(string s)
        {
            return s.Replace("\\", "\\\\").Replace("'", "\\'");
        }
        public static string CRLF2BR(string s)
        {
            return s.Replace(Environment.NewLine, "<br>");
        }

        public static string GetFormmailerBaseURL(string formmailer)
        {
            return formmailer.Replace(@"formmail_v4.php", "");
        }

        public static string GetPlaceholderHMTLSourceCode(bool isPlaceHolder, string value)
        {
            string placeholder = "value=\"" + value + "\"";
            if(isPlaceHolder)
            {
                placeholder = "placeholder=\"" + value + "\"";
            }
            return placeholder;
        }

        /// <summary>
        /// Takes the largest SubFields count among MultiColumnField entries, at least 1, and
        /// doubles it: counts 3 and 2 give 6, and no multi-column fields gives 2.
        /// </summary>
        public static int GetMaxSpan(ObservableCollection<AFormFieldData> fields)
        {
            var max = 1;
            foreach (var field in fields)
            {
                if (field is MultiColumnField)
                {
                    var colcount = ((MultiColumnField)field).SubFields.Count;
                    if (colcount > max) max = colcount;
                }
            }
            return max * 2;
        }

        public static String GenerateChecked(Boolean isChecked)
        {
            if(isChecked)
            {
                return " checked=\"checked\" ";
            }
            return "";
        }
    }
}
