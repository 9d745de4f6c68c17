/*
 * Produces the Bootstrap markup for a calendar field as a single text input, and hands script,
 * cookie-setting and cookie-value output to a Standard.CalendarGenerator built on the same form
 * field. GenerateCode opens a form group, adds the label block, writes the input with placeholder
 * and required attributes, then any text after it, and closes the group.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class CalendarGenerator : ABootstrapGenerator
	{
		private readonly CalendarData _data;
		public CalendarGenerator(AFormFieldData formField)
			: base(formField)
		{
			// The cast throws InvalidCastException if this generator is given any other
			// AFormFieldData type.
			_data = (CalendarData)formField;
		}

		public override string GenerateCode()
		{
			string placeholdersSourceCode = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

			string html = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
			html += BootstrapLabelWrapper.LabelHTML(_data.Name, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
			// Either the label block carries the icon tooltip, or the input is wrapped between
			// GenerateTooltipStart and GenerateTooltipEnd; the two calls share the same condition
			// so they stay paired.
			html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);
			html += "\t<input type=\"text\" name=\"" + _data.Name + "\" class=\"form-control\" id=\"" + _data.Name + "\" " + placeholdersSourceCode;
			html += RequiredFieldHelper.GenerateRequiredField(_data);
			html += ">" + Environment.NewLine;
			html += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
			html += AddTextAfter();
			html += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
			return html;
		}

		public override string GenerateScript()
		{
			// A new Standard generator is created on every call and given the same _formField.
			var exporter = new Standard.CalendarGenerator(_formField);

			return exporter.GenerateScript();
		}

		public override string GenerateSetCookie()
		{
			var exporter = new Standard.CalendarGenerator(_formField);

			return exporter.GenerateSetCookie();
		}

		public override string GenerateSetCookieVals()
		{
			var exporter = new Standard.CalendarGenerator(_formField);

			return exporter.GenerateSetCookieVals();
		}
	}
}
