/*
 * Renders a select-list field and builds its cookie snippets. The list can be multi-select and can
 * be preceded by an enabling checkbox. GenerateCode emits the caption cell, then the select, a
 * placeholder option chosen from mandatory state, list size and default value, and one option per
 * line of Felder; "Label|value" lines split into display text and value. Values of the fields
 * named admin, admin1 and admin2 pass through HandleAdminField, which may encode them. The cookie
 * stores the selected index, and a shared helper restores it.
 */
using System;

namespace FormMakerLogic.Export.Standard
{
    public class DropdownGenerator : AFieldGenerator
    {
        private Model.DropDownData _data;

        public DropdownGenerator(Model.AFormFieldData formField)
            : base(formField)
        {
            _data = (Model.DropDownData)formField;
        }

        public override string GenerateCode()
        {
            string code = "";
            string multiple = "";
            string multipleArray = "";

            if (_data.Multiple)
            {
                multiple = " multiple";
                // A multi-select field gets "[]" on the select's name, so the server receives
                // every chosen value.
                multipleArray = "[]";
            }


            if (IsMultiCol == false)
            {
                code = "<tr>" + Environment.NewLine;
            }


            code +="<td align=\"right\"  valign=\"top\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + Environment.NewLine + "<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + System.Environment.NewLine;

            if (_data.CheckboxField)
            {
                // The extra checkbox gets the id and name "check__" plus the field name, in front
                // of the select.
                code += "\t<input type=\"checkbox\" class=\"w3-check\" id=\"check__" + _data.Name + "\" name=\"check__" + _data.Name + "\" style=\"vertical-align: middle;\"/>" + Environment.NewLine;

            }
            code += TooltipGenerator.GenerateTooltipStart(_data, 1);
            code += "<select name=\"" + _data.Name + multipleArray + "\" id=\"" + _data.Name + "\" size=\"" + _data.Groesse + "\"";
            if (CSS)
                code += " class=\"field\"";

            code += BaseFieldExport.RequiredFieldHelper.GenerateRequiredField(_data);

            code += multiple + ">" + Environment.NewLine;

            // The size defaults to 1 row. If Groesse cannot be converted, the exception is
            // swallowed and the list is treated as a single-row dropdown.
            int size = 1;

            try {
                size = Convert.ToInt32(_data.Groesse);
            }
            catch
            {
            }

            // A single-row mandatory list starts with an option that is not a real choice. With a
            // default value this is a hidden, disabled, selected prompt with an empty value;
            // without one it is an empty option. A non-mandatory list gets the prompt only when a
            // default value exists.
            if(_data.Pflicht&&size<=1)
            {
                if (_data.Vorgabewert != "")
                {
                    code += "\t<option value=\"\" selected disabled hidden>" + _data.Vorgabewert + "</option>";
                }
                else { 
                        code += "\t<option></option>" + System.Environment.NewLine;
                    }
            }else if (_data.Vorgabewert != "")
            {
                code += "\t<option value=\"\" selected disabled hidden>" + _data.Vorgabewert + "</option>";
            }

            string list="";

            // Lines are split on "\r\n" only, and empty lines are dropped.
            string[] lineBreaks = { "\r\n" };

            foreach (string s in _data.Felder.Split(lineBreaks, StringSplitOptions.RemoveEmptyEntries))
            {

                string[] splitter = s.Split(new char[] { '|' });
                // Exactly one '|' splits a line into text and value; for example, "Berlin|BER"
                // gives <option value="BER">Berlin</option>. A line with no '|' or with more than
                // one is used whole as both text and value.
                if (splitter.Length == 2)
                {
                    string value = HandleAdminField(splitter[1]);
                    list += "<option value=\"" + value + "\">" + splitter[0] + "</option>" + Environment.NewLine;
                }
                else
                {
                    list += "<option value=\"" + s + "\">" + s + "</option>" + Environment.NewLine;
                }
            }
            code += list;

            code += "</select> " + System.Environment.NewLine;

            // A multi-row list adds the datooltiptextmulti class to the tooltip end.
            if (size <= 1)
            {
                code += TooltipGenerator.GenerateTooltipEnd(_data, 1,"datooltipleft");
            }
            else
            {
                code += TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipleft datooltiptextmulti");
            }
            code += _data.BeschriftungNach + "</td>" + Environment.NewLine;


            if(IsMultiCol==false)
            {
                code += "</tr>" + Environment.NewLine;
            }

            // With the checkbox option, a closing div tag follows the row. The contents of
            // js\js_checkbox_standard.js are then appended, with every "!name" replaced by the
            // field name.
            if(_data.CheckboxField)
            {
                code += "\t\t</div>" + Environment.NewLine;

                string chkcode = ExportHelper.OpenTextFileFromAppPath("js\\js_checkbox_standard.js");
                chkcode=chkcode.Replace("!name", _data.Name);

                code += chkcode + Environment.NewLine;
            }
            return code;
        }

        /// <summary>
        /// The value is encoded with XORCoder only when the field name is admin, admin1 or admin2
        /// and the project model's CbCryptAddr flag is set; otherwise it is returned unchanged.
        /// </summary>
        public string HandleAdminField(string value)
        {
            if (_data.Name == "admin"||_data.Name == "admin1"|| _data.Name == "admin2")
            {
                if (ProjectLogic.Instance.Model.CbCryptAddr == true)
                {
                    value = new CalroTro.Web.XORCoder().EncodeString(value);
                }
            }

            return value;
        }
        public override string GenerateScript()
        {
            string ergebnis = "";
            return ergebnis;
        }

        public override string GenerateSetCookie()
        {
            // The cookie saves selectedIndex, not the option value. A restore therefore selects by
            // position and depends on the option order staying the same.
            string ergebnis = "   cookie_" + _data.Name + " = '" + _data.Name + "=' + document.DAFORM." + _data.Name + ".selectedIndex;" + System.Environment.NewLine;
            ergebnis += "   document.cookie = cookie_" + _data.Name + ";" + System.Environment.NewLine;

            return ergebnis;
        }

        public override string GenerateSetCookieVals()
        {
            return BaseFieldExport.CommonFieldHelper.GenerateSetCookieVals(_data);
        }
    }
}
