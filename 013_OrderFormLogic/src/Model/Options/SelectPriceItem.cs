/*
 * Name–price pair for one choice of a priced selection. The string constructor parses the price
 * with NumberFormatter, the decimal constructor takes it as given, and the empty constructor
 * leaves the name empty and the price zero.
 */
using FormMakerLogic;

namespace OrderFormLogic.Model.Options
{
    public class SelectPriceItem
    {
        private string _name = "";

        public string Name { get => _name; set => _name = value; }

        private decimal _price;

        public decimal Price { get => _price; set => _price = value; }

        public SelectPriceItem(string name, string price)
        {
            _name = name;
            _price =NumberFormatter.ConvertFromPriceStr(price);
        }

        public SelectPriceItem()
        {
        }

        public SelectPriceItem(string name, decimal price)
        {
            _name = name;
            _price = price;
        }
    }
}
