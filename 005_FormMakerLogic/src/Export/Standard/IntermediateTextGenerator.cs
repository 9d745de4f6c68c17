/*
 * Renders an intermediate text field as one left-aligned, bottom-aligned table cell holding the
 * label text and a hidden field built by ExportHelper. The cell gets its own row unless it sits
 * inside a multi-column row. It contributes no validation or cookie script.
 */
using CalroTro.Web;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Standard
{
	public class IntermediateTextGenerator : AFieldGenerator
	{
		public IntermediateTextGenerator(AFormFieldData formField) : base(formField)
		{

		}

		#region Public Method

		public override string GenerateCode()
		{
			string code = "";

			if (!IsMultiCol)
			{
				code = "<tr>" + Environment.NewLine;
			}

			string colSpan = GetCurrentColSpanValue(true, 0);

			// When the base class returns no colspan attribute, the cell falls back to spanning
			// two columns, the width of the label-cell and input-cell pair that the other
			// generators emit.
			if (string.IsNullOrWhiteSpace(colSpan))
			{
				colSpan = " colspan=\"2\"";
			}

			code += "<td align=\"left\" height=\"40px\" valign=\"bottom\"" + colSpan + ">" + _formField.Beschriftung;
			code += ExportHelper.InsertIntermediateTextHiddenField(_formField as IntermediateTextData);
			code += "</td>" + Environment.NewLine;

			if (!IsMultiCol)
			{
				code += "</tr>" + Environment.NewLine;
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
