/*
 * Renders a calendar field as a labelled text input in table cells, and emits the JavaScript
 * snippets that save its value to a cookie and restore it. GenerateCode builds the caption cell
 * and the input cell, and wraps them in a table row only outside multi-column layouts. Both cookie
 * methods address the field as document.DAFORM.<Name>, so the page's form must carry that name.
 */
using System;

namespace FormMakerLogic.Export.Standard
{
    public class CalendarGenerator : AFieldGenerator
    {
        private Model.CalendarData _data;

        public CalendarGenerator(Model.AFormFieldData formField)
            : base(formField)
        {
            _data = (Model.CalendarData)formField;
        }

        public override string GenerateCode()
        {
            // The placeholder attribute text is built from the default value and its delete flag,
            // then inserted verbatim into the input tag below.
            string placehold = Export.ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            string ergebnis = "";
             // Only a single-column field gets its own <tr>; in a multi-column layout only the two
             // cells are emitted.
             if(!IsMultiCol)
            {
                ergebnis += "<tr>" + System.Environment.NewLine;
            }

            ergebnis += "<td align=\"right\"  valign=\"middle\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + System.Environment.NewLine + "<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + System.Environment.NewLine;
                    ergebnis += TooltipGenerator.GenerateTooltipStart(_data, 1);
                    // Size and maxlength come from Groesse and MaxLaenge. The tag is left open so
                    // the CSS class and the required attribute can be appended before it is
                    // closed.
                    ergebnis += "<input type=\"text\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" " + placehold + " size =\"" + _data.Groesse + "\" maxlength=\"" + _data.MaxLaenge + "\"";
            if(CSS)
                    ergebnis += " class=\"field\"";
            ergebnis+= BaseFieldExport.RequiredFieldHelper.GenerateRequiredField(_data);
            ergebnis += "> " + System.Environment.NewLine;
            ergebnis += TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            ergebnis += _data.BeschriftungNach + "</td>" + System.Environment.NewLine;
            if(!IsMultiCol)
                ergebnis += "</tr>" + System.Environment.NewLine;


            return ergebnis;
        }

        public override string GenerateScript()
        {
            string ergebnis = "";
            return ergebnis;
        }

        public override string GenerateSetCookie()
        {
            // The value goes through escape() so characters such as ';' or '=' cannot break the
            // name=value cookie pair.
            string ergebnis = "   cookie_" + _data.Name + " = '" + _data.Name + "=' + escape(document.DAFORM." + _data.Name + ".value);" + Environment.NewLine;
            ergebnis += "   document.cookie = cookie_" + _data.Name + ";" + System.Environment.NewLine;

            return ergebnis;
        }

        public override string GenerateSetCookieVals()
        {
            // The saved value is copied back only when the cookie is non-empty, so a missing
            // cookie leaves the field as rendered.
            string ergebnis = "  if (GetCookie(\"" + _data.Name + "\") != \"\")" + Environment.NewLine;
            ergebnis += "   document.DAFORM." + _data.Name + ".value = GetCookie(\"" + _data.Name + "\");" + System.Environment.NewLine;

            return ergebnis;
        }
    }
}
