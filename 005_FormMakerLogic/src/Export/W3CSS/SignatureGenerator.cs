/*
 * Emits a signature-pad block: a label, nested divs around a canvas, optional clear, undo and
 * on/off buttons, an optional colour input and a hidden input carrying the field's name and id.
 * The ids and class names are suffixed with the number from ModelHelper.GetFieldNumber.
 * GenerateScript, GenerateJSEnd and GenerateCSS each build a Standard.SignatureGenerator from the
 * same data and return its output. Both cookie methods return empty strings.
 */
using System;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Export.W3CSS;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    public class SignatureGenerator : AFieldGenerator
    {
        private SignatureFieldData _data;

        public SignatureGenerator(AFormFieldData formField) 
            : base(formField)
        {
            _data = (SignatureFieldData)formField;
        }

        public override string GenerateCode()
        {
            string result = "";  

            // With field number 3, this produces signature-pad3, m-signature-pad3,
            // m-signature-pad--body3 and conf_colorSignature3 below.
            string fieldnumTmp = ModelHelper.GetFieldNumber(_data).ToString();

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;
            result += "\t<p>" + Environment.NewLine;

            string id = _data.Id;
            result += W3CSSLabelWrapper.LabelHTML(id, _data.Beschriftung, GetMandatoryText(), this._data.TooltipText);
            result += "\t<br>" + Environment.NewLine;

            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(this._data, 1));
            result += "\t  <div id=\"signature-pad" + fieldnumTmp + "\" class=\"m-signature-pad" + fieldnumTmp + "\">" + Environment.NewLine;
            result += "\t    <div class=\"m-signature-pad--body" + fieldnumTmp + "\">" + Environment.NewLine;
            result += "\t      <canvas></canvas>" + Environment.NewLine;
            // The tooltip end closes right after the canvas, before the buttons, so the buttons
            // sit outside the tooltip wrapper. The third argument "datooltiptextmulti " is passed
            // with its trailing space.
            result += (TooltipGenerator.IsTooltipIconDesign(this._data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(this._data, 1, "datooltiptextmulti "));

            if (_data.ClearButton == true)
            {
                // Button colours come from the shared ProjectLogic.Instance.Model.W3cssData: the
                // reset colour for clear, and the print colour for undo and on/off.
                result += "\t      <button type=\"button\" class=\"w3-btn " + ProjectLogic.Instance.Model.W3cssData.ButtonResetColor + "\" data-action=\"clear\">" + _data.ClearButtonLabel + "</button>" + Environment.NewLine;
            }

            if (_data.UndoButton == true)
            {
                result += "\t      <button type=\"button\" class=\"w3-btn " + ProjectLogic.Instance.Model.W3cssData.ButtonPrintColor + "\" data-action=\"undo\">" + _data.UndoButtonLabel + "</button>" + Environment.NewLine;
            }

            if (_data.ActivateDeactivate == true)
            {
                // The on/off button's text is ButtonLabelActivate.
                result += "\t      <button type=\"button\" class=\"w3-btn " + ProjectLogic.Instance.Model.W3cssData.ButtonPrintColor + "\" data-action=\"onOff\">" + _data.ButtonLabelActivate + "</button>" + Environment.NewLine;
            }

            if (_data.ShowColorPicker == true)
            {
                // A "#" is prepended here, so PenColor is expected without one, e.g. "000000"
                // becomes "#000000".
                result += "<input id=\"conf_colorSignature" + fieldnumTmp + "\" type=\"color\" value=\"#" + _data.PenColor + "\" style=\"vertical-align: middle; \">" + Environment.NewLine;
            }

            // The hidden input starts with an empty value; it is named after _data.Name and uses
            // _data.Id as its id.
            result += "\t       <input type=\"hidden\" name=\"" + _data.Name + "\" id=\"" + _data.Id + "\" value=\"\">" + Environment.NewLine;
            result += "\t    </div>" + Environment.NewLine;
            result += "\t  </div>" + Environment.NewLine;
            
            
            // Only the empty string is excluded; a null BeschriftungNach passes this test and is
            // concatenated as empty text.
            if (_data.BeschriftungNach != "")
            {
                result += "\t  <p>" + _data.BeschriftungNach + "</p>" + Environment.NewLine;
            }

            result += "\t</p>" + Environment.NewLine;
            result += W3CSSConsts.END_DIV + Environment.NewLine;

            return result;
        }

        public override string GenerateScript()
        {
            return new Standard.SignatureGenerator(_data).GenerateScript();
        }

        public override string GenerateSetCookie()
        {
            return "";
        }

        public override string GenerateSetCookieVals()
        {           
            return "";
        }

        public override string GenerateJSEnd()
        {
            return new Standard.SignatureGenerator(_data).GenerateJSEnd();
        }

        public override string GenerateCSS()
        {
            return new Standard.SignatureGenerator(_data).GenerateCSS();
        }


    }
}
