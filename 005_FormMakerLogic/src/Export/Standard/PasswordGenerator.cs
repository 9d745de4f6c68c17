/*
 * Renders a password input as a label cell and an input cell, in its own table row unless it sits
 * inside a multi-column row. Default text comes from ExportHelper as placeholder or value
 * attributes. No validation script is generated, and both cookie methods return empty strings, so
 * the value is not written to cookies.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Standard
{
	public class PasswordGenerator : AFieldGenerator
	{
		private PasswordData _data;

		public PasswordGenerator(AFormFieldData formField) : base(formField)
		{
			_data = (PasswordData)formField;
		}

		#region Public Method

		public override string GenerateCode()
		{
			// Answer is Default text/Placeholder/Labeltext
			string answer = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

			string code = "";

			if (!IsMultiCol)
			{
				code = "<tr>" + System.Environment.NewLine;
			}

			code += "<td align=\"right\"  valign=\"middle\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + System.Environment.NewLine +
					"<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + System.Environment.NewLine;
			code += TooltipGenerator.GenerateTooltipStart(_data, 1);
			// The answer attributes come before size and maxlength; maxlength is written whether
			// or not MaxLaenge has a value.
			code += "<input type=\"password\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" " + answer + " size=\"" + _data.Groesse + "\" maxlength=\"" + _data.MaxLaenge + "\"";
			if (CSS)
			{
				code += " class=\"field\"";
			}

			// The required marker must be appended before the tag is closed on the next line.
			code += RequiredFieldHelper.GenerateRequiredField(_data);

			code += "> " + System.Environment.NewLine;

			code += TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
			code += _data.BeschriftungNach + "</td>" + System.Environment.NewLine;

			if (!IsMultiCol)
			{
				code += "</tr>" + System.Environment.NewLine;
			}

			return code;
		}

		public override string GenerateScript()
		{
			string code = "";

			return code;
		}

		public override string GenerateSetCookie()
		{
			string code = "";

			return code;
		}

		public override string GenerateSetCookieVals()
		{
			string code = "";

			return code;
		}

		#endregion
	}
}
