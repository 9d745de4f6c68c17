/*
 * Renders a plain W3.CSS select whose choices come from DefaultValue split on '#', with no price
 * update on change.
 */
using FormMakerLogic.Export.Standard;
using OrderFormLogic.Model;
using System;

namespace OrderFormLogic.Export.W3CSS
{
    public class W3CSSSelectOptionGen : AOptionGenerator
    {
        Model.Options.SelectOption _selectOption;
        public W3CSSSelectOptionGen(Model.Options.AOption option, int index, int optionIndex, bool css, Model.ItemField item) : base(option, index, optionIndex, css, item)
        {
            // The cast throws for any other option type; GetOptionGenerator creates this class
            // only for options that pass the SelectOption check.
            _selectOption = (Model.Options.SelectOption)option;
        }

        public override string GenerateHtml()
        {
            string code = "";
            code += "<p>" + _selectOption.NameLabel + "<br>" + Environment.NewLine;

            code += "<select name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\""+ " class=\"w3-input optioninput <!--FormFieldStype--><!--FieldBackgroundColor-->\">" + Environment.NewLine;

            string optionCode = "";
            // A#B gives two choices, A and B, and an empty DefaultValue gives one empty choice.
            // Without value attributes, the form submits the visible text.
            var values = _selectOption.DefaultValue.Split('#');
            foreach (string val in values)
            {
                optionCode += "<option>" + val + "</option>" + Environment.NewLine;
            }

            code += optionCode + Environment.NewLine;
            code += "</select>" + Environment.NewLine;
            code += "</p>" + Environment.NewLine + Environment.NewLine;
            return code;
        }
    }
}
