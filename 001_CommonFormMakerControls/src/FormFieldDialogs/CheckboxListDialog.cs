/*
 * Edits a checkbox-list form field: ModelToForm copies the CheckboxListData settings into the
 * controls and clones its checkboxes into a private working list. The toolbar buttons add, edit,
 * delete and reorder entries in that list, each ending with UpdateList, which redraws the list
 * view. FormToModel writes the settings back and replaces the model's checkboxes with the working
 * list, so edits reach the model only through FormToModel. List-view row indices always match
 * positions in _items, because UpdateList rebuilds the rows in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonFormMakerControls.Properties;
using CalroTro;
using FormMakerLogic.Extensions;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class CheckboxListDialog : BaseFieldDialog
    {
        #region members

        /// <summary>
        /// Working copies of the field's checkboxes. The order here is the order written back to
        /// the model.
        /// </summary>
        private readonly List<CheckboxData> _items = new List<CheckboxData>();
        /// <summary>
        /// Row to reselect after the next UpdateList. The value -1 means none. Up and down set it,
        /// because clearing the list view drops the selection.
        /// </summary>
        private int _selectedIndex = -1;

        #endregion

        #region constructor

        public CheckboxListDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region methods

        protected override void ModelToForm()
        {
            var c = (CheckboxListData) _formField;
            edtName.Text = c.Name;
            edtBeschriftung.Text = c.Beschriftung;
            chkCheck.Checked = c.Pflicht;
            edtErrorMessage.Text = c.Meldung;
            CheckSingleRow.Checked = c.SingleLine;
            // Clones are stored so that editing, deleting or reordering entries leaves the model's
            // own objects untouched until FormToModel.
            foreach (var cbox in c.Checkboxes)
                _items.Add((CheckboxData) cbox.Clone());
            UpdateList();
        }

        private void UpdateList()
        {
            listViewFields.Items.Clear();
            foreach (var field in _items)
            {
                var item = new ListViewItem(field.Name);
                item.SubItems.Add(field.Beschriftung);
                item.SubItems.Add(field.Vorgabewert);
                // A non-mandatory entry gets no fourth subitem, so its mandatory column stays
                // empty rather than holding a blank string.
                if (field.Pflicht) item.SubItems.Add("x");
                listViewFields.Items.Add(item);
            }

            // The index is used once and then reset, so later rebuilds (after new, edit or delete)
            // leave no row selected. Focusing the list view keeps the restored selection visible.
            if (_selectedIndex != -1)
            {
                if (listViewFields.Items.Count > 0)
                {
                    listViewFields.Items[_selectedIndex].Selected = true;
                    listViewFields.Select();
                }

                _selectedIndex = -1;
            }
        }

        protected override bool DoValidation()
        {
            // Only the name is required. An empty caption, error message or checkbox list passes.
            if (edtName.Text == "")
            {
                MessageBox.Show(Resources.StandardBaseDialog_PleaseEnterAName,
                                CommonRes.Error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                edtName.Focus();
                return false;
            }

            return true;
        }

        protected override void FormToModel()
        {
            var c = (CheckboxListData) _formField;
            c.Name = edtName.Text;
            c.Beschriftung = edtBeschriftung.Text;
            c.Pflicht = chkCheck.Checked;
            c.Meldung = edtErrorMessage.Text;
            c.SingleLine = CheckSingleRow.Checked;
            // Clearing first stops repeated calls from appending duplicate entries.
            c.Checkboxes.Clear();
            foreach (var item in _items)
            {
                c.Checkboxes.Add(item);
            }
        }

        #endregion

        #region events

        private void buttonNew_Click(object sender, EventArgs e)
        {
            CheckboxDialog dlg = new CheckboxDialog();
            var data = new CheckboxData();
            dlg.FormField = data;
            dlg.labelTextAfterField.Visible = false;
            dlg.edtTextNach.Visible = false;
            // The CheckboxDialog fills data; it is added only on OK, so Cancel leaves the list
            // unchanged.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _items.Add(data);
                UpdateList();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
                return;
            var dlg = new CheckboxDialog
                          {
                              EditMode = true,
                              labelTextAfterField = { Visible = false },
                              edtTextNach = { Visible = false }
                          };

            // The dialog receives the working-list object itself, so on OK its changes already sit
            // in _items and only the display needs a refresh.
            var data = _items[listViewFields.SelectedIndices[0]];
            dlg.FormField = data;
            if (dlg.ShowDialog() == DialogResult.OK) UpdateList();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
                return;

            var idx = listViewFields.SelectedIndices[0];
            // The top row cannot move up.
            if (idx == 0) return;
            var newIndex = idx - 1;
            // Example: with row 2 selected, newIndex is 1, entries 2 and 1 swap, and UpdateList
            // reselects row 1 so repeated clicks keep moving the same entry.
            _selectedIndex = newIndex;
            _items.Swap(idx, newIndex);
            UpdateList();
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
                return;

            var idx = listViewFields.SelectedIndices[0];
            // The last row cannot move down. For 4 rows, index 3 returns here.
            if (idx == listViewFields.Items.Count - 1) return;
            var newIndex = idx + 1;
            _selectedIndex = newIndex;
            _items.Swap(idx, newIndex);
            UpdateList();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
                return;
            if (MessageBox.Show(CommonRes.DeleteSelectedEntry, CommonRes.Confirmation, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The selected row index is also the position in _items, so the matching entry is
                // removed.
                _items.RemoveAt(listViewFields.SelectedIndices[0]);
                UpdateList();
            }
        }

        private void CheckboxListDialog_Shown(object sender, EventArgs e)
        {
            edtName.Focus();
        }

        private void listViewFields_DoubleClick(object sender, EventArgs e)
        {
            // Requires exactly one selected row. The null arguments are not read by
            // buttonEdit_Click.
            if (listViewFields.SelectedIndices.Count == 1) buttonEdit_Click(null, null);
        }
        #endregion

    }
}
