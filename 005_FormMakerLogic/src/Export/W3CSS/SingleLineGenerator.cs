/*
 * Renders a single-line text input inside a W3 container. When CheckboxField is set, it adds a
 * checkbox column before the input and appends a script read from js\js_checkbox_w3css.js with the
 * field name substituted. The tooltip start is written before the container and the end after it,
 * so the wrapper encloses the whole block. Script and cookie output come from a
 * Standard.SingleLineGenerator for the same field.
 */
using System;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Export.W3CSS;
using FormMakerLogic.Model;
using FormMakerLogic.Export.BaseFieldExport;

namespace FormMakerLogic.Export.W3CSS
{
    public class SingleLineGenerator : AW3CSSGenerator
    {
        SingleLineData _data;

        public SingleLineGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (SingleLineData)formField;
        }

        public override string GenerateCode()
        {
            string result = "";
            // The placeholder or value attribute is built from Vorgabeloeschen and Vorgabewert;
            // the text input below uses it.
            string setplaceholder = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(this._data, 1));

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;
            result += "\t<p>" + Environment.NewLine;

            // With CheckboxField and name "city", the id is "check__city", which the label, the
            // checkbox and the text input all receive. Without the checkbox, the id is just
            // "city".
            string id = _data.CheckboxField == true ? "check__" + _data.Name : _data.Name;
            result += W3CSSLabelWrapper.LabelHTML(id, _data.Beschriftung, GetMandatoryText(), this._data.TooltipText);

            // Opens a w3-row with a narrow centred column for the checkbox and a w3-rest column
            // for the text input. The matching closes come after AddTextAfter under the same test.
            if (_data.CheckboxField == true)
            {
                result += "\t<div class=\"w3-row\">" + Environment.NewLine;
                result += "\t\t<div class=\"w3-col s1 w3-center\">" + Environment.NewLine;
                result += "\t\t\t<input type=\"checkbox\" class=\"w3-check\" id=\"" + id + "\" name=\"" + "check__" + _data.Name + "\" />" + Environment.NewLine;
                result += "\t\t</div>" + Environment.NewLine;
                result += "\t\t<div class=\"w3-rest\">" + Environment.NewLine;
            }

            // The HTML comment markers inside the class attribute are written literally; this
            // method does not replace them.
            result += "\t<input class=\"w3-input<!--FormFieldStype--><!--FieldBackgroundColor-->\" type=\"text\" name=\"" + _data.Name + "\" id=\"" + id + "\" " + setplaceholder;

            // maxLength is added only when MaxLaenge is non-empty, and its text is inserted
            // unchanged.
            if (_data.MaxLaenge != "")
            {
                result += " maxLength=\"" + _data.MaxLaenge + "\"";
            }

            result += RequiredFieldHelper.GenerateRequiredField(this._data);
            result += ">" + Environment.NewLine;

            result += "\t" + AddTextAfter();

            
            if (_data.CheckboxField == true)
            {
                result += "\t\t</div>" + Environment.NewLine;
                result += "\t</div>" + Environment.NewLine;
            }

            result += "\t</p>" + Environment.NewLine;

            if (_data.CheckboxField == true)
            {
                // The file is read relative to the application path. Replace substitutes every
                // "!name" in it with the field name, and the script lands inside the container,
                // after the closing </p>.
                string script = ExportHelper.OpenTextFileFromAppPath(@"js\js_checkbox_w3css.js");
                script = script.Replace("!name", _data.Name);
                result += script + Environment.NewLine;
            }

            result += W3CSSConsts.END_DIV + Environment.NewLine;
            // The tooltip end follows END_DIV, mirroring the start placed before W3CONTAINER.
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(this._data, 1, ""));

            return result;
        }

        public override string GenerateScript()
        {
            return new Standard.SingleLineGenerator(_formField).GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            return new Standard.SingleLineGenerator(_formField).GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            return new Standard.SingleLineGenerator(_formField).GenerateSetCookieVals();
        }

    }
}
