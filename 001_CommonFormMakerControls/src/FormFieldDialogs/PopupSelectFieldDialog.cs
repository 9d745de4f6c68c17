/*
 * Edits a popup-select field by copying its settings and its list of selectable items into
 * controls, letting the user add, edit, delete and reorder items, and writing everything back.
 * ModelToForm fills the controls, and RefreshListView builds one list row per model item, with the
 * row's Tag holding that item. FormToModel later rebuilds the model list from those Tags. New,
 * Edit, Up and Down change the model list first and then rebuild the rows, while Delete removes
 * from both in step, so row positions and model positions must always match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FormMakerLogic.Model;
using CalroTro;
using CalroTro.Extensions;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class PopupSelectFieldDialog : SingleLineDialog
    {
        /// <summary>
        /// Row position that RefreshListView selects again after rebuilding; -1 selects nothing.
        /// Only Up and Down set it, and it is kept afterwards, so later rebuilds select that
        /// position again. Example: after Up from row 2 it is 1, so the second rebuilt row comes
        /// back selected.
        /// </summary>
        int selectedIndex = -1;

        public PopupSelectFieldDialog()
        {
            InitializeComponent();

            // Called with no rows selected yet, so only New stays enabled.
            listItems_SelectedIndexChanged_1(null, null);//disable the buttons

            // Requires at least three tab pages. The pages at positions 1 and 2 are removed and
            // added back, so they end up last with their order reversed; with exactly three pages
            // the order becomes 0, 2, 1.
            TabPage itemsPage = tabControl.TabPages[1];
            TabPage validationPage = tabControl.TabPages[2];

            tabControl.TabPages.Remove(itemsPage);
            tabControl.TabPages.Remove(validationPage);

            tabControl.TabPages.Add(validationPage);
            tabControl.TabPages.Add(itemsPage);




        }

        protected override void FormToModel()
        {
            base.FormToModel();

            PopupSelectField field = FormField as PopupSelectField;

            field.ReadOnly = chkReadonly.Checked;

            field.SelectionErrorMessage = txtErrorMessageSelection.Text;

            field.ItemSelectCount = Convert.ToInt32(numericSelectionCount.Value);
            field.MustSelectItem = chkUserMustSelect.Checked;



            field.ButtonClear = textButtonUnselectAll.Text;
            field.ButtonOK = textButtonOK.Text;
            field.ButtonSelect = textButtonSelect.Text;
            field.ButtonSelectAll = textButtonSelectAll.Text;


            // The model's items are rebuilt from the list rows, in their on-screen order. Rows
            // removed by Delete have already left the model.
            field.Items.Clear();

            foreach (ListViewItem item in listItems.Items)
            {
                field.Items.Add(item.Tag as PopupSelectItem);
            }



        }

        protected override void ModelToForm()
        {
            base.ModelToForm();

           

            PopupSelectField field = FormField as PopupSelectField;

            chkReadonly.Checked = field.ReadOnly;

            txtErrorMessageSelection.Text = field.SelectionErrorMessage;


            // NumericUpDown throws if the value lies outside its Minimum and Maximum, so
            // ItemSelectCount must fit the range loaded from resources.
            numericSelectionCount.Value = field.ItemSelectCount;

            chkUserMustSelect.Checked = field.MustSelectItem;

            textButtonOK.Text = field.ButtonOK;
            textButtonSelect.Text = field.ButtonSelect;
            textButtonSelectAll.Text = field.ButtonSelectAll;
            textButtonUnselectAll.Text = field.ButtonClear;

            RefreshListView();
        }

        private void RefreshListView()
        {
            listItems.Items.Clear();

            int i = 0;
            foreach (PopupSelectItem item in GetField().Items)
            {

                var listItem = new ListViewItem();

                listItem.Text = item.Text;
                listItem.SubItems.Add(BoolToStr(item.Preselected));
                listItem.SubItems.Add(BoolToStr(item.AlwaysSelected));

                listItem.Tag = item;

                listItems.Items.Add(listItem);

                if (i == selectedIndex)
                {
                    listItem.Selected = true;
                }

                i++;
            }

        }

        /// <summary>
        /// Marks true with "x" and false with an empty cell in the two flag columns.
        /// </summary>
        private string BoolToStr(bool b)
        {
            if (b)
                return "x";
            else return "";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            var dlg = new PopupSelectItemDlg();

            // Cancel leaves the model untouched; on OK the new item is appended and shown as the
            // last row.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                GetField().Items.Add(dlg.Item);
                RefreshListView();
            }


        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedItems.Count > 0)
            {
                // The row index doubles as the model index because rows mirror model order.
                int index = listItems.SelectedIndices[0];

                var item = GetField().Items[index];

                var dlg = new PopupSelectItemDlg();
                // The dialog edits this same object and writes to it only when closed with OK, so
                // Cancel leaves the item unchanged.
                dlg.Item = item;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    GetField().Items[index] = dlg.Item;
                    RefreshListView();
                }

            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Walks from the last selected position down. Removing a row drops it from
            // SelectedIndices, so i always points at the current last entry, and higher rows go
            // first so lower indices stay valid. Example: with rows 1 and 3 selected, row 3 is
            // removed, then row 1.
            for (int i = listItems.SelectedIndices.Count - 1; i >= 0; i--)
            {
                int index = listItems.SelectedIndices[i];
                GetField().Items.RemoveAt(index);
                listItems.Items.RemoveAt(index);
            }
        }

        private void listItems_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            btnNew.Enabled = true;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnUp.Enabled = true;
            btnDown.Enabled = true;

            // No selection leaves only New enabled; with several rows selected, New and Delete
            // stay enabled, since Edit, Up and Down act on one row.
            if (listItems.SelectedItems.Count == 0)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnUp.Enabled = false;
                btnDown.Enabled = false;
            }

            if (listItems.SelectedItems.Count > 1)
            {
                btnEdit.Enabled = false;
                btnUp.Enabled = false;
                btnDown.Enabled = false;
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedIndices.Count == 0)
                return;

            int index = listItems.SelectedIndices[0];
            var field = GetField();

            if (index != 0)
            {
                int newIndex = index - 1;

                this.selectedIndex = newIndex;

                field.Items.Swap(index, newIndex);

                RefreshListView();
            }
        }

        private PopupSelectField GetField()
        {
            return this._formField as PopupSelectField;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedIndices.Count == 0)
                return;

            int index = listItems.SelectedIndices[0];
            var field = GetField();

            // The row count equals the model item count, so this stops the last item from moving
            // down.
            if (index != listItems.Items.Count - 1)
            {
                int newIndex = index + 1;

                this.selectedIndex = newIndex;

                field.Items.Swap(index, newIndex);

                RefreshListView();
            }
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void listItems_DoubleClick_1(object sender, EventArgs e)
        {
            // Reuses Edit, including its check for an empty selection.
            btnEdit_Click(null, null);
        }
    }
}
