/*
 * Renders a signature-capture field as table cells holding a canvas driven by a JavaScript
 * SignaturePad object. It also produces CSS that sizes the canvas and scripts that set it up and
 * validate it. The field number is appended to every element id, CSS class and script variable, so
 * several pads can coexist on one page. GenerateCode emits the markup and GenerateCSS styles the
 * canvas. GenerateJSEnd creates the pad and wires its buttons against that markup, and
 * GenerateScript checks it and copies the drawing into the hidden input. Both cookie methods
 * return empty strings, so signatures are never written to cookies.
 */
using System;
using CalroTro.Web;
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Standard
{
    public class SignatureGenerator : AFieldGenerator
    {
        private SignatureFieldData _data;

        public SignatureGenerator(AFormFieldData formField) : base(formField)
        {
            // The cast throws InvalidCastException for any other field type, so only
            // SignatureFieldData instances may reach this constructor.
            _data = (SignatureFieldData)formField;
        }

        public override string GenerateCode()
        {
            string res = "";
            string fieldNumber = ModelHelper.GetFieldNumber(_data).ToString();
            // In multi-column layout the cells are emitted without their own row, leaving the
            // surrounding tr to the caller.
            if (!IsMultiCol)
            {
                res += "<tr>" + Environment.NewLine;
            }

            res += "  <td align=\"right\"  valign=\"top\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + Environment.NewLine;
            res += "  <td class=\"my\"" + GetCurrentColSpanValue(IsLastField) + ">" + Environment.NewLine;
            // GenerateJSEnd looks up this wrapper id with getElementById, and GenerateCSS targets
            // the body class, so all three must keep the same naming.
            res += "    <div id=\"signature-pad" + fieldNumber + "\" class=\"m-signature-pad" + fieldNumber + "\">" + Environment.NewLine;
            res += "        <div class=\"m-signature-pad--body" + fieldNumber +"\">" + Environment.NewLine;
            res += "          <canvas></canvas>" + Environment.NewLine;

            string btnClass = "";
            // Buttons get class button under the same standard-button option that StandardExport
            // uses to style the form's other buttons.
            if (ProjectLogic.Instance.Model.CboStandardButton)
            {
                btnClass = " class=\"button\" ";
            }
            // Each button carries a data-action value (clear, undo or onOff) that GenerateJSEnd
            // queries inside the wrapper to attach its click handler.
            if (_data.ClearButton)
            {
                res += "      <br><button type=\"button\"" + btnClass+ "data-action=\"clear\">"+_data.ClearButtonLabel+"</button>" + Environment.NewLine;
            }
            if (_data.UndoButton)
            {
                res += "      <button type=\"button\"" + btnClass + "data-action=\"undo\">" + _data.UndoButtonLabel + "</button>" + Environment.NewLine;
            }
            if (_data.ActivateDeactivate)
            {
                // The button initially shows the activate label because GenerateJSEnd starts the
                // pad switched off.
                res += "      <button type=\"button\" class=\"w3-btn w3-green\" data-action=\"onOff\">" + _data.ButtonLabelActivate + "</button>" + Environment.NewLine;
            }

            if (_data.ShowColorPicker)
            {
                // PenColor is stored without the leading hash, which is added here. The picker's
                // change handler in GenerateJSEnd writes the chosen value back into penColor.
                res += "<input id=\"conf_colorSignature" + fieldNumber + "\" type=\"color\" value=\"#" + _data.PenColor + "\" style=\"vertical-align: middle; \">" + Environment.NewLine;
            }

            // GenerateScript fills this hidden input with the drawing as a data URL, so it is the
            // control the form submits under the field's Name.
            res += "          <input type=\"hidden\" name=\"" + _data.Name + "\" id=\"" + _data.Id + "\" value=\"\">" + Environment.NewLine;
            res += "        </div>" + Environment.NewLine;
            res += "      </div>" + Environment.NewLine;
            if (_data.BeschriftungNach != "")
            {
                res += "  <p>" + _data.BeschriftungNach + "</p>" + Environment.NewLine;
            }
            res += "  </td>" + Environment.NewLine;
            if (!IsMultiCol)
            {
                res += "</tr>" + Environment.NewLine;
            }

            return res;
        }

        public override string GenerateScript()
        {
            string jsCode = "";
            string fieldNumber = ModelHelper.GetFieldNumber(_data).ToString();
            if (_data.Pflicht)
            {
                // For mandatory fields an empty pad raises an alert and then return false. This
                // text must therefore be placed inside a JavaScript function body, where return is
                // valid.
                jsCode += "if (signaturePad" + fieldNumber + ".isEmpty()) {" + Environment.NewLine;
                if (_data.Meldung != "")
                {
                    // EscapeQuotes protects the double-quoted alert string. The fallback message
                    // is built from the label with its HTML stripped.
                    jsCode += "alert(\"" + ExportHelper.EscapeQuotes(_data.Meldung) + "\");" + Environment.NewLine;
                }
                else
                {
                    jsCode += "alert(\"" + LogicResources.PleaseEnterAValueInTheField + " " + ExportHelper.EscapeQuotes(WebStringUtils.StripHTML(_data.Beschriftung)) + " " + LogicResources.Exclamation + "\");" + Environment.NewLine;
                }

                jsCode += "return false;" + Environment.NewLine;
                jsCode += "}" + Environment.NewLine;
            }

            // Runs whether or not the field is mandatory, copying the pad's image into the hidden
            // input as a data URL.
            jsCode += "document.getElementById('" + _data.Id + "').value = signaturePad" + fieldNumber + ".toDataURL();" + Environment.NewLine; 

            return jsCode;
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
            var jsCode = "";
            var fieldNumber = ModelHelper.GetFieldNumber(_data).ToString();

            // The declarations below form one var statement. Every line ends with a comma except
            // the closing signaturePad line, which ends with a semicolon, so the optional button
            // lines can be left out without breaking the syntax.
            jsCode += "var wrapper" + fieldNumber + " = document.getElementById(\"signature-pad" + fieldNumber + "\")," + Environment.NewLine;
            if (_data.ClearButton)
            {
                jsCode += "   clearButton" + fieldNumber + " = wrapper" + fieldNumber + ".querySelector(\"[data-action=clear]\")," + Environment.NewLine;
            }

            if (_data.UndoButton)
            {
                jsCode += "   undoButton" + fieldNumber + " = wrapper" + fieldNumber + ".querySelector(\"[data-action=undo]\")," + Environment.NewLine;
            }

            if (_data.ActivateDeactivate)
            {
                jsCode += "   onOffButton" + fieldNumber + " = wrapper" + fieldNumber + ".querySelector(\"[data-action=onOff]\")," + Environment.NewLine;
            }

            jsCode += "   canvas" + fieldNumber + " = wrapper" + fieldNumber + ".querySelector(\"canvas\")," + Environment.NewLine;
            jsCode += "   signaturePad" + fieldNumber + ";" + Environment.NewLine + Environment.NewLine;


            // resizeCanvas first saves the strokes. It then sizes the backing store to the
            // displayed size times devicePixelRatio (at least 1) and scales the context to match.
            // Finally it clears and replays the strokes; for example, a canvas 300px wide at ratio
            // 2 gets width 600 and a 2x context scale.
            jsCode += "function resizeCanvas" + fieldNumber + "() {" + Environment.NewLine;
            jsCode += "    var oldContent = signaturePad" + fieldNumber + ".toData();" + Environment.NewLine;
            jsCode += "    var ratio =  Math.max(window.devicePixelRatio || 1, 1);" + Environment.NewLine;
            jsCode += "    canvas" + fieldNumber + ".width = canvas" + fieldNumber + ".offsetWidth * ratio;" + Environment.NewLine;
            jsCode += "    canvas" + fieldNumber + ".height = canvas" + fieldNumber + ".offsetHeight * ratio;" + Environment.NewLine;
            jsCode += "    canvas" + fieldNumber + ".getContext(\"2d\").scale(ratio, ratio);" + Environment.NewLine;
            jsCode += "    signaturePad" + fieldNumber + ".clear();" + Environment.NewLine;
            jsCode += "    signaturePad" + fieldNumber + ".fromData(oldContent);" + Environment.NewLine;
            jsCode += "}" + Environment.NewLine + Environment.NewLine;


            int minPenSize = GetMinPenSize();
            jsCode += "var signaturePad" + fieldNumber + " = new SignaturePad(canvas" +fieldNumber+ ");" + Environment.NewLine;
            jsCode += "signaturePad" + fieldNumber + ".minWidth = " + minPenSize + ";" + Environment.NewLine;
            jsCode += "signaturePad" + fieldNumber + ".maxWidth = " + _data.PenSize + ";" + Environment.NewLine;
            jsCode += "signaturePad" + fieldNumber + ".penColor = \"#" + _data.PenColor + "\";" + Environment.NewLine;
            // With a transparent background no backgroundColor is assigned, so the library's own
            // default stays in effect.
            if (!_data.TransparentBackground)
            {
                jsCode += "signaturePad" + fieldNumber + ".backgroundColor = \"#" + _data.BackgroundColor + "\";" + Environment.NewLine + Environment.NewLine;
            }

            if (_data.ClearButton)
            {
                jsCode += "    clearButton" + fieldNumber + ".addEventListener(\"click\", function (event) {" + Environment.NewLine;
                jsCode += "        signaturePad" + fieldNumber + ".clear();" + Environment.NewLine;
                jsCode += "    });" + Environment.NewLine + Environment.NewLine;
            }

            if (_data.UndoButton)
            {
                jsCode += "    undoButton" + fieldNumber + ".addEventListener(\"click\", function(event) {" + Environment.NewLine;
                // Undo pops the last stroke group from the stroke data and redraws the remaining
                // strokes; the if skips a falsy result.
                jsCode += "      let data = signaturePad" + fieldNumber + ".toData();" + Environment.NewLine;
                jsCode += "      if (data)" + Environment.NewLine;
                jsCode += "      {" + Environment.NewLine;
                jsCode += "         data.pop();" + Environment.NewLine;
                jsCode += "         signaturePad" + fieldNumber + ".fromData(data);" + Environment.NewLine;
                jsCode += "      }" + Environment.NewLine;
                jsCode += "    });" + Environment.NewLine + Environment.NewLine;
            }

 
            if (_data.ActivateDeactivate)
            {
                // The pad starts disabled. Each click toggles drawing on or off and swaps the
                // button text between the two labels, which are escaped for the single-quoted
                // JavaScript strings.
                jsCode += "    var isOn" + fieldNumber + " = false;" + Environment.NewLine;
                jsCode += "    signaturePad" + fieldNumber + ".off();" + Environment.NewLine;
                jsCode += "    onOffButton" + fieldNumber + ".addEventListener(\"click\", function (event) {" + Environment.NewLine;
                jsCode += "        if (isOn" + fieldNumber + ") {" + Environment.NewLine;
                jsCode += "             signaturePad" + fieldNumber + ".off();" + Environment.NewLine;
                jsCode += "             this.textContent = '" + ExportHelper.EscapeSingleQuotes(_data.ButtonLabelActivate) + "';" + Environment.NewLine;
                jsCode += "             isOn" + fieldNumber + " = false;" + Environment.NewLine;
                jsCode += "        } else {" + Environment.NewLine;
                jsCode += "             signaturePad" + fieldNumber + ".on();" + Environment.NewLine;
                jsCode += "             this.textContent = '" + ExportHelper.EscapeSingleQuotes(_data.ButtonLabelDeactivate) + "';" + Environment.NewLine;
                jsCode += "             isOn" + fieldNumber + " = true;" + Environment.NewLine;
                jsCode += "       }" + Environment.NewLine;
                jsCode += "     });" + Environment.NewLine + Environment.NewLine;
            }

            if (_data.ShowColorPicker)
            {
                jsCode += "    document.getElementById(\"conf_colorSignature" + fieldNumber + "\").addEventListener(\"change\", function (event) {" + Environment.NewLine;
                jsCode += "      signaturePad" + fieldNumber + ".penColor = event.target.value;" + Environment.NewLine;
                jsCode += "   });" + Environment.NewLine;
            }
            return jsCode;
        }

        /// <summary>
        /// Derives SignaturePad's minWidth from PenSize: above 8 it is PenSize - 5, above 5 it is
        /// PenSize - 3, otherwise 1. For example, 10 gives 5, 9 gives 4, 8 gives 5, 6 gives 3 and 4
        /// gives 1.
        /// </summary>
        private int GetMinPenSize()
        {
            int minPenSize = 1;
            if (_data.PenSize > 8)
            {
                return _data.PenSize - 5;
            }
            if (_data.PenSize > 5)
            {
                return _data.PenSize - 3;
            }
            
            
            return minPenSize;
        }

        public override string GenerateCSS()
        {
            string css = "";
            string fieldNumber = ModelHelper.GetFieldNumber(_data).ToString();
            css += ".m-signature-pad--body" + fieldNumber + " canvas {" + Environment.NewLine;
            css += "  position: relative;" + Environment.NewLine;
            css += "  left: 0;" + Environment.NewLine;
            css += "  top: 0;" + Environment.NewLine;
            // Width and Height are written without a unit, so the stored values must already
            // include one, such as 300px or 100%.
            css += "  width: " + _data.Width + ";" + Environment.NewLine;
            css += "  height: " + _data.Height + ";" + Environment.NewLine;
            // A zero border size emits no border rule. Otherwise size 2, type solid and colour
            // 000000 produce border: 2px solid #000000.
            if (_data.BorderSize != 0)
            {
                css += "  border: " + _data.BorderSize + "px " + _data.BorderType
                       + " #" +_data.BorderColor + ";" + Environment.NewLine;
            }
            css += "  }" + Environment.NewLine + Environment.NewLine;
            
            return css;
        }
    }
}
