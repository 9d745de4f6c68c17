/*
 * Backs a single-line input dialog with optional validation. Each change of Text runs the optional
 * Validator and shows its message in ErrorMessage. The same validator also decides whether
 * CommandOk can run. OK and Cancel both set DialogResult, which is passed on to DialogService, and
 * then close the dialog through the service.
 */
using FormMakerLogic.Validation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    public class InputDialogViewModel : ViewModelBase
    {

        private string _windowTitle;
        /// <summary>
        /// Titel des Fensters
        /// </summary>
        public string WindowTitle
        {
            get { return _windowTitle; }
            set { Set(() => WindowTitle, ref _windowTitle, value); }
        }
        private string _text;
        /// <summary>
        /// Enthält den eigegebenen Text
        /// </summary>
        public string Text
        {
            get { return _text; }
            set
            {
                Set(() => Text, ref _text, value);
                // Without a validator, ErrorMessage is never set. A null validation result leaves
                // the previous message in place.
                if (Validator != null)
                {
                    ValidationResult result = Validator.Validate(_text);
                    if (result != null)
                    {
                        if (result.OK)
                        {
                            // A successful check clears the message to an empty string, so an
                            // earlier error disappears as soon as the text becomes valid.
                            ErrorMessage = "";
                        }
                        else
                        {
                            ErrorMessage = result.Msg;
                        }
                    }
                }
            }
        }

        private string _errorMessage;
        /// <summary>
        /// Fehlermeldung
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { Set(() => ErrorMessage, ref _errorMessage, value); }
        }

        private string _label;
        /// <summary>
        /// Beschriftung des Textfeldes
        /// </summary>
        public string Label
        {
            get { return _label; }
            set { Set(() => Label, ref _label, value); }
        }
        private bool _dialogResult;
        /// <summary>
        /// Das Ergebnis des Dialoges
        /// </summary>
        public bool DialogResult
        {
            get { return _dialogResult; }
            set
            {
                _dialogResult = value;
                // Each assignment is passed straight to DialogService, so the window sees the same
                // result as this property; the service must already be set when OK or Cancel runs.
                DialogService.DialogResult = value;
            }
        }
        /// <summary>
        /// Der Validator zum Prüfen des eingegeben Textes
        /// </summary>
        public IValidator Validator { get; set; }

        public IInputDialogDialogService DialogService { get; set; }
        public ICommand CommandOk { get; private set; }
        public InputDialogViewModel()
        {
            CommandOk = new RelayCommand(OkAction, IsOkEnabled);
            CommandCancel = new RelayCommand(CancelAction);
        }

        public ICommand CommandCancel { get; private set; }

        private void CancelAction()
        {
            // The result is set before Close, so it is already in place when the window closes.
            DialogResult = false;
            DialogService?.Close();
        }

        private void OkAction()
        {
            DialogResult = true;
            DialogService?.Close();
        }

        private bool IsOkEnabled()
        {
            // Runs the same validation as the Text setter, so OK is disabled while the validator
            // rejects the current Text. With no validator, OK is always allowed.
            return (Validator != null) ? Validator.Validate(Text).OK : true;
        }
    }
}
