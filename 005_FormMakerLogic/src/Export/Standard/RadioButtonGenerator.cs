/*
 * Renders a radio group as a label cell plus a cell of radio inputs parsed from Felder. It also
 * writes cookie script that saves the index of the checked option and re-checks that option later.
 * No validation script is generated.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Standard
{
	public class RadioButtonGenerator : AFieldGenerator
	{
		private RadioButtonData _data;

		public RadioButtonGenerator(AFormFieldData formField) : base(formField)
		{
			_data = (RadioButtonData)formField;
		}

		#region Public Method

		public override string GenerateCode()
		{
			string code = "";

			if (!IsMultiCol)
			{
				code = "<tr>" + System.Environment.NewLine;
			}

			code += "<td align=\"right\"  valign=\"middle\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + System.Environment.NewLine +
					"<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + System.Environment.NewLine;

			string htmlRadioButtonsCode = "";

			// Felder holds one option per CRLF-separated line, and blank lines are dropped before
			// indexing. Lines separated only by \n are not split.
			string[] sa = _data.Felder.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);

			bool isFirstElement = true;
			int count = 0;

			foreach (string t in sa)
			{
				string value = t;
				string label = t;

				// A line "v|Label" yields value v and text Label. A line with no pipe, or with
				// more than one (such as "a|b|c"), uses the whole line for both.
				string[] parts = t.Split('|');
				if (parts.Length == 2)
				{
					value = parts[0];
					label = parts[1];
				}

				// Each input id is the name plus a running index, for example color0 and color1.
				htmlRadioButtonsCode += "<input type=\"radio\" name=\"" + _data.Name + "\" id=\"" + _data.Name + count++ + "\" value=\"" + value + "\"";
				if (CSS)
				{
					htmlRadioButtonsCode += " class=\"field\"";
				}

				// The helper is told whether this is the first button; the flag is cleared right
				// after, so only the first button gets true.
				htmlRadioButtonsCode += RequiredFieldHelper.GenerateRequiredForRadio(_data, isFirstElement);
				isFirstElement = false;

				htmlRadioButtonsCode += ">" + label;

				// when radiobuttons are not singleline generate HTML linebreak
				if (!_data.Singleline)
				{
					htmlRadioButtonsCode += "<br>";
				}
				htmlRadioButtonsCode += System.Environment.NewLine;
			}

			code += htmlRadioButtonsCode;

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

			// Saves the position i of the checked button rather than its value; i is not declared
			// with var in the generated script.
			code += "    for (i = 0;  i < document.DAFORM." + _data.Name + ".length;  i++)" + System.Environment.NewLine +
					"\t\t{" + System.Environment.NewLine +
					"\t\t  if (document.DAFORM." + _data.Name + "[i].checked)" + System.Environment.NewLine +
					"\t\t  {" + System.Environment.NewLine +
					"\t\t      cookie_" + _data.Name + " = '" + _data.Name + "=' + i;" + System.Environment.NewLine +
					"\t\t      document.cookie = cookie_" + _data.Name + ";" + System.Environment.NewLine +
					"\t\t  }" + System.Environment.NewLine +
					"\t\t}" + System.Environment.NewLine;

			return code;
		}

		public override string GenerateSetCookieVals()
		{
			// Reads the saved index back and checks the button at that position; an empty cookie
			// leaves the group unchanged. Because the index is positional, reordering the Felder
			// lines makes an old cookie select a different option.
			string code = "    i" + _data.Name + " = GetCookie(\"" + _data.Name + "\");" + System.Environment.NewLine +
											  "if (i" + _data.Name + " != \"\")   document.DAFORM." + _data.Name + "[i" + _data.Name + "].checked  = true;" + System.Environment.NewLine;

			return code;
		}
		#endregion
	}
}
