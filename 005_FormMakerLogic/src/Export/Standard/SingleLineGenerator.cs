/*
 * Renders a single-line text input as a label cell and an input cell. The input is optionally
 * preceded by a checkbox whose behaviour comes from an external script template. The class also
 * emits cookie code that saves and restores the typed value.
 */
using System;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Standard
{
    public class SingleLineGenerator : AFieldGenerator
    {
        private SingleLineData _data;

        public SingleLineGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (SingleLineData)formField;
        }

        public override string GenerateCode()
        {
            string valueHtmlTag = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);
            string res = "";
            // In multi-column mode only the two cells are written, and the enclosing row comes
            // from the caller.
            if (!IsMultiCol)
            {
                res = "<tr>" + Environment.NewLine;
            }

            res += "<td align=\"right\"  valign=\"middle\" class=\"my\" nowrap>";
            res += _data.Beschriftung + GetMandatoryText() + "</td>" + Environment.NewLine +
                   "<td class=\"my\"" + GetCurrentColSpanValue(IsLastField) + ">" + Environment.NewLine;

            if (_data.CheckboxField)
            {
                // The checkbox is named check__ plus the field Name. The script appended at the
                // end is filled in with that same Name.
                res += "\t<input type=\"checkbox\" class=\"w3-check\" id=\"check__" + _data.Name + "\" name=\"check__" + _data.Name + "\" style=\"vertical-align: middle;\" />" + Environment.NewLine;
            }

            res += TooltipGenerator.GenerateTooltipStart(_data);
            // Groesse becomes the visible width in characters and MaxLaenge the maximum number of
            // characters the browser accepts.
            res += "\t<input type=\"text\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" "+valueHtmlTag+" size=\"" + _data.Groesse + "\" maxlength=\"" + _data.MaxLaenge + "\"";
            if (CSS)
            {
                res += " class=\"field\"";
            }

            res += RequiredFieldHelper.GenerateRequiredField(_data);
            res += "> " + Environment.NewLine;
            res += TooltipGenerator.GenerateTooltipEnd(_data, 1, "");

            // After-text is written as-is inside the input cell, with no wrapper element.
            res += _data.BeschriftungNach + "</td>" + Environment.NewLine;
            if (!IsMultiCol)
            {
                res += "</tr>" + Environment.NewLine;
            }

            if (_data.CheckboxField)
            {
                res += "\t\t</div>" + Environment.NewLine;

                // The script file is read from the application path on every call. Every !name
                // occurrence is replaced with the field Name, so each such field gets its own copy
                // of the script.
                string checkboxJavascript = ExportHelper.OpenTextFileFromAppPath("js\\js_checkbox_standard.js");
                checkboxJavascript = checkboxJavascript.Replace("!name", _data.Name);
                res += checkboxJavascript + Environment.NewLine;
            }
            return res;
        }

        public override string GenerateScript()
        {
            return "";
        }

        public override string GenerateSetCookie()
        {
            // The value is passed through JavaScript escape() before being stored in the cookie;
            // restoring is delegated to CommonFieldHelper.
            string res = "   cookie_" + _data.Name + " = '" + _data.Name + "=' + escape(document.DAFORM." + _data.Name + ".value);" + Environment.NewLine;
            res += "   document.cookie = cookie_" + _data.Name + ";" + Environment.NewLine;
            return res;
        }

        public override string GenerateSetCookieVals()
        {
            return CommonFieldHelper.GenerateSetCookieVals(_data);
        }
    }
}
