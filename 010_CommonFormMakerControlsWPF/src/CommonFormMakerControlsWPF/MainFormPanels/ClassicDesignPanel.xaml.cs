/*
 * Code-behind for a design panel that only loads its XAML and exposes the view model stored under
 * the resource key "ViewModel".
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using System.Windows.Controls;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
    public partial class ClassicDesignPanel : BaseFormPanel
    {
        public ClassicDesignPanel()
        {
            InitializeComponent();
        }

        public ClassicDesignPanelViewModel ViewModel => (ClassicDesignPanelViewModel)Resources["ViewModel"];
    }
}
