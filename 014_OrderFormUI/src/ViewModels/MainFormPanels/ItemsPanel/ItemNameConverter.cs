/*
 * A one-way converter that gives the display name for an item-list row. An ItemField shows its
 * Name, and a TextField shows its Heading, or its Text when the heading is empty. Any other value
 * gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using OrderFormLogic.Model;

namespace OrderFormUI.ViewModels.MainFormPanels.ItemsPanel
{
    public class ItemNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ItemField field)
            {
                return field.Name;
            }
            else if (value is TextField)
            {
                var textField = (TextField) value;
                // Only an exactly empty heading falls back to Text; a null Heading fails this test
                // and is returned as null.
                if(textField.Heading != "") {
                    return textField.Heading;
                } else
                {
                    return textField.Text;
                }
            }
          

            return null;
        }

        /// <summary>
        /// Returns null instead of converting back, so bindings that use this converter only
        /// display the name.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

    }
}
