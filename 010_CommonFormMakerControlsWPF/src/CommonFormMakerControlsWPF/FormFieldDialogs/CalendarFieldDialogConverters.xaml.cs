/*
 * Multi-binding converter that yields true when the first bound value, an int, is above zero or
 * any of the seven bool values after it is true, and false otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    public class EnableConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Needs at least eight values in this order; values of other types make these casts
            // throw. Example: 0 with all flags false gives false, while 2 gives true.
            int nb = (int)values[0];
            bool moEnabled = (bool)values[1];
            bool tuEnabled = (bool)values[2];
            bool weEnabled = (bool)values[3];
            bool thuEnabled = (bool)values[4];
            bool friEnabled = (bool)values[5];
            bool satEnabled = (bool)values[6];
            bool sunEnabled = (bool)values[7];

            if ((nb > 0) || moEnabled || tuEnabled || weEnabled || thuEnabled || friEnabled || satEnabled || sunEnabled)
            {
                return true;
            }

            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return (object[])value;
        }
    }

}
