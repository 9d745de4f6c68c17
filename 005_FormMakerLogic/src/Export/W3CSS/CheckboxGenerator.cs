/*
 * Renders a single W3.CSS checkbox: an input followed by its label, optional text after it that
 * can be turned into a link, and a tooltip wrapper for text designs. Unlike the calendar, the
 * tooltip div opens inside the container and closes before the after-text. Script and cookie
 * output comes from the standard checkbox generator.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    /// <summary>
    /// Generiert Checkboxen (Sind im W3CSS eine eigene Klasse)
    /// </summary>
    public class CheckboxGenerator : AW3CSSGenerator
    {
        private CheckboxData _data;

        public CheckboxGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (CheckboxData)formField;
        }

        /// <inheritdoc />
        public override string GenerateCode()
        {
            string content = "";

            string afterText = _data.BeschriftungNach;

            // With Link set, the after-text becomes an anchor to LinkUrl whose text is
            // BeschriftungNach; LinkNewWindow adds target="_blank".
            if (_data.Link)
            {
                afterText = "<a href=\"" + _data.LinkUrl + "\"";

                if (_data.LinkNewWindow)
                {
                    afterText += " target=\"_blank\"";
                }

                afterText += ">" + _data.BeschriftungNach + "</a>";
            }

            content += W3CSSConsts.W3CONTAINER + System.Environment.NewLine;

            content += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);

            string uniqueDescriptionId = _data.Name;

            // The checkbox submits Vorgabewert as its value, and its id equals its name.
            content += "\t" + "<input class=\"w3-check\" type=\"checkbox\" value=\"" + _data.Vorgabewert + "\" name=\"" + _data.Name + "\" id=\"" + uniqueDescriptionId + "\"";

            content += RequiredFieldHelper.GenerateRequiredField(_data);

            content += ">" + System.Environment.NewLine;

            // The label comes after the input, which is the order W3.CSS checkboxes use.
            content += W3CSSLabelWrapper.LabelHTMLCheckbox(uniqueDescriptionId, _data.Beschriftung, base.GetMandatoryText(), _data.TooltipText);

            // The extra datooltipcheckbox class lets the CSS position checkbox tooltips
            // separately.
            content += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipcheckbox");

            // AddTextAfter tests BeschriftungNach, not afterText, so a link whose BeschriftungNach
            // is empty produces no output at all.
            content += "\t" + AddTextAfter(afterText);

            // DIV Ende
            content += W3CSSConsts.END_DIV + System.Environment.NewLine;

            return content;
        }

        /// <inheritdoc />
        public override string GenerateScript()
        {
            // Delegates to a new standard checkbox generator on each call.
            Standard.CheckboxGenerator export = new Standard.CheckboxGenerator(_formField);
            return export.GenerateScript();
        }

        /// <inheritdoc />
        public override string GenerateSetCookie()
        {
            Standard.CheckboxGenerator export = new Standard.CheckboxGenerator(_formField);
            return export.GenerateSetCookie();
        }

        /// <inheritdoc />
        public override string GenerateSetCookieVals()
        {
            Standard.CheckboxGenerator export = new Standard.CheckboxGenerator(_formField);
            return export.GenerateSetCookieVals();
        }
    }
}
