/*
 * Emits the subfields of a multi-page field one after another, after the W3_MULTIPAGE_TAB opening
 * markup, getting each subfield's generator from a W3CSSExport created with this generator.
 * Script, cookie and HTML-end output repeat the same walk over SubFields and join each subfield's
 * result with a newline. Code output is skipped entirely when there are no subfields.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class MultiPageGenerator : AW3CSSGenerator
    {
        private readonly MultiPageField _multiPageField = null;
        private readonly W3CSSExport _exporter;

        public MultiPageGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._multiPageField = ((MultiPageField)(formField));
            _exporter = new W3CSSExport();
        }

        public override String GenerateCode()
        {
            // An empty page list yields an empty string, so no opening markup, marker comment or
            // closing div is written at all.
            int cnt = this._multiPageField.SubFields.Count;
            string code = "";
            if (cnt > 0)
            {
                code = code + W3CSSConsts.W3_MULTIPAGE_TAB + Environment.NewLine;

                foreach (AFormFieldData subField in this._multiPageField.SubFields)
                {
                    AFieldGenerator subFieldExporter = this._exporter.GetGenerator(subField);

                    // Unlike the multi-column layout, subfield code is added as is, with no
                    // wrapper per subfield and no {divid} substitution.
                    code = code + subFieldExporter.GenerateCode() + Environment.NewLine;
                }
                // A literal CAPTCHA comment goes after the last subfield and before the closing
                // div of the multi-page block.
                code = code + "<!-- CAPTCHA -->" + Environment.NewLine;
                code = code + "</div>" + Environment.NewLine;
            }
            return code;
        }

        /// <summary>
        /// Script, cookie and HTML-end output are collected from subfields here; their JS-end
        /// output comes from the exporter, which walks all fields.
        /// </summary>
        public override String GenerateScript()
        {
            String code = "";
            foreach (AFormFieldData subField in this._multiPageField.SubFields)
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
            foreach (AFormFieldData subField in this._multiPageField.SubFields)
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
            foreach (AFormFieldData subField in this._multiPageField.SubFields)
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
            foreach (AFormFieldData subField in this._multiPageField.SubFields)
            {
                // Each subfield's own end-of-page markup is collected here as well, followed by
                // one newline.
                code = code + this._exporter.GetGenerator(subField).GenerateHtmlEnd() + Environment.NewLine;
            }

            return code;
        }
    }
}
