/*
 * Produces the Bootstrap markup for a textarea field and forwards script and cookie output to
 * Standard.MultilineGenerator. rows and maxlength are added only when Hoehe and MaxLaenge are not
 * empty, and the default text becomes either a placeholder or the textarea's content depending on
 * Vorgabeloeschen. A character counter is appended when ZeichenAnzeige is on and MaxLaenge is set.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class MultilineGenerator : ABootstrapGenerator
	{
        private readonly MultiLineData _data;
        public MultilineGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (MultiLineData)formField;
        }

        public override string GenerateCode()
        {
            string placeholdersSourceCode = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            string html = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            html += BootstrapLabelWrapper.LabelHTML(_data.Name, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            string rowsText = "";
            // Hoehe "5" gives rows="5"; an empty string leaves the attribute out.
            if (_data.Hoehe != "")
            {
                rowsText = " rows=\"" + _data.Hoehe + "\"";
            }
            string maxLengthText = "";
            if (_data.MaxLaenge != "")
            {
                maxLengthText = " maxlength=\"" + _data.MaxLaenge + "\"";
            }

            html += TooltipGenerator.GenerateTooltipStart(_data, 1);

            // With Vorgabeloeschen the textarea is written empty and takes placeholdersSourceCode;
            // otherwise Vorgabewert becomes its content and placeholdersSourceCode is not used.
            if (_data.Vorgabeloeschen)
            {
                html += "\t<textarea id=\"" + _data.Name + "\" class=\"form-control\" name=\"" + _data.Name + "\" " + placeholdersSourceCode + rowsText + maxLengthText;

                html += RequiredFieldHelper.GenerateRequiredField(_data);

                html += "></textarea>";
            }
            else
            {
                html += "\t<textarea id=\"" + _data.Name + "\" class=\"form-control\" name=\"" + _data.Name + "\"" + rowsText + maxLengthText;

                html += RequiredFieldHelper.GenerateRequiredField(_data);

                html += ">" + _data.Vorgabewert + "</textarea>";
            }

            html += Environment.NewLine;
            // Ends the tooltip with "datooltiptextmulti", the same class the dropdown uses for
            // lists taller than one line.
            html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltiptextmulti");
            html += GenerateCountingText();
            html += AddTextAfter();

            html += Environment.NewLine + BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;

            return html;
        }

        /// <summary>
        /// Returns "" unless ZeichenAnzeige is on and MaxLaenge is neither null nor empty. For Name
        /// "msg" and MaxLaenge "200" it writes a right-floated div "the-count_msg" holding span
        /// "current_msg" starting at 0 and span "maximum_msg" showing " / 200", so each textarea
        /// has its own counter ids.
        /// </summary>
        private string GenerateCountingText()
        {
            string result = "";

			if (_data.ZeichenAnzeige && !string.IsNullOrEmpty(_data.MaxLaenge))
			{
				result = "<div id=\"the-count_" + _data.Name + "\" style=\"font-family: inherit; font-style: inherit; float: right; padding: 0.1em 0 0 0; font-size: 0.95em;\"><span id=\"current_";
				result += _data.Name + "\">0</span>" + Environment.NewLine + "<span id=\"maximum_" + _data.Name + "\"> / " + _data.MaxLaenge + "</span></div>" + Environment.NewLine;
			}

            return result;
        }

        public override string GenerateScript()
		{
			var exporter = new Standard.MultilineGenerator(_formField);

			return exporter.GenerateScript();
		}

		public override string GenerateSetCookie()
		{
			var exporter = new Standard.MultilineGenerator(_formField);

			return exporter.GenerateSetCookie();
		}

		public override string GenerateSetCookieVals()
		{
			var exporter = new Standard.MultilineGenerator(_formField);

			return exporter.GenerateSetCookieVals();
		}
	}
}
