/*
 * Produces the Bootstrap markup for a file input and forwards script and cookie output to
 * Standard.FileUploadGenerator. GenerateCode writes the label block, the input with optional
 * multiple support, an accept attribute from Standard.FileUploadGenerator.GenerateAcceptAttribute
 * and the required attribute, tooltip wrapping unless the icon design is used, and the text after.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
    public class FileUploadGenerator : ABootstrapGenerator
    {
        private FileUploadData _data;
        public FileUploadGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (FileUploadData)formField;
        }

        public override string GenerateCode()
        {
            string fieldname = _data.Name;

            string html = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            html += BootstrapLabelWrapper.LabelHTML(fieldname, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            html += "\t<input id=\"" + fieldname + "\" name=\"" + fieldname;
            // With Multiple, only the name gets "[]": id "anhang" keeps its id while the name
            // becomes "anhang[]"; the multiple attribute is added after the name's closing quote.
            if (_data.Multiple)
            {
                html += "[]";
            }
            html += "\"";
            if (_data.Multiple)
            {
                html += " multiple=\"multiple\"";
            }
            // The accept attribute comes from a Standard generator created for this one call.
            html += " class=\"input-file\" type=\"file\" " + new Standard.FileUploadGenerator(_formField).GenerateAcceptAttribute();
            html += RequiredFieldHelper.GenerateRequiredField(_data);
            html += ">" + Environment.NewLine;
            // Ends the tooltip with the "datooltipfile" class.
            html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipfile");
            html += AddTextAfter();
            // The closing div has no trailing newline, so whatever the caller appends next follows
            // on the same line.
            html += BootstrapConsts.BOOTSTRAP_END_DIV;

            return html;
        }

        public override string GenerateScript()
        {
            var exporter = new Standard.FileUploadGenerator(_formField);

            return exporter.GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            var exporter = new Standard.FileUploadGenerator(_formField);

            return exporter.GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            var exporter = new Standard.FileUploadGenerator(_formField);

            return exporter.GenerateSetCookieVals();
        }
    }
}
