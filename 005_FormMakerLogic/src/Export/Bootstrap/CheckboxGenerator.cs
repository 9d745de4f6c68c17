/*
 * Produces the Bootstrap markup for one checkbox field and forwards script and cookie output to
 * Standard.CheckboxGenerator. The input comes first, then the label block from
 * BootstrapLabelWrapper, then the BeschriftungNach text, turned into a link when _data.Link is
 * set, added through AddTextAfter with a negative left margin.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class CheckboxGenerator : ABootstrapGenerator
	{
        private readonly CheckboxData _data;
        public CheckboxGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (CheckboxData)formField;
        }

        public override string GenerateCode()
        {
            string tag = BootstrapConsts.BOOTSTRAP_FORM_GROUP_CHECK + Environment.NewLine;
            string label = _data.BeschriftungNach;
            // With Link set, label is rebuilt as an anchor around BeschriftungNach; for example
            // LinkUrl "info.html" with LinkNewWindow gives <a href="info.html" target="_blank">
            // around that text.
            if (_data.Link)
            {
                label = "<a href=\"" + _data.LinkUrl + "\"";

                if (_data.LinkNewWindow)
                {
                    label += " target=\"_blank\"";
                }

                label += ">" + _data.BeschriftungNach + "</a>";
            }

            tag += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);

            string checkboxName = _data.Name;

            // A checked box submits Vorgabewert as its value. Its id is checkboxName, the same
            // string passed to LabelHTML next, so the label points at this box.
            tag += "\t<input type=\"checkbox\" id=\"" + checkboxName + "\" name=\"" + _data.Name + "\" value=\""+_data.Vorgabewert+"\" class=\"form-check-input\"" + RequiredFieldHelper.GenerateRequiredField(_data) + "> " + Environment.NewLine;
            tag += BootstrapLabelWrapper.LabelHTML(checkboxName, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            // Ends the tooltip with the "datooltipleft" class, where the text inputs pass an empty
            // class.
            tag += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltipleft");
            // AddTextAfter receives the possibly linked text and an inline style moving it 20px to
            // the left.
            tag += Environment.NewLine + AddTextAfter(label, "style=\"margin-left: -20px;\"");
            tag += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
			return tag;
        }

		public override string GenerateScript()
		{
			var exporter = new Standard.CheckboxGenerator(_formField);

			return exporter.GenerateScript();
		}

		public override string GenerateSetCookie()
		{
			var exporter = new Standard.CheckboxGenerator(_formField);

			return exporter.GenerateSetCookie();
		}

		public override string GenerateSetCookieVals()
		{
			var exporter = new Standard.CheckboxGenerator(_formField);

			return exporter.GenerateSetCookieVals();
		}
	}
}
