/*
 * Edits one PopupSelectItem in a modal dialog. The caller may set Item before ShowDialog, and
 * Shown copies it into the controls. On closing with OK the text is checked and the controls are
 * written back into that same object, which the caller then reads from Item.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic.Model;
using CalroTro;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class PopupSelectItemDlg : Form
    {
        private PopupSelectItem item;

        public PopupSelectItemDlg()
        {
            InitializeComponent();
        }

        public PopupSelectItem Item
        {
            set
            {
                item = value;

            }

            get { return item; }
        }

        private void PopupSelectItemDlg_Shown(object sender, EventArgs e)
        {

            // With no item supplied, as for New, a fresh one is created so that Item is non-null
            // after OK.
            if (item == null)
            {
                item = new PopupSelectItem();
            }

            edtText.Text = item.Text;

            chkPreselected.Checked = item.Preselected;
            chkAlwaysSelected.Checked = item.AlwaysSelected;

        }

        private bool ValidateForm()
        {
            // Text made only of whitespace counts as empty.
            if (edtText.Text.Trim() == "")
            {
                MessageBox.Show(CommonRes.ErrorInputNeeded, CommonRes.Error, MessageBoxButtons.OK);
                edtText.Focus();
                return false;
            }

            return true;
        }

        private void FormToModel()
        {
            item.Text = edtText.Text;
            item.Preselected = chkPreselected.Checked;
            item.AlwaysSelected = chkAlwaysSelected.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PopupSelectItemDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close with OK is validated. Blank text sets e.Cancel so the dialog stays
            // open, while Cancel or the close box leave the item unchanged.
            if (DialogResult == DialogResult.OK)
            {
                if (!ValidateForm())
                    e.Cancel = true;
                else
                    FormToModel();
            }
        }

       
    }
}
