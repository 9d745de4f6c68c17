/*
 * A one-way WPF converter that turns an item-list entry into a pack URI string for its row icon.
 * Text fields get one image, item fields another, and anything else gets an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using OrderFormLogic.Model;

namespace OrderFormUI.ViewModels.MainFormPanels.ItemsPanel
{
    public class ItemFieldImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value casts to null and fails both type tests, so it yields the empty string;
            // a value of any other non-field type throws InvalidCastException.
            var field = (AItemField)value;

            // TextField is tested first, so a value that matches both types gets the text icon.
            if (field is TextField)
            {
                return "/OrderFormUI;component/Resources/item/zwischentext.png";
            }
            if (field is ItemField)
            {
                return "/OrderFormUI;component/Resources/item/cart.png";
            }

            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
