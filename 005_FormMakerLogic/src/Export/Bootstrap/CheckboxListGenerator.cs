/*
 * Produces the Bootstrap markup for a group of checkboxes: one group label, then each entry of
 * _data.Checkboxes rendered by SimpleCheckboxGenerator inside its own label element. Script and
 * cookie output come from Standard.CheckboxListGenerator.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class CheckboxListGenerator : ABootstrapGenerator
	{
        private CheckboxListData _data;
        public CheckboxListGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (CheckboxListData)formField;
        }

        public override string GenerateCode()
        {
            string html = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            // The group label is written inline instead of through BootstrapLabelWrapper, so no
            // tooltip icon block appears here; its for attribute names _data.Name.
            html += "\t<label for=\"" + _data.Name + "\" class=\"control-label\">" + _data.Beschriftung + GetMandatoryText() + "</label>" + Environment.NewLine;
            html += "\t<div class=\"checkbox\">" + Environment.NewLine;

            // With an empty Checkboxes list the result is only the group label and an empty
            // checkbox div.
            foreach(var checkbox in _data.Checkboxes)
            {
                // Each entry gets a fresh SimpleCheckboxGenerator with the list data as second
                // argument and this generator's CSS copied in before its code is generated.
                var exporter = new SimpleCheckboxGenerator(checkbox, _data);
                exporter.CSS = CSS;
                html += "\t\t<label>" + Environment.NewLine;
                html += "\t\t\t" + exporter.GenerateCode();
                html += "\t\t</label>" + Environment.NewLine;

                // SingleLine false puts a <br> after each checkbox; true separates them with a
                // non-breaking space so they stay on one line.
                if(!_data.SingleLine)
                {
                    html += "\t\t<br>" + Environment.NewLine;
                }
                else
                {
                    html += "\t\t&nbsp;" + Environment.NewLine;
                }
            }
            // Closes the inner checkbox div first, then the form group.
            html += "\t" + BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
            html += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
            return html;
        }

		public override string GenerateScript()
		{
			var exporter = new Standard.CheckboxListGenerator(_formField);

			return exporter.GenerateScript();
		}

		public override string GenerateSetCookie()
		{
			var exporter = new Standard.CheckboxListGenerator(_formField);

			return exporter.GenerateSetCookie();
		}

		public override string GenerateSetCookieVals()
		{
			var exporter = new Standard.CheckboxListGenerator(_formField);

			return exporter.GenerateSetCookieVals();
		}
	}
}
