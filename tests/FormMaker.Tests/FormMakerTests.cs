/*
 * Tests FormMaker's dialogs and its labels panel. Each form is shown by Open without a modal loop,
 * and its private designer fields are read or driven through F by reflection. A constructor timer
 * handles message boxes, so tests check the messages through _boxTexts. Settings go to a temporary
 * data folder, set once for the class. Dispose stops the timer and disposes each form still open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroTro;
using FormMaker.MainFormPanels;
using FormMakerLogic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FormMaker.Tests
{
    /// <summary>
    /// The dialogs and the panel of FormMaker that load under Mono (the main window hosts WPF).
    /// </summary>
    public class FormMakerTests : IDisposable
    {
        private static readonly string DataDir = Path.Combine(Path.GetTempPath(), "FormMaker.Tests." + Guid.NewGuid().ToString("N"));
        private readonly List<string> _boxTexts = new List<string>();
        private readonly Timer _timer = new Timer { Interval = 20 };

        static FormMakerTests()
        {
            // Mono reads the per-user data folder (settings.xml, reg.inc) from XDG_DATA_HOME.
            Directory.CreateDirectory(DataDir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataDir);
        }

        public FormMakerTests()
        {
            // Answers every message box with OK and keeps its text.
            _timer.Tick += (s, e) =>
            {
                // Matches the message box by its type name and reads its text from the private
                // msgbox_text field.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                _boxTexts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                // Setting DialogResult closes the modal box and returns OK to the code that opened
                // it.
                box.DialogResult = DialogResult.OK;
            };
            _timer.Start();
        }

        private static T F<T>(object o, string name)
        {
            // Looks up non-public instance fields of the runtime type; an unknown name yields
            // null, and GetValue then throws a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void FirstStartLanguageDialogReturnsTheClickedFlagOrEnglish()
        {
            var dlg = Open(new LanguageSelectionDlg());
            // OnClick is protected, so it is invoked by reflection to click the German flag
            // picture.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<PictureBox>(dlg, "pictureGerman"), new object[] { EventArgs.Empty });
            Assert.False(dlg.Visible);
            Assert.Equal("de", dlg.SelectedLang);

            // A dialog closed without any click reports en.
            var closed = Open(new LanguageSelectionDlg());
            closed.Close();
            Assert.Equal("en", closed.SelectedLang);
        }

        [Fact]
        public void ProgramSettingsShowAndSaveLanguageAndAutoUpdate()
        {
            AppSettings.Lang = "de";
            AppSettings.AutoUpdate = true;
            var dlg = Open(new SettingsDialog());
            Assert.Equal("Deutsch", F<ComboBox>(dlg, "cboLang").Text);
            Assert.True(F<CheckBox>(dlg, "chkUpdate").Checked);

            // After OK, index 3 reads back as it from the saved settings.
            F<ComboBox>(dlg, "cboLang").SelectedIndex = 3;
            F<CheckBox>(dlg, "chkUpdate").Checked = false;
            F<Button>(dlg, "buttonOK").PerformClick();

            // Saving shows exactly one message box, which the timer answered.
            Assert.Single(_boxTexts);
            // Lang is cleared before Load, so the asserted values must come from the saved file
            // rather than from memory.
            AppSettings.Lang = "";
            AppSettings.Load();
            Assert.Equal("it", AppSettings.Lang);
            Assert.False(AppSettings.AutoUpdate);
        }

        [Fact]
        public void NagDialogRefusesAWrongKeyAndStaysOpenDuringTheCountdown()
        {
            var dlg = Open(new NagDialog());
            F<Button>(dlg, "buttonRegister").PerformClick();
            Assert.True(F<Panel>(dlg, "panelRegister").Visible);
            F<TextBox>(dlg, "textBoxUser").Text = " Jane Doe ";
            F<TextBox>(dlg, "textBoxKey").Text = "12345-67890-13579";
            F<Button>(dlg, "buttonRegisterNow").PerformClick();

            Assert.StartsWith("License key not valid.", Assert.Single(_boxTexts));
            // Neither KeyLogic instance reports a registration after the refused key.
            Assert.False(new KeyLogic("DA-FormMaker", 14568).IsRegistered());
            Assert.False(new KeyLogic("DA-FormMaker", 96777).IsRegistered());
            // Close is refused during the countdown: the dialog stays visible and Continue stays
            // disabled.
            dlg.Close();
            Assert.True(dlg.Visible);
            Assert.False(F<Button>(dlg, "buttonContinue").Enabled);
        }

        [Fact]
        public void AboutDialogShowsVersionAndTheTestVersionState()
        {
            var dlg = Open(new AboutDialog());
            Assert.Equal("DA-FormMaker 4.9.0", F<Label>(dlg, "labelVersion").Text);
            Assert.Equal(CommonRes.TestVersion, F<Label>(dlg, "labelLicence").Text);
            Assert.Equal(CommonRes.UnregisteredTestVersion, F<Label>(dlg, "labelUser").Text);
        }

        [Fact]
        public void LabelsPanelShowsAndEditsTheTextsTheExportWrites()
        {
            ProjectLogic.Instance.New();
            ProjectLogic.Instance.Model.MemoEinleitung = "Welcome";
            ProjectLogic.Instance.Model.ChkResetButton = true;
            var panel = new LabelsPanel();
            // The panel is added to a form already shown, so it loads with the model values set
            // above.
            Open(new Form()).Controls.Add(panel);
            Assert.Equal("Welcome", F<TextBox>(panel, "memoEinleitung").Text);
            Assert.True(F<CheckBox>(panel, "chkResetButton").Checked);

            F<TextBox>(panel, "edtSendenButton").Text = "Absenden";
            F<CheckBox>(panel, "chkResetButton").Checked = false;
            // Edits reach the model at once, without any OK step, and the export then reads them.
            Assert.Equal("Absenden", ProjectLogic.Instance.Model.EdtSendenButton);
            Assert.False(ProjectLogic.Instance.Model.ChkResetButton);
            string html = FormMakerLogic.Export.Exporter.Instance.GenerateHtml(true);
            Assert.Contains("Welcome", html);
            Assert.Contains("value=\"Absenden\"", html);
            // With the reset checkbox cleared, the generated HTML contains no reset button.
            Assert.DoesNotContain("type=\"reset\"", html);
        }

        public void Dispose()
        {
            // Stops the timer first, then disposes each form still open, so the next test starts
            // with none.
            _timer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }
    }
}
