/*
 * Panel code-behind that exposes its view model from the "ViewModel" XAML resource, or null if the
 * types do not match.
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
    public partial class ClassicDesignPanel : BaseFormPanel
    {
        public ClassicDesignPanel()
        {
            InitializeComponent();
        }

        public ClassicDesignPanelViewModel ViewModel => Resources["ViewModel"] as ClassicDesignPanelViewModel;
    }
}
