/*
 * Outputs a static text block for an intermediate text field, with an optional tooltip icon and a
 * hidden field from ExportHelper. The field has no input, so its script and cookie output are
 * empty strings.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class IntermediateTextGenerator : AW3CSSGenerator
    {
        private readonly IntermediateTextData _data = null;
        public IntermediateTextGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._data = ((IntermediateTextData)(formField));
        }

        public override String GenerateCode()
        {
            String code = "";

            code = code + W3CSSConsts.W3CONTAINER + Environment.NewLine;
            // With the icon design the text uses W3COL11 rather than W3COL12, and the markup from
            // TooltipIconHMTLW3 follows that column inside the same container.
            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? W3CSSConsts.W3COL11 : W3CSSConsts.W3COL12) + Environment.NewLine;
            code = code + "\t<p>" + _data.Beschriftung + "</p>" + Environment.NewLine;
            code = code + W3CSSConsts.END_DIV + Environment.NewLine;
            code = code + TooltipGenerator.TooltipIconHMTLW3(_data, 1);
            code = code + W3CSSConsts.END_DIV + Environment.NewLine;

            code = code + ExportHelper.InsertIntermediateTextHiddenField(_formField as IntermediateTextData);

            return code;
        }

        public override String GenerateScript()
        {
                return "";
        }
        public override String GenerateSetCookie()
        {
                return "";
        }
        public override String GenerateSetCookieVals()
        {
                return "";
        }
    }
}
