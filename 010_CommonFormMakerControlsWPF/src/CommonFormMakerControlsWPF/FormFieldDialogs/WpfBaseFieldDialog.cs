/*
 * Base window for field dialogs, with the view model read from the ViewModel resource.
 * InitViewModel registers the window as the service and then fills the form from the model.
 * Subclasses may override it and add their own wiring.
 */
using CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs;
using System.Windows;

namespace CommonFormMakerControlsWPF.FormFieldDialogs._Basics
{
    public abstract class WpfBaseFieldDialog : Window, IFormFieldDialogService
    {
        public virtual void InitViewModel()
        {
            ViewModel.FormFieldDialogService = this;
            ViewModel.ModelToForm();
        }

        public void ShowErrorMessage(string msg)
        {
            MessageBox.Show(msg, CalroTro.CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        public AFormFieldDialogViewModel ViewModel
        {
            get { return (AFormFieldDialogViewModel)Resources["ViewModel"]; }
        }

        #region Implementation of IFormFieldDialogService

        /// <summary>
        /// This explicit implementation routes the interface's Close to Window.Close.
        /// </summary>
        void IFormFieldDialogService.Close()
        {
            Close();
        }

        #endregion
    }
}
