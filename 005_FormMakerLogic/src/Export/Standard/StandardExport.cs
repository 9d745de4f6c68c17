/*
 * Produces the classic table-based form export. It fills the template's button, captcha and
 * column-span markers, builds the page CSS from the project model, picks a field generator for
 * each field type, and supplies the template and an optional hidden row. GenerateCode starts from
 * the base class result and then rewrites placeholders in a fixed order. GenerateCSS, GetGenerator
 * and GenerateCaptchaCode share the standard-field option, so the field class is styled exactly
 * when generators are told to apply it.
 */
using System;
using System.IO;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Standard
{
    public class StandardExport : AFormExport
    {
        public override string GenerateCode(string templateFile)
        {
            // Placeholders that are never replaced, such as RESETBUTTON when no reset button is
            // configured, stay in the output as HTML comments.
            string result = base.GenerateCode(templateFile);

            result = result.Replace("<!-- SENDBUTTON -->", _m.EdtSendenButton);

            if (_m.ChkResetButton)
            {
                string optAddReset = "";
                if (ModelHelper.ContainsSignatureField())
                {
                    // With a signature field, the reset button also calls resetForm, since a
                    // native reset only affects form controls and not a canvas drawing.
                    optAddReset = " onclick=\"resetForm();\"";
                }
                string codeReset = "<input type=\"reset\"" + optAddReset + " name=\"next\" value=\"" + _m.EdtCancelButton + "\" <!-- CLASS -->>";
                result = result.Replace("<!-- RESETBUTTON -->", codeReset);
            }

            if (_m.ChkPrintButton)
            {
                string codePrintButton =
                    "<input type=\"button\" name=\"print\" value=\"" + _m.EdtPrint + "\" onClick=\"javascript:window.print()\" <!-- CLASS -->>";
                result = result.Replace("<!-- PRINTBUTTON -->", codePrintButton);
            }

            // This must follow the reset and print replacements, because their markup carries the
            // CLASS marker. With standard buttons the marker becomes class="button"; otherwise it
            // is removed.
            if (_m.CboStandardButton)
            {
                result = result.Replace("<!-- CLASS -->", "class=\"button\"");
            }
            else
            {
                result = result.Replace("<!-- CLASS -->", "");
            }

            // The CLASS pass has already run at this point, so any CLASS marker in the generated
            // field HTML is no longer replaced.
            result = GenerateFields(result);

            if (_m.ChkCaptcha)
            {
                result = result.Replace("<!-- CAPTCHA -->", GenerateCaptchaCode());
            }
            else
            {
                result = result.Replace("<!-- CAPTCHA -->", "");
            }

            // MAX_COLSPAN receives the widest column span that ExportHelper.GetMaxSpan finds
            // across the model's fields.
            int maxSpan = ExportHelper.GetMaxSpan(ProjectLogic.Instance.Model.FormFields);
            result = result.Replace("<!--MAX_COLSPAN-->", maxSpan.ToString());

            return result;
        }

        public override string GenerateCSS()
        {
            string css = "";
            string codeFontHeader = _m.CboFontHeader;
            string codeFontForm = _m.CboFontForm;

            // The body rule is opened here and closed by whichever background-image branch
            // follows, so the two blocks must stay together.
            if (!_m.TransparentBackground)
            {
                css += "body { background-color:#" + _m.EdtHGColor + "; ";
            }
            else
            {
                css += "body { background: transparent; ";
            }

            if (_m.EdtBGPicture != "")
            {
                css += "background-image:url(" + _m.EdtBGPicture + "); }" + Environment.NewLine;
            }
            else
            {
                css += " }" + Environment.NewLine;
            }

            // Colours are stored without a hash and sizes without a unit, and pt is appended here;
            // an EdtSizeHeader of 18 becomes font-size:18pt.
            css += "h1 { color:#" + _m.EdtHeaderColor + "; font-family:" + codeFontHeader + "; font-size:" +
                   _m.EdtSizeHeader + "pt; }" + Environment.NewLine;
            css += "p,li,input,textarea { color:#" + _m.EdtTextColor + "; font-family:" + codeFontForm + "; font-size:" +
                   _m.EdtSizeForm + "pt; }" + Environment.NewLine;
            css += "td   { color:#" + _m.EdtTextColor + "; font-family:" + codeFontForm + "; font-size:" + _m.EdtSizeForm +
                   "pt; }" + Environment.NewLine;

            if (_m.ClassicTransparentTable)
            {
                css += "td.my { background-color: transparent; }" + Environment.NewLine;
            }
            else
            {
                css += "td.my { background-color:#" + _m.EdtTabColor + "}" + Environment.NewLine;
            }


            // Custom button styling applies only when the standard-button option is off. Border
            // width joins number and unit, so 2 and px give border-width:2px.
            if (!_m.CboStandardButton)
            {
                css += "input[type=\"button\"], input[type=\"submit\"], input[type=\"reset\"] { background-color: #" +
                       _m.EdtHintergrundButton + ";" + Environment.NewLine;
                css += "border-color: #" + _m.EdtColorBorderButton + ";" + Environment.NewLine;
                css += "border-style:" + _m.CboRahmenButton + ";" + Environment.NewLine;
                css += "border-width:" + _m.EdtStaerkeButton + _m.CboStaerkeRahmen + ";" + Environment.NewLine;
                css += "color: #" + _m.EdtFarbeButton + ";}" + Environment.NewLine;
            }

            // The .field rule is emitted when the standard-field option is off. GetGenerator sets
            // CSS on each generator under the same condition, and GenerateCaptchaCode adds class
            // field then too.
            if (!_m.CboStandardFeld)
            {
                css += ".field {background-color: #" + _m.EdtHGFormField + ";" + Environment.NewLine;
                css += "border-color: #" + _m.EdtColorFormField + ";" + Environment.NewLine;
                css += "border-style:" + _m.EdtRahmenFormField + ";" + Environment.NewLine;
                css += "border-width:" + _m.EdtStaerkeFormField + _m.CboRahmenFormField + ";" + Environment.NewLine;
                css += "font-Family:" + _m.CboFontFormField + ";" + Environment.NewLine;
                css += "font-Size:" + _m.EdtSizeFormField + _m.CboSchriftFormEinheit + ";" + Environment.NewLine;
                css += "color: #" + _m.EdtFontColorFormField + ";" + Environment.NewLine;
                css += "}" + Environment.NewLine;
            }

            // The .internal rule hides the row written by AddHiddenField, and both are gated by
            // the same HiddenField flag.
            if (_m.HiddenField)
            {
                css += ".internal { display: none; }" + Environment.NewLine;
            }

            if (ModelHelper.ContainsCalenderField())
            {
                css += GenerateCalendarCss();
            }

            css += GetFieldCSS();

            return css;
        }

        protected override string GenerateCaptchaCode()
        {
            string inputClass = "";
            if (!_m.CboStandardFeld)
            {
                inputClass = " class=\"field\"";
            }

            string captchaLink = GetCaptchaPictureLink();
            string formMailerLink = ExportHelper.GetFormmailerBaseURL(_m.CboFormMailer);

            // The captcha markup comes from captcha_html.html under the application path, and each
            // brace-hash token is replaced with model values. The ajax token becomes a keyup
            // handler calling validateCaptcha only when CaptchaAjax is set.
            string res = ExportHelper.OpenTextFileFromAppPath(Path.Combine("captcha", "captcha_html.html"));
            res = res.Replace("{#CAPTCHA_TEXT#}", _m.EdtCaptchaText1);
            res = res.Replace("{#CAPTCHALINK#}", captchaLink);
            res = res.Replace("{#FORMMAILERPATH#}", formMailerLink);


            res = res.Replace("{#CSS#}", inputClass);


            if (_m.CaptchaAjax)
            {
                res = res.Replace("{#captchaajax#}", " onkeyup=\"validateCaptcha(this.value)\"");
            }
            else
            {
                res = res.Replace("{#captchaajax#}", "");
            }

            return res;
        }

        public override AFieldGenerator GetGenerator(AFormFieldData field)
        {
            AFieldGenerator generator = null;
            // The checks are independent ifs, not an else chain, so if a field matches several
            // listed types the last matching line wins. PopupSelectField is tested inside the
            // SingleLineData branch so it gets its own generator.
            if (field is SingleLineData)
            {
                if (field is PopupSelectField)
                {
                    generator = new PopupSelectFieldGenerator(field);
                }
                else
                {
                    generator = new SingleLineGenerator(field);
                }
            }
            if (field is CalendarData) generator = new CalendarGenerator(field);
            if (field is CheckboxData) generator = new CheckboxGenerator(field);
            if (field is CheckboxListData) generator = new CheckboxListGenerator(field);
            if (field is DropDownData) generator = new DropdownGenerator(field);
            if (field is FileUploadData) generator = new FileUploadGenerator(field);
            if (field is IntermediateTextData) generator = new IntermediateTextGenerator(field);
            if (field is MultiLineData) generator =  new MultilineGenerator(field);
            if (field is PasswordData) generator = new PasswordGenerator(field);
            if (field is RadioButtonData) generator = new RadioButtonGenerator(field);
            if (field is SignatureFieldData) generator =  new SignatureGenerator(field);
            if (field is TimeFieldData) generator = new TimeFieldGenerator(field);
            if (field is SeparatorField) generator = new SeperatorGenerator(field);
            if (field is MultiColumnField) generator = new MultiColumnGenerator(field);

            bool class_css = ProjectLogic.Instance.Model.CboStandardFeld;
            generator.CSS = !class_css;
            return generator;
        }

        protected override string LoadTemplate(string fileName)
        {
            string templateFile = "";
            // With UseAltTemplate set, the alternative template is used. In both branches an empty
            // stored template falls back to reading fileName from the application path. A
            // non-empty one is taken as the template text itself, and fileName is then ignored.
            if (UseAltTemplate)
            {
                if (_m.HtmlTemplateAlt == "")
                {
                    templateFile = ExportHelper.OpenTextFileFromAppPath(fileName);
                }
                else
                {
                    templateFile = _m.HtmlTemplateAlt;
                }

                return templateFile;
            }

            if (_m.HtmlTemplate == "")
            {
                templateFile = ExportHelper.OpenTextFileFromAppPath(fileName);
            }
            else
            {
                templateFile = _m.HtmlTemplate;
            }

            return templateFile;
        }

        public override string AddHiddenField()
        {
            string res = "";
            // Returns an empty string when HiddenField is off, so callers can insert the result
            // unconditionally.
            if (ProjectLogic.Instance.Model.HiddenField)
            {
                res += "<tr class=\"internal\">" + Environment.NewLine;
                res += "\t<td></td>" + Environment.NewLine;
                res += "\t<td>" + Environment.NewLine;
                res += "\t\t<input type=\"text\" name=\"internal_value\" value=\"\" size=\"25\" maxlength=\"50\">" +
                       Environment.NewLine;
                res += "\t</td>" + Environment.NewLine;
                res += "</tr>" + Environment.NewLine;
            }

            return res;
        }
    }
}
