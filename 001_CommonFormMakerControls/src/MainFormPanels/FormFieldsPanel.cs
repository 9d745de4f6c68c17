/*
 * Shows the project's form fields in a list view and lets the user create, edit, delete, duplicate
 * and reorder them, save one as a template, or insert a saved template. Every change is made
 * directly on ProjectLogic.Instance.Model.FormFields. Each change then sets Dirty and calls Update
 * with ModelUpdated and a null object, which rebuilds the list and passes ModelUpdated with false
 * on to ProjectLogic. Because UpdateFieldList adds rows in model order, a row's index in the list
 * view is also the field's index in FormFields. Every handler that reads SelectedIndices depends
 * on this. Two fields carry state between events: _selectedIndex keeps a selection across a
 * rebuild, and _privateDrag marks a drag that started inside the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonFormMakerControls.FormFieldDialogs;
using CommonFormMakerControls.Properties;
using LanleBex;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.MainFormPanels
{
    public partial class FormFieldsPanel : BaseFormPanel
    {
        /// <summary>
        /// True only while DoDragDrop runs from listViewFields_ItemDrag. DragEnter checks it, so
        /// only drags that begin in this list are accepted.
        /// </summary>
        private bool _privateDrag = false;
        /// <summary>
        /// Row to reselect after the next rebuild, or -1 for none. Up and down set it just before
        /// they trigger a rebuild, and UpdateFieldList resets it to -1 once used.
        /// </summary>
        private int _selectedIndex = -1;

        /// <summary>
        /// Registers the panel as a ProjectLogic listener and fills the template combo box. The
        /// field list itself stays empty until a ModelUpdated notification with a null object
        /// arrives. UpdateToolbar runs with no selection, so it starts with edit, delete and move
        /// disabled.
        /// </summary>
        public FormFieldsPanel()
        {
            InitializeComponent();
            ProjectLogic.Instance.Listeners.Add(this);
            UIUtils.SetDoubleBuffered(listViewFields);
            UpdateToolbar();
            UpdateTemplates();
        }

        /// <summary>
        /// Reacts only to TemplateUpdated, and to ModelUpdated when the object is null. If the
        /// rebroadcast below reaches this panel again, it carries a boxed false rather than null,
        /// so the list is not rebuilt a second time.
        /// </summary>
        public override void Update(ProjectLogic.NotificationType type, object obj)
        {
            if (type == ProjectLogic.NotificationType.TemplateUpdated)
            {
                UpdateTemplates();
            }
            if (type == ProjectLogic.NotificationType.ModelUpdated)
            {
                if (obj == null)
                {
                    UpdateFieldList();
                    ProjectLogic.Instance.Update(ProjectLogic.NotificationType.ModelUpdated, false);
                }
            }
        }

        /// <summary>
        /// Controls only whether the signature entry shows in the new-field menu. Existing
        /// signature fields are still listed and editable.
        /// </summary>
        public void HideSignature(bool hide)
        {
            drawFieldSignatureToolStripMenuItem.Visible = !hide;
        }

        /// <summary>
        /// Clears and refills the list from FormFields, in model order. The type checks are
        /// independent ifs, so when several match, the last one wins. A field that matches none
        /// keeps image 0 and an empty type text. PopupSelectField is left out of the first check
        /// and gets image 11 from its own branch. The image numbers are positions in imageList.
        /// </summary>
        private void UpdateFieldList()
        {
            listViewFields.Items.Clear();
            foreach (var field in ProjectLogic.Instance.Model.FormFields)
            {
                string shortText = "";
                int image = 0;
                if (field is SingleLineData && !(field is PopupSelectField))
                {
                    image = 0;
                    shortText = Resources.FormField_SingleLine;
                }
                if (field is PasswordData)
                {
                    image = 1;
                    shortText = Resources.FormField_Password;
                }
                if (field is MultiLineData)
                {
                    image = 2;
                    shortText = Resources.FormField_Multiline;
                }
                if (field is DropDownData)
                {
                    image = 3;
                    shortText = Resources.FormField_Dropdown;
                }
                if (field is CheckboxData)
                {
                    image = 4;
                    shortText = Resources.FormField_Checkbox;
                }
                if (field is IntermediateTextData)
                {
                    image = 5;
                    shortText = Resources.FormField_IntermediateText;
                }
                if (field is RadioButtonData)
                {
                    image = 6;
                    shortText = Resources.FormField_RadioButtons;
                }
                if (field is FileUploadData)
                {
                    image = 7;
                    shortText = Resources.FormField_FileUpload;
                }
                if (field is CheckboxListData)
                {
                    image = 8;
                    shortText = Resources.FormField_CheckboxList;
                }
                if (field is CalendarData)
                {
                    image = 9;
                    shortText = Resources.FormField_CalendarField;
                }
                if (field is SignatureFieldData)
                {
                    image = 10;
                    shortText = Resources.FormField_Signature;
                }
                if (field is PopupSelectField)
                {
                    image = 11;
                    shortText = Resources.FormField_PopupSelect;
                }
                if (field is TimeFieldData)
                {
                    image = 12;
                    shortText = Resources.FormField_TimeField;
                }
                // Subitems are added in column order. The item's own text fills the image column
                // and stays empty; after it come name, label, type text, "x" for mandatory, and
                // the message text.
                ListViewItem item = new ListViewItem();
                item.ImageIndex = image;
                item.SubItems.Add(field.Name);
                item.SubItems.Add(field.Beschriftung);
                item.SubItems.Add(shortText);
                if (field.Pflicht)
                {
                    item.SubItems.Add("x");
                }
                else
                {
                    item.SubItems.Add("");
                }
                item.SubItems.Add(field.Meldung);
                listViewFields.Items.Add(item);
            }
            // _selectedIndex comes from a move within the current list, so it lies inside the new
            // row range. Selecting the control as well makes the highlight show as an active
            // selection.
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

        /// <summary>
        /// The Click handler is empty; the new-field menu opens here on a left mouse press, at the
        /// press position converted to screen coordinates.
        /// </summary>
        private void buttonNew_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                contextMenuNewField.Show(this.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// Opens the new-field menu 20 pixels up and left of the cursor. For example, with the
        /// cursor at (500, 300) the menu opens at (480, 280), so the cursor sits inside it.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Point point = Cursor.Position;
            point.X -= 20;
            point.Y -= 20;
            contextMenuNewField.Show(point);
        }

        /// <summary>
        /// Each new-field handler pairs a fresh data object with its dialog and passes both to
        /// NewFieldDialog.
        /// </summary>
        private void singleLineTextFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new SingleLineData();
            BaseFieldDialog dlg = new SingleLineDialog();
            NewFieldDialog(field, dlg);
        }

        /// <summary>
        /// The field is appended at the end of FormFields only when the dialog returns OK. On any
        /// other result the new object is dropped and the model stays unchanged.
        /// </summary>
        private void NewFieldDialog(AFormFieldData field, BaseFieldDialog dlg)
        {
            dlg.FormField = field;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ProjectLogic.Instance.Model.FormFields.Add(field);
                ProjectLogic.Instance.Dirty = true;
                Update(ProjectLogic.NotificationType.ModelUpdated, null);
            }
        }

        private void passwordTextFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new PasswordData();
            BaseFieldDialog dlg = new PasswordFieldDialog();
            NewFieldDialog(field, dlg);
        }

        private void multilineTextFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new MultiLineData();
            BaseFieldDialog dlg = new MultilineTextDialog();
            NewFieldDialog(field, dlg);
        }

        private void listDropdownFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new DropDownData();
            BaseFieldDialog dlg = new DropdownDialog();
            NewFieldDialog(field, dlg);
        }

        private void intermediateTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new IntermediateTextData();
            BaseFieldDialog dlg = new IntermediaTextDialog();
            NewFieldDialog(field, dlg);
        }

        private void radioButtonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new RadioButtonData();
            BaseFieldDialog dlg = new RadioButtonsDialog();
            NewFieldDialog(field, dlg);
        }

        private void fileUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new FileUploadData();
            BaseFieldDialog dlg = new FileUploadDialog();
            NewFieldDialog(field, dlg);
        }

        private void checkboxListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new CheckboxListData();
            BaseFieldDialog dlg = new CheckboxListDialog();
            NewFieldDialog(field, dlg);
        }

        private void checkboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new CheckboxData();
            BaseFieldDialog dlg = new CheckboxDialog();
            NewFieldDialog(field, dlg);
        }
        /// <summary>
        /// Kalender Feld erstellen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new CalendarData();
            BaseFieldDialog dlg = new CalendarFieldDialog();
            NewFieldDialog(field, dlg);
        }
        /// <summary>
        /// Uhrzeitfeld erstellen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new TimeFieldData();
            BaseFieldDialog dlg = new TimeSelectFieldDialog();
            NewFieldDialog(field, dlg);
        }

        private void popupSelectionFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new PopupSelectField();
            BaseFieldDialog dlg = new PopupSelectFieldDialog();
            NewFieldDialog(field, dlg);
        }

        /// <summary>
        /// Pre-sets the width before the dialog opens, so the dialog starts from this value, but
        /// only when ComboFormType equals Consts.STANDARD_FORM.
        /// </summary>
        private void drawFieldSignatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AFormFieldData field = new SignatureFieldData();
            //Set the default width of the signature field
            if (ProjectLogic.Instance.Model.ComboFormType == Consts.STANDARD_FORM)
            {
                (field as SignatureFieldData).Width = "80%";
            }
            BaseFieldDialog dlg = new SignatureFieldDialog();
            NewFieldDialog(field, dlg);
        }

        /// <summary>
        /// Edits the first selected field, found by the shared row/model index. The type checks are
        /// independent ifs, so the last match picks the dialog. If no type matches, nothing
        /// happens. The dialog receives the model's own field object with EditMode set. On OK this
        /// method only marks the project dirty and rebuilds the list.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
            {
                return;
            }
            int index = listViewFields.SelectedIndices[0];
            AFormFieldData field = ProjectLogic.Instance.Model.FormFields[index];

            BaseFieldDialog dlg = null;
            if (field is SingleLineData && !(field is PopupSelectField))
            {
                dlg = new SingleLineDialog();
            }
            if (field is PasswordData)
            {
                dlg = new PasswordFieldDialog();
            }
            if (field is MultiLineData)
            {
                dlg = new MultilineTextDialog();
            }
            if (field is DropDownData)
            {
                dlg = new DropdownDialog();
            }
            if (field is IntermediateTextData)
            {
                dlg = new IntermediaTextDialog();
            }
            if (field is RadioButtonData)
            {
                dlg = new RadioButtonsDialog();
            }
            if (field is FileUploadData)
            {
                dlg = new FileUploadDialog();
            }
            if (field is CheckboxData)
            {
                dlg = new CheckboxDialog();
            }
            if (field is CalendarData)
            {
                dlg = new CalendarFieldDialog();
            }
            if (field is CheckboxListData)
            {
                dlg = new CheckboxListDialog();
            }
            if (field is SignatureFieldData)
            {
                dlg = new SignatureFieldDialog();
            }
            if (field is PopupSelectField)
            {
                dlg = new PopupSelectFieldDialog();
            }
            if (field is TimeFieldData)
            {
                dlg = new TimeSelectFieldDialog();
            }
            if (dlg != null)
            {
                dlg.FormField = field;
                dlg.EditMode = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ProjectLogic.Instance.Dirty = true;
                    Update(ProjectLogic.NotificationType.ModelUpdated, null);
                }
            }
        }

        /// <summary>
        /// Saves only the first selected field as a template, even when several rows are selected.
        /// </summary>
        private void fieldAsTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
            {
                return;
            }
            int index = listViewFields.SelectedIndices[0];

            FormFieldTemplateLogic.AddField(ProjectLogic.Instance.Model.FormFields[index]);
        }

        private void listViewFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateToolbar();
        }

        /// <summary>
        /// Resets everything first, then enables by selection count. Exactly one row enables edit,
        /// delete, up, down and the template entry. Two or more rows enable delete only. The new
        /// and duplicate entries are not touched here.
        /// </summary>
        private void UpdateToolbar()
        {
            buttonEdit.Enabled = false;
            buttonDelete.Enabled = false;
            buttonUp.Enabled = false;
            buttonDown.Enabled = false;
            editToolStripMenuItem.Visible = false;
            deleteToolStripMenuItem.Visible = false;
            fieldAsTemplateToolStripMenuItem.Visible = false;

            int count = listViewFields.SelectedIndices.Count;
            if (count == 1)
            {
                buttonDelete.Enabled = true;
                buttonEdit.Enabled = true;
                buttonUp.Enabled = true;
                buttonDown.Enabled = true;
                editToolStripMenuItem.Visible = true;
                fieldAsTemplateToolStripMenuItem.Visible = true;
                deleteToolStripMenuItem.Visible = true;
            }
            if (count > 1)
            {
                buttonDelete.Enabled = true;
                deleteToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Opens the editor only for a single selection, matching the state of the edit button.
        /// </summary>
        private void listViewFields_DoubleClick(object sender, EventArgs e)
        {
            if (listViewFields.SelectedIndices.Count == 1)
            {
                buttonEdit_Click(null, null);
            }
        }

        /// <summary>
        /// Clones every selected field. A single clone is inserted at the original's index, which
        /// pushes the original down one row: with row 3 selected, the clone becomes row 3 and the
        /// original row 4. Several clones are appended at the end in selection order. Afterwards
        /// row "index" is selected, which is the clone for one field and the first original for
        /// several.
        /// </summary>
        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedIndices.Count == 0)
            {
                return;
            }
            int index = listViewFields.SelectedIndices[0];
            //Clone selected fields.
            List<AFormFieldData> fields = new List<AFormFieldData>();
            foreach (int i in listViewFields.SelectedIndices)
            {
                AFormFieldData field = ProjectLogic.Instance.Model.FormFields[i].Clone() as AFormFieldData;
                fields.Add(field);
            }
            //Add the cloned fields. If only one field is selected, put it right next to the original.
            if (fields.Count == 1)
            {
                ProjectLogic.Instance.Model.FormFields.Insert(index, fields[0]);
            }
            else
            {
                foreach (AFormFieldData field in fields)
                {
                    ProjectLogic.Instance.Model.FormFields.Add(field);
                }
            }
            ProjectLogic.Instance.Dirty = true;
            Update(ProjectLogic.NotificationType.ModelUpdated, null);
            listViewFields.SelectedIndices.Clear();
            listViewFields.SelectedIndices.Add(index);
        }

        /// <summary>
        /// Collects the selected fields and lets ModelHelper.CheckInMailText inspect them against
        /// the memo mail text. A non-empty result switches to a confirmation that lists that text.
        /// Only OK deletes.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
            {
                return;
            }
            List<AFormFieldData> list = new List<AFormFieldData>();
            // Model zuerst prüfen
            for (int i = 0; i < listViewFields.SelectedIndices.Count; i++)
            {
                int index = listViewFields.SelectedIndices[i];
                list.Add(ProjectLogic.Instance.Model.FormFields[index]);
            }
            string text = ModelHelper.CheckInMailText(list, ProjectLogic.Instance.Model.MemoMailtext);
            DialogResult result = DialogResult.None;
            if (text != "")
            {
                result = MessageBox.Show(Resources.FormFieldsPanel_DeleteMailTextConfirm + Environment.NewLine + text, CommonRes.Confirmation , MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }
            else
            {
                result = MessageBox.Show(Resources.FormFieldsPanel_DeleteFieldsMsg, CommonRes.Confirmation, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }
            if (result == DialogResult.OK)
            {
                // Removes from the last selected index backwards. With ascending indices, earlier
                // rows then never shift before their turn: with rows 1 and 4 selected, row 4 is
                // removed first, then row 1.
                for (int i = listViewFields.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    int index = listViewFields.SelectedIndices[i];
                    ProjectLogic.Instance.Model.FormFields.RemoveAt(index);
                }
                ProjectLogic.Instance.Dirty = true;
                Update(ProjectLogic.NotificationType.ModelUpdated, null);
            }
        }

        /// <summary>
        /// Moves the first selected field one row up; row 0 stays put. _selectedIndex is set before
        /// the rebuild so the moved row stays selected.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
            {
                return;
            }
            int index = listViewFields.SelectedIndices[0];
            if (index == 0)
            {
                return;
            }
            int newIndex = index - 1;
            _selectedIndex = newIndex;

            ProjectLogic.Instance.Model.FormFields.Move(index, newIndex);

            ProjectLogic.Instance.Dirty = true;
            Update(ProjectLogic.NotificationType.ModelUpdated, null);
        }

        /// <summary>
        /// Mirror of buttonUp_Click: the last row cannot move down, and any other row moves one
        /// step down and stays selected.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (listViewFields.SelectedItems.Count == 0)
            {
                return;
            }
            int index = listViewFields.SelectedIndices[0];
            if (index == listViewFields.Items.Count - 1)
            {
                return;
            }
            int newIndex = index + 1;
            _selectedIndex = newIndex;

            ProjectLogic.Instance.Model.FormFields.Move(index, newIndex);

            ProjectLogic.Instance.Dirty = true;
            Update(ProjectLogic.NotificationType.ModelUpdated, null);
        }

        /// <summary>
        /// Skipped in design mode, so opening the panel in the designer does not load templates.
        /// Names are added in the loaded order, so a combo box index matches the index
        /// FormFieldTemplateLogic.GetField expects.
        /// </summary>
        private void UpdateTemplates()
        {
            if (UIUtils.IsInDesignMode())
            {
                return;
            }
            List<AFormFieldData> list = FormFieldTemplateLogic.Load();
            cboTemplate.Items.Clear();
            foreach (AFormFieldData field in list)
            {
                cboTemplate.Items.Add(field.Name);
            }
        }

        /// <summary>
        /// Appends the template field at the end of the model. With nothing chosen, SelectedIndex
        /// is -1 and nothing happens.
        /// </summary>
        private void buttonInsertTemplate_Click(object sender, EventArgs e)
        {
            int index = cboTemplate.SelectedIndex;
            if (index != -1)
            {
                AFormFieldData field = FormFieldTemplateLogic.GetField(index);
                ProjectLogic.Instance.Model.FormFields.Add(field);
                ProjectLogic.Instance.Dirty = true;
                Update(ProjectLogic.NotificationType.ModelUpdated, null);
            }
        }

        /// <summary>
        /// Intentionally empty: the menu opens in buttonNew_MouseDown.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a single selected row can be dragged. DoDragDrop blocks until the drop ends, so
        /// _privateDrag is true for exactly the duration of this list's own drag.
        /// </summary>
        private void listViewFields_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (listViewFields.SelectedIndices.Count != 1)
            {
                return;
            }
            _privateDrag = true;
            DoDragDrop(e.Item, DragDropEffects.Move);
            _privateDrag = false;
        }

        /// <summary>
        /// Drags from other sources keep the default effect of None, so they cannot be dropped
        /// here.
        /// </summary>
        private void listViewFields_DragEnter(object sender, DragEventArgs e)
        {
            if (_privateDrag)
            {
                e.Effect = e.AllowedEffect;
            }
        }

        /// <summary>
        /// Highlights only the row under the cursor, after resetting every row's colour. The
        /// highlight stays until UpdateFieldList rebuilds the rows after the drop.
        /// </summary>
        private void listViewFields_DragOver(object sender, DragEventArgs e)
        {
            Point cp = this.listViewFields.PointToClient(new Point(e.X, e.Y));
            ListViewHitTestInfo htInfo = this.listViewFields.HitTest(cp);
            if (htInfo.Item != null)
            {
                ListViewUtils.SetBackColorForAllItems(this.listViewFields, SystemColors.Window);
                htInfo.Item.BackColor = SystemColors.MenuHighlight;
            }
        }

        /// <summary>
        /// Drop targets are found by hit test. Dropping on empty space changes nothing in the
        /// model, but the list is still rebuilt, which clears the highlight.
        /// </summary>
        private void listViewFields_DragDrop(object sender, DragEventArgs e)
        {
            Point cp = this.listViewFields.PointToClient(new Point(e.X, e.Y));
            ListViewHitTestInfo htInfo = this.listViewFields.HitTest(cp);

            ListViewItem item = htInfo.Item;
            if (item != null)
            {
                // The source index is looked up from the dragged item itself. For example,
                // dragging row 1 onto row 4 calls Move(1, 4), leaving that field at index 4.
                ListViewItem dragItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                int indexOfTarget = ListViewUtils.GetIndexForItem(listViewFields, htInfo.Item);
                int indexOfSource = ListViewUtils.GetIndexForItem(listViewFields, dragItem);
                ProjectLogic.Instance.Model.FormFields.Move(indexOfSource, indexOfTarget);
                ProjectLogic.Instance.Dirty = true;
                // ProjectLogic is notified directly instead of through this panel's Update, so the
                // list is rebuilt once, by the unconditional UpdateFieldList below.
                ProjectLogic.Instance.Update(ProjectLogic.NotificationType.ModelUpdated, false);
            }
            UpdateFieldList();
        }
    }
}
