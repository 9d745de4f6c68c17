/*
 * CheckboxListDialog edits a list of checkboxes and serves its view model as
 * ICheckboxListDialogService. Through that service the view model opens a child CheckBoxDialog to
 * add or edit an entry, and asks the user to confirm a deletion. The constructor hands this window
 * to the view model under both service roles. A double-click on the grid runs the view model's
 * edit command.
 */
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;
using FormMakerLogic.Model;


namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    /// <summary>
    /// CheckboxListDialog interaction logic
    /// </summary>
    public partial class CheckboxListDialog : WpfBaseFieldDialog, ICheckboxListDialogService
    {
        public CheckboxListDialog()
        {
            InitializeComponent();

            ViewModel.FormFieldDialogService = this;
            ((CheckboxListDialogViewModel)ViewModel).CheckBoxListDialogService = this;

            FocusUtil.FocusElement(TextBoxName, 250);

        }

        #region ICheckboxListDialogService Members

        /// <summary>
        /// FormField is set before InitViewModel so that initialization sees the data. The child is
        /// owned by this window and shown modally. The result is the child view model's
        /// DialogResult, read after the child closes.
        /// </summary>
        public bool NewCheckBoxDialog(ref CheckboxData data)
        {
            var dialog = new CheckBoxDialog { ViewModel = { FormField = data } };
            dialog.InitViewModel();
            dialog.Owner = this;
            dialog.ShowDialog();

            return dialog.ViewModel.DialogResult;
        }


        /// <summary>
        /// Works like NewCheckBoxDialog, but sets EditMode to true before assigning the data.
        /// </summary>
        public bool EditCheckBoxDoxDialog(ref CheckboxData data)
        {
            var dialog = new CheckBoxDialog { ViewModel = { EditMode = true, FormField = data } };
            dialog.InitViewModel();
            dialog.Owner = this;
            dialog.ShowDialog();

            return dialog.ViewModel.DialogResult;
        }

        public bool DeleteQuery()
        {
            // Only a Yes answer returns true.
            return MessageBox.Show(Properties.Resources.CheckboxListDialog_DeleteQuery_Delete_field,
                Properties.Resources.CheckboxListDialog_DeleteQuery_Delete, MessageBoxButton.YesNo,
                MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        #endregion

        /// <summary>
        /// Passes null, so the edit command itself chooses which entry to edit.
        /// </summary>
        private void GridExtensions_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ((CheckboxListDialogViewModel)ViewModel).EditCommand.Execute(null);
        }
    }
}
