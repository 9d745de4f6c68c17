using System.Globalization;

namespace OrderFormLogic
{
    /// <summary>
    /// Checks a price or VAT rate typed in a dialog, in the form the dialogs then convert with
    /// Convert.ToDecimal (current culture).
    /// </summary>
    public class NumberValidator
    {
        public bool IsValidNumber(string s)
        {
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
        }
    }
}
