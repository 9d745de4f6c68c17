/*
 * Three one-way WPF converters map an integer design choice to the visibility of one panel each.
 * The value 0 shows the standard panel, 1 shows the Bootstrap panel and 2 shows the W3Css panel,
 * so for these values exactly one panel is visible and for any other value none is.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonFormMakerControlsWPF.ViewModels.MainFormPanels
{
    public class StandardDesignVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed int: null gives Collapsed and any other type throws on the
            // unboxing cast; for example, 0 gives Visible here and Collapsed in the other two
            // converters.
            if (value != null && (int)value == 0)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }

        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Binding.DoNothing tells WPF to leave the source untouched, so the binding only flows
            // one way.
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Binding for the visibility of the Bootstrap-Datapanel
    /// </summary>
    public class BootstrapDesignVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The same check as in the standard converter, except that only the value 1 yields
            // Visible.
            if (value != null && (int)value == 1)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }

        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    public class W3CssDesignVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && (int)value == 2)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }

        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
