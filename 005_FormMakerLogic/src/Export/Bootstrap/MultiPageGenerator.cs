/*
 * Renders a MultiPageField by opening BootstrapConsts.BOOTSTRAP_MULTIPAGE_TAB, writing each
 * subfield's code through BootstrapExport.GetGenerator, then a CAPTCHA marker comment and a
 * closing div. Script, cookie and end-of-HTML output are gathered from the subfields the same way;
 * GenerateJSEnd is not overridden in this class.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class MultiPageGenerator : ABootstrapGenerator
	{
		private readonly MultiPageField _multiPageField;
		private readonly BootstrapExport _exporter;
		public MultiPageGenerator(AFormFieldData formField)
			: base(formField)
		{
			_multiPageField = (MultiPageField)formField;
			_exporter = new BootstrapExport();
		}

		public override string GenerateCode()
		{
			int numColumns = _multiPageField.SubFields.Count;
			string html = "";
			// numColumns is the subfield count; with none, the tab container and marker are left
			// out and "" is returned.
			if (numColumns > 0)
			{
				html += BootstrapConsts.BOOTSTRAP_MULTIPAGE_TAB + Environment.NewLine;

				foreach (var subfield in _multiPageField.SubFields)
				{
					var exporter = _exporter.GetGenerator(subfield);
					html += exporter.GenerateCode() + Environment.NewLine;
				}

                // The "<!-- CAPTCHA -->" comment is written as plain text just before the closing
                // div, and only when there is at least one subfield.
                html += "<!-- CAPTCHA -->" + Environment.NewLine;
				html += "</div>" + Environment.NewLine;
			}

			return html;
		}

		public override string GenerateScript()
		{
			string html = "";
			foreach (var subfield in _multiPageField.SubFields)
			{
				var exporter = _exporter.GetGenerator(subfield);
				html += exporter.GenerateScript() + Environment.NewLine;
			}

			return html;
		}

		public override string GenerateSetCookie()
		{
			string html = "";
			foreach (var subfield in _multiPageField.SubFields)
			{
				var exporter = _exporter.GetGenerator(subfield);
				html += exporter.GenerateSetCookie() + Environment.NewLine;
			}
			return html;
		}

		public override string GenerateSetCookieVals()
		{
			string html = "";
			foreach (var subfield in _multiPageField.SubFields)
			{
				var exporter = _exporter.GetGenerator(subfield);
				html += exporter.GenerateSetCookieVals() + Environment.NewLine;
			}
			return html;
		}

		public override string GenerateHtmlEnd()
		{
			string html = "";
			foreach (var subfield in _multiPageField.SubFields)
			{
				// Adds a newline after each subfield's end output, even when it is empty.
				html += _exporter.GetGenerator(subfield).GenerateHtmlEnd() + Environment.NewLine;
			}
			return html;
		}
	}
}
