/*
 * Lays out the subfields of a multi-column field side by side in one W3.CSS row, asking a
 * W3CSSExport for each subfield's generator and joining their output. Every Generate method walks
 * SubFields in order and adds a newline after each subfield's part, even when that part is empty.
 * Only GenerateCode does layout: it sizes the columns, fills in the {divid} placeholder and adds
 * the field's own tooltip icon after the columns.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class MultiColumnGenerator : AW3CSSGenerator
    {
        private readonly MultiColumnField _multiColField = null;
        private readonly W3CSSExport _exporter;
        public MultiColumnGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._multiColField = ((MultiColumnField)(formField));
            _exporter = new W3CSSExport();
        }

        public override String GenerateCode()
        {
            // With no subfields GenerateCode returns an empty string, so 12 / cnt below never
            // divides by zero.
            int cnt = this._multiColField.SubFields.Count;
            string code = "";
            if (cnt > 0)
            {
                // Integer division of the 12-unit grid: 3 subfields give m4 each, while 5 give 12
                // / 5 = 2, so m2 columns that use 10 of the 12 units.
                int w = 12 / cnt;
                string formWidth = w.ToString();

                code = code + "<div class=\"w3-row\">" + Environment.NewLine;

                // The tooltip test asks only about the style, not about this field's tooltip.
                code = code + ExportHelper.GenerateTabs(1) + (TooltipGenerator.IsTooltipIconDesign() ? W3CSSConsts.W3COL11 : "");

                foreach (AFormFieldData subField in this._multiColField.SubFields)
                {
                    code = code + "<div class=\"w3-col m" + formWidth + "\">" + Environment.NewLine;

                    // A generator is looked up again in every Generate method, so no state carries
                    // between the code, script and cookie passes.
                    AFieldGenerator aFieldGenerator = _exporter.GetGenerator(subField);
                    string subCode = aFieldGenerator.GenerateCode() + Environment.NewLine;
                    // A subfield's markup may carry the literal {divid}. It is replaced here with
                    // that generator's div id, inside the column wrapper.
                    subCode = subCode.Replace("{divid}", aFieldGenerator.GetDivId());
                    code = code + subCode;

                    code = code + "</div>" + Environment.NewLine;
                }

                // Closes the W3COL11 column opened before the loop under the same style test. The
                // tooltip icon therefore lands outside that column but inside the row.
                code = code + (TooltipGenerator.IsTooltipIconDesign() ? W3CSSConsts.END_DIV + Environment.NewLine : "");
                code = code + TooltipGenerator.TooltipIconHMTLW3(_multiColField, 1);

                code = code + "</div>" + Environment.NewLine;
            }

            return code;
        }

        public override String GenerateScript()
        {
            String code = "";
            foreach (AFormFieldData subField in this._multiColField.SubFields)
            {
                AFieldGenerator subFieldExporter = this._exporter.GetGenerator(subField);

                code = code + subFieldExporter.GenerateScript()
                    + Environment.NewLine;
            }

            return code;
        }

        public override String GenerateSetCookie()
        {
            String code = "";
            foreach (AFormFieldData subField in this._multiColField.SubFields)
            {
                AFieldGenerator subFieldExporter = this._exporter.GetGenerator(subField);

                code = code + subFieldExporter.GenerateSetCookie()
                    + Environment.NewLine;
            }

            return code;
        }
        public override String GenerateSetCookieVals()
        {
            String code = "";
            foreach (AFormFieldData subField in this._multiColField.SubFields)
            {
                AFieldGenerator subFieldExporter = this._exporter.GetGenerator(subField);

                code = code + subFieldExporter.GenerateSetCookieVals()
                    + Environment.NewLine;
            }

            return code;
        }

        public override String GenerateHtmlEnd()
        {
            String code = "";
            foreach (AFormFieldData subField in this._multiColField.SubFields)
            {
                AFieldGenerator subFieldExporter = this._exporter.GetGenerator(subField);

                code = code + subFieldExporter.GenerateHtmlEnd()
                    + Environment.NewLine;
            }

            return code;
        }

        public override String GenerateJSEnd()
        {
            String code = "";
            foreach (AFormFieldData subField in this._multiColField.SubFields)
            {
                AFieldGenerator subFieldExporter = this._exporter.GetGenerator(subField);

                code = code + subFieldExporter.GenerateJSEnd()
                    + Environment.NewLine;
            }

            return code;
        }
    }
}
