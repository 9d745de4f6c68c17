/*
 * Builds embed code for the exported form. GenerateStandard writes an iframe tag, optionally
 * preceded by a height script from res/js/iframe.js; GenerateJavaScript wraps freshly generated
 * form HTML into single-quoted JavaScript string pieces; GenerateEmbeddedIFrame fills the comment
 * placeholders of the res/js/iframe_embedded.js template from the frame settings and inserts the
 * form HTML converted by ConvertToEmbeddedCode.
 */
using FormMakerLogic.Model.ExportWizard;
using System;
using System.IO;
using System.Text;
using CalroTro.Web;
using CalroTro;

namespace FormMakerLogic.Export
{
    public class InlineFrameGenerator
    {
        public string GenerateStandard(IFrameData data)
        {
            string ret = "";

            if (data.Responsive)
            {
                var s = File.ReadAllText(Path.Combine(GlobalFunctions.GetApplicationPath(), "res", "js", "iframe.js"));

                ret += s + Environment.NewLine;
                // The rename runs while ret holds only the script, so every "iframe" in it becomes
                // the frame name but the tag appended below is untouched.
                ret = ret.Replace("iframe", data.Name);
            }

            ret += "<iframe id=\"" + data.Name + "\" width=\"" + data.Width + "\" height=\"" + data.Height + "\" src=\"" + data.FileName + "\"";
            if (data.Frameborder)
            {
                ret += " frameborder=\"1\"";
            }
            else
            {
                ret += " frameborder=\"0\"";
            }

            // 0 is auto, 1 is yes and 2 is no; any other value falls back to auto.
            switch (data.Scrollbars)
            {
                case 0:
                    ret += " scrolling=\"auto\"";
                    break;
                case 1:
                    ret += " scrolling=\"yes\"";
                    break;
                case 2:
                    ret += " scrolling=\"no\"";
                    break;
                default:
                    ret += " scrolling=\"auto\"";
                    break;
            }

            ret += " allowfullscreen";
            if (data.Transparent)
            {
                ret += " allowtransparency=\"true\"";
            }

            if (data.Responsive)
            {
                // This attribute is set only in the responsive case, alongside the script
                // prepended above.
                ret += " onload=\"setIframeHeight()\"";
            }
            ret += "></iframe>" + Environment.NewLine;
            return ret;
        }

        public string GenerateJavaScript(ExportWizardData data)
        {
            string html = Exporter.Instance.GenerateHtml();
            String erg = "";

            var delim = new string[] { Environment.NewLine };
            // Empty lines are dropped, and the pieces carry no line breaks, so the lines are
            // joined directly inside the string.
            var lines = html.Split(delim, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                // Writing </script> as <\/script> keeps an enclosing script block from ending
                // early; each line becomes + '...' so the result continues an expression and ends
                // with a semicolon. Example: it's gives + 'it\'s'.
                var l = ExportHelper.EscapeSingleQuotes(line).Replace("</script>", "<\\/script>");
                erg += "+ '" + l + "'" + Environment.NewLine;
            }

            erg += ";";
            return erg;
        }

        public string GenerateEmbeddedIFrame(IFrameData data, string html)
        {
            string erg = "";
            erg = File.ReadAllText(Path.Combine(GlobalFunctions.GetApplicationPath(), "res", "js", "iframe_embedded.js"));
            erg = erg.Replace("<!--iframe-->", data.Name);
            erg = erg.Replace("<!--width-->", data.Width);
            erg = erg.Replace("<!--height-->", data.Height);

            // The statement is removed only when its text matches exactly.
            if (!data.Responsive)
            {
                erg = erg.Replace("iframe.setAttribute(\"onload\", \"iframeLoaded()\");", "");
            }

            if (data.Frameborder)
            {
                erg = erg.Replace("<!--frameborder-->", "1");
            }
            else
            {
                erg = erg.Replace("<!--frameborder-->", "0");
            }

            switch (data.Scrollbars)
            {
                case 0:
                    erg = erg.Replace("<!--scrolling-->", "auto");
                    break;
                case 1:
                    erg = erg.Replace("<!--scrolling-->", "yes");
                    break;
                case 2:
                    erg = erg.Replace("<!--scrolling-->", "no");
                    break;
                default:
                    erg = erg.Replace("<!--scrolling-->", "auto");
                    break;
            }
            if (data.Transparent)
            {
                erg = erg.Replace("<!--allowtransparency-->", "true");
            }
            else
            {
                erg = erg.Replace("<!--allowtransparency-->", "false");
            }

            // In the responsive case the content of the RESP block stays and only its markers go;
            // otherwise RemovePart deletes the whole block.
            if (data.Responsive)
            {
                erg = erg.Replace("<!--responsive-->", "iframe.setAttribute(\"onload\", \"setIframeHeight()\");");
                erg = erg.Replace("<!-- RESP_BEGIN -->", "");
                erg = erg.Replace("<!-- RESP_END -->", "");
            }
            else {
                erg = erg.Replace("<!--responsive-->", "");
                erg = ExportHelper.RemovePart("RESP", erg);
            }

            // The form HTML is inserted last, so comment placeholders inside it are not
            // substituted. The captcha query ampersands become \x26 after ConvertToEmbeddedCode,
            // so its backslash doubling does not touch them, and the escape yields & again at run
            // time.
            html = ConvertToEmbeddedCode(html);
            html = html.Replace("?action=captcha&id=", "?action=captcha\\x26id=");
            html = html.Replace("&now=", "\\x26now=");
            erg = erg.Replace("<!--content-->", html);

            // Compression applies to the whole result, template included.
            if (data.CompressHtml)
            {
                var c = new HtmlCompressor();
                erg = c.Compress(erg);
            }

            return erg;
        }

        /// <summary>
        /// Backslashes are doubled before quotes become \x27 and \x22, so those escapes keep a
        /// single backslash: a"b becomes a\x22b. Splitting with None keeps empty lines, and each
        /// line ends in \n so line breaks survive in the string.
        /// </summary>
        private string ConvertToEmbeddedCode(String s)
        {
            StringBuilder sb = new StringBuilder(StringUtils.NormalizeLineEndings(s));
            sb.Replace(@"\", @"\\");
            sb.Replace("'", @"\x27");
            sb.Replace("\"", @"\x22");
            sb.Replace("</script>", @"<\/script>");
            String ret = "";

            var delim = new string[] { "\r\n" };
            s = sb.ToString();
            var lines = s.Split(delim, StringSplitOptions.None);
            foreach (var line in lines)
            {
                ret += "+ '" + line + "\\n'" + Environment.NewLine;
            }
            ret += ";";
            return ret;
        }
    }
}
