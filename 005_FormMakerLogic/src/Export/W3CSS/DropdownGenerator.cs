/*
 * Renders a W3.CSS select list with an optional leading enable-checkbox, a placeholder option
 * chosen from the required flag and visible row count, and options parsed from the Felder text.
 * Tooltip wrapping follows the same text-versus-icon rule as the other W3.CSS generators, with a
 * different span class for lists that show several rows. When CheckboxField is set, a script from
 * the app folder is added with the field name filled in. Script and cookie output is delegated to
 * the standard dropdown generator, which also processes option values.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    /// <summary>
    /// Generiert Drowpdown (Select)
    /// </summary>
    public class DropdownGenerator : AW3CSSGenerator
    {
        private DropDownData _data;

        public DropdownGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (DropDownData)formField;
        }

        /// <inheritdoc />
        public override string GenerateCode()
        {
            string content = "";

            string multipleSC = "";
            string multipleSCArr = "";

            // A multiple select gets the multiple attribute and a name ending in [], so the
            // submitted name marks several values.
            if (_data.Multiple)
            {
                multipleSC = " multiple";
                multipleSCArr = "[]";
            }

            content += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);

            // DIV Anfang
            content += W3CSSConsts.W3CONTAINER + System.Environment.NewLine;

            content += "\t<p>" + System.Environment.NewLine;

            // With CheckboxField, the label targets the id prefixed with check__, which the
            // checkbox input below uses.
            string uniqueDescriptionId = _data.CheckboxField ? "check__" + _data.Name : _data.Name;

            content += W3CSSLabelWrapper.LabelHTML(uniqueDescriptionId, _data.Beschriftung, base.GetMandatoryText(), _data.TooltipText);

            // Splits the row into a narrow checkbox column and a w3-rest column for the select;
            // both divs are closed after the after-text.
            if (_data.CheckboxField)
            {
                content += "\t<div class=\"w3-row\">" + System.Environment.NewLine;

                content += "\t\t<div class=\"w3-col s1 w3-center\">" + System.Environment.NewLine + "\t\t\t" + @"<input type=""checkbox"" class=""w3-check"" id=""" + uniqueDescriptionId + @""" name=""check__" + _data.Name + @"""/>" + System.Environment.NewLine + "\t\t" + @"</div>" + System.Environment.NewLine;

                content += "\t\t<div class=\"w3-rest\">" + System.Environment.NewLine;
            }

            content += "\t" + @"<select class=""w3-select<!--FormFieldStype--><!--FieldBackgroundColor-->"" id=""" + uniqueDescriptionId + @""" name=""" + _data.Name + multipleSCArr + @""" size=""" +
                _data.Groesse + @"""";

            content += RequiredFieldHelper.GenerateRequiredField(_data);

            content += multipleSC + ">" + System.Environment.NewLine;

            // Stays 1 when Groesse is not a number: for example, "" or "abc" throws, the exception
            // is swallowed, and the list is treated as single-row.
            int anzahlSichtbar = 1;

            try
            {
                anzahlSichtbar = System.Convert.ToInt32(_data.Groesse);
            }
            catch
            {
            }

            // A required single-row list gets a selected, disabled, hidden prompt showing
            // Vorgabewert, or an empty option when there is no default. A list that is not
            // required gets the prompt only when Vorgabewert is set.
            if (_data.Pflicht && anzahlSichtbar <= 1)
            {
                if (_data.Vorgabewert != "")
                {
                    content += "\t" + @"<option value="""" selected disabled hidden>" + _data.Vorgabewert + @"</option>";
                }
                else
                {
                    content += "\t" + @"<option></option>" + System.Environment.NewLine;
                }
            }
            else if (_data.Vorgabewert != "")
            {
                content += "\t" + @"<option value="""" selected disabled hidden>" + _data.Vorgabewert + @"</option>";
            }

            string fieldData = "";

            // Lines are split only on CRLF, and empty lines are dropped, so an empty Felder gives
            // a list with no parsed options.
            string[] lines = _data.Felder.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);

            foreach (string line in lines)
            {
                string[] split = line.Split('|');

                // "Red|r" gives the text Red with a value from HandleAdminField("r"). A line with
                // no pipe or with several pipes, such as "a|b|c", is used whole as both value and
                // text.
                if (split.Length == 2)
                {
                    string v = new FormMakerLogic.Export.Standard.DropdownGenerator(_formField).HandleAdminField(split[1]);
                    fieldData += "\t\t\t" + "<option value=\"" + v + "\">" + split[0] + "</option>" + System.Environment.NewLine;
                }
                else
                {
                    fieldData += "\t\t\t" + "<option value=\"" + line + "\">" + line + "</option>" + System.Environment.NewLine;
                }
            }

            content += fieldData;

            content += "</select> " + System.Environment.NewLine;

            // A list showing more than one row gets the datooltipdropdown span class, so its
            // bubble can be placed differently.
            if (anzahlSichtbar <= 1)
            {
                content += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            }
            else
            {
                content += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipdropdown");
            }

            content += "\t" + AddTextAfter();

            if (_data.CheckboxField)
            {
                content += "\t\t" + "</div>" + System.Environment.NewLine;

                content += "\t" + "</div>" + System.Environment.NewLine;
            }

            content += "\t</p>" + System.Environment.NewLine;

            if (_data.CheckboxField)
            {
                // The script template's "!name" marker is replaced with the field name, and the
                // script is placed inline inside the container.
                string js = Export.ExportHelper.OpenTextFileFromAppPath("js\\js_checkbox_w3css.js");
                js = js.Replace("!name", _data.Name);
                content += js + System.Environment.NewLine;
            }

            // DIV Ende
            content += W3CSSConsts.END_DIV + System.Environment.NewLine;

            return content;
        }

        /// <inheritdoc />
        public override string GenerateScript()
        {
            // Each call builds a new standard dropdown generator for the same field.
            Standard.DropdownGenerator export = new Standard.DropdownGenerator(_formField);
            return export.GenerateScript();
        }

        /// <inheritdoc />
        public override string GenerateSetCookie()
        {
            Standard.DropdownGenerator export = new Standard.DropdownGenerator(_formField);
            return export.GenerateSetCookie();
        }

        /// <inheritdoc />
        public override string GenerateSetCookieVals()
        {
            Standard.DropdownGenerator export = new Standard.DropdownGenerator(_formField);
            return export.GenerateSetCookieVals();
        }
    }
}
