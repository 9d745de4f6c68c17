/*
 * Lays out a multi-column field by delegating to the generators of its sub-fields. GenerateCode
 * opens a single table row and asks each sub-field's generator for its cells, marked IsMultiCol so
 * they leave out their own row tags. Every other Generate method concatenates the matching output
 * of each sub-field's generator, each followed by a newline. Generators come from a StandardExport
 * created for this instance and are fetched anew on every call.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Standard
{
	public class MultiColumnGenerator : AFieldGenerator
	{
		private MultiColumnField _multiColField;
		private StandardExport _exporter;

		public MultiColumnGenerator(AFormFieldData formField) : base(formField)
		{
			_multiColField = (MultiColumnField)formField;
			_exporter = new StandardExport();
		}

		#region Public Method

		public override string GenerateCode()
		{
			int fieldSpans = _multiColField.SubFields.Count;
			// The widest span across all form fields of the project model is handed to each
			// sub-generator as MaxColSpan, and the sub-field count as CurrentColSpan.
			int maxSpans = ExportHelper.GetMaxSpan(ProjectLogic.Instance.Model.FormFields);

			string code = "";
			// An empty sub-field list yields an empty string rather than an empty row.
			if (fieldSpans > 0)
			{
				int counter = 0;

				code += "<tr>" + Environment.NewLine;

				foreach (AFormFieldData field in _multiColField.SubFields)
				{
					AFieldGenerator gen = _exporter.GetGenerator(field);
					gen.IsMultiCol = true;
					gen.MaxColSpan = maxSpans;
					gen.CurrentColSpan = fieldSpans;

					// Only the final sub-field is marked IsLastField; with three sub-fields,
					// counter 2 sets it. Field generators pass this flag to GetCurrentColSpanValue
					// when building their input cell.
					if (counter == fieldSpans - 1)
					{
						gen.IsLastField = true;
					}

					code += gen.GenerateCode() + Environment.NewLine;
					counter++;
				}

				code += "</tr>" + Environment.NewLine;
				code += Environment.NewLine;
			}

			return code;
		}

		public override string GenerateScript()
		{
			string result = "";

			// These freshly fetched generators get no multi-column or span settings; only
			// GenerateCode sets them.
			foreach (AFormFieldData field in _multiColField.SubFields)
			{
				AFieldGenerator gen = _exporter.GetGenerator(field);

				result += gen.GenerateScript() + Environment.NewLine;
			}

			return result;
		}

		public override string GenerateSetCookie()
		{
			string result = "";

			foreach (AFormFieldData field in _multiColField.SubFields)
			{
				AFieldGenerator gen = _exporter.GetGenerator(field);

				result += gen.GenerateSetCookie() + Environment.NewLine;
			}

			return result;
		}

		public override string GenerateSetCookieVals()
		{
			string result = "";

			foreach (AFormFieldData field in _multiColField.SubFields)
			{
				AFieldGenerator gen = _exporter.GetGenerator(field);

				result += gen.GenerateSetCookieVals() + Environment.NewLine;
			}

			return result;
		}

		public override string GenerateHtmlEnd()
		{
			string result = "";

			foreach (AFormFieldData field in _multiColField.SubFields)
			{
				AFieldGenerator gen = _exporter.GetGenerator(field);

				result += gen.GenerateHtmlEnd() + Environment.NewLine;
			}

			return result;
		}

		public override string GenerateJSEnd()
		{
			string result = "";

			foreach (AFormFieldData field in _multiColField.SubFields)
			{
				AFieldGenerator gen = _exporter.GetGenerator(field);

				result += gen.GenerateJSEnd() + Environment.NewLine;
			}

			return result;
		}

		#endregion
	}
}
