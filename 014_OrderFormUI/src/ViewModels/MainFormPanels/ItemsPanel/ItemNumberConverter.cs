/*
 * A one-way converter for the article-number column. An ItemField shows its ArtikelNummer, a
 * TextField shows a fixed row of dashes in place of a number, and any other value gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using OrderFormLogic.Model;

namespace OrderFormUI.ViewModels.MainFormPanels.ItemsPanel
{
    public class ItemNumberConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ItemField)
            {
                return ((ItemField)value).ArtikelNummer;
            }
            else if (value is TextField)
            {
                // Same text as ItemsPanelViewModel.Dashes.
                return "-----------";
            }

            return null;
           
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
