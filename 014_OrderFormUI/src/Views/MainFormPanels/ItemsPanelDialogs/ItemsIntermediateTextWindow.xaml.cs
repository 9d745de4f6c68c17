/*
 * Takes its view model from the XAML resources and registers itself as that view model's dialog
 * service, so the view model can close the window.
 */
using System.Windows;
using OrderFormUI.ViewModels.MainFormPanels.ItemsPanel.ItemsPanelDialogs;

namespace OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs
{
	public partial class ItemIntermediateTextWindow : Window, IItemTextWindowViewModelDialogService
	{
		public ItemIntermediateTextWindow()
		{
			InitializeComponent();
			// This runs after InitializeComponent, which is what creates the resource.
			ViewModel.DialogService = this;
		}

		public ItemTextWindowViewModel ViewModel => (ItemTextWindowViewModel)Resources["ViewModel"];

		private void ItemTextWindow_OnLoaded(object sender, RoutedEventArgs e)
		{
			TextBoxHeading.Focus();
		}

		void IItemTextWindowViewModelDialogService.Close()
		{
			Close();
		}
	}
}
