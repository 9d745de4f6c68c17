/*
 * Produces the Bootstrap markup for a select field, optionally preceded by a checkbox in an
 * input-group, and forwards script and cookie output to Standard.DropdownGenerator. Options come
 * from _data.Felder, one per CRLF-separated line, either as text|value pairs or as plain text used
 * for both. Before them a placeholder or a blank option is added depending on Pflicht, the parsed
 * Groesse and Vorgabewert, and the tooltip end class depends on whether Groesse parses above 1.
 * With CheckboxField, text read from js\js_checkbox_bootstrap.js, with "!name" replaced by the
 * field name, is appended inside the group.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class DropdownGenerator : ABootstrapGenerator
	{
        private readonly DropDownData _data;
        public DropdownGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (DropDownData)formField;
        }

        public override string GenerateCode()
        {
            // Set when the Pflicht branch has already written the Vorgabewert placeholder, so the
            // later check does not write it a second time.
            bool groessegroesseroe1 = false;

            string html = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;

            string multiple = "";
            string multipleName = "";


            // Multiple adds the multiple attribute and appends "[]" to the name, so name "farbe"
            // is posted as "farbe[]"; the id is not changed.
            if (_data.Multiple)
            {
                multiple = " multiple";
                multipleName = "[]";
            }

            // With CheckboxField, Name "land" gives id "check__land"; the label block and the
            // select take this id while the select keeps "land" as its name.
            string id = _data.CheckboxField ? "check__" + _data.Name : _data.Name;

            html += BootstrapLabelWrapper.LabelHTML(id, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);

            if (_data.CheckboxField)
            {
                html += "\t<div class=\"input-group mb-3\">" + Environment.NewLine;
                html += "\t\t<div class=\"input-group-prepend\">" + Environment.NewLine;
                html += "\t\t<div class=\"input-group-text\">" + Environment.NewLine;
                html += "\t\t<input type=\"checkbox\" id=\"" + id + "\" name=\"check__" + _data.Name + "\"/>" + Environment.NewLine;
                html += "\t\t</div>" + Environment.NewLine;
                html += "\t\t</div>" + Environment.NewLine;
            }

            html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            // size is written from Groesse as it is, even when it is not a number; the parsed
            // groesse below only steers the option and tooltip choices.
            html += "\t<select id=\"" + id + "\" name=\"" + _data.Name + multipleName + "\" class=\"form-control\" size=\"" + _data.Groesse + "\"" + RequiredFieldHelper.GenerateRequiredField(_data) + multiple + ">" + Environment.NewLine;

            int groesse = 1;
            // groesse stays 1 when Convert.ToInt32 throws, e.g. for an empty or non-numeric
            // Groesse, because the catch ignores the error.
            try
            {
                groesse = Convert.ToInt32(_data.Groesse);
            }
            catch
            {
                // Nichts tun
            }

            // For a mandatory select with groesse 1 or less: a non-empty Vorgabewert becomes a
            // selected, disabled, hidden option with an empty value; otherwise a blank first
            // option is written.
            if ((_data.Pflicht) && (groesse <= 1))
            {
                if (_data.Vorgabewert != "")
                {
                    groessegroesseroe1 = true;
                    html += "\t<option value=\"\" selected disabled hidden>" + _data.Vorgabewert + "</option>";
                }
                else
                { 
                    html += "\t<option></option>" + Environment.NewLine;
                }
            }

            // Every other select, including mandatory ones with groesse above 1, gets the same
            // placeholder whenever Vorgabewert is not empty.
            if ((_data.Vorgabewert != "") && (!groessegroesseroe1))
            {
                html += "\t<option value=\"\" selected disabled hidden>" + _data.Vorgabewert + "</option>";
            }

            string field = "";

            // Only "\r\n" separates lines, and empty lines are dropped.
            string[] lines = _data.Felder.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach(string line in lines)
            {
                // "Rot|r" gives option text "Rot" with the value returned by
                // HandleAdminField("r"); a line with no pipe or with more than one pipe is used
                // whole as both value and text.
                string[] splitted = line.Split('|');
                if (splitted.Length == 2)
                {
                    // A Standard generator is created for each pair just to run HandleAdminField
                    // on the value part.
                    var exporter = new Standard.DropdownGenerator(_formField);
                    string wert = exporter.HandleAdminField(splitted[1]);

                    field += "\t\t<option value=\""+wert+"\">" + splitted[0] + "</option>" + Environment.NewLine;
                }
                else
                {
                    field += "\t\t<option value=\"" + line + "\">" + line + "</option>" + Environment.NewLine;
                }
            }

            html += field + "\t</select>" + Environment.NewLine;

            // Lists with groesse above 1 end the tooltip with "datooltiptextmulti", single-line
            // selects with an empty class.
            if (groesse <= 1)
            {
                html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            }
            else
            {
				html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltiptextmulti");
			}
            html += _data.BeschriftungNach + Environment.NewLine;

            // Closes the input-group div opened for CheckboxField before the script text is
            // appended.
            if (_data.CheckboxField)
            {
                html += "\t\t</div>" + Environment.NewLine;
                // The script text is read again on every call, and every "!name" in it is replaced
                // by the field name.
                string checkbox = ExportHelper.OpenTextFileFromAppPath("js\\js_checkbox_bootstrap.js");
                checkbox = checkbox.Replace("!name", _data.Name);
                html += checkbox + Environment.NewLine;
            }

            html += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
            return html;
        }

		public override string GenerateScript()
		{
            var exporter = new Standard.DropdownGenerator(_formField);

			return exporter.GenerateScript();
		}

		public override string GenerateSetCookie()
		{
            var exporter = new Standard.DropdownGenerator(_formField);

			return exporter.GenerateSetCookie();
		}

		public override string GenerateSetCookieVals()
		{
            var exporter = new Standard.DropdownGenerator(_formField);

			return exporter.GenerateSetCookieVals();
		}
	}
}
