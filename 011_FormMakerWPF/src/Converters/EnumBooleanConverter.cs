/*
 * Converts between an enum value and a radio button's checked state, so each radio bound to one
 * enum property stands for the member named in its converter parameter.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace FormMakerWPF.Converters
{
    public class EnumBooleanConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            String parameterString = parameter.ToString();
            if (parameterString == null)
                return DependencyProperty.UnsetValue;

            if (Enum.IsDefined(value.GetType(), value) == false)
                return DependencyProperty.UnsetValue;

            // The parameter is parsed as a member of the bound value's own type: for a value of
            // DesignType.W3CSS, the parameter "W3CSS" gives true and "Classic" gives false.
            object parameterValue = Enum.Parse(value.GetType(), parameterString);

            return parameterValue.Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            String parameterString = parameter.ToString();
            if (parameterString == null)
                return DependencyProperty.UnsetValue;

            // Only the radio being checked writes its member back; the one being unchecked leaves it.
            return true.Equals(value) ? Enum.Parse(targetType, parameterString) : Binding.DoNothing;
        }

        #endregion
    }
}
