/*
 * Renders a plain select option whose choices are stored in DefaultValue, separated by '#'. Unlike
 * the price option, it does not call preisUpdateArt on change.
 */
using FormMakerLogic.Model;
using System;

namespace OrderFormLogic.Export.Standard
{
    public class StandardSelectOptionGen : AOptionGenerator
    {
        public StandardSelectOptionGen(Model.Options.AOption option, int index, int optionIndex, bool css, Model.ItemField item) : base(option, index, optionIndex, css, item)
        {
        }

        public override string GenerateHtml()
        {
            string style = "";
            string code = "";
            if (_css)
            {
                style = " class=\"field\"";
            }

            code = "<p>" + _option.NameLabel + "<br>" + Environment.NewLine;

            code += "<select name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\""+ style+">" + Environment.NewLine;

            string optionCode = "";
            // S#M#L gives three choices S, M and L, and an empty DefaultValue gives one empty
            // choice. Options carry no value attribute, so the form submits the visible text.
            var values = _option.DefaultValue.Split('#');
            foreach (string val in values)
            {
                optionCode += "<option>" + val + "</option>" + Environment.NewLine;
            }

            code += optionCode;
            code += "</select>" + Environment.NewLine;
            code += "</p>" + Environment.NewLine;
            return code;
        }
    }
}
