/*
 * Renders a text-input option of a product as a label paragraph followed by an input whose name
 * encodes the item and option positions.
 */
using System;

namespace OrderFormLogic.Export.Standard
{
    public class StandardInputOptionGen : AOptionGenerator
    {
        public StandardInputOptionGen(Model.Options.AOption option, int index, int optionIndex, bool css, Model.ItemField item) : base (option, index, optionIndex, css, item)
        {
            
        }

        public override string GenerateHtml()
        {
            string style = "";
            if (_css)
            {
                style = " class=\"field\"";
            }

            string code = "<p>" + _option.NameLabel + "<br>" + Environment.NewLine;
            // Item 2, option 0 gives the field name b_opt2_0; DefaultValue goes into the value
            // attribute as is.
            code += "<input type=\"text\" name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\" value=\"";
            code += _option.DefaultValue + "\"" + style + ">" + Environment.NewLine;

            code += Environment.NewLine;
            return code;
        }
    }
}
