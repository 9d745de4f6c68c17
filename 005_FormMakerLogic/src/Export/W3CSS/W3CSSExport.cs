/*
 * Produces a W3.CSS-styled form. It takes the base export's HTML and fills button, captcha and
 * style markers from the model's W3CSS settings. It also generates the CSS, picks a generator for
 * each field type and chooses the HTML template. GenerateCode replaces markers in a fixed order:
 * border type, send, reset, print and page-navigation buttons, then fields, captcha and finally
 * field styles. Multi-page forms change several choices: there is no send button, reset and print
 * call page-level script functions, previous and next buttons are added, and the captcha uses a
 * separate generator.
 */
using CalroTro.Web.W3CSS;
using System;
using System.Collections.Generic;

namespace FormMakerLogic.Export.W3CSS
{
    public class W3CSSExport : AFormExport
    {
        private W3CSSUtil _util = new W3CSSUtil();

        public override string GenerateCode(string templateFile)
        {
            string html = base.GenerateCode(templateFile);

            // border type
            var borderType = _util.GetCardCSS(_m.W3cssData.FormBorderType);
            // The card CSS class for the chosen border type goes into the <!--FormBorderType-->
            // marker.
            html = html.Replace("<!--FormBorderType-->", borderType);

            // A multi-page form gets no send button here; its marker is cleared.
            if (_m.IsMultiPage == false)
            {
                string submit_Button = "<button type=\"submit\" class=\"w3-btn " + this._m.W3cssData.ButtonSendColor + "\">" + this._m.EdtSendenButton + "</button>";
                html = html.Replace("<!-- SENDBUTTON -->", submit_Button);
            }
            else
            {
                html = html.Replace("<!-- SENDBUTTON -->", "");
            }

            if (_m.ChkResetButton)
            {
                string _string = "";
                // The reset button also calls resetForm() when a signature field exists or the
                // form has several pages; otherwise it relies on the browser's native reset alone.
                if (ModelHelper.ContainsSignatureField() || _m.IsMultiPage)
				{
                    _string = " onclick=\"resetForm();\"";
				}
                string resetbutton = "<button type=\"reset\"" + _string + " class=\"w3-btn " + _m.W3cssData.ButtonResetColor + "\">" + _m.EdtCancelButton + "</button>";
                html = html.Replace("<!-- RESETBUTTON -->", resetbutton);
            }
            else
            {
                html = html.Replace("<!-- RESETBUTTON -->", "");
            }

            if (_m.ChkPrintButton)
            {
                string s = "javascript: window.print()";
                // Multi-page forms print through printForm() instead of window.print().
                if(_m.IsMultiPage)
                {
                    s = "printForm()";
                }
                string printbutton = "<button class=\"w3-btn " + _m.W3cssData.ButtonPrintColor + "\" type=\"button\" onClick=\"" + s + "\">" + _m.EdtPrint + "</button>";
                html = html.Replace("<!-- PRINTBUTTON -->", printbutton);
            }
            else
            {
                html = html.Replace("<!-- PRINTBUTTON -->", "");
            }

            if (_m.IsMultiPage == true)
            {
                // The previous and next buttons call nextPrev with -1 and 1, and their markers are
                // cleared on single-page forms.
                string pb = "<button id=\"prevBtn\" type=\"button\" class=\"w3-btn " + _m.W3cssData.ButtonPreviousColor + "\" onclick=\"nextPrev(-1)\">" + _m.EdtPreviousButton + "</button>";
                string nb = "<button  id=\"nextBtn\" type=\"button\" class=\"w3-btn " + _m.W3cssData.ButtonNextColor + "\" onclick=\"nextPrev(1)\">" + _m.EdtNextButton + "</button>";
                html = html.Replace("<!-- PREVIOUSBUTTON -->", pb);
                html = html.Replace("<!-- NEXTBUTTON -->", nb);
            }
            else
            {
                html = html.Replace("<!-- PREVIOUSBUTTON -->", "");
                html = html.Replace("<!-- NEXTBUTTON -->", "");
            }


            // Fields are generated after the button markers are filled and before the captcha and
            // style markers. Style markers inside the generated field markup are therefore also
            // replaced by SetFormFieldStyle.
            html = GenerateFields(html);


            if (_m.ChkCaptcha)
            {
                if (_m.IsMultiPage)
				{
                    html = GenerateCaptchaCodeForMultiPage(html);
                }
                else
                {
                // When the marker occurs more than once, the first occurrence is removed and the
                // rest receive the captcha. For example, with two markers only the second one gets
                // it.
                if (System.Text.RegularExpressions.Regex.Matches(html, "<!-- CAPTCHA -->").Count > 1)
                {

                    html = html.Remove(html.IndexOf("<!-- CAPTCHA -->"), ("<!-- CAPTCHA -->").Length);
                }
                html = html.Replace("<!-- CAPTCHA -->", GenerateCaptchaCode());
                }
            }
            else
            {
                html = html.Replace("<!-- CAPTCHA -->", "");
            }

            // This step runs last, so it sees the complete page, including the field and captcha
            // markup.
            html = SetFormFieldStyle(html);

            return html;
        }

        protected string SetFormFieldStyle(string html)
        {
            // Fills the field style, headline background, form background and field background
            // markers. The field background is inserted with a leading space, which separates it
            // from any text directly before the marker.
            html = html.Replace("<!--FormFieldStype-->", _util.GetFormFieldStype(this._m.W3cssData.FormFieldStyle));
            html = html.Replace("<!--HeadlineBackground-->", this._m.W3cssData.HeadlineBackground);
            html = html.Replace("<!--BackgroundColorForm-->", this._m.W3cssData.BackgroundColor);
            html = html.Replace("<!--FieldBackgroundColor-->", " " + this._m.W3cssData.FieldBackgroundColor);

            return html;
        }

        private string GenerateButtonCSS()
        {
            string css = "";

            return css;
        }

        public override string GenerateCSS()
        {
            string css = "";

            // The page background is the configured color with '#' prefixed, or transparent when
            // TransparentBackground is set.
            if (_m.TransparentBackground == false)
            {
                css += "body { background-color:#" + _m.W3cssData.BackgroundColorPage + ";}" + Environment.NewLine;
            }else
            {
                css += "body { background: transparent; }" + Environment.NewLine;
            }
            // The headline, paragraph and textarea rules take color, font and size in points.
            // Colors are converted by GetHtmlColorFromString and prefixed with '#'.
            css += "h1 { color:#" + _util.GetHtmlColorFromString(_m.W3cssData.HeadlineColor) + "; font-family:" + _m.W3cssData.FontHeading + "; font-size:" + _m.W3cssData.HeadingSize.ToString() + "pt; }" + Environment.NewLine;
            css += "p { color:#" + _util.GetHtmlColorFromString(_m.W3cssData.TextColor) + "; font-family:" + _m.W3cssData.FontText + "; font-size:" + _m.W3cssData.TextSize.ToString() + "pt; }" + Environment.NewLine;
            css += "textarea { color:#" + _util.GetHtmlColorFromString(_m.W3cssData.TextColor) + "; font-family:" + _m.W3cssData.FontText + "; font-size:" + _m.W3cssData.TextSize.ToString() + "pt; }" + Environment.NewLine;

            // Calendar styles are added only when the model contains a calendar field.
            if (ModelHelper.ContainsCalenderField())
            {
                css += GenerateCalendarCss();
            }

            css += GetFieldCSS();

            return css;
        }

        protected override string GenerateCaptchaCode()
        {
                        string captchaPicture = GetCaptchaPictureLink();

                        string formMailerPath = ExportHelper.GetFormmailerBaseURL(_m.CboFormMailer);

            // The captcha template is loaded from captcha\captcha_w3css.html under the application
            // path. Its {#...#} tokens are filled with the captcha text, the picture link and the
            // form mailer base URL.
            string code = ExportHelper.OpenTextFileFromAppPath(System.IO.Path.Combine("captcha","captcha_w3css.html"));

            code = code.Replace("{#CAPTCHA_TEXT#}", _m.EdtCaptchaText1);
            code = code.Replace("{#CAPTCHALINK#}", captchaPicture);
            code = code.Replace("{#FORMMAILERPATH#}", formMailerPath);

            // With CaptchaAjax the input is checked on every key release through validateCaptcha;
            // otherwise the token is removed.
            if (_m.CaptchaAjax)
            {
                code = code.Replace("{#captchaajax#}", " onkeyup=\"validateCaptcha(this.value)\"");
            }
            else
            {
                code = code.Replace("{#captchaajax#}", "");
            }

            return code;
        }


        /// <summary>
        /// Maps a field model to its generator through independent type checks. When a field
        /// matches several of the checked types, the last matching check wins, and an unmatched
        /// type yields null. PopupSelectField is tested inside the SingleLineData branch, so it
        /// gets its own generator instead of SingleLineGenerator. Radio buttons also receive the
        /// W3CSS field style.
        /// </summary>
        public override AFieldGenerator GetGenerator(Model.AFormFieldData field)
        {
            AFieldGenerator generator = null;
            if (field is Model.SingleLineData)
            {
                if(field is Model.PopupSelectField)
				{
                    generator=new PopupSelectFieldGenerator(field);
                }
				else {
                    generator = new SingleLineGenerator(field);
                }
               
            }
                

            if (field is Model.CalendarData)
                generator = new CalendarGenerator(field);

            if (field is Model.CheckboxData)
                generator = new CheckboxGenerator(field);

            if (field is Model.CheckboxListData)
                generator = new CheckboxListGenerator(field);

            if (field is Model.DropDownData)
                generator = new DropdownGenerator(field);

            if (field is Model.FileUploadData)
                generator = new FileUploadGenerator(field);

            if (field is Model.IntermediateTextData)
                generator = new IntermediateTextGenerator(field);

            if (field is Model.MultiLineData)
                generator = new MultilineGenerator(field);

            if (field is Model.PasswordData)
                generator = new PasswordGenerator(field);

            if (field is Model.RadioButtonData)
                generator = new RadioButtonGenerator(field, this._m.W3cssData.FieldStyle);

            if (field is Model.SignatureFieldData)
                generator = new SignatureGenerator(field);

            if (field is Model.TimeFieldData)
                generator = new TimeFieldGenerator(field);

            if (field is Model.SeparatorField)
                generator = new SeperatorGenerator(field);

            if (field is Model.MultiColumnField)
                generator = new MultiColumnGenerator(field);

            if (field is Model.MultiPageField)
                generator = new MultiPageGenerator(field);

            return generator;
        }

        override protected string LoadTemplate(string fileName)
        {
            string code="";

            // The alternate template comes from the model's HtmlTemplateW3CssAlt text, and an
            // empty text falls back to loading fileName from the application path. The normal path
            // below does the same with HtmlTemplateW3Css.
            if (this.UseAltTemplate)
            {
                if (_m.W3cssData.HtmlTemplateW3CssAlt == "")
                {
                    code=ExportHelper.OpenTextFileFromAppPath(fileName);
                }
                else {
                    code=_m.W3cssData.HtmlTemplateW3CssAlt;
                }

                return code;
            }

            if (_m.W3cssData.HtmlTemplateW3Css == "")
            {
                code=ExportHelper.OpenTextFileFromAppPath(fileName);
            }else { 
                code=_m.W3cssData.HtmlTemplateW3Css;
			}

            return code;
        }

        public override string AddHiddenField()
        {
            string s = "";

            // Reads the HiddenField flag of the project-wide model. When it is set, a row with
            // class "internal" holding a text input named internal_value is emitted; otherwise the
            // result is empty.
            if (ProjectLogic.Instance.Model.HiddenField == true)
            {
                s += "<div class=\"row internal\">" + Environment.NewLine;
                s += "<p>" + Environment.NewLine;
                s += "<label></label>" + Environment.NewLine;
                s += "<input class=\"w3-input w3-border\" type=\"text\" name=\"internal_value\" id=\"internal_value\">" + Environment.NewLine;
                s += "</p>" + Environment.NewLine;
                s += "</div>" + Environment.NewLine;
            }

            return s;
        }

    }
}
