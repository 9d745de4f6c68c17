using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalroTro;
using CommonFormMakerControls.FormFieldDialogs;
using CommonFormMakerControls.Properties;
using FormMakerLogic;
using FormMakerLogic.Model;
using Xunit;

namespace CommonFormMakerControls.Tests
{
    public class DialogsTests : UiTestBase
    {
        [Fact]
        public void OkIsRefusedForAnEmptyOrExistingNameAndTheFieldStaysUntouched()
        {
            ProjectLogic.Instance.Model.FormFields.Add(new SingleLineData { Name = "email" });
            var texts = new List<string>();
            var field = new PasswordData { Beschriftung = "Password" };
            var dlg = Open(new PasswordFieldDialog { FormField = field });
            Answer(DialogResult.OK, texts);
            dlg.buttonOK.PerformClick();
            dlg.edtName.Text = "email";
            dlg.edtBeschriftung.Text = "Your password";
            Answer(DialogResult.OK, texts);
            dlg.buttonOK.PerformClick();
            Assert.True(dlg.Visible);
            Assert.Equal(new[] { Resources.StandardBaseDialog_PleaseEnterAName, Resources.StandardBaseDialog_FieldNameExists }, texts);
            Assert.Equal("Password", field.Beschriftung);

            dlg.edtName.Text = "pwd";
            dlg.buttonOK.PerformClick();
            Assert.False(dlg.Visible);
            Assert.Equal("pwd", field.Name);
            Assert.Equal("Your password", field.Beschriftung);

            // Editing a field keeps its own name valid; the check-box list only needs a name.
            var edit = Open(new SingleLineDialog { FormField = ProjectLogic.Instance.Model.FormFields[0], EditMode = true });
            edit.buttonOK.PerformClick();
            Assert.False(edit.Visible);
            var cbList = Open(new CheckboxListDialog { FormField = new CheckboxListData() });
            Answer(DialogResult.OK, texts);
            cbList.buttonOK.PerformClick();
            Assert.True(cbList.Visible);
            Assert.Equal(Resources.StandardBaseDialog_PleaseEnterAName, texts[2]);
            // A pop-up selection item needs a text.
            var itemDlg = Open(new PopupSelectItemDlg());
            Answer(DialogResult.OK, texts);
            F<Button>(itemDlg, "buttonOK").PerformClick();
            Assert.True(itemDlg.Visible);
            Assert.Equal(CommonRes.ErrorInputNeeded, texts[3]);
        }

        [Fact]
        public void NameBoxTakesLettersDigitsAndUnderscoreAndSpellsOutUmlauts()
        {
            var dlg = Open(new SingleLineDialog { FormField = new SingleLineData() });
            var keyPress = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (char c in "1a-1_ü^ß")
            {
                var e = new KeyPressEventArgs(c);
                keyPress.Invoke(dlg.edtName, new object[] { e });
                if (!e.Handled)
                    dlg.edtName.AppendText(c.ToString());
            }
            Assert.Equal("a1_ue_sz", dlg.edtName.Text);
        }

        [Fact]
        public void SubDialogsFillTheFieldsExtensionsCheckboxesAndItems()
        {
            // File upload: the allowed-extensions dialog adds the image types.
            var upload = new FileUploadData();
            var uploadDlg = Open(new FileUploadDialog { FormField = upload });
            OnDialog(d =>
            {
                F<CheckBox>(d, "chkAllowedImages").Checked = true;
                F<Button>(d, "btnOkay").PerformClick();
            });
            F<Button>(uploadDlg, "btnEdit").PerformClick();
            Assert.True(upload.AllowImageFiles);
            Assert.Equal(upload.ImageFileExtentions.OrderBy(x => x), upload.UploadFileExtensions.OrderBy(x => x));

            // Check-box list: each box comes from a check-box dialog without the text after it.
            var cbList = new CheckboxListData();
            var cbDlg = Open(new CheckboxListDialog { FormField = cbList });
            OnDialog(d =>
            {
                var box = (CheckboxDialog)d;
                Assert.False(box.edtTextNach.Visible);
                box.edtName.Text = "agree";
                box.buttonOK.PerformClick();
            });
            F<ToolStripButton>(cbDlg, "buttonNew").PerformClick();
            F<TextBox>(cbDlg, "edtName").Text = "terms";
            cbDlg.buttonOK.PerformClick();
            Assert.Equal("terms", cbList.Name);
            Assert.Equal("agree", Assert.Single(cbList.Checkboxes).Name);

            // Pop-up selection: items keep their order after a move.
            var popup = new PopupSelectField();
            var popupDlg = Open(new PopupSelectFieldDialog { FormField = popup });
            foreach (string text in new[] { "Red", "Blue", "Green" })
            {
                OnDialog(d =>
                {
                    F<TextBox>(d, "edtText").Text = text;
                    F<Button>(d, "buttonOK").PerformClick();
                });
                F<ToolStripButton>(popupDlg, "btnNew").PerformClick();
            }
            popupDlg.tabControl.SelectedTab = F<TabPage>(popupDlg, "tabPageSelectionValues");
            var items = F<ListView>(popupDlg, "listItems");
            items.Items[2].Selected = true;
            F<ToolStripButton>(popupDlg, "btnUp").PerformClick();
            Assert.Equal(new[] { "Red", "Green", "Blue" }, popup.Items.Select(i => i.Text));

            // A deleted item stays gone, and the rows after it still move their own items.
            items.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
            items.Items[0].Selected = true;
            F<ToolStripButton>(popupDlg, "btnDelete").PerformClick();
            items.Items[0].Selected = true;
            F<ToolStripButton>(popupDlg, "btnDown").PerformClick();
            popupDlg.edtName.Text = "colour";
            popupDlg.buttonOK.PerformClick();
            Assert.Equal(new[] { "Blue", "Green" }, popup.Items.Select(i => i.Text));
        }
    }
}
