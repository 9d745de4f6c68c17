/*
 * Emits a JavaScript function for a price drop-down option that returns the price of the currently
 * selected entry; other option types produce no script.
 */
using OrderFormLogic.Export.Standard;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.CommonExport
{
    public class OptionGenerator
    {
        protected AOption _option;
        protected ItemField _itemField;
        protected int _itemIndex = -1;
        protected int _optionIndex = -1;
        public OptionGenerator(AOption option, int index, int optionIndex, ItemField item)
        {
            _option = option;
            _itemIndex = index;
            _optionIndex = optionIndex;
            _itemField = item;
        }

        public String GenerateJS()
        {
            if (_option is SelectPriceOption)
            {
                return GenerateSelectPriceOption();
            }
            return "";
        }

        private string GenerateSelectPriceOption()
        {
            string js = "";
            // The name Get_b_opt{item}_{option}_Price matches the calls ItemGenerator emits, and
            // the select the function reads is named b_opt{item}_{option}.
            js = "function Get_b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "_Price()" + Environment.NewLine;
            js += "{" + Environment.NewLine;
            js += "\tvar opt = 0;" + Environment.NewLine;
            int i = 0;
            // One if-line per entry compares selectedIndex with the entry's position. With entries
            // priced 0 and 2.5, choosing the second returns 2.5; with no match, such as
            // selectedIndex -1, the function returns 0.
            foreach (SelectPriceItem o in ((SelectPriceOption)_option).Items)
            {
                string price = NumberFormatter.ConvertPriceToString(o.Price);
                js += "\tif (document.DAFORM.b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + ".selectedIndex == " + i.ToString() + ") opt = " + price + ";" + Environment.NewLine;
                i++;
            }
            js += "\treturn opt;" + Environment.NewLine;
            js += "}" + Environment.NewLine;
            return js;
        }

    }
}
