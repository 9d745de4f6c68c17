/*
 * Wires the inherited view model to this window twice, as the popup-item service and as the
 * general field-dialog service. The view model calls NewCheckBoxDialog and EditCheckBoxDoxDialog
 * to open a modal PopupSelectItemDialog for one item, and it calls DeleteQuery to confirm a
 * removal. Double-clicking the extensions grid runs the view model's edit command.
 */
using System.Windows;
using System.Windows.Input;
using Application = System.Windows.Application;
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using LandaBex.Logic;
using FormMakerLogic.Model;
using MessageBox = System.Windows.MessageBox;

namespace CommonFormMakerControlsWPF.FormFieldDialogs
{
    public partial class PopupSelectFieldDialog : IPopupSelectFieldDialogService
    {
        public PopupSelectFieldDialog()
        {
            InitializeComponent();

            ((PopupSelectFieldDialogViewModel) ViewModel).PopupDialogService = this;
            ViewModel.FormFieldDialogService = this;
            ViewModel.TooltipControlViewModel = TooltipControl.ViewModel;

            // The label text box gets the initial focus.
            FocusUtil.FocusElement(StandardFieldsComponent.TextBoxLabel);
        }

        private void GridExtensions_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ((PopupSelectFieldDialogViewModel)ViewModel).EditCommand.Execute(null);
        }

        public bool NewCheckBoxDialog(ref PopupSelectItem data)
        {
            PopupSelectItemDialog newPopupDialog = new PopupSelectItemDialog();
            newPopupDialog.ViewModel.SetData(data);
            newPopupDialog.Owner = this;
            newPopupDialog.ShowDialog();
            // In this path, GetData copies the values back into data whatever the result. The
            // returned flag tells the caller whether the dialog was confirmed.
            newPopupDialog.ViewModel.GetData(data);
            return newPopupDialog.ViewModel.DialogResult;
        }

        public bool EditCheckBoxDoxDialog(ref PopupSelectItem data)
        {
            PopupSelectItemDialog newPopupDialog = new PopupSelectItemDialog();
            newPopupDialog.ViewModel.SetData(data);
            newPopupDialog.Owner = this;
            newPopupDialog.ShowDialog();
            // Here values are copied back only on confirm, so a cancel leaves data untouched by
            // GetData.
            if (newPopupDialog.ViewModel.DialogResult)
            {
                newPopupDialog.ViewModel.GetData(data);
            }
            return newPopupDialog.ViewModel.DialogResult;
        }

        public bool DeleteQuery()
        {
            // Returns true only for Yes. Any other answer counts as declining the delete.
            return MessageBox.Show(Properties.Resources.CheckboxListDialog_DeleteQuery_Delete_field, Properties.Resources.CheckboxListDialog_DeleteQuery_Delete, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
