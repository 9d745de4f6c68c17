/*
 * Renders a signature pad for the Bootstrap export: a numbered container holding a canvas,
 * optional action buttons and a colour picker, and a hidden input that carries the field's value
 * on submit. Script, JavaScript-end and CSS output come from the Standard SignatureGenerator for
 * the same data, and no cookie code is produced. The number from ModelHelper.GetFieldNumber is
 * appended to ids and class names so several pads on one page stay distinct.
 */
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Bootstrap
{
    public class SignatureGenerator : AFieldGenerator
    {
        readonly SignatureFieldData _data;

        public SignatureGenerator(AFormFieldData formField)
            : base(formField)
        {
            _data = (SignatureFieldData)formField;
        }

        public override string GenerateCode()
        {
            string retVal = "";
            // For example, field number 3 yields "signature-pad3", "m-signature-pad--body3" and
            // "conf_colorSignature3".
            string number = ModelHelper.GetFieldNumber(_data).ToString();
            retVal += BootstrapConsts.BOOTSTRAP_FORM_GROUP + System.Environment.NewLine;
            // The label targets _data.Id, which is the id of the hidden input emitted further
            // down.
            retVal += BootstrapLabelWrapper.LabelHTML(_data.Id, _data.Beschriftung,GetMandatoryText(), _data.TooltipText);
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);

            retVal += "        <div id=\"signature-pad" + number + "\" class=\"m-signature-pad" + number + "\">" + System.Environment.NewLine;
            retVal += "            <div class=\"m-signature-pad--body" + number + "\">" + System.Environment.NewLine;
            retVal += "              <canvas></canvas>" + System.Environment.NewLine;

            // The tooltip end comes right after the canvas and before the buttons, using the
            // multi-line tooltip text class.
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltiptextmulti ");

            // Buttons carry data-action values (clear, undo, onOff) instead of ids; type="button"
            // keeps them from submitting the form.
            if (_data.ClearButton)
            {
                retVal += "              <button type=\"button\" class=\"btn btn-default\" data-action=\"clear\">" + _data.ClearButtonLabel + "</button>" + System.Environment.NewLine;
            }
            if (_data.UndoButton)
            {
                retVal += "              <button type=\"button\" class=\"btn btn-default\" data-action=\"undo\">" + _data.UndoButtonLabel + "</button>" + System.Environment.NewLine;
            }
            if (_data.ActivateDeactivate)
            {
                retVal += "              <button type=\"button\" class=\"btn btn-default\" data-action=\"onOff\">" + _data.ButtonLabelActivate + "</button>" + System.Environment.NewLine;
            }
            if (_data.ShowColorPicker)
            {
                // A "#" is prefixed, so PenColor must hold the six hex digits alone; for example
                // "000000" becomes "#000000", which a color input accepts.
                retVal += "<input id=\"conf_colorSignature" + number + "\" type=\"color\" value=\"#" + _data.PenColor + "\" style=\"vertical-align: middle; \">" + System.Environment.NewLine;
            }

            // This input starts with an empty value and is the element that submits under the
            // field's Name.
            retVal += "              <input type=\"hidden\" name=\"" + _data.Name + "\" id=\"" + _data.Id + "\" value=\"\">" + System.Environment.NewLine;

            // Weitere Beschriftung anzeigen
            if (_data.BeschriftungNach != "") {
                retVal += "  <p>" + _data.BeschriftungNach + "</p>" + System.Environment.NewLine;
            }

            // These three closings end the pad body, the pad container and the form group, in that
            // order.
            retVal += "          </div>" + System.Environment.NewLine;
            retVal += "        </div>" + System.Environment.NewLine;
            retVal += "  </div>" + System.Environment.NewLine; // FormGroup
            retVal += "<br/>" + System.Environment.NewLine;

            return retVal;
        }

        public override string GenerateScript()
        {
            return new Export.Standard.SignatureGenerator(_data).GenerateScript();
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
            return new Export.Standard.SignatureGenerator(_data).GenerateJSEnd();
        }


        public override string GenerateCSS()
        {
            return new Export.Standard.SignatureGenerator(_data).GenerateCSS();
        }
    }
}
