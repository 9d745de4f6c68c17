/*
 * Lets the user edit one article (ItemField) in a modal dialog: type, number, name, description,
 * price, VAT, link, image, an optional maximum amount and a list of options. The constructor
 * stores the object returned by CopyObject, Load copies its values into the controls with
 * ModelToForm, and closing with OK runs DoValidation and then FormToModel to write them back.
 * Callers read the result through Field after an OK result. Options are edited directly on that
 * object, so Field.Optionen and the list view must stay in the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalroTro;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using OrderFormLogic;
using LanleBex.Web.Base64Image;
using OrderForm.Properties;

namespace OrderForm.OrderFormDialogs
{
    public partial class ArticleDlg : Form
    {
        private ItemField _field;
        public ItemField Field
        {
            get { return _field; }
            set { _field = value; }
        }
        public ArticleDlg(ItemField field)
        {
            // The dialog keeps and edits the object returned by CopyObject, not the caller's
            // argument.
            _field = (ItemField)field.CopyObject();
            InitializeComponent();
            // Runs both handlers once so the enabled and visible state of the max-amount controls
            // matches the controls' state after InitializeComponent, before Load fills in the
            // model.
            chkMaxItems_CheckedChanged(null, null);
            cboType_SelectedIndexChanged(null, null);
        }

        private void ModelToForm()
        {
            // The enum value is used as the combo index, so ItemType values must line up with the
            // three cboType items from index 0 upward.
            cboType.SelectedIndex = (int)_field.ArtikelTyp;
            edtArtikelNummer.Text = _field.ArtikelNummer;
            edtName.Text = _field.Name;
            edtBeschreibung.Text = _field.Beschreibung;
            edtPreis.Text = _field.Preis.ToString();
            cboMwst.Text = _field.Mwst.ToString();
            edtLink.Text = _field.Link;
            edtLinkLabel.Text = _field.Linklabel;
            base64ImgControl.Base64 = _field.Image.Base64;
            chkMaxItems.Checked = _field.MaxAmountEnabled;
            // NumericUpDown throws if the value lies outside its 1 to 10000 range.
            maxAmount.Value = (decimal)_field.MaxAmount;
            UpdateOptions();
            // Setting SelectedIndex only raises SelectedIndexChanged when the index changes, so
            // this explicit call makes sure visibility is updated even when it doesn't.
            cboType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Called only from FormClosing after DoValidation has passed, so the Convert.ToDecimal
        /// calls get text that NumberValidator accepted. Hidden max-amount values are still written
        /// back.
        /// </summary>
        private void FormToModel()
        {
            _field.ArtikelTyp = (ItemField.ItemType)cboType.SelectedIndex;
            _field.ArtikelNummer = edtArtikelNummer.Text;
            _field.Beschreibung = edtBeschreibung.Text;
            _field.Link = edtLink.Text;
            _field.Linklabel = edtLinkLabel.Text;
            _field.Mwst = Convert.ToDecimal(cboMwst.Text);
            _field.Preis = Convert.ToDecimal(edtPreis.Text);
            _field.Name = edtName.Text;
            _field.Image.Base64 = base64ImgControl.Base64;
            _field.MaxAmount = Convert.ToInt32(maxAmount.Value);
            _field.MaxAmountEnabled = chkMaxItems.Checked;
        }

        private void groupBoxEditItem_Enter(object sender, EventArgs e)
        {

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog once FormClosing accepts it; a Close()
            // here ran FormClosing a second time under Mono, asking to close and cancel.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// With OK, the dialog closes only when validation passes and the model is updated;
        /// otherwise closing is cancelled and the dialog stays open. Cancel closes without asking.
        /// Any other close, such as the title-bar button, asks first, and answering No keeps the
        /// dialog open.
        /// </summary>
        private void ArticleDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (DoValidation() == true) {
                    FormToModel();
                } else {
                    e.Cancel = true;
                }
            }
            else if (this.DialogResult != DialogResult.Cancel && MessageBox.Show(Resources.ArticleDlg_CloseAndCancel, CommonRes.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks run in order name, price, VAT; the first failure shows its message, focuses its
        /// control and returns false. Only an exactly empty name is rejected, so a name of spaces
        /// passes.
        /// </summary>
        private bool DoValidation()
        {
            bool ret = true;
            if (edtName.Text == "")
            {
                DisplayError(Resources.ArticleDlg_PleaseEnterAName);
                edtName.Focus();
                return false;
            }

            NumberValidator nv = new NumberValidator();
            if (!(nv.IsValidNumber(edtPreis.Text)))
            {
                 DisplayError(Resources.ArticleDlg_PriceMustBeANumber);                    
                 edtPreis.Focus();          
                 return false;
            }

            if (!(nv.IsValidNumber(cboMwst.Text)))
            {
                 DisplayError(Resources.ArticleDlg_InvalidValueForVAT);                    
                 cboMwst.Focus();          
                 return false;
            }



            return ret;

        }

        private void DisplayError(string v)
        {           
            MessageBox.Show(v, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A left click opens the option menu at the cursor position. A right click opens it too,
        /// because the button's ContextMenuStrip is set to the same menu.
        /// </summary>
        private void buttonNew_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {       
                Point ptLowerLeft;
                ptLowerLeft = new Point();
                ptLowerLeft = Cursor.Position;
                contextMenuOption.Show(ptLowerLeft);
            }

        }

        /// <summary>
        /// Appends the new option to the end of the list and rebuilds the view; if the option
        /// dialog is cancelled, nothing changes.
        /// </summary>
        private void inputFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InputOptionDlg dlg = new InputOptionDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                AOption option = (InputOption)dlg.Option;
                Field.Optionen.Add(option);
                UpdateOptions();
            }
        }

        private void selectFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectOptionDlg dlg = new SelectOptionDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                AOption option = (SelectOption)dlg.Option;
                Field.Optionen.Add(option);
                UpdateOptions();

            }
        }

        /// <summary>
        /// Rebuilds the list from scratch in Field.Optionen order, so a list index equals an
        /// Optionen index, which edit and delete depend on. The type checks run in sequence, so for
        /// an option that matches more than one type the last matching label wins. An option of
        /// none of these types shows an empty type.
        /// </summary>
        private void UpdateOptions()
        {
            listViewOptions.Items.Clear();
            foreach (AOption option in Field.Optionen)
            {               
                string nameLabel = option.NameLabel;
                string type = "";

                if ((option as InputOption) != null)
                {
                    type = Resources.ArticleDlg_InputField;
                }

                if ((option as SelectOption) != null)
                {
                    type = Resources.ArticleDlg_SelectField;
                }
                if ((option as SelectPriceOption) != null)
                {
                    type = Resources.ArticleDlg_SelectFieldPrice;
                }


                ListViewItem item = new ListViewItem();
                item.Text = nameLabel;
                item.SubItems.Add(type);
                listViewOptions.Items.Add(item);


            }


        }

        private void selectFieldWithPriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectPriceOptionDlg dlg = new SelectPriceOptionDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                AOption option = (SelectPriceOption)dlg.Option;
                Field.Optionen.Add(option);
                UpdateOptions();

            }
        }

        /// <summary>
        /// The option dialog gets a copy, so cancelling leaves the stored option untouched. On OK
        /// the new option replaces the old one at the same index, keeping the order. For example,
        /// editing index 2 of five options removes it and inserts the result at 2.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (listViewOptions.SelectedItems.Count == 0)
            {
                return;
            }            
            // MultiSelect is off, so at most one index is selected.
            int idx = listViewOptions.SelectedIndices[0];           
            AOption option = _field.Optionen[idx];
            if ((option as InputOption) != null)
            {
                InputOptionDlg dlg = new InputOptionDlg();
                dlg.Option = (InputOption)option.CopyObject();                
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _field.Optionen.RemoveAt(idx);
                    _field.Optionen.Insert(idx, (AOption)dlg.Option);
                }
            }
            if ((option as SelectOption) != null)
            {
                SelectOptionDlg dlg = new SelectOptionDlg();
                dlg.Option = (SelectOption)option.CopyObject();                 
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _field.Optionen.RemoveAt(idx);
                    _field.Optionen.Insert(idx, (AOption)dlg.Option);
                }

            }
            if ((option as SelectPriceOption) != null)
            {
                SelectPriceOptionDlg dlg = new SelectPriceOptionDlg();
                dlg.Option = (SelectPriceOption)option.CopyObject();                
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _field.Optionen.RemoveAt(idx);
                    _field.Optionen.Insert(idx, (AOption)dlg.Option);
                }

            }
            UpdateOptions();
        }

        /// <summary>
        /// After removing the option, the list is rebuilt and no row is selected. The button states
        /// are refreshed so Edit and Delete become disabled.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (listViewOptions.SelectedItems.Count == 0)
            {
                return;
            }            
            if (MessageBox.Show(Resources.ArticleDlg_DeleteOption, CommonRes.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int idx = listViewOptions.SelectedIndices[0];
                _field.Optionen.RemoveAt(idx);
                UpdateOptions();
                EnableOptionEditDeleteButtons();
            }
        }

        /// <summary>
        /// A double-click goes through the same path as the Edit button, including its no-selection
        /// guard.
        /// </summary>
        private void listViewOptions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           buttonEdit_Click(null, null);
        }

        private void listViewOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableOptionEditDeleteButtons();
        }

        /// <summary>
        /// Edit and Delete are usable only while a row is selected.
        /// </summary>
        private void EnableOptionEditDeleteButtons()
        {
            int iSelCount = listViewOptions.SelectedIndices.Count;
            if (iSelCount == 0)
            {
                buttonEdit.Enabled = false;
                buttonDel.Enabled = false;
            }
            else
            {
                buttonEdit.Enabled = true;
                buttonDel.Enabled = true;
            }
        }

        /// <summary>
        /// Nothing is selected right after filling the list, so this leaves Edit and Delete
        /// disabled.
        /// </summary>
        private void ArticleDlg_Load(object sender, EventArgs e)
        {
            ModelToForm();
            listViewOptions_SelectedIndexChanged(null, null);
        }

        private void labelDesc_Click(object sender, EventArgs e)
        {

        }

        private void chkMaxItems_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling only greys out the field; its value is kept and still saved by
            // FormToModel.
            maxAmount.Enabled = chkMaxItems.Checked;

        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other index, including -1 when nothing is selected, hides the max-amount
            // controls.
            if (cboType.SelectedIndex == 0) // Allgemeiner Artikel
            {
                maxAmount.Visible = true;
                chkMaxItems.Visible = true;
                labelMaxNumber.Visible = true;
            }
            else
            {
                maxAmount.Visible = false;
                chkMaxItems.Visible = false;
                labelMaxNumber.Visible = false;                    
            }
        }
    }
}
