/*
 * Drives the form creation wizard, settings and extended settings view models on the shared
 * project and the static AppSettings. One Services object answers for every window they use and
 * logs each request in Calls. The static constructor points XDG_DATA_HOME at a fresh temp folder
 * before any test runs, and each test starts from a new project. Tests check the order of the
 * window requests and the values written back into DataModel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Model;
using FormMakerUI.ViewModels;
using FormMakerUI.ViewModels.Wizards.StartWizard;
using FormMakerUI.Views.Wizards.StartWizard;
using Xunit;

// Every test works on the one ProjectLogic.Instance and the static AppSettings, as the program does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FormMakerUI.Tests
{
    /// <summary>
    /// Stands for the main window and the dialog windows: records what the view models ask of them.
    /// </summary>
    internal class Services : IStartWizard, IUIService, ISettingsWindowDialogService, IExtendedSettingsDialogService
    {
        /// <summary>
        /// Each request is logged by name, with the template type where there is one, so tests can
        /// compare the exact order.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        public bool RestoreAnswer = true;

        public DataModel Model => ProjectLogic.Instance.Model;
        public void OpenTemplate(FormCreationWizardModel.TemplateType templateType) => Calls.Add("OpenTemplate " + templateType);
        public void Preview() => Calls.Add("Preview");
        public void ExportWizard() => Calls.Add("ExportWizard");
        public void Close() => Calls.Add("Close");
        public void ShowRestartMessage() => Calls.Add("Restart");
        public bool QueryRestore() => RestoreAnswer;
        /// <summary>
        /// Hold the texts of the extended settings dialog: InitViewModel writes them, and CommandOk
        /// reads them back into the model.
        /// </summary>
        public string TemplateStandard { get; set; }
        public string TemplateBootstrap { get; set; }
        public string TemplateW3Css { get; set; }
        public string FootCode { get; set; }
        public string HeadCode { get; set; }
    }

    public class ViewModelTests
    {
        static ViewModelTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "FormMakerUITests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            RecentlyUsedFiles.AppName = "FormMakerUITests";
        }

        /// <summary>
        /// xUnit creates a new class instance for each test, so Calls starts empty in every test.
        /// </summary>
        private readonly Services _services = new Services();

        public ViewModelTests()
        {
            // Resets the shared project, because an earlier test leaves its values in it.
            ProjectLogic.Instance.New();
        }

        [Fact]
        public void WizardExportLoadsTheTemplateThenWritesTheEntriesAndOpensTheExportWizard()
        {
            var wizard = new FormCreationWizardModel { StartWizard = _services };
            // Choosing Booking fills Subject from the resource text, and export later writes it to
            // both the title and the subject of the model.
            wizard.SelectedTemplateType = FormCreationWizardModel.TemplateType.Booking;
            Assert.Equal(Properties.Resources.FormCreationWizardWindow_Subject_Booking, wizard.Subject);
            wizard.Email = "booking@example.org";
            wizard.Captcha = true;
            wizard.FormText = "Book a room";
            wizard.Design = FormCreationWizardModel.DesignType.Bootstrap;

            // Export opens the template first, then writes the wizard's entries and opens the
            // export wizard. Bootstrap is stored as form type 1.
            wizard.ExportCommand.Execute(null);

            Assert.Equal(new[] { "OpenTemplate Booking", "ExportWizard" }, _services.Calls);
            DataModel model = ProjectLogic.Instance.Model;
            Assert.Equal("booking@example.org", model.EdtEMail);
            Assert.Equal(wizard.Subject, model.EdtTitel);
            Assert.Equal(wizard.Subject, model.EdtBetreff);
            Assert.True(model.ChkCaptcha);
            Assert.Equal("Book a room", model.MemoEinleitung);
            Assert.Equal(1, model.ComboFormType);
        }

        [Fact]
        public void WizardKeepsTheTemplatesAddressWhenNoneIsEnteredAndMapsEachDesign()
        {
            // This address is already in the model, and no Email is typed into the wizard, so
            // Preview must keep it.
            ProjectLogic.Instance.Model.EdtEMail = "template@example.org";
            var wizard = new FormCreationWizardModel { StartWizard = _services, UIService = _services };

            wizard.Design = FormCreationWizardModel.DesignType.Classic;
            wizard.PreviewCommand.Execute(null);
            Assert.Equal("template@example.org", ProjectLogic.Instance.Model.EdtEMail);
            // Classic maps to form type 0, and W3CSS below maps to 2.
            Assert.Equal(0, ProjectLogic.Instance.Model.ComboFormType);
            Assert.Equal(new[] { "OpenTemplate Empty", "Preview" }, _services.Calls);

            wizard.Design = FormCreationWizardModel.DesignType.W3CSS;
            // Edit sets Result to OK and closes the window, which is the third call after
            // OpenTemplate and Preview. ApplyDataToModel is called directly afterwards to read the
            // W3CSS form type.
            wizard.EditCommand.Execute(null);
            Assert.Equal(FormCreationWizardModel.WizardResult.OK, wizard.Result);
            Assert.Equal("Close", _services.Calls[2]);
            wizard.ApplyDataToModel();
            Assert.Equal(2, ProjectLogic.Instance.Model.ComboFormType);
        }

        [Fact]
        public void WizardReportsOnlyAnInvalidEmail()
        {
            var wizard = new FormCreationWizardModel { Email = "no address" };
            // The indexer returns the error text for a property name, or null when that property
            // has no error.
            Assert.Equal(Properties.Resources.FormCreationWizardWindow_EmailError, wizard["Email"]);
            Assert.Null(wizard["Subject"]);
            wizard.Email = "info@example.org";
            Assert.Null(wizard["Email"]);
        }

        [Fact]
        public void SettingsOkSavesTheChosenLanguageAndAsksForARestart()
        {
            AppSettings.Lang = "de";
            var settings = new SettingsWindowViewModel { DialogService = _services };
            // Language codes map to list positions: "de" is position 1, and position 3 is saved as
            // "it".
            Assert.Equal(1, settings.SelectedLang);

            settings.SelectedLang = 3;
            settings.UpdateCheck = false;
            settings.CommandOk.Execute(null);

            Assert.Equal("it", AppSettings.Lang);
            Assert.False(AppSettings.AutoUpdate);
            // A changed language asks for a restart before the window closes.
            Assert.Equal(new[] { "Restart", "Close" }, _services.Calls);
        }

        [Fact]
        public void ExtendedSettingsOkWritesTheDialogBackAndKeepsNoCopyOfAnUnchangedTemplate()
        {
            DataModel model = ProjectLogic.Instance.Model;
            model.FormName = "contact";
            model.HtmlTemplateBootstrap = "<form>own</form>";
            var settings = new ExtendedSettingsViewModel { ExtendedSettingsDialogService = _services };
            // Copies the model into the view model's properties and into the dialog's template
            // boxes.
            settings.InitViewModel();
            Assert.Equal("contact", settings.FormId);
            Assert.Equal("<form>own</form>", _services.TemplateBootstrap);

            settings.FormId = "booking";
            settings.AddPdf = true;
            _services.TemplateW3Css = "<form>changed</form>";
            // Restoring the Bootstrap template and then saving leaves both template fields empty,
            // while the changed W3.CSS text is stored. A language change is not involved, so only
            // Close is requested.
            settings.CommandRestoreBootstrap.Execute(null);
            settings.CommandOk.Execute(null);

            Assert.Equal("booking", model.FormName);
            Assert.True(model.AttachAsPdf);
            Assert.Equal("", model.HtmlTemplateBootstrap);
            Assert.Equal("", model.HtmlTemplate);
            Assert.Equal("<form>changed</form>", model.W3cssData.HtmlTemplateW3Css);
            Assert.Equal(new[] { "Close" }, _services.Calls);
        }
    }
}
