/*
 * Renders a group of checkboxes under one label, building each entry with SimpleCheckboxGenerator
 * inside its own label element. Entries with tooltip text get the datooltip class, and layout
 * depends on SingleLine and on which entries have tooltips. Script and cookie output is delegated
 * to the standard checkbox list generator.
 */
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    /// <summary>
    /// Generiert Checkboxen mit Multiselect (Checkbox Liste)
    /// </summary>
    public class CheckboxListGenerator : AW3CSSGenerator
    {
        private CheckboxListData _data;

        public CheckboxListGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (CheckboxListData)formField;
        }

        /// <inheritdoc />
        public override string GenerateCode()
        {
            string content = "";

            content += W3CSSConsts.W3CONTAINER + System.Environment.NewLine;

            content += "\t<p>" + System.Environment.NewLine;

            // This group label has no for attribute, because it names the whole list rather than a
            // single input.
            content += "\t" + @"<label>";

            content += _data.Beschriftung;

            content += GetMandatoryText();

            content += @"</label>" + System.Environment.NewLine;

            content += "\t</p>" + System.Environment.NewLine;

            content += "\t" + @"<div class=""checkbox"">" + System.Environment.NewLine;

            foreach (var sdata in _data.Checkboxes)
            {
                // Each entry is given the parent list data and the current CSS, so that it renders
                // in the list's context.
                SimpleCheckboxGenerator sgenerator = new SimpleCheckboxGenerator(sdata, _data);
                sgenerator.CSS = CSS;

                string tooltipClass = "";
                string singleLine = "\t\t<br>" + System.Environment.NewLine;

                string styleDisplayInline = " style=\"float: left; margin-right:10px;\"";

                // An entry with tooltip text gets the datooltip class and no line break. The float
                // style is kept only for tooltip entries and is cleared for others.
                if (!string.IsNullOrWhiteSpace(sdata.TooltipText))
                {
                    tooltipClass = " class=\"datooltip\"";
                    singleLine = "";
                }
                else
                {
                    styleDisplayInline = "";
                }

                // In SingleLine mode, a tooltip entry also gets the float style and no break
                // follows any entry. For example, entries A (with tooltip) and B (without) give a
                // floated datooltip label for A and a plain label for B.
                if (_data.SingleLine)
                {
                    content += "\t\t" + "<label" + tooltipClass + styleDisplayInline + ">" + System.Environment.NewLine;
                }
                else
                {
                    // In multi-line mode, the style is never applied, and the class is still added
                    // for tooltip entries.
                    content += "\t\t" + "<label" + tooltipClass + ">" + System.Environment.NewLine;
                }

                content += "\t\t\t" + sgenerator.GenerateCode();

                content += "\t\t" + "</label>" + System.Environment.NewLine;

                // In multi-line mode, a break follows only entries without a tooltip. With A (with
                // tooltip) and B (without), only B is followed by <br>.
                if (!_data.SingleLine)
                {
                    content += singleLine;
                }
            }

            // CHECKBOX DIV ENDE
            content += "\t" + W3CSSConsts.END_DIV + System.Environment.NewLine;

            // DIV Ende
            content += W3CSSConsts.END_DIV + System.Environment.NewLine;

            return content;
        }

        /// <inheritdoc />
        public override string GenerateScript()
        {
            Standard.CheckboxListGenerator export = new Standard.CheckboxListGenerator(_formField);
            return export.GenerateScript();
        }

        /// <inheritdoc />
        public override string GenerateSetCookie()
        {
            Standard.CheckboxListGenerator export = new Standard.CheckboxListGenerator(_formField);
            return export.GenerateSetCookie();
        }

        /// <inheritdoc />
        public override string GenerateSetCookieVals()
        {
            Standard.CheckboxListGenerator export = new Standard.CheckboxListGenerator(_formField);
            return export.GenerateSetCookieVals();
        }
    }
}
