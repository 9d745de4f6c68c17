/*
 * Renders a radio-button group for the Bootstrap export in one of four markup styles chosen by the
 * FieldStyle given to the constructor; script and cookie output come from the Standard
 * RadioButtonGenerator for the same field. All four style methods parse options the same way.
 * Felder is split on CRLF with empty lines dropped, and each line is either "value|label" or one
 * text used as both. Every radio shares name Name and gets id Name plus a zero-based counter, so
 * the browser treats them as one group. The toggle and checkbox styles emit identical option
 * markup and differ only in their wrappers and tooltip end class.
 */
using System;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Bootstrap
{
    public class RadioButtonGenerator : ABootstrapGenerator
    {
        readonly RadioButtonData _data;
        /// <summary>
        /// Read only in GenerateCode to pick the markup style; the delegated script and cookie
        /// output never see it.
        /// </summary>
        readonly FieldStyle _fieldStyle;

        public RadioButtonGenerator(AFormFieldData formField, FieldStyle fieldStyle) 
            : base(formField)
        {
            this._data = (RadioButtonData)formField;
            this._fieldStyle = fieldStyle;
        }

        public override string GenerateCode()
        {
            string retVal = "";
            // A style type outside these four cases leaves retVal empty, so the field renders no
            // markup.
            switch (_fieldStyle.FieldStyleType)
            {
                case FieldStyleType.RadioClassic:
                    retVal = GenerateCodeClassicStyle();
                    break;
                case FieldStyleType.RadioToggleStyle:
                    retVal = GenerateCodeToggleStyle();
                    break;
                case FieldStyleType.RadioCheckBoxes:
                    retVal = GenerateCodeCheckboxStyle();
                    break;
                case FieldStyleType.RadioAnimatedCircle:
                    retVal = GenerateCodeAnimatedCircleStyle();
                    break;
            }
            return retVal;
        }

        private string GenerateCodeClassicStyle()
        {
            string retVal = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            // The group label gets an empty id because each option carries its own label tied to
            // its input.
            retVal += BootstrapLabelWrapper.LabelHTML("", _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);

            string felderCode = "";
            // Only "\r\n" separates options, and RemoveEmptyEntries drops blank lines. For example
            // "a|Apple\r\n\r\nb" yields "a|Apple" and "b".
            string[] sep2 = new string[] { "\r\n" };
            string[] felderSplitted = _data.Felder.Split(sep2, StringSplitOptions.RemoveEmptyEntries);
            int count = 0;
            bool isFirstRadioButton = true;
            foreach (string feld in felderSplitted)
            {
                // With Name "fruit", the options get ids "fruit0", "fruit1" and so on, and each
                // label's for uses the same id.
                string id = _data.Name + count.ToString();

                string feldValue = feld;
                string feldBeschriftung = feld;
                string[] wertBeschriftung = feld.Split('|');
                // Only exactly two parts are split into value and label. "b" has one part and
                // "a|b|c" has three, so each is used whole as both value and label.
                if (wertBeschriftung.Length == 2)
                {
                    feldValue = wertBeschriftung[0];
                    feldBeschriftung = wertBeschriftung[1];
                }

                felderCode += "\t\t<input type=\"radio\" name=\"" + _data.Name + "\" value=\"" + feldValue + "\"";
                felderCode += " id=\"" + id + "\"";

                // The helper is told whether this is the group's first button; the flag is cleared
                // right after, so only the first iteration passes true.
                felderCode += RequiredFieldHelper.GenerateRequiredForRadio(_data, isFirstRadioButton);
                isFirstRadioButton = false;

                felderCode += ">&nbsp;<label for=\"" + id + "\" class=\"control-label\">" + feldBeschriftung + "</label>";
                // When Singleline is false, a <br> puts each option on its own line; otherwise
                // they run side by side.
                if (!_data.Singleline) {
                    felderCode += "<br>";
                }
                felderCode += Environment.NewLine;
                count++;
            }

            retVal += felderCode;

            // In the classic style, AddTextAfter goes inside the tooltip wrapper, while the other
            // styles print BeschriftungNach in a small element instead.
            retVal += AddTextAfter();
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipfile");

            retVal += Environment.NewLine + BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
            return retVal;
        }

        private string GenerateCodeToggleStyle()
        {
            string code = "";
            code += BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            // The tooltip opens before the fieldset and closes after it, so it wraps the whole
            // group including the legend.
            code += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            code += "<fieldset>" + Environment.NewLine;
            // A legend captions the group here instead of a label element, since the radios sit
            // inside a fieldset.
            code += "\t<legend>" + BootstrapLabelWrapper.LabelHTMLRadioField(_data.Beschriftung, GetMandatoryText(), _data.TooltipText) + "</legend>" + Environment.NewLine;
            code += "\t<div class=\"switch-field\">" + Environment.NewLine;

            string felderCode = "";
            string[] sep2 = new string[] { "\r\n" };
            string[] felderSplitted = _data.Felder.Split(sep2, StringSplitOptions.RemoveEmptyEntries);
            int count = 0;
            bool isFirstRadioButton = true;
            foreach (string feld in felderSplitted)
            {
                string feldValue = feld;
                string feldBeschriftung = feld;
                string[] wertBeschriftung = feld.Split('|');
                if (wertBeschriftung.Length == 2)
                {
                    feldValue = wertBeschriftung[0];
                    feldBeschriftung = wertBeschriftung[1];
                }


                felderCode += "\t\t<input type=\"radio\" name=\"" + _data.Name + "\" value=\"" + feldValue + "\"";
                felderCode += " id=\"" + _data.Name + count.ToString() + "\"";

                felderCode += RequiredFieldHelper.GenerateRequiredForRadio(_data, isFirstRadioButton);
                isFirstRadioButton = false;

                felderCode += ">" + Environment.NewLine;
                // Each label directly follows its input and is tied to it by for, with class
                // "boxes col".
                felderCode += "\t\t<label for=\"" + _data.Name + count.ToString() + "\" class=\"boxes col\">" + feldBeschriftung + "</label>";
                felderCode += Environment.NewLine;
                count++;
            }

            code += felderCode;

            code += "\t</div>" + Environment.NewLine;
            // BeschriftungNach is emitted even when empty, leaving an empty small element.
            code += "\t<small class=\"form-text text-muted\">" + _data.BeschriftungNach + "</small>" + Environment.NewLine;
            code += "</fieldset>" + Environment.NewLine;
            code += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            code += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;

            return code;
        }

        private string GenerateCodeAnimatedCircleStyle()
        {
            string code = "";
            code += BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            code += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            code += "<fieldset style=\"border-width: 0;\">" + Environment.NewLine;
            code += "\t<legend>" + BootstrapLabelWrapper.LabelHTMLRadioField(_data.Beschriftung, GetMandatoryText(), _data.TooltipText)  + "</legend>" + Environment.NewLine;
            code += "\t<section class=\"light\">" + Environment.NewLine;
            code += "\t<div>" + Environment.NewLine;

            string felderCode = "";
            string[] sep2 = new string[] { "\r\n" };
            string[] felderSplitted = _data.Felder.Split(sep2, StringSplitOptions.RemoveEmptyEntries);
            int count = 0;
            bool isFirstRadioButton = true;
            foreach (string feld in felderSplitted)
            {
                string feldValue = feld;
                string feldBeschriftung = feld;
                string[] wertBeschriftung = feld.Split('|');
                if (wertBeschriftung.Length == 2)
                {
                    feldValue = wertBeschriftung[0];
                    feldBeschriftung = wertBeschriftung[1];
                }

                // In the animated style the input sits inside its label, followed by a "design"
                // span and a "text" span holding the caption, so clicking anywhere in the label
                // selects the option.
                felderCode += "\t\t<label class=\"anylabel\" for=\"" + _data.Name + count.ToString() + "\">" + Environment.NewLine;
                felderCode += "\t\t\t<input class=\"anyinput\" type=\"radio\" name=\"" + _data.Name + "\" value=\"" + feldValue + "\"";
                felderCode += " id=\"" + _data.Name + count.ToString() + "\"";

                felderCode += RequiredFieldHelper.GenerateRequiredForRadio(_data, isFirstRadioButton);
                isFirstRadioButton = false;

                felderCode += ">" + Environment.NewLine;

                felderCode += "\t\t\t<span class=\"design\"></span>";
                felderCode += "\t\t\t<span class=\"text\">" + feldBeschriftung + "</span>";
                felderCode += "\t\t</label>";
                felderCode += Environment.NewLine;
                count++;
            }

            code += felderCode;

            code += "\t</div>" + Environment.NewLine;
            code += "\t</section>" + Environment.NewLine;
            code += "\t<small class=\"form-text text-muted\">" + _data.BeschriftungNach + "</small>" + Environment.NewLine;
            code += "</fieldset>" + Environment.NewLine;
            code += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipfile");
            code += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;

            return code;
        }

        private string GenerateCodeCheckboxStyle()
        {
            string code = "";
            code += BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            code += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
            // Same option markup as the toggle style, but wrapped in a "radiocheckboxes" fieldset
            // and a "plan" section, with the "datooltipfile" tooltip end class.
            code += "<fieldset class=\"radiocheckboxes cf\">" + Environment.NewLine;
            code += "\t<legend>" + BootstrapLabelWrapper.LabelHTMLRadioField(_data.Beschriftung, GetMandatoryText(), _data.TooltipText) + "</legend>" + Environment.NewLine;
            code += "\t<section class=\"plan cf\">" + Environment.NewLine;
            code += "\t<div>" + Environment.NewLine;

            string felderCode = "";
            string[] sep2 = new string[] { "\r\n" };
            string[] felderSplitted = _data.Felder.Split(sep2, StringSplitOptions.RemoveEmptyEntries);
            int count = 0;
            bool isFirstRadioButton = true;
            foreach (string feld in felderSplitted)
            {
                string feldValue = feld;
                string feldBeschriftung = feld;
                string[] wertBeschriftung = feld.Split('|');
                if (wertBeschriftung.Length == 2)
                {
                    feldValue = wertBeschriftung[0];
                    feldBeschriftung = wertBeschriftung[1];
                }


                felderCode += "\t\t<input type=\"radio\" name=\"" + _data.Name + "\" value=\"" + feldValue + "\"";
                felderCode += " id=\"" + _data.Name + count.ToString() + "\"";

                felderCode += RequiredFieldHelper.GenerateRequiredForRadio(_data, isFirstRadioButton);
                isFirstRadioButton = false;

                felderCode += ">" + Environment.NewLine;
                felderCode += "\t\t<label for=\"" + _data.Name + count.ToString() + "\" class=\"boxes col\">" + feldBeschriftung + "</label>";
                felderCode += Environment.NewLine;
                count++;
            }

            code += felderCode;

            code += "\t</div>" + Environment.NewLine;
            code += "\t</section>" + Environment.NewLine;
            code += "\t<small class=\"form-text text-muted\">" + _data.BeschriftungNach + "</small>" + Environment.NewLine;
            code += "</fieldset>" + Environment.NewLine;
            code += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipfile");
            code += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
            return code;

        }

        public override string GenerateScript()
        {
            // A new Standard generator is built per call and given only the field, so script
            // output is the same for every visual style.
            FormMakerLogic.Export.Standard.RadioButtonGenerator generator = new FormMakerLogic.Export.Standard.RadioButtonGenerator(this._formField);
            return generator.GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            FormMakerLogic.Export.Standard.RadioButtonGenerator generator = new FormMakerLogic.Export.Standard.RadioButtonGenerator(this._formField);
            return generator.GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            FormMakerLogic.Export.Standard.RadioButtonGenerator generator = new FormMakerLogic.Export.Standard.RadioButtonGenerator(this._formField);
            return generator.GenerateSetCookieVals();
        }
    }
}
