using System.Windows.Controls;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;

namespace CommonFormMakerControlsWPF.FormFieldDialogs.Components
{
    /// <summary>
    /// Info box (tooltip) of a field: its text, bound to the field dialog's view model, and the
    /// project-wide design, held by <see cref="ViewModel"/>, which the field dialog writes on OK.
    /// </summary>
    public partial class TooltipControl : UserControl
    {
        public TooltipControl()
        {
            InitializeComponent();
        }

        public TooltipControlViewModel ViewModel => (TooltipControlViewModel)Resources["ViewModel"];
    }
}
