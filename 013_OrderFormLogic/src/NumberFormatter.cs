using System.Globalization;

namespace OrderFormLogic
{
    /// <summary>
    /// Prices as the page's scripts read them ("12.5", invariant) and as the form shows them
    /// ("12,50" with the project's decimal places and separator).
    /// </summary>
    public class NumberFormatter
    {
        public static decimal ConvertFromPriceStr(string price)
        {
            return decimal.Parse(price, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static string ConvertPriceToString(decimal price)
        {
            return price.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The separator is the model's CustomDecimalSeperator, or the comma when that is blank.
        /// </summary>
        public static string FormatPrice(decimal price)
        {
            var m = OfProjectLogic.Instance.OFModel;
            string separator = m.CustomDecimalSeperator.Trim() != "" ? m.CustomDecimalSeperator : ",";
            return price.ToString("F" + m.DecimalPlace, CultureInfo.InvariantCulture).Replace(".", separator);
        }

        /// <summary>
        /// With withSign a "+" goes in front of positive prices, for surcharges, e.g. "+2,50 €".
        /// </summary>
        public static string FormatPriceWithCurrency(decimal price, bool withSign = false)
        {
            string sign = withSign && price > 0 ? "+" : "";
            return sign + FormatPrice(price) + " " + OfProjectLogic.Instance.OFModel.EdtWaehrung;
        }

        public static string FormatVAT(decimal vat)
        {
            return vat.ToString(CultureInfo.CurrentCulture) + " %";
        }
    }
}
