/*
 * Renders a one-line text input in a Bootstrap form group. Optionally the input is prefixed by a
 * checkbox inside an input group, and that checkbox's behaviour comes from a JavaScript template
 * file read at export time. Script and cookie output come from the Standard SingleLineGenerator,
 * and PopupSelectFieldGenerator derives from this class.
 */
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Bootstrap
{
    /// <summary>
    /// Textbox,datetime,eMail,number,password
    /// </summary>
    public class SingleLineGenerator : ABootstrapGenerator
    {
        readonly SingleLineData _data;
        public SingleLineGenerator(AFormFieldData formField)
            : base(formField)
        {
            _data = (SingleLineData)formField;
        }

        public override string GenerateCode()
        {
            var placeholderCode = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            string retVal = BootstrapConsts.BOOTSTRAP_FORM_GROUP + System.Environment.NewLine;
            // With CheckboxField set, the label targets "check__<Name>"; for Name "city" it points
            // at "check__city", the prepended checkbox.
            var id = _data.CheckboxField ? "check__" + _data.Name : _data.Name;
            retVal += BootstrapLabelWrapper.LabelHTML(id, _data.Beschriftung,GetMandatoryText(), _data.TooltipText);

            if (_data.CheckboxField)
            {
                // This input-group div stays open and is closed only in the second CheckboxField
                // branch, so both branches must test the same flag.
                retVal += "	<div class=\"input-group mb-3\">" + System.Environment.NewLine;
                retVal += "		<div class=\"input-group-prepend\">" + System.Environment.NewLine;
                retVal += "		<div class=\"input-group-text\">" + System.Environment.NewLine;
                retVal += "		<input type=\"checkbox\" id=\"" + id + "\" name=\"check__" + _data.Name + "\" />" + System.Environment.NewLine;
                retVal += "		</div>" + System.Environment.NewLine;
                retVal += "		</div>" + System.Environment.NewLine;
            }
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            retVal += "		<input type=\"text\" name=\"" + _data.Name + "\" class=\"form-control\" id=\"" + id + "\" " + placeholderCode;
            // An empty MaxLaenge means no limit; otherwise the text is copied into maxLength as
            // is.
            if (_data.MaxLaenge != "")
            {
                retVal += " maxLength=\"" + _data.MaxLaenge + "\"";
            }
            // The helper appends whatever required-field attribute text the field's settings call
            // for.
            retVal += BaseFieldExport.RequiredFieldHelper.GenerateRequiredField(_data);
            retVal += ">" + System.Environment.NewLine + AddTextAfter();
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            if (_data.CheckboxField)
            {
                retVal += "		</div>" + System.Environment.NewLine;
                // The template is read from the application path, and string.Replace swaps every
                // "!name" for the field's Name before the script is placed inline in the form
                // group.
                string js_code = ExportHelper.OpenTextFileFromAppPath("js\\js_checkbox_bootstrap.js");
                js_code = js_code.Replace("!name", _data.Name);
                retVal += js_code + System.Environment.NewLine;
            }
            retVal += BootstrapConsts.BOOTSTRAP_END_DIV + System.Environment.NewLine;
            return retVal;
        }

        public override string GenerateScript()
        {
            return new FormMakerLogic.Export.Standard.SingleLineGenerator(this._formField).GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            return new FormMakerLogic.Export.Standard.SingleLineGenerator(this._formField).GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            return new FormMakerLogic.Export.Standard.SingleLineGenerator(this._formField).GenerateSetCookieVals();
        }

    }
}
