/*
 * Hosts the items grid and acts as the view model's dialog service. It registers with the
 * project's listeners and forwards each notification to the view model. The create and edit
 * methods open modal dialogs owned by the containing window. They return the resulting field, or
 * null when the user cancels.
 */
using System.Windows;
using CommonFormMakerControlsWPF.MainFormPanels;
using OrderFormLogic.Model;
using OrderFormUI.ViewModels.MainFormPanels.ItemsPanel;
using OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs;
using Telerik.Windows.Controls;


namespace OrderFormUI.Views.MainFormPanels
{
    public partial class ItemsPanel : BaseFormPanel,IItemsPanelDialogService
    {
        public ItemsPanel()
        {
            InitializeComponent();
            // Gives the view model a way to ask this panel for confirmations and item dialogs.
            ViewModel.DialogService = this;
            FormMakerLogic.ProjectLogic.Instance.Listeners.Add(this);
        }

        /// <summary>
        /// Called for project notifications after the constructor added this panel to the
        /// listeners; passes them straight to the view model.
        /// </summary>
        public override void Update(FormMakerLogic.ProjectLogic.NotificationType type, object obj)
        {
            ViewModel.Update(type, obj);
        }

        /// <summary>
        /// The view model is the instance declared in this control's resources under the key
        /// "ViewModel".
        /// </summary>
        public ItemsPanelViewModel ViewModel => (ItemsPanelViewModel) Resources["ViewModel"];
        

        private void ButtonNew_OnClick(object sender, RoutedEventArgs e)
        {
            ContextMenuNew.IsOpen = true;
        }

        private void Test_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new SelectPriceOptionDialog { Owner = Window.GetWindow(this) };
            dlg.ShowDialog(); 
        }
        
        public bool DeleteQuery()
        {
            var result = MessageBox.Show("Delete selected items?", "Delete?", MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any answer other than Yes counts as a refusal.
            if (result == MessageBoxResult.Yes) { return true; }
            return false;
        }

        public AItemField CreateTextField()
        {
            var dlg = new ItemIntermediateTextWindow { Owner = Window.GetWindow(this) };
            dlg.ShowDialog();
            // This window reports its outcome through its view model and not through the window's
            // DialogResult.
            if (dlg.ViewModel.DialogResult)
            {
                return dlg.ViewModel.GenerateField();
            }
            return null;
        }

        
        public AItemField CreateStandardItemField()
        {
            // Starts from a new, empty ItemField that the dialog fills in.
            var dlg = new ItemDialog(new ItemField()) { Owner = Window.GetWindow(this) };
            dlg.ShowDialog();
            if (dlg.DialogResult == true)
            {
                return dlg.Field;
            }
            return null;
        }

        public AItemField EditItem(AItemField field)
        {
            if (field is TextField)
            {
                var dlg = new ItemIntermediateTextWindow(){ Owner = Window.GetWindow(this) };
                // Preloads the dialog with the existing text field. A new field is generated on
                // OK.
                dlg.ViewModel.SetEditField((field as TextField));
                dlg.ShowDialog();
                if (dlg.ViewModel.DialogResult)
                {
                    return dlg.ViewModel.GenerateField();
                }
            }

            if (field is ItemField)
            {
                // The dialog edits a copy, so cancelling leaves the original field untouched. On
                // OK the edited copy is returned.
                var dlg = new ItemDialog((field.CopyObject() as ItemField)) { Owner = Window.GetWindow(this) };
                if (dlg.ShowDialog() == true)
                {
                    return dlg.Field;
                }
            }
            // Reached on cancel or when the field is neither type.
            return null;
        }

        private void MenuNewItem_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.NewItemCommand.Execute(null);
        }

        private void MenuNewIntermediateText_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.NewTextItemCommand.Execute(null);
        }

        private void GridItems_OnSelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // Rebuilt from scratch on each change so the view model's list exactly matches the
            // grid's current selection.
            ViewModel.SelectedItems.Clear();
            foreach (AItemField item in GridItems.SelectedItems)
            {
                ViewModel.SelectedItems.Add(item);
            }
        }

        private void GridItems_OnMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ViewModel?.EditItemCommand.Execute(null);
        }

        private void ContextMenuTree_OnOpened(object sender, RoutedEventArgs e)
        {
            // Everything is made visible first, then hidden according to the selection count.
            MenuTreeTemplate.Visibility = Visibility.Visible;
            MenuTreeEdit.Visibility = Visibility.Visible;
            MenuTreeDelete.Visibility = Visibility.Visible;
            MenuTreeDuplicate.Visibility = Visibility.Visible;
            
            // With nothing selected, every item-specific entry is hidden.
            if (GridItems.SelectedItems.Count == 0)
            {
                MenuTreeDelete.Visibility = Visibility.Collapsed;
                MenuTreeDuplicate.Visibility = Visibility.Collapsed;
                MenuTreeTemplate.Visibility = Visibility.Collapsed;
                MenuTreeEdit.Visibility = Visibility.Collapsed;
            }

            // With several rows selected only Delete stays visible. For example, with 3 rows
            // selected the menu offers just Delete.
            if(GridItems.SelectedItems.Count > 1)
            {
                MenuTreeTemplate.Visibility = Visibility.Collapsed;
                MenuTreeEdit.Visibility = Visibility.Collapsed;
                MenuTreeDuplicate.Visibility = Visibility.Collapsed;
            }
        }
    }
}
