/*
 * Produces the Bootstrap markup for a password input and forwards script and cookie output to
 * Standard.PasswordGenerator. The steps are the form group, the label block, tooltip start unless
 * the icon design is used, the input with placeholder and optional maxLength and required
 * attributes, tooltip end, text after, and the closing div.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
    public class PasswordGenerator : ABootstrapGenerator
    {
        private PasswordData _data;
        public PasswordGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (PasswordData)formField;
        }

        public override string GenerateCode()
        {
            string placeholdersSourceCode = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            string html = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            // The field name serves as the label's for attribute and as the input's id.
            string id = _data.Name;
            html += BootstrapLabelWrapper.LabelHTML(id, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            html += "\t\t<input type=\"password\" name=\"" + _data.Name + "\" class=\"form-control\" id=\"" + _data.Name + "\" " + placeholdersSourceCode;

            // MaxLaenge "20" adds maxLength="20"; an empty string leaves the attribute out.
            if (_data.MaxLaenge != "")
            {
                html += " maxLength=\"" + _data.MaxLaenge + "\"";
            }
            html += RequiredFieldHelper.GenerateRequiredField(_data);
            html += ">" + Environment.NewLine;
            html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            html += AddTextAfter();
            html += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;

            return html;
        }

        /// <summary>
        /// Each of the three delegating methods builds a new Standard.PasswordGenerator from
        /// _formField.
        /// </summary>
        public override string GenerateScript()
        {
            var exporter = new Standard.PasswordGenerator(_formField);

            return exporter.GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            var exporter = new Standard.PasswordGenerator(_formField);

            return exporter.GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            var exporter = new Standard.PasswordGenerator(_formField);

            return exporter.GenerateSetCookieVals();
        }
    }
}
