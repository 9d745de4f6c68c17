/*
 * Renders one checkbox of a checkbox list as a div wrapping tooltip markup, the input and its
 * label, using the parent list's settings for layout. It also emits cookie scripts that save and
 * restore the checked state through the form named DAFORM. GenerateScript adds no validation code.
 */
using System;
using CalroTro;
using CalroTro.Web;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Standard
{
    public class SimpleCheckboxGenerator : AFieldGenerator
    {
        private CheckboxData _data;
        private CheckboxListData _listData;

        /// <summary>
        /// listData is the owning list; only its SingleLine flag is read here.
        /// </summary>
        public SimpleCheckboxGenerator(AFormFieldData formField, CheckboxListData listData) : base(formField)
        {
            _data = (CheckboxData)formField;
            _listData = listData;
        }

        public override string GenerateCode()
        {
            string res = "";

            // Floating left places the list's checkboxes side by side, while float none stacks
            // them vertically.
            if (_listData.SingleLine)
            {
                res += "<div style=\"float: left;\">"+Environment.NewLine;
            }
            else
            {
                res += "<div style=\"float: none;\">" + Environment.NewLine;
            }

            res += TooltipGenerator.GenerateTooltipStart(_data);
            // The field Name serves as both name and id, and Vorgabewert is the value the browser
            // submits when the box is checked.
            res += "<input type=\"Checkbox\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" value=\"" + _data.Vorgabewert + "\"";
            if (CSS)
            {
                res += " class=\"field\"";
            }
            res += RequiredFieldHelper.GenerateRequiredField(_data);
            res += "> ";

            string postCheckboxText = _data.BeschriftungNach;
            // After-text goes below the label in a small element, and an empty value adds nothing.
            if (postCheckboxText != "")
            {
                postCheckboxText = "<br /><small>" + postCheckboxText + "</small>" + Environment.NewLine;
            }

            // With a link, the label and after-text together become the anchor text, which opens
            // in a new tab when LinkNewWindow is set.
            if (_data.Link)
            {
                res += "<a href=\"" + _data.LinkUrl + "\"";
                if (_data.LinkNewWindow)
                {
                    res += " target=\"_blank\"";
                }

                res += ">" + _data.Beschriftung + postCheckboxText + "</a>";
            }
            else
            {
                res += _data.Beschriftung + postCheckboxText;
            }
            
            res += GetMandatoryText() + Environment.NewLine;
            res += TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipleftnarrow");
            res += "</div>" + Environment.NewLine;

            return res;
        }

        public override string GenerateScript()
        {
            return "";
        }

        public override string GenerateSetCookie()
        {
            // Stores the cookie as name=true or name=false, keyed by the field Name.
            string res = "   if (document.DAFORM." + _data.Name + ".checked) cookie_" + _data.Name + " = '" + _data.Name + "=true';" + Environment.NewLine;
            res += "   else cookie_" + _data.Name + " = '" + _data.Name + "=false';" + Environment.NewLine;
            res += "   document.cookie = cookie_" + _data.Name + ";" + Environment.NewLine;
            return res;
        }

        public override string GenerateSetCookieVals()
        {
            // Restoring only checks the box when the cookie reads true and never unchecks it, so
            // the HTML default holds otherwise.
            string res = "   if (GetCookie(\"" + _data.Name + "\") == 'true') document.DAFORM." + _data.Name + ".checked  = true;" + Environment.NewLine;
            return res;
        }
    }
}
