/*
 * Renders a plain choice option as a labeled drop-down with no price effect and no change handler.
 */
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.Bootstrap
{
    public class BootstrapSelectOptionGen : AOptionGenerator
    {
        SelectOption _selectOption;

        public BootstrapSelectOptionGen(AOption option, int index, int optionIndex, bool css, ItemField item) : base(option, index, optionIndex, css, item)
        {
            _selectOption = (SelectOption)option;
        }

        public override string GenerateHtml()
        {
            string html = "";

            html += "<p>" + _selectOption.NameLabel + "<br>" + Environment.NewLine;
            html += "<select name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\" class=\"form-control\">" + Environment.NewLine;
            string options = "";
            // The choices are stored in DefaultValue, separated by '#': "S#M#L" gives three
            // options. An empty DefaultValue gives one empty option, because Split returns a
            // single empty string.
            string[] values = _selectOption.DefaultValue.Split('#');
            foreach (string o in values)
            {
                // The options carry no value attribute, so the browser submits the option text.
                options += ("<option>" + o + "</option>") + Environment.NewLine;
            }
            html += (options) + Environment.NewLine + "</select>" + Environment.NewLine; ;
            html += "</p>" + Environment.NewLine + Environment.NewLine;
            return html;
        }
    }
}
