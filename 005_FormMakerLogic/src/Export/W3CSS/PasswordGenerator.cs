/*
 * Renders a W3.CSS password input with a label, an optional maxLength, a required marker and
 * trailing text. It is wrapped in a tooltip block unless the tooltip uses the icon design. Script
 * and cookie output are delegated to a Standard.PasswordGenerator constructed on each call.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class PasswordGenerator : AW3CSSGenerator
    {
        private PasswordData _data = null;
        public PasswordGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._data = ((PasswordData)(formField));
        }

        public override String GenerateCode()
        {
            String code = "";

            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1));

            code = code + W3CSSConsts.W3CONTAINER + Environment.NewLine;
            // The default value reaches the input only through this placeholder markup; this
            // method writes no value attribute itself.
            String placeholderHMTL = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);
            code = code + "\t<p>" + Environment.NewLine;

            String name = _data.Name;
            code = code + W3CSSLabelWrapper.LabelHTML(name, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            code = code + "\t<input class=\"w3-input<!--FormFieldStype--><!--FieldBackgroundColor-->\" type=\"password\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" " + placeholderHMTL;
            // An empty MaxLaenge leaves the length unlimited by the markup.
            if (_data.MaxLaenge != "")
            {
                code = code + " maxLength=\"" + _data.MaxLaenge + "\"";
            }
            code =
                code + RequiredFieldHelper.GenerateRequiredField(_data);
            code = code + ">" + Environment.NewLine;

            code = code + "\t" + AddTextAfter();

            code = code + "\t</p>" + Environment.NewLine;

            code = code + W3CSSConsts.END_DIV + Environment.NewLine;

            // The tooltip end gets an empty extra class, where the other generators pass one such
            // as datooltipfile. Its opening part is written before the container.
            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, ""));

            return code;
        }

        public override String GenerateScript()
        {
                return new Standard.PasswordGenerator(this._formField).GenerateScript();
        }
        public override String GenerateSetCookie()
        {
                return new Standard.PasswordGenerator(this._formField).GenerateSetCookie();
        }
        public override String GenerateSetCookieVals()
        {
                return new Standard.PasswordGenerator(this._formField).GenerateSetCookieVals();
        }
    }
}
