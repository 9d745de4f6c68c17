using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonFormMakerControls.MainFormPanels;
using CommonFormMakerControls.Properties;
using FormMakerLogic;
using FormMakerLogic.Model;
using LanleBex.Dialogs;
using Xunit;

namespace CommonFormMakerControls.Tests
{
    /// <summary>
    /// These panels all bind to the one ProjectLogic model, so each test sees what the tests before
    /// it left there.
    /// </summary>
    public class PanelsTests : UiTestBase
    {
        /// <summary>
        /// Every hosted panel reads and writes this single instance.
        /// </summary>
        private static DataModel Model => ProjectLogic.Instance.Model;

        [Fact]
        public void SettingsPanelBindsTheModelAndTheSenderNeedsAnEmailField()
        {
            // This is set before Host, so the assert checks that the panel fills itself from the
            // model when it is created.
            Model.EdtTitel = "Contact";
            var panel = Host(new SettingsPanel());
            Assert.Equal("Contact", F<TextBox>(panel, "edtTitel").Text);
            F<TextBox>(panel, "edtEMail").Text = "info@example.com";
            F<ComboBox>(panel, "cboTabAusrichtung").SelectedIndex = 2;
            Assert.Equal("info@example.com", Model.EdtEMail);
            Assert.Equal(2, Model.CboTabAusrichtung);

            var texts = new List<string>();
            var sender = F<CheckBox>(panel, "chkAbsender");
            // The refusal shows a message box while the state is changing, so its answer and the
            // list for its text are set up first.
            Answer(DialogResult.OK, texts);
            // As a click does (Mono raises CheckStateChanged only for CheckState).
            sender.CheckState = CheckState.Checked;
            // With no field named "email", the check is refused and the model stays false.
            Assert.False(sender.Checked);
            Assert.False(Model.ChkAbsender);
            Assert.Equal(new[] { Resources.MessageNoMailField }, texts);
            // A field named "email" is all that is needed for the same change to stick.
            Model.FormFields.Add(new SingleLineData { Name = "email" });
            sender.CheckState = CheckState.Checked;
            Assert.True(Model.ChkAbsender);

            // An unlicensed copy cannot set the thank-you page or the form mailer.
            panel.SetRegistered(false);
            Assert.False(F<LanleBex.Web.UrlTextBox>(panel, "edtDanke").textBox.Enabled);
            Assert.False(F<LanleBex.Web.UrlComboBox>(panel, "cboFormMailer").combo.Enabled);
        }

        [Fact]
        public void FormMailerListEditedInItsDialogReachesTheSettingsPanel()
        {
            var panel = Host(new SettingsPanel());
            var mailers = F<LanleBex.Web.UrlComboBox>(panel, "cboFormMailer").combo;
            // The combo holds the stored form-mailer list in the same order.
            Assert.Equal(FormmailerLogic.Get().ToArray(), new List<object>(mailers.Items.Cast<object>()).ToArray());
            mailers.Text = "https://127.0.0.1/formmail.php";
            Assert.Equal("https://127.0.0.1/formmail.php", Model.CboFormMailer);

            var dlg = Open(new FormmailersDialog());
            // New with an empty URL needs a message box answered before a real URL is entered.
            dlg.edtUrl.Text = "";
            Answer(DialogResult.OK);
            dlg.buttonNew.PerformClick();
            dlg.edtUrl.Text = "https://127.0.0.1/mail.php";
            dlg.buttonNew.PerformClick();
            // Cancel keeps the dialog open, Yes stores the list.
            Answer(DialogResult.Cancel);
            dlg.buttonClose.PerformClick();
            Assert.True(dlg.Visible);
            Answer(DialogResult.Yes);
            dlg.buttonClose.PerformClick();
            Assert.Contains("https://127.0.0.1/mail.php", FormmailerLogic.Get());
            Assert.Contains("https://127.0.0.1/mail.php", mailers.Items.Cast<string>());
            // Storing the list leaves the mailer already chosen in the panel untouched.
            Assert.Equal("https://127.0.0.1/formmail.php", Model.CboFormMailer);
        }

        [Fact]
        public void FormMailerHelpShowsTheStoreTextInTheStoreBuild()
        {
            var panel = Host(new SettingsPanel());
            var shown = new List<string>();
            // Each pass clicks help once; the handler records title and content and closes the
            // window before the next pass.
            foreach (bool store in new[] { false, true })
            {
                panel.IsStore = store;
                OnDialog(d =>
                {
                    var help = (TinyHelpWindow)d;
                    shown.Add(help.Title + "|" + help.Content);
                    help.Close();
                });
                F<Button>(panel, "buttonHelpFormmailer").PerformClick();
            }
            Assert.Equal(new[]
            {
                Resources.SettingsPanel_FormmailerHelp + "|" + Resources.SettingsPanel_FormmailerHelpContent,
                Resources.SettingsPanel_FormmailerHelp + "|" + Resources.SettingsPanel_FormmailerHelpContent_Store
            }, shown);
            // The store pass runs last, so this checks the button is hidden in the store build.
            Assert.False(F<Control>(panel, "buttonDownloadFormmailer").Visible);
        }

        [Fact]
        public void DesignPanelShowsThePanelOfTheFormTypeAndBothWriteTheModel()
        {
            var panel = Host(new DesignPanel());
            // The classic panel is the one shown for a new model's form type.
            Assert.True(panel.ClassicDesignPanel.Visible);
            Assert.False(panel.W3CssDesignPanel.Visible);
            F<NumericUpDown>(panel.ClassicDesignPanel, "edtSizeHeader").Value = 18;
            F<LanleBex.Web.ColorEdit>(panel.ClassicDesignPanel, "edtHGColor").textBoxColor.Text = "FF0000";
            // The classic header size is kept as text, while the W3.CSS heading size below is an
            // int.
            Assert.Equal("18", Model.EdtSizeHeader);
            Assert.Equal("FF0000", Model.EdtHGColor);

            // Index 2 switches to the W3.CSS panel. Its controls share names with the classic ones
            // but write other model fields.
            panel.ComboFormType.SelectedIndex = 2;
            Assert.Equal(2, Model.ComboFormType);
            Assert.False(panel.ClassicDesignPanel.Visible);
            Assert.True(panel.W3CssDesignPanel.Visible);
            F<NumericUpDown>(panel.W3CssDesignPanel, "edtSizeHeader").Value = 24;
            F<ComboBox>(panel.W3CssDesignPanel, "cboFormFieldType").SelectedIndex = 1;
            Assert.Equal(24, Model.W3cssData.HeadingSize);
            Assert.Equal(1, Model.W3cssData.FormFieldStyle);
        }

        [Fact]
        public void MailTextPanelInsertsTheChosenFieldAtTheCaret()
        {
            Model.FormFields.Add(new SingleLineData { Name = "email" });
            Model.FormFields.Add(new SingleLineData { Name = "name" });
            var panel = Host(new MailTextPanel());
            // This raises a model update so the placeholder list takes up the two fields.
            ProjectLogic.Instance.Update(ProjectLogic.NotificationType.ModelUpdated, null);
            var placeholders = F<ComboBox>(panel, "cboPlatzhalter");
            Assert.Equal(new object[] { "email", "name" }, new List<object>(placeholders.Items.Cast<object>()).ToArray());

            var memo = F<TextBox>(panel, "memoMailtext");
            memo.Text = "Hello , thanks";
            // The caret goes right after "Hello " (6 characters).
            memo.SelectionStart = 6;
            placeholders.SelectedIndex = 1;
            F<Button>(panel, "buttonInsert").PerformClick();
            Assert.Equal("Hello {#name#}, thanks", Model.MemoMailtext);
            // 6 plus the 8 characters of "{#name#}" gives 14, just past the inserted text.
            Assert.Equal(14, memo.SelectionStart);
        }
    }
}
