/*
 * Renders a multi-line text field as a label cell and a textarea cell, optionally followed by a
 * character counter, and writes cookie script that saves the field's value. A default value
 * becomes either placeholder attributes from ExportHelper or the textarea's initial content,
 * depending on Vorgabeloeschen. GenerateScript returns an empty string.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Standard
{
	public class MultilineGenerator : AFieldGenerator
	{
		private MultiLineData _data;

		public MultilineGenerator(AFormFieldData formField) : base(formField)
		{
			_data = (MultiLineData)formField;
		}

		#region Public Method

		public override string GenerateCode()
		{
			string css = "";
			if (CSS)
			{
				css = " class=\"field\"";
			}

			string maxlen = "";
			// An empty MaxLaenge leaves out the maxlength attribute; the same property also
			// decides whether GenerateCountingText emits a counter.
			if (_data.MaxLaenge != "")
			{
				maxlen = " maxlength=\"" + _data.MaxLaenge + "\"";
			}

			string code = "";
			if (!IsMultiCol)
			{
				code = "<tr>" + Environment.NewLine;
			}

			code += "<td align=\"right\"  valign=\"top\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + Environment.NewLine +
					"<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + Environment.NewLine;
			code += TooltipGenerator.GenerateTooltipStart(_data, 1);
			code += "<textarea name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" cols=\"" + _data.Breite + "\" rows=\"" + _data.Hoehe + "\"" + maxlen + css;

			// Answer is Default text/Placeholder/Labeltext
			string answer = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

			// Answer is placeholder
			if (_data.Vorgabeloeschen)
			{
				// In placeholder mode the answer attributes go inside the opening tag and the
				// textarea body stays empty.
				code += ("" + " " + answer);

				code += RequiredFieldHelper.GenerateRequiredField(_data);

				code += "></textarea> ";
			}
			// Answer is Default text or Labeltext
			else
			{
				code += RequiredFieldHelper.GenerateRequiredField(_data);
				// Otherwise the default value is written between the tags so it shows as the
				// initial text.
				code += ">" + _data.Vorgabewert + "</textarea> ";
			}

			code += Environment.NewLine + TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltiptextmulti"); // Limit tooltips to mouseover of the three dot symbol with smaller text
			code += _data.BeschriftungNach;

			code += GenerateCountingText();

			code += "</td>" + Environment.NewLine;

			if (!IsMultiCol)
			{
				code += "</tr>" + Environment.NewLine;
			}

			return code;
		}

		/// <summary>
		/// Emits counter markup only when ZeichenAnzeige is set and MaxLaenge is non-empty. The
		/// current_ span starts at 0 and the maximum_ span shows the limit; for example, MaxLaenge
		/// 200 displays "0 / 200". Both span ids end with the field name.
		/// </summary>
		private string GenerateCountingText()
		{
			string result = "";
			if (_data.ZeichenAnzeige && !string.IsNullOrEmpty(_data.MaxLaenge))
			{
				result = "<br>" +
						 "<div id=\"the-count_" + _data.Name + "\" style=\"font-family: inherit; font-style: inherit; float: left; padding: 0.1em 0 0 0; font-size: 0.95em;\">" +
						 "<span id=\"current_" + _data.Name + "\">0</span>" +
						 "<span id=\"maximum_" + _data.Name + "\"> / " + _data.MaxLaenge + "</span>" +
						 "</div>";
			}

			return result;
		}

		public override string GenerateScript()
		{
			string code = "";

			return code;
		}

		public override string GenerateSetCookie()
		{
			// The cookie holds name=value, with the value passed through JavaScript escape();
			// cookie_<name> is assigned without var.
			string code = "   cookie_" + _data.Name + " = '" + _data.Name + "=' + escape(document.DAFORM." + _data.Name + ".value);" + Environment.NewLine;
			code += "   document.cookie = cookie_" + _data.Name + ";" + Environment.NewLine;

			return code;
		}

		public override string GenerateSetCookieVals()
		{
			// Restoring the value from the cookie is delegated to CommonFieldHelper.
			return CommonFieldHelper.GenerateSetCookieVals(_data);
		}

		#endregion
	}
}
