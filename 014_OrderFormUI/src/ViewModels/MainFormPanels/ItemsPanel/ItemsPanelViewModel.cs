/*
 * View model for the order form's item list panel. ItemList is the live ItemFields collection of
 * the OfProjectLogic singleton's model, so insert, duplicate, move, delete and edit change the
 * project directly, and each of them sets Dirty. Commands work on SelectedItem, the single focused
 * row, or on SelectedItems, which delete uses. New and edited fields come from DialogService.
 * Templates holds display strings for the stored item templates; UpdateTemplates rebuilds it at
 * startup, after a template is created and on AddModel notifications, and SelectedTemplateIndex
 * picks one of them to insert.
 */
using CommonFormMakerControlsWPF.ViewModels.MainFormPanels;
using CalroTro.Extensions;
using FormMakerLogic;
using FormMakerLogic.Extensions;
using GalaSoft.MvvmLight.CommandWpf;
using OrderFormLogic.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ItemTemplateLogic = OrderFormLogic.ItemTemplateLogic;
using OrderFormLogic;
using System.Windows.Input;

namespace OrderFormUI.ViewModels.MainFormPanels.ItemsPanel
{
    public class ItemsPanelViewModel : ABaseMainFormViewModel
    {
        public const string Dashes = "-----------";
        private int _selectedTemplateIndex;
        private AItemField _selectedItem;
        public IItemsPanelDialogService DialogService { get; set; }
        public ICommand NewItemCommand { get; }
        public ICommand NewTextItemCommand { get; }
        public ICommand EditItemCommand { get; }
        public ICommand DeleteItemCommand { get; }
        public ICommand MoveItemUpCommand { get; }
        public ICommand MoveItemDownCommand { get; }
        public ICommand InsertTemplateCommand { get; }
        public ICommand CreateTemplateCommand { get; }
        public ICommand DuplicateItemCommand { get; }

        /// <summary>
        /// Evaluated on every access, so it always points at the current model's collection rather
        /// than one captured at construction.
        /// </summary>
        public ObservableCollection<AItemField> ItemList => OfProjectLogic.Instance.OFModel.ItemFields;
        
        public ObservableCollection<string> Templates { get; } = new ObservableCollection<string>();
        /// <summary>
        /// Kept apart from SelectedItem: delete removes everything in this collection, while edit
        /// and move are enabled only when it holds exactly one entry.
        /// </summary>
        public ObservableCollection<AItemField> SelectedItems { get; } = new ObservableCollection<AItemField>();

        public int SelectedTemplateIndex
        {
            get => _selectedTemplateIndex;
            set => Set(() => SelectedTemplateIndex, ref _selectedTemplateIndex, value);
        }

        public AItemField SelectedItem
        {
            get => _selectedItem;
            set => Set(() => SelectedItem, ref _selectedItem, value);
        }

        public ItemsPanelViewModel()
        {
            NewItemCommand = new RelayCommand(NewItemAction);
            NewTextItemCommand = new RelayCommand(NewTextItemAction);
            // Edit, move up and move down use IsMultipleSelected as their can-execute check; the
            // other commands are always enabled.
            EditItemCommand = new RelayCommand(EditItemAction, IsMultipleSelected);
            DeleteItemCommand = new RelayCommand(DeleteItemAction);
            MoveItemUpCommand = new RelayCommand(MoveItemUpAction, IsMultipleSelected);
            MoveItemDownCommand = new RelayCommand(MoveItemDownAction, IsMultipleSelected);
            InsertTemplateCommand = new RelayCommand(InsertTemplateAction);
            DuplicateItemCommand = new RelayCommand(DuplicateItemAction);
            CreateTemplateCommand = new RelayCommand(CreateTemplateAction);
            
            // In the XAML designer, construction skips ItemTemplateLogic.Load and leaves Templates
            // empty.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                UpdateTemplates();
            }
        }

        private void CreateTemplateAction()
        {
            if(SelectedItem == null) return;
            // Stores the selected field as a new template, then rebuilds Templates so it shows up
            // in the list.
            ItemTemplateLogic.AddField(SelectedItem);
            UpdateTemplates();
        }

        private void DuplicateItemAction()
        {
            if(SelectedItem == null) return;
            var duplicate = SelectedItem.CopyObject();
            // Inserting at the original's index puts the copy just before it: an original at index
            // 2 leaves the copy at 2 and moves the original to 3, where SelectedItem still points.
            var index = ItemList.IndexOf(SelectedItem);
            ItemList.Insert(index, duplicate);
            OfProjectLogic.Instance.Dirty = true;
        }

        /// <summary>
        /// Returns true only when SelectedItems holds exactly one entry; zero or several both
        /// return false.
        /// </summary>
        private bool IsMultipleSelected()
        {
            if (SelectedItems.Count == 0) return false;
            if (SelectedItems.Count > 1) return false;

            return true;
        }

        public override void Update(ProjectLogic.NotificationType type, object obj)
        {
            if(type == ProjectLogic.NotificationType.AddModel)
            {
                UpdateTemplates();
            }
            // The Model notification is re-sent with false as its payload, not null, so if it
            // comes back to this handler the condition fails and the call does not repeat.
            if (type == ProjectLogic.NotificationType.Model && obj == null)
            {
                ProjectLogic.Instance.Update(ProjectLogic.NotificationType.Model, false); //fire property change events, refresh PR
            }
        }

        private void InsertTemplateAction()
        {
            // -1 means nothing is picked. Any other index goes to GetField, and it matches only
            // while every loaded template is an ItemField or TextField, since UpdateTemplates adds
            // strings for just those two types.
            if (SelectedTemplateIndex != -1)
            {
                var field = ItemTemplateLogic.GetField(SelectedTemplateIndex);
                AddNewField(field);
            }
        }

        /// <summary>
        /// Appends the field at the end of the list, marks the project dirty and then raises a
        /// Model notification through Update.
        /// </summary>
        private void AddNewField(AItemField data)
        {
            OfProjectLogic.Instance.OFModel.ItemFields.Add(data);
            OfProjectLogic.Instance.Dirty = true;
            Update(ProjectLogic.NotificationType.Model, null);
        }

        public void UpdateTemplates()
        {
            var fields = ItemTemplateLogic.Load();

            // Rebuilds the list from scratch on every call, so a template removed from storage
            // also disappears here.
            Templates.Clear();
            foreach (var field in fields)
            {
                string dgString;
                if (field is ItemField itemField)
                {
                    dgString = itemField.Name;
                    Templates.Add(dgString);
                }
                if (field is TextField textField)
                {
                    // Item names are added as they are, while a text template shows its Heading,
                    // or its Text when the heading is empty, shortened with WithMaxLength(20).
                    dgString = textField.Heading != "" ? textField.Heading.WithMaxLength(20) : textField.Text.WithMaxLength(20);
                    Templates.Add(dgString);
                }
            }
        }

        private void NewTextItemAction()
        {
            // A null result, including when no DialogService is set, adds nothing.
            var field = DialogService?.CreateTextField();
            if (field != null)
            {
                AddNewField(field);
            }
        }

        private void NewItemAction()
        {
            var field = DialogService?.CreateStandardItemField();
            if (field != null)
            {
                AddNewField(field);
            }
        }

        private void MoveItemDownAction()
        {
            if(SelectedItem == null) return;
            var index = ItemList.IndexOf(SelectedItem);
            // The last row cannot move down. With three rows and the middle one selected, index 1
            // swaps with 2 and SelectedItem is set to ItemList[2], so the selection follows the
            // moved item.
            if (index == ItemList.Count - 1) return;
            var nextIndex = index + 1;
            ItemList.Swap(index, nextIndex);
            SelectedItem = ItemList[nextIndex];
            OfProjectLogic.Instance.Dirty = true;
        }

        private void MoveItemUpAction()
        {
            if(SelectedItem == null) return;
            var index = ItemList.IndexOf(SelectedItem);
            // The first row cannot move up; otherwise the item swaps with the one before it and
            // stays selected.
            if (index == 0) return;
            var previousIndex = index - 1;
            ItemList.Swap(index, previousIndex);
            SelectedItem = ItemList[previousIndex];
            OfProjectLogic.Instance.Dirty = true;
        }

        private void DeleteItemAction()
        {
            // Deletes only on an explicit true; a missing DialogService gives null, which also
            // cancels.
            if (DialogService?.DeleteQuery() == true)
            {
                // Takes a snapshot of the selection first, so the removal loop does not walk
                // SelectedItems while removals from ItemList may change it.
                var deleteList = new ObservableCollection<AItemField>();
                foreach (var item in SelectedItems)
                {
                    deleteList.Add(item);
                }

                foreach (var item in deleteList)
                {
                    ItemList.Remove(item);
                }

                // Set after any confirmed delete, even when nothing was selected.
                OfProjectLogic.Instance.Dirty = true;
            }
        }

        private void EditItemAction()
        {
            if (_selectedItem != null)
            {
                // A null result from the dialog leaves the list and the dirty flag unchanged.
                var field = DialogService?.EditItem(_selectedItem);
                if (field != null)
                {
                    // ItemList.Replace puts the field the dialog returned in place of the old
                    // object.
                    ItemList.Replace(_selectedItem, field);
                    OfProjectLogic.Instance.Dirty = true;
                }
            }
        }
    }
}
