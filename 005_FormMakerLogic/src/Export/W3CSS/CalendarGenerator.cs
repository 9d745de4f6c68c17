/*
 * Renders a date field as a W3.CSS text input inside a container and paragraph, with a label and
 * optional text after the field. It wraps the field in the text tooltip div unless an icon design
 * with tooltip text applies, in which case the text goes to the label wrapper. Script and cookie
 * code is delegated to the standard calendar generator.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    /// <summary>
    /// Generiert Kalender
    /// </summary>
    public class CalendarGenerator : AW3CSSGenerator
    {
        private CalendarData _data;

        public CalendarGenerator(AFormFieldData formField) : base(formField)
        {
            // The cast throws InvalidCastException if the field is not CalendarData.
            _data = (CalendarData)formField;
        }

        /// <inheritdoc />
        public override string GenerateCode()
        {
            string content = "";

            string placeHolderHMTLSourceCode = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            // If the design is not an icon design and the text is present, this opens the
            // datooltip wrapper. If the text is blank, Start returns an empty string anyway.
            content += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);

            // DIV Anfang
            content += W3CSSConsts.W3CONTAINER + System.Environment.NewLine;

            content += "\t<p>" + System.Environment.NewLine;

            // The field name doubles as the element id, so the label and input are linked by name.
            string uniqueDescriptionId = _data.Name;

            content += W3CSSLabelWrapper.LabelHTML(uniqueDescriptionId, _data.Beschriftung, base.GetMandatoryText(), _data.TooltipText);
            content += "\t<input class=\"w3-input<!--FormFieldStype--><!--FieldBackgroundColor-->\" type=\"text\" name=\"" + _data.Name + "\" id=\"" + uniqueDescriptionId + "\" " + placeHolderHMTLSourceCode;

            // maxLength is added only when a value is entered; it is passed through without a
            // numeric check.
            if (_data.MaxLaenge != "")
            {
                content += " maxLength=\"" + _data.MaxLaenge + "\"";
            }

            content += RequiredFieldHelper.GenerateRequiredField(_data);

            content += ">" + System.Environment.NewLine;

            // Adds the after-text paragraph only when BeschriftungNach is non-empty.
            content += "\t" + AddTextAfter();

            content += "\t</p>" + System.Environment.NewLine;

            // DIV Ende
            content += W3CSSConsts.END_DIV + System.Environment.NewLine;

            // Uses the same condition as the opening, so a div is closed only when one was opened.
            content += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");

            return content;
        }

        /// <inheritdoc />
        public override string GenerateScript()
        {
            // Each call creates a fresh standard generator for the same field and returns its
            // script unchanged.
            Standard.CalendarGenerator export = new Standard.CalendarGenerator(_formField);
            return export.GenerateScript();
        }

        /// <inheritdoc />
        public override string GenerateSetCookie()
        {
            Standard.CalendarGenerator export = new Standard.CalendarGenerator(_formField);
            return export.GenerateSetCookie();
        }

        /// <inheritdoc />
        public override string GenerateSetCookieVals()
        {
            Standard.CalendarGenerator export = new Standard.CalendarGenerator(_formField);
            return export.GenerateSetCookieVals();
        }
    }
}
