/*
 * EnableConverter turns eight bound values into one bool, and CheckBoxDialog builds the dialog for
 * a single checkbox. The converter returns true when the count at index 0 is above zero or when
 * any of the seven flags after it is set. The constructor links the dialog's view model back to
 * the window and to the tooltip control, then focuses the label box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using LandaBex.Common;
using CommonFormMakerControlsWPF.FormFieldDialogs.Components;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;

using LandaBex.Logic;


namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    /// <summary>
    /// CheckBoxDialog Converter
    /// </summary>
    public class EnableConverter : IMultiValueConverter
    {
        /// <summary>
        /// Values must arrive in a fixed order: an int at index 0, then bools at indexes 1 to 7. A
        /// missing or differently typed entry throws on its cast. For example, 0 with all flags
        /// false returns false, and 2 returns true.
        /// </summary>
        public object Convert(object[] values, System.Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            var checkeds = (int)values[0];
            var moving = (bool)values[1];
            var editing = (bool)values[2];
            var deleting = (bool)values[3];
            var addingLinks = (bool)values[4];

            var runnig = (bool)values[5];
            var scriping = (bool)values[6];

            var tooltiping = (bool)values[7];

            if (checkeds > 0 | moving | editing | deleting | addingLinks | runnig | scriping | tooltiping)
            {
                return true;
            }
            return false;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Returns the incoming value cast to an object array; it does not rebuild the eight
            // source values.
            return (object[])value;
        }
    }

    /// <summary>
    /// CheckBoxDialog interaction logic
    /// </summary>
    public partial class CheckBoxDialog : WpfBaseFieldDialog
    {
        public CheckBoxDialog()
        {
            // InitializeComponent must run first, because TooltipControl and
            // StandardFieldsComponent are created by the XAML it loads.
            InitializeComponent();

            ViewModel.FormFieldDialogService = this;
            ViewModel.TooltipControlViewModel = TooltipControl.ViewModel;

            FocusUtil.FocusElement(StandardFieldsComponent.TextBoxLabel, 250);

        }
    }
}
