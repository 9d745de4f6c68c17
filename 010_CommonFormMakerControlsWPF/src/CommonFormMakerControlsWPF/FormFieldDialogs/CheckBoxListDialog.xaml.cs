/*
 * Checkbox list dialog window that serves its own view model as a dialog service. It opens a
 * CheckBoxDialog to add or edit one CheckboxData, asks Yes/No before deletes, and routes grid
 * double-clicks to EditCommand.
 */
using System.Windows;
using System.Windows.Input;
using CommonFormMakerControlsWPF.FormFieldDialogs._Basics;
using CommonFormMakerControlsWPF.Properties;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
	/// <summary>
	/// Interaction logic for CheckboxListDialog.xaml
	/// </summary>
	public partial class CheckboxListDialog : WpfBaseFieldDialog, ICheckboxListDialogService
	{
        public CheckboxListDialog()
		{
			InitializeComponent();
			this.ViewModel.FormFieldDialogService = this;
            ((CheckboxListDialogViewModel)this.ViewModel).CheckBoxListDialogService = this;
			FocusUtil.FocusElement(this.TextBoxName, 250);
		}

		public bool NewCheckBoxDialog(ref CheckboxData data)
		{
			// The nested initializer sets FormField on the child's existing view model;
			// InitViewModel then runs once that field is in place.
			var frm = new CheckBoxDialog { 
                                             ViewModel =
                                             {
                                                 FormField = data
                                             }
                                         };
			frm.InitViewModel();       
            frm.Owner = this;
			frm.ShowDialog();

			// The result comes from the view model, not from ShowDialog. Data is never reassigned,
			// so edits reach the caller only through the shared object.
			return frm.ViewModel.DialogResult;
		}

		public bool EditCheckBoxDoxDialog(ref CheckboxData data)
		{
		    var frm = new CheckBoxDialog
		              {
		                  ViewModel =
		                  {
		                      EditMode = true,
		                      FormField = data
		                  }
		              };
		    frm.InitViewModel();         
            frm.Owner = this;
			frm.ShowDialog();

			return frm.ViewModel.DialogResult;
		}

        public bool DeleteQuery()
        {
            var result = MessageBox.Show(Properties.Resources.CheckboxListDialog_DeleteQuery_Delete_field, Properties.Resources.CheckboxListDialog_DeleteQuery_Delete,
                                          MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }

		private void GridExtensions_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			((CheckboxListDialogViewModel)ViewModel).EditCommand.Execute(null);
		}
	}
}
