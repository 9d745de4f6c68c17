using System;

namespace OrderFormLogic
{
    public class StringFormatter
    {
        /// <summary>
        /// Keeps the line breaks of a text typed in a dialog: each becomes a &lt;br&gt;.
        /// </summary>
        public static string ConvertStringToHtml(string s)
        {
            return s.Replace(Environment.NewLine, "<br>" + Environment.NewLine);
        }
    }
}
