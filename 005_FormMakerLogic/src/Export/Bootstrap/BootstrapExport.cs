/*
 * Turns a form model into a Bootstrap page and its stylesheet. GenerateCode takes the base
 * template output and fills its comment placeholders in a fixed order: width, buttons, button CSS,
 * field markup, font size, captcha, column prefixes and field size. GenerateCSS builds the
 * matching rules from the same model fields. GetGenerator picks a field-specific generator, and
 * LoadTemplate lets a template stored in the model replace the template file. Both generation
 * paths read shared model state through _m.
 */
using CalroTro.Web;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace FormMakerLogic.Export.Bootstrap
{
    public class BootstrapExport : AFormExport
    {
        /// <summary>
        /// Every placeholder handled here is replaced either with content or with "", so no marker
        /// is left in the output. The send, reset, print, previous and next buttons are placed
        /// before GenerateFields runs.
        /// </summary>
        public override string GenerateCode(string templateFile)
        {
            string html = base.GenerateCode(templateFile);

            if (_m.EdtTabWidth != "")
            {
                html = html.Replace("<!-- WIDTH -->", " style=\"width:" + _m.EdtTabWidth + "\"");
            }
            else
            {
                html = html.Replace("<!-- WIDTH -->", "");
            }

            // The send button is added only for single-page forms. Multi-page forms leave
            // SENDBUTTON empty.
            if (!_m.IsMultiPage)
            {
                string sendstr = "<button type=\"submit\" class=\"btn btn-success\">" + _m.EdtSendenButton + "</button>";
                html = html.Replace("<!-- SENDBUTTON -->", sendstr);
            }
            else
            {
                html = html.Replace("<!-- SENDBUTTON -->", "");
            }

            if (_m.ChkResetButton)
            {
                string onClick = "";
                // Forms with a signature field or several pages call resetForm() on reset. Other
                // forms rely on the browser's plain reset.
                if (ModelHelper.ContainsSignatureField() || _m.IsMultiPage)
                {
                    onClick = " onclick=\"resetForm();\"";
                }
                string resetstr = "<button type=\"reset\"" + onClick + " class=\"btn btn-danger\">" + _m.EdtCancelButton + "</button>";
                html = html.Replace("<!-- RESETBUTTON -->", resetstr);
            }
            else
            {
                html = html.Replace("<!-- RESETBUTTON -->", "");
            }

            if (_m.ChkPrintButton)
            {
                string onClick = "javascript: window.print()";
                // Multi-page forms print through printForm() rather than window.print().
                if (_m.IsMultiPage)
                {
                    onClick = "printForm()";
                }

                string printstr = "<button class=\"btn btn-print\" type=\"button\" onClick=\"" + onClick + "\">" + _m.EdtPrint + "</button>";
                html = html.Replace("<!-- PRINTBUTTON -->", printstr);
            }
            else
            {
                html = html.Replace("<!-- PRINTBUTTON -->", "");
            }

            // The previous and next buttons call nextPrev with -1 and 1. Single-page forms get
            // neither button.
            if (_m.IsMultiPage)
            {
                string prevbtnstr = "<button id=\"prevBtn\" type=\"button\" class=\"btn btn-secondary\" onclick=\"nextPrev(-1)\">" + _m.EdtPreviousButton + "</button>";
                string nextbtnstr = "<button id=\"nextBtn\" type=\"button\" class=\"btn btn-primary\" onclick=\"nextPrev(1)\">" + _m.EdtNextButton + "</button>";
                html = html.Replace("<!-- PREVIOUSBUTTON -->", prevbtnstr);
                html = html.Replace("<!-- NEXTBUTTON -->", nextbtnstr);
            }
            else
            {
                html = html.Replace("<!-- PREVIOUSBUTTON -->", "");
                html = html.Replace("<!-- NEXTBUTTON -->", "");
            }

            // ButtonsCSS
            html = html.Replace("<!-- BUTTONSTYLESHEET -->", GenerateButtonCSS());

            // Fields are generated after the buttons and before the font size and captcha steps.
            // Any <!--fontsize--> or CAPTCHA marker that the field markup contains is therefore
            // filled as well.
            html = GenerateFields(html);

            html = html.Replace("<!--fontsize-->", _m.Bootstrap_edtSizeForm);

            if (_m.ChkCaptcha)
            {
                if (_m.IsMultiPage)
                {
                    html = GenerateCaptchaCodeForMultiPage(html);
                }
                else
                {
                    // When the page holds more than one CAPTCHA marker, the first is removed
                    // before all remaining markers are replaced. With two markers, only the later
                    // one receives the captcha.
                    if (Regex.Matches(html, "<!-- CAPTCHA -->").Count > 1)
                    {
                        html = html.Remove(html.IndexOf("<!-- CAPTCHA -->"), "<!-- CAPTCHA -->".Length);
                    }
                    html = html.Replace("<!-- CAPTCHA -->", GenerateCaptchaCode());
                }
            }
            else
            {
                html = html.Replace("<!-- CAPTCHA -->", "");
            }

            html = ResponsiveOptimization(html);

            // Size 1 adds input-group-sm and size 2 adds input-group-lg. Other values leave the
            // groups unchanged. Only the exact `<div class="form-group">` text is matched.
            switch (_m.Bootstrap_ComboFormFieldSize)
            {
                case 1:
                    html = html.Replace("<div class=\"form-group\">", "<div class=\"form-group input-group-sm\">");
                    break;

                case 2:
                    html = html.Replace("<div class=\"form-group\">", "<div class=\"form-group input-group-lg\">");
                    break;
            }

            return html;
        }

        /// <summary>
        /// Rewrites every col-md- prefix to match the chosen breakpoint. 0 gives col-, 1 gives
        /// col-sm- and 3 gives col-lg-. Any other value, including 2, keeps col-md-. For example,
        /// with 1, "col-md-10" becomes "col-sm-10".
        /// </summary>
        private string ResponsiveOptimization(string html)
        {
            switch (ProjectLogic.Instance.Model.BootstrapData.ResponsiveOptimization)
            {
                case 0: html = html.Replace("col-md-", "col-"); break;

                case 1: html = html.Replace("col-md-", "col-sm-"); break;

                case 3: html = html.Replace("col-md-", "col-lg-"); break;
            }


            return html;
        }

        /// <summary>
        /// For each of the five buttons whose checkbox is false, emits a hover/focus/active rule
        /// and a base rule, with colours taken from the model and prefixed with #. A button whose
        /// checkbox is true gets no rule and keeps its Bootstrap colours. The print hover selector
        /// also matches focused or active state on any .btn. Rules with equal specificity that come
        /// later, such as the send rules, take precedence.
        /// </summary>
        private string GenerateButtonCSS()
        {
            string result = "";

            if (_m.Bootstrap_CheckBoxPrintButton == false)
            {
                result += ".btn-print:hover, .btn:focus, .btn:active, .btn.active {" + Environment.NewLine;
                result += "   background: #" + _m.Bootstrap_PrintButtonBackgroundMouseOver + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_PrintButtonFontMouseOver + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;

                result += ".btn-print {" + Environment.NewLine;
                result += " background: #" + _m.Bootstrap_PrintButtonBackgroundStandard + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_PrintButtonFontColorStandard + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;
            }

            if (_m.Bootstrap_CheckBoxSendButton == false)
            {
                result += ".btn-success:hover, .btn-success:focus, .btn-success:active, .btn-success.active {" + Environment.NewLine;
                result += "   background: #" + _m.Bootstrap_SendButtonBackgroundMouseOver + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_SendButtonFontMouseOver + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;

                result += ".btn-success {" + Environment.NewLine;
                result += " background: #" + _m.Bootstrap_SendButtonBackgroundStandard + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_SendButtonFontColorStandard + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;
            }

            if (_m.Bootstrap_CheckBoxResetButton == false)
            {
                result += ".btn-danger:hover, .btn-danger:focus, .btn-danger:active, .btn-danger.active {" + Environment.NewLine;
                result += "   background: #" + _m.Bootstrap_ResetButtonBackgroundMouseOver + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_ResetButtonFontMouseOver + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;

                result += ".btn-danger {" + Environment.NewLine;
                result += " background: #" + _m.Bootstrap_ResetButtonBackgroundStandard + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_ResetButtonFontColorStandard + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;
            }

            if (_m.Bootstrap_CheckBoxNextButton == false)
            {
                result += ".btn-primary:hover, .btn-primary:focus, .btn-primary:active, .btn-primary.active {" + Environment.NewLine;
                result += "   background: #" + _m.Bootstrap_NextButtonBackgroundMouseOver + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_NextButtonFontMouseOver + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;

                result += ".btn-primary {" + Environment.NewLine;
                result += " background: #" + _m.Bootstrap_NextButtonBackgroundStandard + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_NextButtonFontColorStandard + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;
            }

            if (_m.Bootstrap_CheckBoxPreviousButton == false)
            {
                result += ".btn-secondary:hover, .btn-secondary:focus, .btn-secondary:active, .btn-secondary.active {" + Environment.NewLine;
                result += "   background: #" + _m.Bootstrap_PreviousButtonBackgroundMouseOver + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_PreviousButtonFontMouseOver + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;

                result += ".btn-secondary {" + Environment.NewLine;
                result += " background: #" + _m.Bootstrap_PreviousButtonBackgroundStandard + ";" + Environment.NewLine;
                result += " color: #" + _m.Bootstrap_PreviousButtonFontColorStandard + ";" + Environment.NewLine;
                result += " border-color: transparent;" + Environment.NewLine;
                result += "}" + Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// The body, h1, p/li and .control-label rules use the model's fonts, colours and point
        /// sizes. When the background is transparent, that setting replaces the background colour.
        /// </summary>
        public override string GenerateCSS()
        {
            string stylesheet = "";
            string headerFamily = _m.Bootstrap_cboFontHeader;
            string textFamily = _m.Bootstrap_cboFontForm;
            string htmlBgColor = "background-color:#" + _m.Bootstrap_edtHGColor;
            if (_m.TransparentBackground)
                htmlBgColor = "background:transparent";

            stylesheet += "body { " + htmlBgColor + "; color:#" + _m.Bootstrap_edtTextColor + "; font-family: " + textFamily + "; font-size: " + _m.Bootstrap_edtSizeForm + "pt; }" + Environment.NewLine;
            stylesheet += "h1 { color:#" + _m.Bootstrap_edtHeaderColor + "; font-family:" + headerFamily + "; font-size:" + _m.Bootstrap_edtSizeHeader + "pt; }" + Environment.NewLine;
            stylesheet += "p,li { color:#" + _m.Bootstrap_edtTextColor + "; font-family:" + textFamily + "; font-size:" + _m.Bootstrap_edtSizeForm + "pt; }" + Environment.NewLine;
            stylesheet += ".control-label { color:#" + _m.Bootstrap_edtTextColor + "; font-family:" + textFamily + "; font-size:" + _m.Bootstrap_edtSizeForm + "pt; }" + Environment.NewLine;

            // Hides the row with class internal that AddHiddenField adds.
            if (_m.HiddenField == true)
            {
                stylesheet += ".internal { display: none; }" + Environment.NewLine;
            }

            var add = "";

            // The prefix matches the input-group-sm or input-group-lg class that GenerateCode adds
            // to form groups. With size 1, the rule becomes ".input-group-sm .form-control {". The
            // focus rule takes no prefix.
            switch (_m.Bootstrap_ComboFormFieldSize)
            {
                case 1:
                    add = ".input-group-sm ";
                    break;

                case 2:
                    add = ".input-group-lg ";
                    break;
            }

            if (_m.BootstrapData.ChkCustom == true)
            {
                stylesheet += add + ".form-control {" + Environment.NewLine;
                stylesheet += "	margin-bottom: 5px;" + Environment.NewLine;
                stylesheet += "	background-color: #" + _m.BootstrapFormFieldBackground + ";" + Environment.NewLine;
                stylesheet += "	border-color: #" + _m.BootstrapData.ColorFieldBorder + ";" + Environment.NewLine;
                stylesheet += "	border-radius:" + _m.BootstrapData.BorderRadius + "px;" + Environment.NewLine;
                stylesheet += "	border-width:" + _m.BootstrapData.BorderWidth + "px;" + Environment.NewLine;
                stylesheet += "	border-style:" + _m.BootstrapData.BorderStyle + " !important;" + Environment.NewLine;
                stylesheet += "	color: #" + _m.BootstrapData.FontColor + ";" + Environment.NewLine;
                stylesheet += "}" + Environment.NewLine + Environment.NewLine;

                stylesheet += ".form-control:focus {" + Environment.NewLine;
                stylesheet += "	background-color: #" + _m.BootstrapFormFieldActiveBackground + ";" + Environment.NewLine;
                stylesheet += "	border-color: #" + _m.BootstrapData.ColorActiveFieldBorder + ";" + Environment.NewLine;
                stylesheet += "	color: #" + _m.BootstrapData.FontColorActive + ";" + Environment.NewLine;
                stylesheet += "	box-shadow: inset 0 " + _m.BootstrapData.InnerGlowWidth + "px " + _m.BootstrapData.InnerGlowWidth + "px ";
                // Glow transparency settings are percentages converted to an alpha from 0 to 1.
                // For example, InnerGlowTrans 40 gives A = 0.4. The inset shadow uses
                // InnerGlowWidth as both its vertical offset and its blur. The outer shadow uses
                // OuterGlowWidth as its blur.
                var innerGlow = WebColorUtil.HexToColor(_m.BootstrapData.ColorInnerGlow);
                innerGlow.A = (decimal)_m.BootstrapData.InnerGlowTrans / 100m;
                var outerGlow = WebColorUtil.HexToColor(_m.BootstrapData.ColorOuterGlow);
                outerGlow.A = (decimal)_m.BootstrapData.OuterGlowTrans / 100m;
                stylesheet += innerGlow.ToRGBAString() + ", 0 0 " + _m.BootstrapData.OuterGlowWidth + "px " + outerGlow.ToRGBAString() + ";" + Environment.NewLine;
                stylesheet += "}" + Environment.NewLine + Environment.NewLine;
            }

            // Calendar rules are added only when the form contains a calendar field.
            if (ModelHelper.ContainsCalenderField())
            {
                stylesheet += GenerateCalendarCss();
            }

            stylesheet += ".form-group {" + Environment.NewLine;
            // Value and unit are joined with no space, so 15 and "px" give "15px".
            stylesheet += "    margin-bottom: " + _m.BootstrapData.MarginFormGroupValue + _m.BootstrapData.MarginFormGroupUnit + " !important;" + Environment.NewLine;
            stylesheet += "}" + Environment.NewLine + Environment.NewLine;

            stylesheet += GetFieldCSS();

            return stylesheet;
        }

        /// <summary>
        /// The type checks are not chained with else, so when a field matches more than one type,
        /// the last matching check decides. A field that matches none returns null. Inside the
        /// single-line branch, a PopupSelectField gets the popup generator. Radio buttons also
        /// receive the model's field style.
        /// </summary>
        public override AFieldGenerator GetGenerator(AFormFieldData field)
        {
            AFieldGenerator result = null;

            if (field is SingleLineData)
            {
                if (field is PopupSelectField)
                {
                    result = new PopupSelectFieldGenerator(field);
                }
                else
                {
                    result = new SingleLineGenerator(field);
                }
            }

            if (field is CalendarData)
            {
                result = new CalendarGenerator(field);
            }
            if (field is CheckboxData)
            {
                result = new CheckboxGenerator(field);
            }
            if (field is CheckboxListData)
            {
                result = new CheckboxListGenerator(field);
            }
            if (field is DropDownData)
            {
                result = new DropdownGenerator(field);
            }
            if (field is FileUploadData)
            {
                result = new FileUploadGenerator(field);
            }
            if (field is IntermediateTextData)
            {
                result = new IntermediateTextGenerator(field);
            }
            if (field is MultiLineData)
            {
                result = new MultilineGenerator(field);
            }
            if (field is PasswordData)
            {
                result = new PasswordGenerator(field);
            }
            if (field is RadioButtonData)
            {
                result = new RadioButtonGenerator(field, _m.BootstrapData.FieldStyle);
            }
            if (field is SignatureFieldData)
            {
                result = new SignatureGenerator(field);
            }
            if (field is TimeFieldData)
            {
                result = new TimeFieldGenerator(field);
            }
            if (field is SeparatorField)
            {
                result = new SeperatorGenerator(field);
            }
            if (field is MultiColumnField)
            {
                result = new MultiColumnGenerator(field);
            }
            if (field is MultiPageField)
            {
                result = new MultiPageGenerator(field);
            }

            return result;
        }

        /// <summary>
        /// Adds a row with class internal and a text input named internal_value with a maximum of
        /// 50 characters. The internal CSS rule hides this row when HiddenField is true.
        /// </summary>
        public override string AddHiddenField()
        {
            string result = "";

            if (ProjectLogic.Instance.Model.HiddenField == true)
            {
                result += "<div class=\"row internal\">" + Environment.NewLine;
                result += "	<div class=\"col-md-2\">" + Environment.NewLine;
                result += "		<label for=\"internal\" class=\"control-label\"></label>" + Environment.NewLine;
                result += "	</div>" + Environment.NewLine;
                result += "	<div class=\"col-md-10\">" + Environment.NewLine;
                result += "		<input type=\"text\" name=\"internal_value\" class=\"form-control\" " +
                            "id=\"internal_value\" value=\"\" maxLength=\"50\">" + Environment.NewLine;
                result += "	</div>" + Environment.NewLine;
                result += "</div>" + Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// Fills the captcha template with the text, the image link and the mailer base URL. With
        /// CaptchaAjax, the input checks the captcha on each key release through validateCaptcha.
        /// </summary>
        protected override string GenerateCaptchaCode()
        {
            string captchasrc = GetCaptchaPictureLink();
            string formmailer_dir = ExportHelper.GetFormmailerBaseURL(_m.CboFormMailer);
            string html = ExportHelper.OpenTextFileFromAppPath(Path.Combine("captcha", "captcha_bootstrap.html"));
            html = html.Replace("{#CAPTCHA_TEXT#}", _m.EdtCaptchaText1);
            html = html.Replace("{#CAPTCHALINK#}", captchasrc);
            html = html.Replace("{#FORMMAILERPATH#}", formmailer_dir);

            if (_m.CaptchaAjax)
            {
                html = html.Replace("{#captchaajax#}", " onkeyup=\"validateCaptcha(this.value)\"");
            }
            else
            {
                html = html.Replace("{#captchaajax#}", "");
            }

            return html;
        }

        /// <summary>
        /// A template stored in the model takes precedence. The file at fileName is read only when
        /// that stored text is "". UseAltTemplate chooses between the normal and the alternative
        /// stored template.
        /// </summary>
        protected override string LoadTemplate(string fileName)
        {
            string text;

            if (UseAltTemplate == true)
            {
                if (_m.HtmlTemplateBootstrapAlt == "")
                {
                    text = ExportHelper.OpenTextFileFromAppPath(fileName);
                }
                else
                {
                    text = _m.HtmlTemplateBootstrapAlt;
                }
            }
            else
            {
                if (_m.HtmlTemplateBootstrap == "")
                {
                    text = ExportHelper.OpenTextFileFromAppPath(fileName);
                }
                else
                {
                    text = _m.HtmlTemplateBootstrap;
                }
            }

            return text;
        }
    }
}
