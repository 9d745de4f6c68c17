/*
 * Renders a separator as one left-aligned, bottom-aligned cell whose content comes from
 * CommonFieldHelper, in its own row unless it sits inside a multi-column row. It produces no
 * validation or cookie script.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Standard
{
	public class SeperatorGenerator : AFieldGenerator
	{
		private SeparatorField _field;

		public SeperatorGenerator(AFormFieldData formField) : base(formField)
		{
			_field = (SeparatorField)formField;
		}

		#region Public Method

		public override string GenerateCode()
		{
			string code = "";

			if (!IsMultiCol)
			{
				code = "<tr>" + System.Environment.NewLine;
			}
			// The colspan comes from the base class with the last-field flag forced on. No
			// fallback is applied when it comes back empty.
			code += "<td align =\"left\" height=\"40px\" valign=\"bottom\"" + GetCurrentColSpanValue(true, 0) + ">" +
					CommonFieldHelper.GenerateSeperator(_field);

			code += "</td>" + System.Environment.NewLine;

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
