/*
 * Edits a checkbox-list field whose entries are kept in a separate Checkboxes collection while the
 * dialog is open. ModelToForm fills that collection from clones of the model's entries. The New,
 * Edit, Delete and move commands change only the collection, and they call
 * CheckBoxListDialogService for the entry dialogs and the delete confirmation. FormToModel then
 * replaces the model's list with clones of the collection, so until it runs the model's list keeps
 * its entries and order.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using FormMakerLogic.Model;

using GalaSoft.MvvmLight.CommandWpf;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class CheckboxListDialogViewModel : AFormFieldDialogViewModel {
        /// <summary>
        /// Backs SelectCheckboxData; Edit, Delete and both move commands are enabled only while it
        /// is non-null.
        /// </summary>
        private CheckboxData _selectCheckboxData;
        private bool _singleLine;
        public ObservableCollection<CheckboxData> Checkboxes { get; set; } = new ObservableCollection<CheckboxData>();
        public ICommand DeleteCommand { get; }
        public ICommand EditCommand { get; }
        public ICommand NewCommand { get; }
        public ICommand MoveUpCommand { get; }
        public ICommand MoveDownCommand { get; }

        public ICheckboxListDialogService CheckBoxListDialogService { get; set; }

        public CheckboxListData CheckboxListFormField => (CheckboxListData) FormField;


        public CheckboxListDialogViewModel() {
            NewCommand = new RelayCommand(ActionNew);
            EditCommand = new RelayCommand(ActionEdit, IsCheckItemSelected);
            DeleteCommand = new RelayCommand(ActionDelete, IsCheckItemSelected);
            MoveDownCommand = new RelayCommand(ActionMoveDown, IsCheckItemSelected);
            MoveUpCommand = new RelayCommand(ActionMoveUp, IsCheckItemSelected);
        }

        private void ActionMoveUp() {
            if(_selectCheckboxData == null) {
                return;
            }

            int index = Checkboxes.IndexOf(_selectCheckboxData);
            // Example: with three entries and the selection at index 0, nothing moves; with the
            // selection at index 2, it moves to index 1.
            if(index > 0) {
                Checkboxes.Move(index, index - 1);
            }
        }

        private void ActionMoveDown() {
            if(_selectCheckboxData == null) {
                return;
            }

            int index = Checkboxes.IndexOf(_selectCheckboxData);
            // At the last index (Count - 1) nothing moves, so the last entry cannot go past the
            // end.
            if(index < Checkboxes.Count - 1) {
                Checkboxes.Move(index, index + 1);
            }
        }

        private void ActionEdit() {
            if(_selectCheckboxData == null) {
                return;
            }

            // The entry dialog works on a clone, so cancelling leaves the listed entry untouched.
            // Only a true result replaces it, at the selected entry's position.
            CheckboxData item = (CheckboxData) _selectCheckboxData.Clone(false);
            if(CheckBoxListDialogService.EditCheckBoxDoxDialog(ref item)) {
                int index = Checkboxes.IndexOf(_selectCheckboxData);
                Checkboxes[index] = item;
            }
        }

        private bool IsCheckItemSelected() {
            return _selectCheckboxData != null;
        }

        private void ActionDelete() {
            if(_selectCheckboxData == null) {
                return;
            }

            if(CheckBoxListDialogService.DeleteQuery()) {
                Checkboxes.Remove(_selectCheckboxData);
                // Cleared through the property rather than the field, so bindings see the
                // selection go away.
                SelectCheckboxData = null;
            }
        }

        private void ActionNew() {
            CheckboxData data = new CheckboxData();

            if(CheckBoxListDialogService.NewCheckBoxDialog(ref data)) {
                Checkboxes.Add(data);
            }
        }

        public override void ModelToForm() {
            base.ModelToForm();

            SingleLine = CheckboxListFormField.SingleLine;

            // Appends without clearing first, so one call per instance is assumed; a second call
            // would list every entry twice.
            foreach(CheckboxData checkbox in CheckboxListFormField.Checkboxes) {
                Checkboxes.Add((CheckboxData) checkbox.Clone(false));
            }
        }

        public override void FormToModel() {
            base.FormToModel();

            CheckboxListFormField.SingleLine = SingleLine;

            // Clearing before refilling makes the model's list match Checkboxes in content and
            // order.
            CheckboxListFormField.Checkboxes.Clear();
            foreach(CheckboxData checkbox in Checkboxes) {
                CheckboxListFormField.Checkboxes.Add((CheckboxData)checkbox.Clone(false));
            }
        }

        public bool SingleLine {
            get => _singleLine;
            set => Set(() => SingleLine, ref _singleLine, value);
        }

        public CheckboxData SelectCheckboxData {
            get => _selectCheckboxData;
            set => Set(() => SelectCheckboxData, ref _selectCheckboxData, value);
        }
    }
}
