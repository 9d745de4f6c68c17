using System;
using System.Text;

namespace CalroTro.Web
{
    public class HtmlCompressor
    {
        /// <summary>
        /// Drops the indentation, trailing blanks and empty lines. Line breaks stay, so inline
        /// scripts with // comments keep working.
        /// </summary>
        public string Compress(string html)
        {
            var sb = new StringBuilder();
            foreach (var line in html.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                var trimmed = line.Trim();
                if (trimmed != "")
                {
                    sb.Append(trimmed).Append("\n");
                }
            }
            return sb.ToString();
        }
    }
}
