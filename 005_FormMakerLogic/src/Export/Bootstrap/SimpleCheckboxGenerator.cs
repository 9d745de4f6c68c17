/*
 * Renders one standalone checkbox and its label for the Bootstrap export. The caption can be a
 * link, and the tooltip either wraps the whole markup or shows as an icon after the label. Script
 * and cookie output come from the Standard SimpleCheckboxGenerator, which is also handed the
 * CheckboxListData. Unlike the other generators here, this one opens no form-group div.
 */
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Bootstrap
{
    /// <summary>
    /// Diese Klasse übernimmt für das Bootstrap Theme nur das Rendering der einfachen CheckBoxen. Checkboxlisten müssen anders gehandelt werden.
    /// </summary>
    public class SimpleCheckboxGenerator : ABootstrapGenerator
    {
        readonly CheckboxData _data;
        /// <summary>
        /// Kept only so it can be passed on to the Standard generator; the markup here doesn't read
        /// it.
        /// </summary>
        readonly CheckboxListData _listData;
        
        public SimpleCheckboxGenerator(AFormFieldData formField, CheckboxListData listData)
            : base(formField)
        {
            this._data = (CheckboxData)formField;
            this._listData = listData;
        }

        public override string GenerateCode()
        {
            // Ties the label to the checkbox through the checkbox's Id.
            string addLabel = " for=\"" + _data.Id + "\" ";

            // The two flags exclude each other, and both are false when the tooltip is null, empty
            // or whitespace, so no tooltip markup appears at all.
            bool isTooltipIconDesign = !string.IsNullOrWhiteSpace(_data.TooltipText) && TooltipGenerator.IsTooltipIconDesign(_data.TooltipText);
            bool isTraditionalTooltip = !string.IsNullOrWhiteSpace(_data.TooltipText) && !TooltipGenerator.IsTooltipIconDesign(_data.TooltipText);
            string weitereBeschriftung = _data.BeschriftungNach;

            string retVal = isTraditionalTooltip ? "<span class=\"datooltip\">"+System.Environment.NewLine : "";
            // Vorgabewert becomes the value the form submits when the box is checked.
            retVal += ExportHelper.GenerateTabs(2) + "<input type=\"checkbox\" id=\"" + _data.Id + "\" name=\"" + _data.Name + "\" value=\"" + _data.Vorgabewert + "\" ";
            retVal += "class=\"checkbox\"";
            retVal += BaseFieldExport.RequiredFieldHelper.GenerateRequiredField(_data);
            retVal += "> " + System.Environment.NewLine;

            retVal += ExportHelper.GenerateTabs(2) + "<label" + addLabel + ">";
            // With Link set, the caption is wrapped in an anchor to LinkUrl, and LinkNewWindow
            // adds target="_blank".
            if (_data.Link)
            {
                retVal += "<a href=\"" + _data.LinkUrl + "\"";
                if (_data.LinkNewWindow)
                {
                    retVal += " target=\"_blank\"";
                }
                retVal += ">" + _data.Beschriftung + "</a>";
            }
            else
            {
                retVal += _data.Beschriftung;
            }
            retVal += "</label>" + System.Environment.NewLine;
            // The icon design puts the SVG and the tooltip text in their own datooltip span after
            // the label.
            if (isTooltipIconDesign)
            {
                retVal += ExportHelper.GenerateTabs(2) + "<span class=\"datooltip\">";
                retVal += ExportHelper.GenerateTabs(2) + TooltipGenerator.GetTooltipIconSVG() + System.Environment.NewLine;
                retVal += ExportHelper.GenerateTabs(2) + "<span class=\"datooltiptext\">" + _data.TooltipText + "</span>";
                retVal += ExportHelper.GenerateTabs(2) + "</span>";
            }
            retVal += GetMandatoryText() + System.Environment.NewLine;
            // BeschriftungNach is always emitted in a muted span, empty if no text is set.
            retVal += "	<span class=\"text-muted\">"+weitereBeschriftung+"</span>";
            // For traditional tooltips the text and the closing tag come last, closing the span
            // opened at the very start.
            retVal += isTraditionalTooltip ? "<span class=\"datooltiptext\">" + _data.TooltipText + "</span>" + System.Environment.NewLine : "";
            retVal += isTraditionalTooltip ? "</span>" + System.Environment.NewLine : "";
            return retVal;
        }

        public override string GenerateScript()
        {
            Export.Standard.SimpleCheckboxGenerator generator = new Standard.SimpleCheckboxGenerator(this._formField, this._listData);
            return generator.GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            Export.Standard.SimpleCheckboxGenerator generator = new Standard.SimpleCheckboxGenerator(this._formField, this._listData);
            return generator.GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            Export.Standard.SimpleCheckboxGenerator generator = new Standard.SimpleCheckboxGenerator(this._formField, this._listData);
            return generator.GenerateSetCookieVals();
        }
        
    }
}
