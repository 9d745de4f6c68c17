/*
 * Shows a window for editing a FieldStyle through FormFieldStyleViewModel. The window passes
 * itself to the model as IFormFieldStyleService, so the model can close it without referencing the
 * window.
 */
using System.Windows;
using CommonFormMakerControlsWPF.ViewModels.Dialogs;
using FormMakerLogic.Fields;

namespace CommonFormMakerControlsWPF.Dialogs
{
    /// <summary>
    /// Interaction logic for FormFieldStyle.xaml
    /// </summary>
    public partial class FormFieldStyle : Window, IFormFieldStyleService
    {
        public FormFieldStyle(FieldStyle fieldStyle)
        {
            var model = new FormFieldStyleViewModel( fieldStyle);
            // The service is assigned before the DataContext is set, so the model can close the
            // window as soon as bindings connect.
            model.FormFieldStyleService = this;
            InitializeComponent();
            DataContext = model;
        }

        /// <summary>
        /// Forwards the model's request to Window.Close.
        /// </summary>
        void IFormFieldStyleService.Close()
        {
            this.Close();
        }
    }
}
