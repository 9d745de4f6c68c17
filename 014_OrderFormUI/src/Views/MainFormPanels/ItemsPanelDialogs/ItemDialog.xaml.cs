/*
 * A WPF dialog for editing one item field: the constructor keeps the object returned by
 * CopyObject, Loaded copies its values into the controls, and a confirmed close validates the
 * controls and writes them back. Options are added, edited, deleted and reordered directly in the
 * kept object's Optionen list through sub-dialogs, and each change is followed by a grid refresh.
 * SelectedOption drives those option commands and is reassigned after every list change. The
 * edited object is exposed through Field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;

using CalroTro.Extensions;

using OrderFormLogic;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;

using OrderFormUI.Annotations;
using OrderFormUI.Properties;

namespace OrderFormUI.Views.MainFormPanels.ItemsPanelDialogs
{
    /// <summary>
    /// Interaction logic for ItemDialog.xaml
    /// </summary>
    public partial class ItemDialog : INotifyPropertyChanged
    {
        /// <summary>
        /// The object under edit, built from the CopyObject result in the constructor; FormToModel
        /// and all option handlers write into it, not into the field the caller passed in.
        /// </summary>
        private ItemField _field;

        public ItemField Field
        {
            get => this._field;
            set => this._field = value;
        }


        /// <summary>
        /// Set by the Cancel button; the Closing handler only asks for confirmation when this flag
        /// is set and the result is not true.
        /// </summary>
        private bool _isCancel = false;

        private AOption _selectedOption;

        /// <summary>
        /// Raises PropertyChanged only when a different reference is assigned; the edit, move and
        /// delete handlers read it and reassign it after changing the list.
        /// </summary>
        public AOption SelectedOption
        {
            get => this._selectedOption;
            set
            {
                if (this._selectedOption != value) {
                    this._selectedOption = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public ItemDialog(ItemField field)
        {
            // The dialog keeps the CopyObject result, so changes made here stay off the passed-in
            // field object itself.
            this._field = (ItemField)field.CopyObject();


            this.InitializeComponent();

            // Both handlers are called once with null arguments so that the max-amount controls'
            // enabled state and visibility match the controls before the window is shown;
            // ModelToForm only runs later, on Loaded.
            this.ChkMaxItems_CheckChanged(null, null);
            this.CboType_OnSelectionChanged(null, null);
        }


        #region Event handling
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// The item type is shown as a combo index by casting the enum, so the combo's item order
        /// must match the ItemType values' order.
        /// </summary>
        private void ModelToForm()
        {
            // Grunddaten
            this.cboType.SelectedIndex = (int)this._field.ArtikelTyp;
            this.edtArtikelNummer.Text = this._field.ArtikelNummer;
            this.edtName.Text = this._field.Name;
            this.edtBeschreibung.Text = this._field.Beschreibung;

            // Preisangabe
            this.edtPreis.Text = this._field.Preis.ToString();
            this.cboMwst.Text = this._field.Mwst.ToString();

            // Zusatzinformationen
            this.edtLink.Text = this._field.Link;
            this.edtLinkLabel.Text = this._field.Linklabel;

            // Bild
            this.base64ImgControl.Base64 = this._field.Image.Base64;

            // Maximale Anzahl
            this.chkMaxItems.IsChecked = this._field.MaxAmountEnabled;
            this.maxAmount.Value = this._field.MaxAmount;

            //Additional hint
            this.TextBoxAdditionalHint.Text = _field.AdditionalHint;

            
        }

        /// <summary>
        /// Runs only from the Closing handler after DoValidation succeeded, so the decimal
        /// conversions of price and VAT expect text that NumberValidator accepted.
        /// </summary>
        private void FormToModel()
        {
            // Grunddaten
            this._field.ArtikelTyp = (ItemField.ItemType)this.cboType.SelectedIndex;
            this._field.ArtikelNummer = this.edtArtikelNummer.Text;
            this._field.Beschreibung = this.edtBeschreibung.Text;

            // Zusatzinformationen
            this._field.Link = this.edtLink.Text;
            this._field.Linklabel = this.edtLinkLabel.Text;

            // Preisangabe
            this._field.Mwst = Convert.ToDecimal(this.cboMwst.Text);
            this._field.Preis = Convert.ToDecimal(this.edtPreis.Text);

            // Bild
            this._field.Name = this.edtName.Text;
            this._field.Image.Base64 = this.base64ImgControl.Base64;

            // Maximale Anzahl
            this._field.MaxAmount = Convert.ToInt32(this.maxAmount.Value);
            this._field.MaxAmountEnabled = CalroTro.GlobalFunctions.NullableBool(this.chkMaxItems.IsChecked);

            //Additional hint
            this._field.AdditionalHint = this.TextBoxAdditionalHint.Text; 
        }

        #region Event handling

        private void ButtonCancel_OnClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this._isCancel = true;
            this.Close();
        }

        private void ButtonOk_OnClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the dialog once Closing accepts it; a Close() after it
            // ran Closing again with DialogResult reset, ending the dialog as cancelled.
            this.DialogResult = true;
        }

        /// <summary>
        /// Checks run in order name, price, VAT and stop at the first failure, which shows a
        /// message and focuses the failing control. The name check compares with the empty string
        /// exactly, so a name of only spaces passes.
        /// </summary>
        private bool DoValidation()
        {
            if (this.edtName.Text == "") {
                this.DisplayError(Properties.Resources.ArticleDlg_PleaseEnterAName);
                this.edtName.Focus();
                return false;
            }


            var vld = new NumberValidator();

            //Validation for price
            if (!vld.IsValidNumber(this.edtPreis.Text)) {
                this.DisplayError(Properties.Resources.ArticleDlg_PriceMustBeANumber);
                this.edtPreis.Focus();
                return false;
            }
         
            //Validation for vat
            if (!vld.IsValidNumber(this.cboMwst.Text)) {
                this.DisplayError(Properties.Resources.ArticleDlg_InvalidValueForVAT);
                this.cboMwst.Focus();
                return false;
            }

            return true;
        }

        private void DisplayError(string v)
        {
            MessageBox.Show(v, CalroTro.CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// With DialogResult true, the close goes ahead only if validation passes, and then the
        /// form is written into the field; on failure the close is cancelled and the dialog stays
        /// open. Otherwise, when the Cancel flag is set, the close is cancelled if the user answers
        /// No. In all other cases nothing is cancelled.
        /// </summary>
        private void ItemDialog_OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult == true) {
                if (this.DoValidation()) {
                    this.FormToModel();
                    return;
                }

                e.Cancel = true;
                return;
            }

            if (this._isCancel) {
                if (MessageBox.Show(Properties.Resources.ArticleDlg_CloseAndCancel, CalroTro.CommonRes.Question,
                         MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) {
                    e.Cancel = true;
                }
            }
        }

        private void CboType_OnSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Index 0 is the standard (quantity) item. The other types and no selection (-1) hide
            // the max-amount controls, but their values are still saved by FormToModel.
            if (this.cboType.SelectedIndex == 0) {
                this.maxAmount.Visibility = Visibility.Visible;
                this.chkMaxItems.Visibility = Visibility.Visible;
                this.labelMaxNumber.Visibility = Visibility.Visible;
            }
            else {
                this.maxAmount.Visibility = Visibility.Collapsed;
                this.chkMaxItems.Visibility = Visibility.Collapsed;
                this.labelMaxNumber.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The max-amount input is only editable while the checkbox is ticked; its value is still
        /// read by FormToModel when disabled.
        /// </summary>
        private void ChkMaxItems_CheckChanged(object sender, RoutedEventArgs e)
        {
            this.maxAmount.IsEnabled = CalroTro.GlobalFunctions.NullableBool(this.chkMaxItems.IsChecked);
        }

        /// <summary>
        /// ModelToForm runs here, after the controls from InitializeComponent exist.
        /// </summary>
        private void ItemDialog_OnLoaded(object sender, RoutedEventArgs e)
        {
            this.ModelToForm();
        }

        #endregion


        /// <summary>
        /// The New button only opens the context menu; its three entries below create the actual
        /// option kinds.
        /// </summary>
        private void ButtonNew_OnClick(object sender, RoutedEventArgs e)
        {
            this.ContextMenuNew.IsOpen = true;
        }


        #region Context menu
        /// <summary>
        /// A new option is only appended to the end of Optionen when the sub-dialog returns true.
        /// Refresh makes the grid re-read the list, because Optionen is changed directly rather
        /// than through the grid.
        /// </summary>
        private void MenuInputField_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new InputOptionDialog()
            {
                Owner = this
            };
            bool? res = dlg.ShowDialog();
            if (res == true) {
                var opt = dlg.Option;
                this._field.Optionen.Add(opt);
                this.GridOptions.Items.Refresh();
            }
        }

        /// <summary>
        /// Same flow as for input options, using the select-option dialog.
        /// </summary>
        private void MenuSelectField_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new SelectOptionDialog
            {
                Owner = this
            };
            bool? res = dlg.ShowDialog();
            if (res == true) {
                var opt = dlg.Option;
                this._field.Optionen.Add(opt);
                this.GridOptions.Items.Refresh();
            }
        }

        /// <summary>
        /// Same flow, using the select-price-option dialog.
        /// </summary>
        private void MenuSelectPriceField_OnClick(object sender, RoutedEventArgs e)
        {
            var dlg = new SelectPriceOptionDialog
            {
                Owner = this
            };
            bool? res = dlg.ShowDialog();
            if (res == true) {
                var opt = dlg.Option;
                this._field.Optionen.Add(opt);
                this.GridOptions.Items.Refresh();
            }
        }

        #endregion




        #region Option handling

        /// <summary>
        /// The sub-dialog gets a copy, so cancelling it leaves the list untouched. On OK the copy
        /// replaces the original at the same index, and the selection is set to the new object,
        /// because the old reference is no longer in the list. An option that matches none of the
        /// three type checks is ignored.
        /// </summary>
        private void ButtonEditOption_OnClick(object sender, RoutedEventArgs e)
        {
            var opt = this.SelectedOption;
            if (opt == null) {
                return;
            }

            if (opt is InputOption) {
                var dlg = new InputOptionDialog()
                {
                    Owner = this,
                    Option = (InputOption)opt.CopyObject()
                };
                bool? res = dlg.ShowDialog();
                if (res == true) {
                    var optNew = dlg.Option;
                    // IndexOf looks up the original reference still held in opt, which is still in
                    // the list at this point.
                    int idxNew = this.Field.Optionen.IndexOf(opt);
                    this.Field.Optionen.RemoveAt(idxNew);
                    this.Field.Optionen.Insert(idxNew, optNew);
                    this.GridOptions.Items.Refresh();
                    this.SelectedOption = this.Field.Optionen[idxNew];
                }
            }


            if (opt is SelectOption) {
                var dlg = new SelectOptionDialog()
                {
                    Owner = this,
                    Option = (SelectOption)opt.CopyObject()
                };
                bool? res = dlg.ShowDialog();
                if (res == true) {
                    var optNew = dlg.Option;
                    int idxNew = this.Field.Optionen.IndexOf(opt);
                    this.Field.Optionen.RemoveAt(idxNew);
                    this.Field.Optionen.Insert(idxNew, optNew);
                    this.GridOptions.Items.Refresh();
                    this.SelectedOption = this.Field.Optionen[idxNew];
                }
            }


            if (opt is SelectPriceOption) {
                var dlg = new SelectPriceOptionDialog()
                {
                    Owner = this,
                    Option = (SelectPriceOption)opt.CopyObject()
                };
                bool? res = dlg.ShowDialog();
                if (res == true) {
                    var optNew = dlg.Option;
                    int idxNew = this.Field.Optionen.IndexOf(opt);
                    this.Field.Optionen.RemoveAt(idxNew);
                    this.Field.Optionen.Insert(idxNew, optNew);
                    this.GridOptions.Items.Refresh();
                    this.SelectedOption = this.Field.Optionen[idxNew];
                }
            }
        }

        /// <summary>
        /// After a Yes answer, Remove takes the selected option out of Optionen and the selection
        /// is cleared, so later edit, move and delete clicks return early until a new row is
        /// selected.
        /// </summary>
        private void ButtonDeleteOption_OnClick(object sender, RoutedEventArgs e)
        {
            if (this.SelectedOption == null) {
                return;
            }

            if (MessageBox.Show(Properties.Resources.ArticleDlg_DeleteOption, CalroTro.CommonRes.Question,
                     MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                this.Field.Optionen.Remove(this.SelectedOption);
                this.GridOptions.Items.Refresh();
                this.SelectedOption = null;
            }
        }


        /// <summary>
        /// A double click reuses the edit handler, which works from SelectedOption and ignores its
        /// arguments.
        /// </summary>
        private void GridOptions_OnMouseDoubleClick(object sender,
            System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ButtonEditOption_OnClick(null, null);
        }

        /// <summary>
        /// Moves the selected option one place up. For index 2, the code swaps positions 2 and 1
        /// and reselects index 1, so repeated clicks keep moving the same option. Index 0 returns
        /// unchanged.
        /// </summary>
        private void ButtonUp_OnClick(object sender, RoutedEventArgs e)
        {
            if (this.SelectedOption == null) {
                return;
            }

            int idx = this.Field.Optionen.IndexOf(this.SelectedOption);
            if (idx == 0) {
                return;
            }

            this.Field.Optionen.Swap(idx, idx - 1);
            this.GridOptions.Items.Refresh();
            this.SelectedOption = this.Field.Optionen[idx - 1];
        }

        /// <summary>
        /// Moves the selected option one place down, mirroring the up button; at the last index
        /// (Count - 1) nothing changes.
        /// </summary>
        private void ButtonDown_OnClick(object sender, RoutedEventArgs e)
        {
            if (this.SelectedOption == null) {
                return;
            }

            int idx = this.Field.Optionen.IndexOf(this.SelectedOption);
            if (idx == this.Field.Optionen.Count - 1) {
                return;
            }

            this.Field.Optionen.Swap(idx, idx + 1);
            this.GridOptions.Items.Refresh();
            this.SelectedOption = this.Field.Optionen[idx + 1];
        }
        #endregion


        /// <summary>
        /// Applies the hint box's current text, not the saved field value, to every item of the
        /// project model at once. This happens immediately, so cancelling the dialog afterwards
        /// does not undo it.
        /// </summary>
        private void ButtonApplyToAll_OnClick(object sender, RoutedEventArgs e)
        {
            OFDataModel mdl = OfProjectLogic.Instance.OFModel;
            OrderFormLogic.Model.OfModelHelper.SetAdditionalHintToAllItems(TextBoxAdditionalHint.Text, mdl);
            MessageBox.Show(OrderFormUI.Properties.Resources.ItemDialog_ButtonApplyToAll_OnClick_Applied_to_all_items,OrderFormUI.Properties.Resources.ItemDialog_ButtonApplyToAll_OnClick_Text_applied);
        }
    }
}
