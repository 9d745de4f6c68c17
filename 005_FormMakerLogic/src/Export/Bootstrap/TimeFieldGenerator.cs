/*
 * Produces the Bootstrap markup for a time field. This is a labelled text input with class
 * timepickerField inside a form group, with an optional tooltip wrapper and validation attributes.
 * The empty-check script and cookie snippets come from CommonFieldHelper. The picker's time list
 * comes from TimeFieldHelper and is added at the end of the page.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using CalroTro.Web;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
    public class TimeFieldGenerator : ABootstrapGenerator
    {
        private TimeFieldData _data;

        public TimeFieldGenerator(AFormFieldData formField) : base(formField)
        {
            // The cast assumes the caller passes TimeFieldData. GetGenerator does this for
            // TimeFieldData fields.
            _data = (TimeFieldData)formField;
        }

        public override string GenerateCode()
        {
            var placeholder = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);
            string result = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            string name = _data.Name;
            result += BootstrapLabelWrapper.LabelHTML(name, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            // The tooltip start and end wrappers are both left out when the tooltip uses the icon
            // design, so they always appear as a pair.
            result += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            result += "\t\t<input type=\"text\" name=\"" + _data.Name + "\" class=\"form-control timepickerField\" id=\"" + name + "\" " + placeholder;
            // The required attributes are added before the closing > so they land inside the input
            // tag.
            result += RequiredFieldHelper.GenerateRequiredField(_data) + ">" + Environment.NewLine;
            result += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            result += AddTextAfter();
            result += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;

            return result;
        }

        public override string GenerateScript()
        {
            return CommonFieldHelper.GenerateScript(_data);
        }

        public override string GenerateSetCookie()
        {
            return CommonFieldHelper.GenerateSetCookie(_data);
        }

        public override string GenerateSetCookieVals()
        {
            return CommonFieldHelper.GenerateSetCookieVals(_data);
        }

        /// <summary>
        /// The time-picker div is emitted at the end of the page, not inside the form group.
        /// </summary>
        public override string GenerateHtmlEnd()
        {
            return TimeFieldHelper.GenerateTimePickerDiv(_data);
        }
    }
}
