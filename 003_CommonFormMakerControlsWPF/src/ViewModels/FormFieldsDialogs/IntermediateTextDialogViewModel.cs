/*
 * Edits an intermediate text block whose text is kept on the dialog service instead of in a field
 * here, plus a Transmit flag.
 */
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class IntermediateTextDialogViewModel : AFormFieldDialogViewModel {
        private bool _transmit;

        public string IntermediateText {
            // The getter yields null when the service does not implement
            // IInterMediateTextDialogService; the setter casts and throws in that case.
            get => (FormFieldDialogService as IInterMediateTextDialogService)?.IntermediateText;
            set => ((IInterMediateTextDialogService) FormFieldDialogService).IntermediateText = value;
        }

        /// <summary>
        /// Unlike the other dialogs, it does not call the base version, so only these two values
        /// are written.
        /// </summary>
        public override void FormToModel() {
            IntermediateTextData intermediateTextFormField = (IntermediateTextData) FormField;
            intermediateTextFormField.Beschriftung = IntermediateText;
            intermediateTextFormField.Transmit = Transmit;
        }

        public sealed override void ModelToForm() {
            IntermediateTextData intermediateText = (IntermediateTextData)FormField;
            IntermediateText = intermediateText.Beschriftung;
            Transmit = intermediateText.Transmit;
        }

        public bool Transmit {
            get => _transmit;
            set => Set(() => Transmit, ref _transmit, value);
        }
    }
}
