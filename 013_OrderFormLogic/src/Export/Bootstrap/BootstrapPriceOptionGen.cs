/*
 * Renders a price-bearing option as a labeled drop-down whose entries show each item's name and
 * price; changing the selection calls preisUpdateArt().
 */
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.Bootstrap
{
    public class BootstrapPriceOptionGen : AOptionGenerator
    {

        SelectPriceOption _priceItem;

        public BootstrapPriceOptionGen(AOption option, int index, int optionIndex, bool css, ItemField item) : base(option, index, optionIndex, css, item)
        {
            _priceItem = (SelectPriceOption)option;
        }

        public override string GenerateHtml()
        {
            string html = "";

            html = "<p>" + _priceItem.NameLabel + "<br>" + Environment.NewLine;

            html += "<select name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\" onchange=\"preisUpdateArt();\" class=\"form-control\">" + Environment.NewLine;
            string options = "";
            // The order of Items matters, because OptionGenerator's script maps selectedIndex back
            // to these same items by position.
            foreach (SelectPriceItem o in _priceItem.Items)
            {
                string displayedPrice = NumberFormatter.FormatPriceWithCurrency(o.Price, true);
                string priceForOption = NumberFormatter.ConvertPriceToString(o.Price);
                // The submitted value joins the name and the converted price with '#'. The visible
                // text pairs the name with the currency-formatted price.
                priceForOption = o.Name + "#" + priceForOption;
                options += ("<option value=\"" + priceForOption + "\">" + o.Name + " - " + displayedPrice + "</option>") + Environment.NewLine;
            }

            html += (options) + "</select>" + Environment.NewLine;
            html += "</p>" + Environment.NewLine;
            return html;
        }
    }
}
