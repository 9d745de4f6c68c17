/*
 * Two one-way-friendly WPF value converters: one turns a bool into Visible or Hidden, the other
 * makes an enum value look like a bool that is true when it equals the member named by the
 * converter parameter.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace FormMakerUI.Converters
{
    public class BoolVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                // A null source yields Binding.DoNothing, so the target keeps its current
                // visibility.
                return Binding.DoNothing;
            }

            // False maps to Hidden, not Collapsed, so the element still takes layout space.
            return (bool)value ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    public class EnumBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string parameterString = parameter?.ToString();
            if (parameterString == null)
                return DependencyProperty.UnsetValue;

            // An undefined value, such as an unnamed numeric cast, yields UnsetValue.
            if (Enum.IsDefined(value.GetType(), value) == false)
                return DependencyProperty.UnsetValue;

            // Enum.Parse throws if the parameter names no member of the value's enum type.
            object parameterValue = Enum.Parse(value.GetType(), parameterString);

            return parameterValue.Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string parameterString = parameter?.ToString();
            if (parameterString == null)
                return DependencyProperty.UnsetValue;

            // Only true writes back: checking the control with parameter "Red" sets the source to
            // Red; unchecking leaves the source unchanged.
            return true.Equals(value) ? Enum.Parse(targetType, parameterString) : Binding.DoNothing;
        }
    }

}
