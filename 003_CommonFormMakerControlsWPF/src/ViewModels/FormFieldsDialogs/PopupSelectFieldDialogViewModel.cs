/*
 * Extends the single-line text field dialog with a popup selection list. It adds button captions,
 * a selection error message, a read-only flag, how many items may be selected, and whether a
 * selection is required. The entries live in Items while the dialog is open: ModelToForm fills it
 * with clones of the model's items, and FormToModel clears the model's list and refills it with
 * clones. New, Edit, Delete and the move commands therefore act on Items only. Entry dialogs and
 * the delete confirmation go through PopupDialogService, which must be set before any command
 * runs.
 */
using FormMakerLogic.Model;
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class PopupSelectFieldDialogViewModel : SingleLineTextFieldDialogViewModel {
        /// <summary>
        /// Starts at 1, the value shown until ModelToForm loads the model's count.
        /// </summary>
        private int _itemSelectCount = 1;
        private bool _mustSelectItem;
        private string _selectionErrorMessage;
        private string _buttonOk;
        private string _buttonSelectAll;
        private string _buttonClear;
        private string _buttonSelect;
        private bool _readOnly;
        /// <summary>
        /// Edit, Delete and both move commands are enabled only while this is non-null.
        /// </summary>
        private PopupSelectItem _selectedItem;

        public IPopupSelectFieldDialogService PopupDialogService { get; set; }

        public ICommand NewCommand { get; private set; }
        public ICommand EditCommand { get; private set; }
        public ICommand DeleteCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }

        public PopupSelectField PopupFormField => (PopupSelectField)FormField;

        public ObservableCollection<PopupSelectItem> Items { get; } = new ObservableCollection<PopupSelectItem>();

        public PopupSelectFieldDialogViewModel() {
            NewCommand = new RelayCommand(ActionNew);
            EditCommand = new RelayCommand(ActionEdit, IsItemSelected);
            DeleteCommand = new RelayCommand(ActionDelete, IsItemSelected);
            MoveDownCommand = new RelayCommand(ActionMoveDown, IsItemSelected);
            MoveUpCommand = new RelayCommand(ActionMoveUp, IsItemSelected);
        }

        private void ActionMoveUp() {
            if (_selectedItem == null) {
                return;
            }

            int index = Items.IndexOf(_selectedItem);
            // Example: with items A, B, C and B selected, index 1 becomes 0, giving B, A, C; the
            // first item stays put.
            if (index > 0) {
                Items.Move(index, index - 1);
            }
        }

        private void ActionMoveDown() {
            if (_selectedItem == null) {
                return;
            }

            int index = Items.IndexOf(_selectedItem);
            // The last item (index Count - 1) stays put; any other item swaps with the one after
            // it.
            if (index < Items.Count - 1) {
                Items.Move(index, index + 1);
            }
        }

        private void ActionDelete() {
            if (_selectedItem == null) { 
                return;
            }

            // Removal happens only after the user confirms through the service.
            if (PopupDialogService.DeleteQuery()) {
                Items.Remove(_selectedItem);
                _selectedItem = null;
            }
        }

        private void ActionEdit() {
            if (_selectedItem == null) {
                return;
            }

            // Hands the selected item itself to the service by reference, not a clone, and ignores
            // the return value. Items is not reassigned here, so the list shows whatever the
            // service did to that object.
            PopupDialogService.EditCheckBoxDoxDialog(ref _selectedItem);
        }

        private void ActionNew() {
            PopupSelectItem item = new PopupSelectItem();
            // A new item is added only when the dialog reports success; otherwise it is discarded.
            if(PopupDialogService.NewCheckBoxDialog(ref item)) {
                Items.Add(item);
            }
        }

        private bool IsItemSelected() {
            return _selectedItem != null;
        }

        public override void ModelToForm() {
            // The base fills the single-line settings first; this adds the popup settings.
            base.ModelToForm();

            MustSelectItem = PopupFormField.MustSelectItem;
            SelectionErrorMessage = PopupFormField.SelectionErrorMessage;
            ButtonOk = PopupFormField.ButtonOK;
            ButtonSelectAll = PopupFormField.ButtonSelectAll;
            ButtonClear = PopupFormField.ButtonClear;
            ButtonSelect = PopupFormField.ButtonSelect;
            ReadOnly = PopupFormField.ReadOnly;
            ItemSelectCount = PopupFormField.ItemSelectCount;

            // Appends without clearing Items, so a second call would list each entry twice.
            foreach (PopupSelectItem item in PopupFormField.Items) {
                Items.Add(item.Clone());
            }
        }

        public override void FormToModel() {
            base.FormToModel();

            PopupFormField.MustSelectItem = MustSelectItem;
            PopupFormField.SelectionErrorMessage = SelectionErrorMessage;
            PopupFormField.ButtonOK = ButtonOk;
            PopupFormField.ButtonSelectAll = ButtonSelectAll;
            PopupFormField.ButtonClear = ButtonClear;
            PopupFormField.ButtonSelect = ButtonSelect;
            PopupFormField.ReadOnly = ReadOnly;
            PopupFormField.ItemSelectCount = ItemSelectCount;

            // Clearing and then refilling makes the model's list match Items in content and order.
            PopupFormField.Items.Clear();
            foreach (PopupSelectItem item in Items) {
                PopupFormField.Items.Add(item.Clone());
            }
        }

        public bool MustSelectItem {
            get => _mustSelectItem;
            set => Set(() => MustSelectItem, ref _mustSelectItem, value);
        }

        public string SelectionErrorMessage {
            get => _selectionErrorMessage;
            set => Set(() => SelectionErrorMessage, ref _selectionErrorMessage, value);
        }

        public string ButtonOk {
            get => _buttonOk;
            set => Set(() => ButtonOk, ref _buttonOk, value);
        }

        public string ButtonSelectAll {
            get => _buttonSelectAll;
            set => Set(() => ButtonSelectAll, ref _buttonSelectAll, value);
        }

        public string ButtonClear {
            get => _buttonClear;
            set => Set(() => ButtonClear, ref _buttonClear, value);
        }

        public bool ReadOnly {
            get => _readOnly;
            set => Set(() => ReadOnly, ref _readOnly, value);
        }

        public int ItemSelectCount {
            get => _itemSelectCount;
            set => Set(() => ItemSelectCount, ref _itemSelectCount, value);
        }

        public string ButtonSelect {
            get => _buttonSelect;
            set => Set(() => ButtonSelect, ref _buttonSelect, value);
        }

        /// <summary>
        /// Writes go through Set so the view hears about selection changes; the commands above read
        /// the backing field directly.
        /// </summary>
        public PopupSelectItem SelectedItem {
            get => _selectedItem;
            set => Set(() => SelectedItem, ref _selectedItem, value);
        }
    }
}
