/*
 * Renders a time entry field as a label cell and a text input marked with the timepickerField
 * class. It adds the time picker's own markup through GenerateHtmlEnd and delegates cookie save
 * and restore to CommonFieldHelper.
 */
using System;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Standard
{
    public class TimeFieldGenerator : AFieldGenerator
    {
        private TimeFieldData _data;

        public TimeFieldGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (TimeFieldData)formField;
        }

        public override string GenerateCode()
        {
            string valueHtmlTag = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);
            string res = "";
            // Without multi-column layout the cells get their own row; otherwise the caller
            // supplies it.
            if (!IsMultiCol)
            {
                res = "<tr>" + Environment.NewLine;
            }

            res += "<td align=\"right\"  valign=\"middle\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() +
                   "</td>" + Environment.NewLine + "<td class=\"my\"" + GetCurrentColSpanValue(IsLastField) + ">" + Environment.NewLine;
            res += TooltipGenerator.GenerateTooltipStart(_data);
            // Unlike the single-line field, no maxlength is written, only the visible size.
            res += "<input type=\"text\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" " + valueHtmlTag + " size=\"" + _data.Groesse + "\"";
            // The class attribute is assembled in pieces: timepickerField always, field appended
            // when CSS is set, then the closing quote, giving class="timepickerField field".
            res += " class=\"timepickerField";
            if (CSS)
            {
                res += " field";
            }

            res += "\"";
            res += RequiredFieldHelper.GenerateRequiredField(_data);
            res += "> " + Environment.NewLine;
            res += TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            res += _data.BeschriftungNach + "</td>" + Environment.NewLine;
            if (!IsMultiCol)
            {
                res += "</tr>" + Environment.NewLine;
            }

            return res;
        }

        public override string GenerateScript()
        {
            return "";
        }

        public override string GenerateSetCookie()
        {
            return CommonFieldHelper.GenerateSetCookie(_data);
        }

        public override string GenerateSetCookieVals()
        {
            return CommonFieldHelper.GenerateSetCookieVals(_data);
        }

        /// <summary>
        /// The picker container comes from TimeFieldHelper and is returned through the HTML-end
        /// hook, so it is not placed inside the table cell.
        /// </summary>
        public override string GenerateHtmlEnd()
        {
            return TimeFieldHelper.GenerateTimePickerDiv(_data);
        }
    }
}
