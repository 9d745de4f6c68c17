/*
 * A value converter that turns an option object into a localized label naming its kind: input
 * field, select field, or select field with price. It works one way only, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using OrderFormLogic.Model.Options;
using OrderFormUI.Properties;

namespace OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs
{
    public class OptionTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is InputOption)
            {
                return Resources.ArticleDlg_InputField;
            }
            if (value is SelectOption)
            {
                return Resources.ArticleDlg_SelectField;
            }
            if (value is SelectPriceOption)
            {
                return Resources.ArticleDlg_SelectFieldPrice;
            }
            // Null or any other type gives an empty label.
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
