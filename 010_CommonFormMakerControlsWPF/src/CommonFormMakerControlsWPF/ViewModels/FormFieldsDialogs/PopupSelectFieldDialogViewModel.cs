/*
 * Extends the single-line text field dialog with popup-selection settings and an editable list of
 * selectable items. ModelToForm copies the settings and clones each model item into Items. The
 * commands then add, edit, delete and reorder only these local clones. FormToModel replaces the
 * model's item list with clones of the edited list, so the model changes only when it is called.
 * Setting SelectedItem re-evaluates the edit, delete and move commands, so they are enabled only
 * while an item is selected. PopupDialogService must be assigned before any item command runs.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    public class PopupSelectFieldDialogViewModel : SingleLineTextFieldDialogViewModel
    {
        /// <summary>
        /// Supplies the delete confirmation and the new and edit item dialogs used by the item
        /// commands.
        /// </summary>
        public IPopupSelectFieldDialogService PopupDialogService { get; set; }
        public ICommand NewCommand { get; private set; }
        public ICommand EditCommand { get; private set; }
        public ICommand DeleteCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }

        private bool _mustSelectItem;
        private string _selectionErrorMessage;
        private string _buttonOk;
        private string _buttonSelectAll;
        private string _buttonClear;
        private string _buttonSelect;
        private bool _readOnly;
        private PopupSelectItem _selectedItem;

        public PopupSelectField PopupFormField => (PopupSelectField)FormField;

        /// <summary>
        /// Starts at 1 and is overwritten when ModelToForm loads the model's value.
        /// </summary>
        private int _itemSelectCount = 1;

        public ObservableCollection<PopupSelectItem> Items { get; } = new ObservableCollection<PopupSelectItem>();

        public PopupSelectFieldDialogViewModel()
        {
            // New is always enabled; the other four depend on IsItemSelected.
            NewCommand = new RelayCommand(ActionNew);
            EditCommand = new RelayCommand(ActionEdit, IsItemSelected);
            DeleteCommand = new RelayCommand(ActionDelete, IsItemSelected);
            MoveDownCommand = new RelayCommand(ActionMoveDown, IsItemSelected);
            MoveUpCommand = new RelayCommand(ActionMoveUp, IsItemSelected);
        }

        private void ActionMoveUp()
        {
            if (_selectedItem == null) return;
            // Moves the item one place toward the top; at index 0 nothing happens. For example,
            // index 2 moves to index 1.
            int index = Items.IndexOf(_selectedItem);
            if (index > 0)
            {
                Items.Move(index, index - 1);
            }
        }

        private void ActionMoveDown()
        {
            if (_selectedItem == null) return;
            // Moves the item one place toward the bottom; with three items, the item at index 2
            // stays where it is.
            int index = Items.IndexOf(_selectedItem);
            if (index < Items.Count - 1)
            {
                Items.Move(index, index + 1);
            }
        }

        private void ActionDelete()
        {
            if (_selectedItem == null) return;

            // The item is removed only when the user confirms, and the selection is cleared
            // because the removed item is no longer in the list.
            var result = PopupDialogService.DeleteQuery();
            if (result)
            {
                Items.Remove(_selectedItem);
                _selectedItem = null;
            }
        }

        private void ActionEdit()
        {
            if (_selectedItem == null) return;
            // Passed by ref, so the dialog service can replace the object referenced by
            // _selectedItem.
            PopupDialogService.EditCheckBoxDoxDialog(ref _selectedItem);
        }

        private void ActionNew()
        {
            // A fresh item is handed to the service, which may replace it through the ref. It is
            // added to the list only if the dialog returns true.
            PopupSelectItem checkBoxItem = new PopupSelectItem();
            var result = PopupDialogService.NewCheckBoxDialog(ref checkBoxItem);
            if (result)
            {
                Items.Add(checkBoxItem);
            }
        }

        private bool IsItemSelected()
        {
            return _selectedItem != null;
        }

        public override void ModelToForm()
        {
            // Base text-field values load first. Clones are added so that edits in the dialog do
            // not reach the model's items before FormToModel runs.
            base.ModelToForm();
            this.MustSelectItem = PopupFormField.MustSelectItem;
            this.SelectionErrorMessage = PopupFormField.SelectionErrorMessage;
            this.ButtonOk = PopupFormField.ButtonOK;
            this.ButtonSelectAll = PopupFormField.ButtonSelectAll;
            this.ButtonClear = PopupFormField.ButtonClear;
            this.ButtonSelect = PopupFormField.ButtonSelect;
            this.ReadOnly = PopupFormField.ReadOnly;
            this.ItemSelectCount = PopupFormField.ItemSelectCount;

            foreach (PopupSelectItem item in PopupFormField.Items)
            {
                Items.Add(item.Clone());
            }
        }

        public override void FormToModel()
        {
            base.FormToModel();
            PopupFormField.MustSelectItem = this.MustSelectItem;
            PopupFormField.SelectionErrorMessage = this.SelectionErrorMessage;
            PopupFormField.ButtonOK = this.ButtonOk;
            PopupFormField.ButtonSelectAll = this.ButtonSelectAll;
            PopupFormField.ButtonClear = this.ButtonClear;
            PopupFormField.ButtonSelect = this.ButtonSelect;
            PopupFormField.ReadOnly = this.ReadOnly;
            PopupFormField.ItemSelectCount = this.ItemSelectCount;

            // The model list is emptied and refilled with clones in the dialog's current order, so
            // reordering with the move commands becomes the saved order.
            PopupFormField.Items.Clear();
            foreach (var item in Items)
            {
                PopupFormField.Items.Add(item.Clone());
            }
        }

        public bool MustSelectItem
        {
            get => _mustSelectItem;
            set => Set(() => MustSelectItem, ref _mustSelectItem, value);
        }

        public string SelectionErrorMessage
        {
            get => _selectionErrorMessage;
            set => Set(() => SelectionErrorMessage, ref _selectionErrorMessage, value);
        }

        public string ButtonOk
        {
            get => _buttonOk;
            set => Set(() => ButtonOk, ref _buttonOk, value);
        }

        public string ButtonSelectAll
        {
            get => _buttonSelectAll;
            set => Set(() => ButtonSelectAll, ref _buttonSelectAll, value);
        }

        public string ButtonClear
        {
            get => _buttonClear;
            set => Set(() => ButtonClear, ref _buttonClear, value);
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set => Set(() => ReadOnly, ref _readOnly, value);
        }

        public int ItemSelectCount
        {
            get => _itemSelectCount;
            set => Set(() => ItemSelectCount, ref _itemSelectCount, value);
        }

        public string ButtonSelect
        {
            get => _buttonSelect;
            set => Set(() => ButtonSelect, ref _buttonSelect, value);
        }

        /// <summary>
        /// After storing the value, the gated commands are told to re-query CanExecute; without
        /// this their buttons would keep a stale enabled state.
        /// </summary>
        public PopupSelectItem SelectedItem
        {
            get => _selectedItem;
            set
            {
                this.Set(() => SelectedItem, ref _selectedItem, value);
                RaiseCanExecuteChangedForCommands();
            }
        }

        /// <summary>
        /// The casts rely on the constructor creating every one of these commands as a
        /// RelayCommand, because ICommand itself has no RaiseCanExecuteChanged.
        /// </summary>
        private void RaiseCanExecuteChangedForCommands()
        {
            ((RelayCommand)EditCommand).RaiseCanExecuteChanged();
            ((RelayCommand)DeleteCommand).RaiseCanExecuteChanged();
            ((RelayCommand)MoveDownCommand).RaiseCanExecuteChanged();
            ((RelayCommand)MoveUpCommand).RaiseCanExecuteChanged();
        }
    }
}
