/*
 * Renders a text input marked with the "timepickerField" class. Unlike the single-line generator,
 * the tooltip wrapper surrounds only the input, and the after-text falls outside it. Script and
 * cookie code come from CommonFieldHelper, and GenerateHtmlEnd adds the picker markup from
 * TimeFieldHelper.GenerateTimePickerDiv.
 */
using System;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Export.W3CSS;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    public class TimeFieldGenerator : AW3CSSGenerator
    {
        TimeFieldData _data;

        public TimeFieldGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (TimeFieldData)formField;
        }

        public override string GenerateCode()
        {
            string result = "";

            string setplaceholder = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;
            result += "\t<p>" + Environment.NewLine;

            // The field name serves as both the label's target id and the input id.
            string id = _data.Name;
            result += W3CSSLabelWrapper.LabelHTML(id, _data.Beschriftung, GetMandatoryText(), this._data.TooltipText);
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(this._data, 1));

            result += "\t<input class=\"w3-input<!--FormFieldStype--><!--FieldBackgroundColor--> timepickerField\" type=\"text\" name=\"" + _data.Name + "\" id=\"" + id + "\" " + setplaceholder;

            result += RequiredFieldHelper.GenerateRequiredField(this._data);

            result += ">" + Environment.NewLine;

            // The tooltip is closed before AddTextAfter, so the after-text is not part of the
            // tooltip wrapper.
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(this._data, 1, ""));

            result += "\t" + AddTextAfter();

            result += "\t</p>" + Environment.NewLine;

            result += W3CSSConsts.END_DIV + Environment.NewLine;

            return result;
        }

        public override string GenerateScript()
        {
            return CommonFieldHelper.GenerateScript(this._data);
        }

        public override string GenerateSetCookie()
        {
            return CommonFieldHelper.GenerateSetCookie(this._data);
        }

        public override string GenerateSetCookieVals()
        {
            return CommonFieldHelper.GenerateSetCookieVals(this._data);
        }

        /// <summary>
        /// This is the one generator in this group that overrides GenerateHtmlEnd; its output comes
        /// entirely from TimeFieldHelper.
        /// </summary>
        public override string GenerateHtmlEnd()
        {
            return TimeFieldHelper.GenerateTimePickerDiv(this._data);
        }
    }
}
