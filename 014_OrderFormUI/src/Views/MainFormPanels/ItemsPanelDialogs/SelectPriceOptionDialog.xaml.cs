/*
 * Code-behind for a WPF dialog that edits a price-selection option: a label, a list of name/price
 * items, and whether it shows as radio buttons. ModelToForm copies the option into the controls on
 * load, and FormToModel copies the label and type back only when OK is pressed. Adding, editing,
 * deleting and reordering items change Option.Items directly while the dialog is open, so Cancel
 * does not undo them. New items are validated first, and edits go through a separate dialog that
 * works on a copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using CalroTro;
using OrderFormLogic;
using OrderFormLogic.Model.Options;
using OrderFormUI.Annotations;
using OrderFormUI.Properties;

namespace OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs
{
    /// <summary>
    /// Interaction logic for SelectPriceOptionDialog.xaml
    /// </summary>
    public partial class SelectPriceOptionDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts with an empty option so the handlers have a non-null Option even if the caller
        /// never assigns one.
        /// </summary>
        private SelectPriceOption _option = new SelectPriceOption();
        private SelectPriceItem _selectedItem;

        public SelectPriceOptionDialog()
        {
            InitializeComponent();
        }

        public SelectPriceOption Option
        {
            get { return _option; }
            set
            {
                _option = value;

                // Clearing ItemsSource first makes the grid rebind even when the new option's
                // Items is the same collection that is already bound.
                GridOptions.ItemsSource = null;
                GridOptions.ItemsSource = Option.Items;
            }
        }

        /// <summary>
        /// Up, Down, Edit and Delete act on this item and do nothing while it is null.
        /// </summary>
        public SelectPriceItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged();
                }
            }
        }

        private void ButtonOk_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

            // Only the label and type are copied here, because item changes were already applied
            // to Option.Items.
            FormToModel();
            Close();
        }

        private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void SelectPriceOptionDialog_OnLoaded(object sender, RoutedEventArgs e)
        {
            EdtLabel.Focus();

            ModelToForm();
        }

        private void ModelToForm()
        {
            EdtLabel.Text = Option.NameLabel;
            GridOptions.ItemsSource = Option.Items;
            // Index 1 means radio and index 0 means otherwise, and FormToModel reads the same
            // mapping, so the combo box entries must stay in that order.
            if (Option.IsRadio)
            {
                ComboBoxType.SelectedIndex = 1;
            }
            else
            {
                ComboBoxType.SelectedIndex = 0;
            }
        }

        private void FormToModel()
        {
            Option.NameLabel = EdtLabel.Text;
            // Any other index, including -1 when nothing is selected, stores false.
            if (ComboBoxType.SelectedIndex == 1)
            {
                Option.IsRadio = true;
            }
            else
            {
               Option.IsRadio = false;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void EdtPrice_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                // Enter in the price box behaves like the Add button, so an item can be entered
                // without the mouse.
                ButtonAdd_OnClick(null, null);
            }
        }

        private void ButtonDown_OnClick(object sender, RoutedEventArgs e)
        {
            if (SelectedItem == null)
            {
                return;
            }
            
            int index = Option.Items.IndexOf(SelectedItem);
            // For example, with three items, the item at index 1 moves to index 2, while the item
            // at index 2 stays where it is.
            if (index == Option.Items.Count - 1)
            {
                return; // check if last item
            }

            Option.Items.Move(index, index + 1);
        }

        private void ButtonUp_OnClick(object sender, RoutedEventArgs e)
        {
            if (SelectedItem == null)
            {
                return;
            }

            int index = Option.Items.IndexOf(SelectedItem);
            // The first item cannot move up, so index 0 is left in place.
            if (index == 0)
            {
                return; // check if first item
            }

            Option.Items.Move(index, index - 1);
            
        }

        private void ButtonAdd_OnClick(object sender, RoutedEventArgs e)
        {
            if (ValidateCurrentInput())
            {
                // The price text has already passed NumberValidator before Convert.ToDecimal
                // parses it. The fields are then cleared and the name box is focused, ready for
                // the next entry.
                var item = new SelectPriceItem(EdtName.Text, Convert.ToDecimal(EdtPrice.Text));
                Option.Items.Add(item);

                EdtName.Text = "";
                EdtPrice.Text = "";
                EdtName.Focus();
             }
        }

        private void ButtonEdit_OnClick(object sender, RoutedEventArgs e)
        {
            if (SelectedItem == null)
            {
                return;
            }

            // The edit dialog gets a copy, so cancelling it leaves the original untouched. On OK,
            // the values are written back into the same instance, and the grid is refreshed to
            // show them.
            var item = new SelectPriceItem(SelectedItem.Name, SelectedItem.Price);
            var dlg = new EditPriceItemDialog() {Owner = this, Item = item};
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                SelectedItem.Name = dlg.Item.Name;
                SelectedItem.Price = dlg.Item.Price;
                GridOptions.Items.Refresh();
            }
        }

        private void ButtonDelete_OnClick(object sender, RoutedEventArgs e)
        {
            if (SelectedItem == null)
            {
                return;
            }

            int index = Option.Items.IndexOf(SelectedItem);
            Option.Items.RemoveAt(index);
            // The selection is cleared so later button clicks cannot act on the removed item.
            SelectedItem = null;
        }

        private bool ValidateCurrentInput()
        {
            var v = new NumberValidator();

            // The name is checked before the price, and only the first failure is reported. A name
            // of only spaces passes this check.
            if (EdtName.Text == "")
            {
                MessageBox.Show(OrderFormUI.Properties.Resources.ArticleDlg_PleaseEnterAName, CommonRes.Error, MessageBoxButton.OK,
                    MessageBoxImage.Hand);
                EdtName.Focus();
                return false;
            }

            if (!v.IsValidNumber(EdtPrice.Text))
            {
                MessageBox.Show(OrderFormUI.Properties.Resources.EditPriceDialog_PleaseEnterValidPrice, CommonRes.Error, MessageBoxButton.OK,
                    MessageBoxImage.Hand);
                EdtPrice.Focus();
                return false;
            }
            
            return true;
        }

        private void GridOptions_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking a row opens the editor for the current selection, just like the Edit
            // button.
            ButtonEdit_OnClick(null, null);
        }
    }
}
