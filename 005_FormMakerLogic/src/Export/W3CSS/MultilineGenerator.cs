/*
 * Builds a W3.CSS textarea for a multi-line field: a label, optional rows and maxlength, a default
 * value given either as a placeholder or as initial content, an optional tooltip wrapper around
 * the textarea and an optional character counter. Script and cookie output come from a
 * Standard.MultilineGenerator that is made for the same field on each call.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class MultilineGenerator : AW3CSSGenerator
    {
        private MultiLineData _data = null;
        public MultilineGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._data = ((MultiLineData)(formField));
        }

        public override String GenerateCode()
        {
            String code = "";

            code = code + W3CSSConsts.W3CONTAINER + Environment.NewLine;

            // The placeholder markup is computed once here, from the delete-default flag and the
            // default value, and both textarea branches below use it.
            String placeholderHMTL = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);
            code = code + "\t<p>" + Environment.NewLine;
            String name = _data.Name;
            code = code + W3CSSLabelWrapper.LabelHTML(name, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            String heightHMTL = "";
            // An empty Hoehe omits rows, which leaves the browser's default textarea height. The
            // same empty-string test drops maxlength below.
            if (this._data.Hoehe != "") {
                heightHMTL = " rows=\"" + _data.Hoehe + "\"";
            }
            String maxLengthHMTL = "";
            if (_data.MaxLaenge != "") {
                maxLengthHMTL = " maxlength=\"" + this._data.MaxLaenge + "\"";
            }

            // Here the tooltip wrapper opens inside the paragraph, after the label, not around the
            // whole container as in the password and file upload generators.
            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1));

            code = code + "\t<div>";
            // When Vorgabeloeschen is set, the default appears only through the placeholder and
            // the textarea starts empty. Otherwise the default is written as the textarea's
            // content.
            if (this._data.Vorgabeloeschen) {
                code = code + "\t<textarea class=\"w3-input<!--FormFieldStype--><!--FieldBackgroundColor-->\" type=\"text\" style=\"resize:none\" name=\"" + this._data.Name + "\" id=\"" + _data.Name + "\" " + placeholderHMTL + heightHMTL + maxLengthHMTL;
                code =
                    code + RequiredFieldHelper.GenerateRequiredField(_data);
                code = code + "></textarea>";
            }
            else {
                code = code + "\t<textarea class=\"w3-input<!--FormFieldStype--><!--FieldBackgroundColor-->\" type=\"text\" style=\"resize:none\" name=\"" + this._data.Name + "\" id=\"" + _data.Name + "\" " + placeholderHMTL + heightHMTL + maxLengthHMTL;
                code =
                    code + RequiredFieldHelper.GenerateRequiredField(_data);
                code = code + ">";
                code = code + this._data.Vorgabewert + "</textarea>";
            }
            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : Environment.NewLine + TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltiptextmulti"));
            code = code + GenerateCountingText();
            code = code + "\t</div>";

            code = code + "\t" + AddTextAfter();

            code = code + "\t</p>" + Environment.NewLine;

            code = code + W3CSSConsts.END_DIV + Environment.NewLine;
            return code;
        }

        private String GenerateCountingText()
        {
            String code = "";
            // The counter is emitted only when counting is on and a maximum length exists. A field
            // with MaxLaenge "200" gets spans reading 0 and / 200, with ids suffixed by the field
            // name.
            if (this._data.ZeichenAnzeige && !String.IsNullOrEmpty(_data.MaxLaenge))
            {
                code = "<div id=\"the-count_" + _data.Name + "\" style=\"font-family: inherit; font-style: inherit; float: right; padding: 0.1em 0 0 0; font-size: 0.95em;\"><span id=\"current_" + _data.Name + "\">0</span><span id=\"maximum_" + _data.Name + "\"> / " + this._data.MaxLaenge + "</span></div>";
            }
            return code;
        }

        public override String GenerateScript()
        {
                return new Standard.MultilineGenerator(this._formField).GenerateScript();
        }
        public override String GenerateSetCookie()
        {
                return new Standard.MultilineGenerator(this._formField).GenerateSetCookie();
        }
        public override String GenerateSetCookieVals()
        {
                return new Standard.MultilineGenerator(this._formField).GenerateSetCookieVals();
        }
    }
}
