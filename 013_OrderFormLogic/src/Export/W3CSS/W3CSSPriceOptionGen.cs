/*
 * Renders a price option as a W3.CSS select whose entries carry a name and a price; changing the
 * selection calls preisUpdateArt.
 */
using FormMakerLogic.Model;
using System;

namespace OrderFormLogic.Export.W3CSS
{
    public class W3CSSPriceOptionGen : AOptionGenerator
    {
        private Model.Options.SelectPriceOption _priceItem;

        public W3CSSPriceOptionGen(Model.Options.AOption option, int index, int optionIndex, bool css, Model.ItemField item) : base(option, index, optionIndex, css, item)
        {
            _priceItem = (Model.Options.SelectPriceOption)option;
        }

        public override string GenerateHtml()
        {
            string code = "";
            code = "<p>" + _priceItem.NameLabel + "<br>" + Environment.NewLine;

            // _css is not consulted here; styling comes from W3.CSS classes and from markers
            // handled by the page-level pass.
            code += "<select name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\" onchange=\"preisUpdateArt();\" class=\"w3-input optioninput <!--FormFieldStype--><!--FieldBackgroundColor-->\">" + Environment.NewLine;

            string optionHtml = "";

            foreach (Model.Options.SelectPriceItem item in _priceItem.Items)
            {
                string priceText = NumberFormatter.FormatPriceWithCurrency(item.Price, true);

                // The submitted value is the name, '#', then ConvertPriceToString of the price,
                // while the label shows the name, a dash and FormatPriceWithCurrency. A choice
                // named Large yields the value Large# followed by that price string.
                string priceValue = NumberFormatter.ConvertPriceToString(item.Price);

                priceValue = item.Name + "#" + priceValue;


                optionHtml += "<option value=\"" + priceValue + "\">" + item.Name + " - " + priceText + "</option>" + Environment.NewLine;
            }

            code += optionHtml + "</select>" + Environment.NewLine;


            code += "</p>" + Environment.NewLine;
            return code;
        }
    }
}
