/*
 * Renders a W3.CSS file input for a file upload field inside a container and paragraph, with a
 * label, an accept attribute, a required marker and trailing text, optionally wrapped in a tooltip
 * block. Script and cookie output are not built here; they come from a
 * Standard.FileUploadGenerator that is created for the same field on each call.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class FileUploadGenerator : AW3CSSGenerator
    {
        private FileUploadData _data = null;
        public FileUploadGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._data = ((FileUploadData)(formField));
        }

        public override String GenerateCode()
        {
            String code = "";

            // The tooltip wrapper opens before the container only when the tooltip does not use
            // the icon design. Its end at the bottom applies the same test, so the markup stays
            // balanced.
            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1));

            code = code + W3CSSConsts.W3CONTAINER + Environment.NewLine;
            code = code + "\t<p>" + Environment.NewLine;

            String name = _data.Name;
            code = code + W3CSSLabelWrapper.LabelHTML(name, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            // Only the name gets the [] suffix when Multiple is set. The id stays the plain field
            // name, which is the name the label was given above.
            code = code + "\t\t<input id=\"" + _data.Name + "\" name=\"" + _data.Name;
            if (_data.Multiple)
            {
                code = code + "[]";
            }
            code = code + "\"";
            if (_data.Multiple)
            {
                code = code + " multiple=\"multiple\"";
            }
            code = code + " class=\"w3-input\" type=\"file\" " + new Standard.FileUploadGenerator(_formField).GenerateAcceptAttribute();
            code =
                code + RequiredFieldHelper.GenerateRequiredField(_data);
            code = code + ">" + Environment.NewLine;

            code = code + "\t" + AddTextAfter();

            code = code + "\t</p>" + Environment.NewLine;

            code = code + W3CSSConsts.END_DIV + Environment.NewLine;

            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipfile"));

            return code;
        }

        public override String GenerateScript()
        {
                return new Standard.FileUploadGenerator(this._formField).GenerateScript();
        }
        public override String GenerateSetCookie()
        {
                return new Standard.FileUploadGenerator(this._formField).GenerateSetCookie();
        }
        public override String GenerateSetCookieVals()
        {
                return new Standard.FileUploadGenerator(this._formField).GenerateSetCookieVals();
        }
    }
}
