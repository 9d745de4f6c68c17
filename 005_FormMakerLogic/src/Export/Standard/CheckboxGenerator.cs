/*
 * Renders a single checkbox as a caption cell plus an input cell, with optional linked text after
 * the box, and emits the cookie snippets that keep its checked state. The cells are wrapped in
 * <tr> only outside multi-column layouts. The cookie snippets refer to the box as
 * document.DAFORM.<Name>.
 */
using System;

namespace FormMakerLogic.Export.Standard
{
    public class CheckboxGenerator : AFieldGenerator
    {
        private readonly Model.CheckboxData _data;

        public CheckboxGenerator(Model.AFormFieldData formField)
            : base(formField)
        {
            _data = (Model.CheckboxData)formField;
        }

        public override string GenerateCode()
        {
            string ergebnis = ""; 

            if (IsMultiCol == false) {
                ergebnis = "<tr>" + System.Environment.NewLine;
            }

            ergebnis +=
               "<td align=\"right\"  valign=\"top\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + Environment.NewLine + "<td class=\"my\" valign=\"top\" " + GetCurrentColSpanValue(IsLastField, 1) + ">" + System.Environment.NewLine;
            ergebnis += TooltipGenerator.GenerateTooltipStart(_data, 1);

            // The value attribute carries the configured default value, which is what the form
            // submits when the box is checked. The checked attribute comes from the Checked flag.
            ergebnis += "<input type=\"Checkbox\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" value=\"" + _data.Vorgabewert + "\"" + Export.ExportHelper.GenerateChecked(_data.Checked);

            if (CSS)
                ergebnis += " class=\"field\"";

            // This is the text shown after the box. With Link set it becomes an anchor around the
            // same text; for example, LinkUrl "terms.html" with LinkNewWindow gives <a
            // href="terms.html" target="_blank">text</a>.
            string text2 = _data.BeschriftungNach;

            if(_data.Link)
            {
                text2 = "<a href=\"" + _data.LinkUrl + "\"";
                if (_data.LinkNewWindow)
                    text2 += " target=\"_blank\"";

                text2 += ">" + _data.BeschriftungNach + "</a>";
                
            }

            // The required attribute is appended before the closing ">" so it stays inside the
            // input tag; the trailing text follows the tag.
            ergebnis += BaseFieldExport.RequiredFieldHelper.GenerateRequiredField(_data);
            ergebnis += "> " + text2 + System.Environment.NewLine;
            ergebnis += TooltipGenerator.GenerateTooltipEnd(_data,1,"datooltipleftnarrow");
            ergebnis += "</td>" + System.Environment.NewLine;
            if (IsMultiCol == false) {
                ergebnis += "</tr>" + System.Environment.NewLine;
            }

            return ergebnis;
        }

        public override string GenerateScript()
        {
            string ergebnis = "";
            return ergebnis;
        }

        public override string GenerateSetCookie()
        {


            // The cookie always stores the literal text true or false, and the restore snippet
            // compares against that text.
            string ergebnis = "   if (document.DAFORM." + _data.Name + ".checked) cookie_" + _data.Name + " = '" + _data.Name + "=true';" + System.Environment.NewLine;
            ergebnis += "   else cookie_" + _data.Name + " = '" + _data.Name + "=false';" + System.Environment.NewLine;
            ergebnis += "   document.cookie = cookie_" + _data.Name + ";" + System.Environment.NewLine;

            return ergebnis;
        }

        public override string GenerateSetCookieVals()
        {
            // Only a stored 'true' changes the box. A 'false' or missing cookie leaves the
            // rendered checked state as it is.
            return "   if (GetCookie(\"" + _data.Name + "\") == 'true') document.DAFORM." + _data.Name + ".checked  = true;" + System.Environment.NewLine;
        }
    }
}
