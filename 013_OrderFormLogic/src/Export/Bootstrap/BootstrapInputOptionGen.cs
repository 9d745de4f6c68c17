/*
 * Renders one free-text option of an item as a labeled Bootstrap text input, prefilled with the
 * option's default value.
 */
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.Bootstrap
{
    public class BootstrapInputOptionGen : AOptionGenerator
    {

        InputOption _inputOption;

        public BootstrapInputOptionGen(AOption option, int index, int optionIndex, bool css, ItemField item) : base(option, index, optionIndex, css, item)
        {
            _inputOption = (InputOption)option;
        }

        public override string GenerateHtml()
        {
            string html = "";
            html += "<p>" + _inputOption.NameLabel + "<br>" + Environment.NewLine;
            
            // The name b_opt{item}_{option} ties the input to its item and option position. No
            // change handler is set, so typing here does not call preisUpdateArt().
            html += "<input type=\"text\" name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\" value=\"" + _inputOption.DefaultValue + "\" class=\"form-control\">" + Environment.NewLine;
            html += "</p>" + Environment.NewLine + Environment.NewLine;

            return html;
        }
    }
}
