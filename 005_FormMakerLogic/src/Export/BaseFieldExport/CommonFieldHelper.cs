/*
 * Generates the script and markup fragments that several field types share: an empty-value check
 * that shows an alert, two cookie snippets that save and restore a field's value, and a horizontal
 * rule for separator fields. Each method returns a string that callers add to the exported page.
 * Fields are addressed as document.DAFORM.<Name>, so the emitted code works only when the form is
 * named DAFORM and each field's Name is a valid script identifier.
 */
using FormMakerLogic.Model;
using CalroTro.Web;

namespace FormMakerLogic.Export.BaseFieldExport
{
    public class CommonFieldHelper
    {
        /// <summary>
        /// Emits a script block that runs when the field is empty: it shows an alert, focuses the
        /// field and returns false, which stops the surrounding check. The alert uses Meldung when
        /// it is anything other than exactly "". Otherwise the text is built from resources and the
        /// label, with HTML stripped from the label.
        /// </summary>
        public static string GenerateScript(TimeFieldData data)
        {
            string result = "if(document.DAFORM." + data.Name + ".value == \"\")  {" + System.Environment.NewLine;

            if (data.Meldung != "")
            {
                result += "alert(\"" + ExportHelper.EscapeQuotes(data.Meldung) + "\");" + System.Environment.NewLine;
            }
            else
            {
                result += "alert(\"" + LogicResources.PleaseEnterAValueInTheField + " " + ExportHelper.EscapeQuotes(WebStringUtils.StripHTML(data.Beschriftung)) + " " + LogicResources.Exclamation + "\");" + System.Environment.NewLine;
            }

            result += "document.DAFORM." + data.Name + ".focus();" + System.Environment.NewLine;
            result += "return false;" + System.Environment.NewLine;
            result += "}" + System.Environment.NewLine;

            return result;
        }

        public static string GenerateSetCookie(AFormFieldData data)
        {
            // Stores the value in a script variable named cookie_<Name> as "<Name>=" plus the
            // escaped value, then assigns that variable to document.cookie.
            string result = "   cookie_" + data.Name + " = '" + data.Name + "=' + escape(document.DAFORM." + data.Name + ".value);" + System.Environment.NewLine;
            result += "   document.cookie = cookie_" + data.Name + ";" + System.Environment.NewLine;

            return result;
        }

        public static string GenerateSetCookieVals(AFormFieldData data)
        {
            // Restores the field from the cookie through a script-side GetCookie function. An
            // empty cookie value leaves the field as it is.
            return "  if (GetCookie(\"" + data.Name + "\") != \"\") document.DAFORM." + data.Name + ".value = GetCookie(\"" + data.Name + "\");" + System.Environment.NewLine;
        }
        /// <summary>
        /// Adds a style attribute to the hr only for values that differ from the defaults. For
        /// example, Width 50 and MarginTop 10 give ` style="width:50%; margin-top:10px;"`. With
        /// defaults of 100, 0 and 0 it emits a bare `&lt;hr/&gt;`.
        /// </summary>
        public static string GenerateSeperator(SeparatorField field)
        {
            string result = "";

            result += "\t<hr";
            string style = "";
            if (field.Width != 100 || field.MarginTop != 0 || field.MarginBottom != 0)
            {
                if (field.Width != 100) style += "width:" + field.Width.ToString() + "%;";
                if (field.MarginTop != 0)
                {
                    // A space is added only between declarations, so the style never starts with a
                    // space.
                    if (style != "") style += " ";
                    style += "margin-top:" + field.MarginTop.ToString() + "px;";
                }
                if (field.MarginBottom != 0)
                {
                    if (style != "") style += " ";
                    style += "margin-bottom:" + field.MarginBottom.ToString() + "px;";
                }
                if (style != "") style = " style=\"" + style + "\"";
            }
            result += style + "/>" + System.Environment.NewLine;

            return result;
        }
    }
}
