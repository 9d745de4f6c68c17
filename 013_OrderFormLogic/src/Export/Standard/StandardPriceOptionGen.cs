/*
 * Renders a price option as a select whose choices carry both a name and a price, and calls
 * preisUpdateArt whenever the selection changes.
 */
using FormMakerLogic.Model;
using System;

namespace OrderFormLogic.Export.Standard
{
    public class StandardPriceOptionGen : AOptionGenerator
    {
        private Model.Options.SelectPriceOption _priceOption;

        public StandardPriceOptionGen(Model.Options.AOption option, int index, int optionIndex, bool css, Model.ItemField item) : base(option, index, optionIndex, css, item)
        {
            _priceOption = (Model.Options.SelectPriceOption) option;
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

            code += "<select name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\"" + style + "  onchange=\"preisUpdateArt();\">" + Environment.NewLine;

            string optionHtml = "";

            foreach(Model.Options.SelectPriceItem item in _priceOption.Items)
            {
                // The visible text uses FormatPriceWithCurrency, while the submitted value joins
                // the name and ConvertPriceToString with '#': a choice named Large yields Large#
                // followed by that price string.
                string priceText = NumberFormatter.FormatPriceWithCurrency(item.Price, true);

                string priceValue = NumberFormatter.ConvertPriceToString(item.Price);

                priceValue = item.Name + "#" + priceValue;


                // No option is marked selected, so the browser starts on the first choice.
                optionHtml += "<option value=\"" + priceValue + "\">" + item.Name + " - " + priceText + "</option>" + Environment.NewLine;
            }
                    
            code += optionHtml + "</select>" + Environment.NewLine;


            code += "</p>" + Environment.NewLine;
            return code;
        }
    }
}
