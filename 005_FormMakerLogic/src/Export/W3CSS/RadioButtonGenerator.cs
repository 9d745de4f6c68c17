/*
 * Turns a radio-button field into W3.CSS-flavoured HTML in one of four layouts, picked by the
 * field style given at construction. GenerateCode dispatches on _fieldStyle.FieldStyleType. Each
 * layout method follows the same path: open W3CSSConsts.W3CONTAINER, write the label or legend,
 * optionally open a tooltip wrapper, emit one radio input per option line parsed from
 * _data.Felder, then close everything in reverse order. Script and cookie output are not built
 * here; each of those calls creates a Standard.RadioButtonGenerator for the same field and returns
 * its result.
 */
using FormMakerLogic.Model;
using System;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Export.W3CSS;
using FormMakerLogic.Fields;

namespace FormMakerLogic.Export.W3CSS
{
    public class RadioButtonGenerator : AW3CSSGenerator
    {
        /// <summary>
        /// The same object as the base formField, cast once in the constructor; passing any other
        /// field type makes the cast throw InvalidCastException.
        /// </summary>
        private RadioButtonData _data;
        /// <summary>
        /// Only FieldStyleType is read from this, to choose the layout in GenerateCode.
        /// </summary>
        private FieldStyle _fieldStyle;

        public RadioButtonGenerator(AFormFieldData formField, FieldStyle fieldStyle)
         : base(formField)
        { 
            _data = (RadioButtonData)formField;
            _fieldStyle = fieldStyle;
        }

        public override string GenerateCode()
        {
            string result = "";

            // If the style is none of the four radio styles, no case matches and GenerateCode
            // returns an empty string.
            switch (_fieldStyle.FieldStyleType)
            {
                case FieldStyleType.RadioClassic:
                    result = this.GenerateCodeClassicStyle();
                    break;
                case FieldStyleType.RadioToggleStyle:
                    result = this.GenerateCodeToggleStyle();
                    break;
                case FieldStyleType.RadioCheckBoxes:
                    result = this.GenerateCodeCheckboxStyle();
                    break;
                case FieldStyleType.RadioAnimatedCircle:
                    result = this.GenerateCodeAnimatedCircleStyle();
                    break;
            }
            return result;
        }

        private string GenerateCodeClassicStyle()
        {
            string result = "";

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;
            result += "\t<p>" + Environment.NewLine;

            result += W3CSSLabelWrapper.LabelHTML("", _data.Beschriftung, GetMandatoryText(), this._data.TooltipText);

            // The wrapper is skipped when the tooltip uses the icon design. This start and the end
            // call further down use the same condition, so either both are emitted or neither is,
            // keeping the markup balanced.
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(this._data, 1));

            string fieldData = "";
            string[] stringSeparators = new string[] { "\r\n" };
            // Options are separated by "\r\n" only, and RemoveEmptyEntries drops blank lines, so
            // "a\r\n\r\nb" yields two options. Text that uses bare "\n" line endings stays one
            // option, and a null Felder throws.
            string[] feldDaten = _data.Felder.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            int tmp = 0;
            bool isFirstField = true;

            foreach (var feldDatenTmp in feldDaten)
            {
                string value = feldDatenTmp;
                string name = feldDatenTmp;

                // "1|Yes" gives value "1" and label "Yes". A plain "Yes" uses "Yes" for both.
                // "a|b|c" splits into three parts, so the whole line is used as both value and
                // label.
                var z = feldDatenTmp.Split('|');
                if (z.Length == 2)
                {
                    value = z[0];
                    name = z[1];
                }

                fieldData += "\t\t<input class=\"w3-radio\" type=\"radio\" name=\"" + _data.Name + "\" value=\"" + value + "\"";
                // The id is the field name plus a zero-based index, e.g. name "color" gives
                // color0, color1, color2.
                fieldData += " id=\"" + _data.Name + tmp + "\"";

                // Only the first call receives true, because the flag is cleared right after it.
                fieldData += RequiredFieldHelper.GenerateRequiredForRadio(_data, isFirstField);
                isFirstField = false;

                fieldData += ">&nbsp;" + name;
                // When Singleline is false, each option ends with <br> so the options stack
                // vertically; when true they stay on one line.
                if (!_data.Singleline)
                { 
                    fieldData += "<br>";
                }
                fieldData += Environment.NewLine;
                tmp += 1;
            }

            result += fieldData;

            result += "\t" + AddTextAfter();

            // This layout passes "datooltipfile" as the third argument, while the toggle layout
            // passes an empty string.
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(this._data, 1, "datooltipfile"));

            result += "\t</p>" + Environment.NewLine;

            result += W3CSSConsts.END_DIV + Environment.NewLine;

            return result;
        }

        /// <summary>
        /// Builds a fieldset whose legend comes from LabelHTMLRadioField. Each radio is followed by
        /// a sibling label whose for attribute is the field name plus the option index, inside a
        /// "switch-field" div.
        /// </summary>
        private string GenerateCodeToggleStyle()
        {
            string result = "";

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;

            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(this._data, 1));

            result += "<fieldset style=\"border-width: 1;\">" + Environment.NewLine;
            result += "\t<legend>" + W3CSSLabelWrapper.LabelHTMLRadioField(_data.Beschriftung, GetMandatoryText(), this._data.TooltipText) + "</legend>" + Environment.NewLine;
            result += "\t<div class=\"switch-field\">" + Environment.NewLine;
            
            string fieldData = "";
            string[] stringSeparators = new string[] { "\r\n" };
            string[] feldDaten = _data.Felder.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            int tmp = 0;
            bool isfirstField = true;

            foreach (var feldDatenTmp in feldDaten)
            {
                string value = feldDatenTmp;
                string name = feldDatenTmp;

                var z = feldDatenTmp.Split('|');
                if (z.Length == 2)
                {
                    value = z[0];
                    name = z[1];
                }

                fieldData += "\t\t<input type=\"radio\" id=\"" + _data.Name + "\" name=\"" + _data.Name + "\" value=\"" + value + "\"";
                fieldData += " id=\"" + _data.Name + tmp + "\"";

                fieldData += RequiredFieldHelper.GenerateRequiredForRadio(_data, isfirstField);
                isfirstField = false;

                fieldData += ">" + Environment.NewLine;

                fieldData += "\t\t<label for=\"" + _data.Name + tmp + "\" class=\"boxes col\">" + name + "</label>";
                fieldData += Environment.NewLine;
                tmp = tmp + 1;
            }

            result += fieldData;

            result += "\t</div>" + Environment.NewLine;

            // Written even when BeschriftungNach is empty, leaving an empty small element.
            result += "\t<small class=\"form-text text-muted\">" + _data.BeschriftungNach + "</small>" + Environment.NewLine;

            result += "</fieldset>" + Environment.NewLine;

            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(this._data, 1, ""));

            result += W3CSSConsts.END_DIV + Environment.NewLine;

            return result;
        }

        /// <summary>
        /// Unlike the toggle layout, each radio is nested inside its own label together with two
        /// spans, one empty and one holding the option text. The whole list sits in a "light"
        /// section.
        /// </summary>
        private string GenerateCodeAnimatedCircleStyle()
        {
            string result = "";

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(this._data, 1));
            result += "<fieldset style=\"border-width: 1;\">" + Environment.NewLine;
            result += "\t<legend>" + W3CSSLabelWrapper.LabelHTMLRadioField(_data.Beschriftung, GetMandatoryText(), this._data.TooltipText) + "</legend>" + Environment.NewLine;
            result += "\t<section class=\"light\">" + Environment.NewLine;
            result += "\t<div>" + Environment.NewLine;
            string fieldData = "";
            string[] stringSeparators = new string[] { "\r\n" };
            string[] feldDaten = _data.Felder.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            int tmp = 0;
            bool isfirstField = true;

            foreach (var feldDatenTmp in feldDaten)
            {
                string value = feldDatenTmp;
                string name = feldDatenTmp;

                var z = feldDatenTmp.Split('|');
                if (z.Length == 2)
                {
                    value = z[0];
                    name = z[1];
                }

                fieldData += "\t\t<label class=\"anylabel\" for=\"" + _data.Name + tmp + "\">" + Environment.NewLine;

                fieldData += "\t\t\t<input class=\"anyinput\" type=\"radio\" id=\"" + _data.Name + "\"  name=\"" + _data.Name + "\" value=\"" + value + "\"";
                fieldData += " id=\"" + _data.Name + tmp + "\"";

                fieldData += RequiredFieldHelper.GenerateRequiredForRadio(_data, isfirstField);
                isfirstField = false;

                fieldData += ">" + Environment.NewLine;
                fieldData += "\t\t\t<span class=\"design\"></span>";
                fieldData += "\t\t\t<span class=\"text\">" + name + "</span>";

                fieldData += "\t\t</label>";
                fieldData += Environment.NewLine;

                tmp = tmp + 1;
            }

            result += fieldData;
            result += "\t</div>" + Environment.NewLine;
            result += "\t</section>" + Environment.NewLine;
            result += "\t<small class=\"form-text text-muted\">" + _data.BeschriftungNach + "</small>" + Environment.NewLine;
            result += "</fieldset>" + Environment.NewLine;

            // The tooltip end is emitted after the fieldset closes, mirroring the start that was
            // written before the fieldset opened.
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(this._data, 1, "datooltipfile"));
            result += W3CSSConsts.END_DIV + Environment.NewLine;

            return result;
        }

        /// <summary>
        /// Uses the same input-then-label pairs as the toggle layout. The fieldset has border-width
        /// 0 and the classes "radiocheckboxes cf", and the list sits in a "plan cf" section.
        /// </summary>
        private string GenerateCodeCheckboxStyle()
        {
            string result = "";

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(this._data, 1));
            result += "<fieldset style=\"border-width: 0;\" class=\"radiocheckboxes cf\">" + Environment.NewLine;
            result += "\t<legend>" + W3CSSLabelWrapper.LabelHTMLRadioField(_data.Beschriftung, GetMandatoryText(), this._data.TooltipText) + "</legend>" + Environment.NewLine;
            result += "\t<section class=\"plan cf\">" + Environment.NewLine;
            result += "\t<div>" + Environment.NewLine;
            string fieldData = "";
            string[] stringSeparators = new string[] { "\r\n" };
            string[] feldDaten = _data.Felder.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            int tmp = 0;
            bool isfirstField = true;

            foreach (var feldDatenTmp in feldDaten)
            {
                string value = feldDatenTmp;
                string name = feldDatenTmp;

                var z = feldDatenTmp.Split('|');
                if (z.Length == 2)
                {
                    value = z[0];
                    name = z[1];
                }

                fieldData += "\t\t<input type=\"radio\" id=\"" + _data.Name + "\" name=\"" + _data.Name + "\" value=\"" + value + "\"";
                fieldData += " id=\"" + _data.Name + tmp + "\"";
                fieldData += RequiredFieldHelper.GenerateRequiredForRadio(_data, isfirstField);
                isfirstField = false;
                fieldData += ">" + Environment.NewLine;

                fieldData += "\t\t<label for=\"" + _data.Name + tmp + "\" class=\"boxes col\">" + name + "</label>";
                fieldData += Environment.NewLine;
                tmp = tmp + 1;
            }

            result += fieldData;
            result += "\t</div>" + Environment.NewLine;
            result += "\t</section>" + Environment.NewLine;

            result += "\t<small class=\"form-text text-muted\">" + _data.BeschriftungNach + "</small>" + Environment.NewLine;
            result += "</fieldset>" + Environment.NewLine;

            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(this._data, 1, "datooltipfile"));
            result += W3CSSConsts.END_DIV + Environment.NewLine;

            return result;
        }

        public override string GenerateScript()
        {
            // A new Standard generator is created on every call, from the base _formField rather
            // than the cast _data.
            return new Standard.RadioButtonGenerator(_formField).GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            return new Standard.RadioButtonGenerator(_formField).GenerateSetCookie();
        }

        public override string GenerateSetCookieVals()
        {
            return new Standard.RadioButtonGenerator(_formField).GenerateSetCookieVals();
        }

    }
}
