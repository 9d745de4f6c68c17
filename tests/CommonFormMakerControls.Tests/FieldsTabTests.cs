/*
 * Drives the form fields panel the way a user would, through its menu items, buttons and ListView,
 * and then checks the project model held by the ProjectLogic singleton. Each test hosts a new
 * panel with Host and queues an answer with OnDialog or Answer before the click that opens the
 * modal dialog, because the click blocks until that dialog closes. Then it reads the model and the
 * list rows. UiTestBase starts each test on a new project and clears the listeners, and the
 * assembly turns off parallel tests, so every test begins on an empty model. Dispose asserts that
 * every queued answer was used, so each answer must match a dialog that really opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonFormMakerControls.FormFieldDialogs;
using CommonFormMakerControls.MainFormPanels;
using FormMakerLogic;
using FormMakerLogic.Model;
using Xunit;

namespace CommonFormMakerControls.Tests
{
    public class FieldsTabTests : UiTestBase
    {
        /// <summary>
        /// Each panel and each assertion reads this one model, so a field added here shows up in
        /// any panel that refreshes from it.
        /// </summary>
        private static DataModel Model => ProjectLogic.Instance.Model;

        /// <summary>
        /// The item is found by its designer field name through F, so the name must match the
        /// panel's field exactly; PerformClick raises the item's Click as a user click would.
        /// </summary>
        private void Click(FormFieldsPanel panel, string item)
        {
            F<ToolStripItem>(panel, item).PerformClick();
        }

        /// <summary>
        /// Fills the name of the next field dialog and confirms it with OK.
        /// </summary>
        private void NameAndOk(string name, Action<Form> more = null)
        {
            // This only queues the answer: the timer in UiTestBase applies it to the next modal
            // dialog, so NameAndOk must come before the Click that opens the dialog.
            OnDialog(dlg =>
            {
                F<TextBox>(dlg, "edtName").Text = name;
                // Callers can fill more fields of the dialog here, and this runs before OK is
                // pressed.
                more?.Invoke(dlg);
                ((BaseFieldDialog)dlg).buttonOK.PerformClick();
            });
        }

        /// <summary>
        /// One field of each type in the list is added, in this order; the model must hold them in
        /// the same order, so each new field is appended at the end.
        /// </summary>
        [Fact]
        public void NewFieldOfEachTypeGoesThroughItsDialogIntoTheList()
        {
            var panel = Host(new FormFieldsPanel());
            // The intermediate text's dialog holds the WPF-hosted editor, which Mono cannot load.
            var items = new[]
            {
                ("singleLineTextFieldToolStripMenuItem", typeof(SingleLineData)),
                ("passwordTextFieldToolStripMenuItem", typeof(PasswordData)),
                ("multilineTextFieldToolStripMenuItem", typeof(MultiLineData)),
                ("listDropdownFieldToolStripMenuItem", typeof(DropDownData)),
                ("checkboxToolStripMenuItem", typeof(CheckboxData)),
                ("radioButtonsToolStripMenuItem", typeof(RadioButtonData)),
                ("fileUploadToolStripMenuItem", typeof(FileUploadData)),
                ("checkboxListToolStripMenuItem", typeof(CheckboxListData)),
                ("calendarToolStripMenuItem", typeof(CalendarData)),
                ("drawFieldSignatureToolStripMenuItem", typeof(SignatureFieldData)),
                ("popupSelectionFieldToolStripMenuItem", typeof(PopupSelectField)),
                ("timeFieldToolStripMenuItem", typeof(TimeFieldData)),
            };
            foreach (var item in items)
            {
                // Queued first, so the dialog opened by the next click gets a name such as
                // "f_SingleLineData".
                NameAndOk("f_" + item.Item2.Name);
                Click(panel, item.Item1);
            }
            Assert.Equal(items.Select(i => i.Item2), Model.FormFields.Select(f => f.GetType()));
            Assert.Equal(items.Select(i => "f_" + i.Item2.Name), Model.FormFields.Select(f => f.Name));
            var list = F<ListView>(panel, "listViewFields");
            Assert.Equal(items.Length, list.Items.Count);
            // The eleventh row, index 10, is the PopupSelectField; its second column holds the
            // name and the test expects image index 11 for it.
            Assert.Equal("f_PopupSelectField", list.Items[10].SubItems[1].Text);
            Assert.Equal(11, list.Items[10].ImageIndex);
            // Adding fields through the dialogs marks the project as changed.
            Assert.True(ProjectLogic.Instance.Dirty);

            // Cancel adds nothing.
            OnDialog(dlg => ((BaseFieldDialog)dlg).buttonCancel.PerformClick());
            // The cancel answer queued above goes to this dialog, so the count stays at the twelve
            // fields added above.
            Click(panel, "singleLineTextFieldToolStripMenuItem");
            Assert.Equal(items.Length, Model.FormFields.Count);
        }

        /// <summary>
        /// The fields go into the model before the panel exists, and the ModelUpdated notification
        /// then fills the list from them; tests need the list to select rows by index.
        /// </summary>
        private (FormFieldsPanel, ListView) PanelWith(params string[] names)
        {
            foreach (string name in names)
                Model.FormFields.Add(new SingleLineData { Name = name });
            var panel = Host(new FormFieldsPanel());
            ProjectLogic.Instance.Update(ProjectLogic.NotificationType.ModelUpdated, null);
            return (panel, F<ListView>(panel, "listViewFields"));
        }

        /// <summary>
        /// Clearing first means only the given rows end up selected; the indices count in the
        /// list's current order.
        /// </summary>
        private static void Select(ListView list, params int[] indices)
        {
            list.SelectedIndices.Clear();
            foreach (int i in indices)
                list.Items[i].Selected = true;
        }

        /// <summary>
        /// The model's field order as text, e.g. "a,b,c,d", so a move or delete is checked by one
        /// comparison.
        /// </summary>
        private static string Names => string.Join(",", Model.FormFields.Select(f => f.Name));

        [Fact]
        public void EditMoveDeleteAndDuplicateActOnTheSelectedFields()
        {
            var (panel, list) = PanelWith("a", "b", "c", "d");
            // The mail text refers to field b with {#b#}, so deleting b asks a question that names
            // it.
            Model.MemoMailtext = "Sent by {#b#}";

            // Edit keeps the field's own name valid.
            Select(list, 0);
            // The dialog opens filled from the selected field; OK must accept the name "a"
            // although a field of that name already exists, because it is the field being edited.
            OnDialog(dlg =>
            {
                Assert.Equal("a", F<TextBox>(dlg, "edtName").Text);
                F<TextBox>(dlg, "edtBeschriftung").Text = "Label A";
                ((BaseFieldDialog)dlg).buttonOK.PerformClick();
            });
            Click(panel, "buttonEdit");
            Assert.Equal("Label A", Model.FormFields[0].Beschriftung);
            Assert.Equal("Label A", list.Items[0].SubItems[2].Text);

            // The moved field stays selected; the first cannot move up.
            Select(list, 0);
            // Down on row 0 swaps a and b, and the selection follows a to index 1.
            Click(panel, "buttonDown");
            Assert.Equal("b,a,c,d", Names);
            Assert.Equal(new[] { 1 }, list.SelectedIndices.Cast<int>());
            // The first Up brings a back to the top; the second, on the first row, changes
            // nothing.
            Click(panel, "buttonUp");
            Click(panel, "buttonUp");
            Assert.Equal("a,b,c,d", Names);

            // A field named in the mail text asks with its name; Cancel keeps it.
            var texts = new List<string>();
            // Rows 1 and 3 are b and d; b is named in the mail text.
            Select(list, 1, 3);
            // Cancel stops the whole delete, so d is kept as well; the recorded message ends with
            // a line holding just "b".
            Answer(DialogResult.Cancel, texts);
            Click(panel, "buttonDelete");
            Assert.Equal("a,b,c,d", Names);
            Assert.EndsWith(Environment.NewLine + "b", texts[0]);
            // With OK both selected fields go, leaving "a,c".
            Answer(DialogResult.OK, texts);
            Click(panel, "buttonDelete");
            Assert.Equal("a,c", Names);
            // Field a is not named in the mail text, so the third message is the plain delete
            // question.
            Select(list, 0);
            Answer(DialogResult.OK, texts);
            Click(panel, "buttonDelete");
            Assert.Equal(Properties.Resources.FormFieldsPanel_DeleteFieldsMsg, texts[2]);
            Assert.Equal("c", Names);

            // The copy goes next to the original and is a field of its own.
            Select(list, 0);
            // Dirty is reset here so the check after Duplicate shows that Duplicate set it.
            ProjectLogic.Instance.Dirty = false;
            Click(panel, "duplicateToolStripMenuItem");
            Assert.Equal("c,c", Names);
            Assert.True(ProjectLogic.Instance.Dirty);
            // The copy is a separate object, so editing one field does not change the other.
            Assert.NotSame(Model.FormFields[0], Model.FormFields[1]);
            Assert.Equal(2, list.Items.Count);
        }

        /// <summary>
        /// Templates are stored in the test's private data folder, so saving one here changes what
        /// Load returns for the rest of this test.
        /// </summary>
        [Fact]
        public void FieldSavedAsTemplateCanBeInsertedAndDeletedInTheTemplateDialog()
        {
            var (panel, list) = PanelWith("email");
            // The number of templates before this test adds one; the new template is expected at
            // this index.
            int count = FormFieldTemplateLogic.Load().Count;
            Select(list, 0);
            Click(panel, "fieldAsTemplateToolStripMenuItem");
            var combo = F<ToolStripComboBox>(panel, "cboTemplate");
            Assert.Equal(count + 1, combo.Items.Count);
            // The new template is appended to the combo under the field's name.
            Assert.Equal("email", combo.Items[count]);

            combo.SelectedIndex = count;
            // Inserting the selected template adds a new field object that has the template's
            // name.
            Click(panel, "buttonInsertTemplate");
            Assert.Equal("email,email", Names);
            Assert.NotSame(Model.FormFields[0], Model.FormFields[1]);

            // The template dialog is opened without a modal loop; its list must show the same
            // entries, in the same order, as the panel's combo.
            var dlg = new FormFieldTemplateDlg();
            dlg.Show();
            var templates = F<ListBox>(dlg, "listTemplates");
            Assert.Equal(combo.Items.Cast<string>(), templates.Items.Cast<string>());
            templates.SelectedIndex = count;
            // Delete asks first: No keeps the template, Yes removes it from storage, from the
            // dialog's list and from the panel's combo.
            Answer(DialogResult.No);
            dlg.buttonDelete.PerformClick();
            Assert.Equal(count + 1, FormFieldTemplateLogic.Load().Count);
            Answer(DialogResult.Yes);
            dlg.buttonDelete.PerformClick();
            Assert.Equal(count, FormFieldTemplateLogic.Load().Count);
            Assert.Equal(count, templates.Items.Count);
            Assert.Equal(count, combo.Items.Count);
        }

        /// <summary>
        /// The drop is simulated, not dragged, so the test checks only the list's drop handling and
        /// what follows from it.
        /// </summary>
        [Fact]
        public void DroppingAFieldOnAnotherMovesItThere()
        {
            var (panel, list) = PanelWith("a", "b", "c");
            ProjectLogic.Instance.Dirty = false;
            // The drop point lies inside the third row, 5 pixels from its left edge and at half
            // its height; it is turned into screen coordinates because DragEventArgs carries
            // screen coordinates.
            var target = list.Items[2].Bounds;
            var at = list.PointToScreen(new System.Drawing.Point(target.X + 5, target.Y + target.Height / 2));
            // The dragged data is the first row's ListViewItem itself, offered and allowed as a
            // move.
            var drop = new DragEventArgs(new DataObject(list.Items[0]), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move);
            // OnDragDrop is protected on Control, so it is called by reflection to run the list's
            // drop handling directly.
            typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { drop });
            // Dropping a on the row of c moves a to the end, giving "b,c,a", and the list row
            // follows the model.
            Assert.Equal("b,c,a", Names);
            Assert.True(ProjectLogic.Instance.Dirty);
            Assert.Equal("a", list.Items[2].SubItems[1].Text);
        }
    }
}
