/*
 * Lays out a MultiColumnField's subfields side by side in one Bootstrap row, one column per
 * subfield. Each generator method is dispatched to the subfield generators that
 * BootstrapExport.GetGenerator returns, and their results are concatenated in subfield order.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class MultiColumnGenerator : ABootstrapGenerator
	{
		private readonly MultiColumnField _multiColField;
		/// <summary>
		/// Used only to look up the generator for each subfield.
		/// </summary>
		private readonly BootstrapExport _exporter;
		public MultiColumnGenerator(AFormFieldData formField)
			: base(formField)
		{
			_multiColField = (MultiColumnField)formField;
			_exporter = new BootstrapExport();
		}

		public override string GenerateCode()
		{
			int numColumns = _multiColField.SubFields.Count;
			string html = "";
			// With no subfields no row is written and "" is returned; the check also keeps the
			// division below from dividing by zero.
			if (numColumns > 0)
			{
				// Integer division of the 12 grid units: 3 subfields give col-md-4, 5 give
				// col-md-2, which fills 10 of the 12.
				int w = 12 / numColumns;

				html += "<div class=\"row\">" + Environment.NewLine;

				foreach (var subfield in _multiColField.SubFields)
				{
					html += "<div class=\"col-md-" + w + "\">" + Environment.NewLine;
					// Generators are looked up again in each method; none is kept between calls.
					var exporter = _exporter.GetGenerator(subfield);
					html += exporter.GenerateCode() + Environment.NewLine;
					html += "</div>" + Environment.NewLine;
				}
				html += "</div>" + Environment.NewLine;
			}

			return html;
		}

		public override string GenerateScript()
		{
			string html = "";
			// Unlike GenerateCode, these loops add a newline after every subfield's output, even
			// when that output is empty.
			foreach (var subfield in _multiColField.SubFields)
			{
				var exporter = _exporter.GetGenerator(subfield);
				html += exporter.GenerateScript() + Environment.NewLine;
			}

			return html;
		}

		public override string GenerateSetCookie()
		{
			string html = "";
			foreach (var subfield in _multiColField.SubFields)
			{
				var exporter = _exporter.GetGenerator(subfield);
				html += exporter.GenerateSetCookie() + Environment.NewLine;
			}
			return html;
		}

		public override string GenerateSetCookieVals()
		{
			string html = "";
			foreach (var subfield in _multiColField.SubFields)
			{
				var exporter = _exporter.GetGenerator(subfield);
				html += exporter.GenerateSetCookieVals() + Environment.NewLine;
			}
			return html;
		}

        /// <summary>
        /// Overridden so end-of-page output of the subfields is collected as well.
        /// </summary>
        public override string GenerateHtmlEnd()
        {
			string html = "";
			foreach (var subfield in _multiColField.SubFields)
			{
				var exporter = _exporter.GetGenerator(subfield);
				html += exporter.GenerateHtmlEnd() + Environment.NewLine;
			}
			return html;
		}

        public override string GenerateJSEnd()
        {
            string html = "";
            foreach (var subfield in _multiColField.SubFields)
            {
                var exporter = _exporter.GetGenerator(subfield);
                html += exporter.GenerateJSEnd() + Environment.NewLine;
            }
            return html;
        }
    }
}
