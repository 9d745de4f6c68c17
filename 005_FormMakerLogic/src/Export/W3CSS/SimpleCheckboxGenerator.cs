/*
 * Renders one checkbox with its label for W3.CSS and picks between two tooltip forms. With the
 * icon design, an icon and a tooltip-text span are placed after the label. Otherwise the whole
 * block is wrapped in a datooltip span and the tooltip text is written at the end. Script and
 * cookie output come from a Standard.SimpleCheckboxGenerator built from the same field and list
 * data.
 */
using System;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Export.W3CSS;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    public class SimpleCheckboxGenerator : AW3CSSGenerator
    {
        readonly CheckboxData _data;
        /// <summary>
        /// Not read by GenerateCode; it is only handed to the Standard generator.
        /// </summary>
        readonly CheckboxListData _listData;

        public SimpleCheckboxGenerator(AFormFieldData formField, CheckboxListData listData):  base(formField)
        {
            _data = (CheckboxData)formField;
            _listData = listData;
        }

        public override string GenerateCode()
        {
            string link = " for=\"" + _data.Id + "\" ";

            // Both flags are false when the tooltip text is null, empty or whitespace. They can
            // never both be true, since they test opposite results of IsTooltipIconDesign.
            bool usePopperForTooltip = !string.IsNullOrWhiteSpace(this._data.TooltipText) && TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText);
            
            bool useDATooltip = !string.IsNullOrWhiteSpace(this._data.TooltipText) && !TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText);

            string result = useDATooltip ? "<span class=\"datooltip\">" + Environment.NewLine : "";

            // _data.Vorgabewert becomes the checkbox's submitted value.
            result += "\t<input class=\"w3-check, checkbox\" type=\"checkbox\" id=\"" + _data.Id + "\" name=\"" + _data.Name + "\" value=\"" + _data.Vorgabewert + "\"";

            result += RequiredFieldHelper.GenerateRequiredField(this._data);

            result += "> " + Environment.NewLine;

            result += ExportHelper.GenerateTabs(2) + "<label" + link + ">" + Environment.NewLine;

            // When Link is true, the label text becomes an anchor to LinkUrl, with target="_blank"
            // added only if LinkNewWindow is true.
            if (_data.Link == true)
            {
                result += ExportHelper.GenerateTabs(2) + "<a href=\"" + _data.LinkUrl + "\"";

                if (_data.LinkNewWindow == true)
                {
                    result += " target=\"_blank\"";
                }

                result += ">" + _data.Beschriftung + "</a>" + Environment.NewLine;
            }
            else
            {
                result += ExportHelper.GenerateTabs(2) + _data.Beschriftung + Environment.NewLine;
            }


            result += ExportHelper.GenerateTabs(2) + "</label>" + Environment.NewLine;


            if (usePopperForTooltip == true)
            {
                result += ExportHelper.GenerateTabs(2) + "<span class=\"datooltip\">";
                result += ExportHelper.GenerateTabs(2) + TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                result += ExportHelper.GenerateTabs(2) + "<span class=\"datooltiptext\">" + this._data.TooltipText + "</span>";
                result += ExportHelper.GenerateTabs(2) + "</span>";
            }


        // The mandatory marker is appended after the label and any icon tooltip, not inside the
        // label.
        result += GetMandatoryText() + Environment.NewLine;
            string sublabel = _data.BeschriftungNach;
            // The text is wrapped in a small element only when it is non-empty; otherwise only a
            // tab is appended.
            if (sublabel != "")
            {
                sublabel = "<small class=\"w3-opacity\">" + sublabel + "</small>";
            }

            result += "\t" + sublabel;

            // These two lines close the span opened at the start under the same useDATooltip test,
            // so the wrapper is balanced.
            result += useDATooltip ? "<span class=\"datooltiptext\">" + this._data.TooltipText + "</span>" + Environment.NewLine : "";
            result += useDATooltip ? "</span>" + Environment.NewLine : "";

            return result;
        }

        public override string GenerateScript()
        {
            return new Standard.SimpleCheckboxGenerator(_formField, _listData).GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            return new Standard.SimpleCheckboxGenerator(_formField, _listData).GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            return new Standard.SimpleCheckboxGenerator(_formField, _listData).GenerateSetCookieVals();
        }
    }
}
