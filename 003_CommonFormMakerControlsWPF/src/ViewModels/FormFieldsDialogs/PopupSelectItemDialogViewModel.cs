/*
 * Runs the dialog for one popup-selection entry. SetData copies an entry's text and flags into
 * bindable properties, OK checks that the text is not blank, and GetData writes the edited values
 * onto a given entry.
 */
using FormMakerLogic.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class PopupSelectItemDialogViewModel : ViewModelBase {
        private string text = "";
        private bool preselected;
        private bool alwaySelected;

        public ICommand OkCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        /// <summary>
        /// Becomes true only when OK passes validation; Cancel leaves it false.
        /// </summary>
        public bool DialogResult { get; private set; }

        public IPopupSelectionItemDialogService DialogService { get; set; }

        public PopupSelectItemDialogViewModel() {
            OkCommand = new RelayCommand(() => {
                // A failed check reports through the service and returns without closing, so the
                // user can correct the text.
                if(!ValidateForm()) {
                    DialogService.ValidationError();
                    return;
                }
                DialogResult = true;
                DialogService.Close();
            });

            CancelCommand = new RelayCommand(() => {
                DialogService.Close();
            });
        }

        private bool ValidateForm() {
            // Blank means empty after trimming, so "  " fails and " a " passes.
            return Text.Trim() != string.Empty;
        }

        public string Text {
            get => text;
            set => Set(() => Text, ref text, value);
        }

        public bool Preselected {
            get => preselected;
            set => Set(() => Preselected, ref preselected, value);
        }

        public bool AlwaysSelected {
            get => alwaySelected;
            set => Set(() => AlwaysSelected, ref alwaySelected, value);
        }

        public void SetData(PopupSelectItem data) {
            Text = data.Text;
            AlwaysSelected = data.AlwaysSelected;
            Preselected = data.Preselected;
        }

        /// <summary>
        /// Copies unconditionally; it does not look at DialogResult.
        /// </summary>
        public void GetData(PopupSelectItem data) {
            data.Text = Text;
            data.AlwaysSelected = AlwaysSelected;
            data.Preselected = Preselected;
        }
    }
}
