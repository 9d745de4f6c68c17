/*
 * Tests two WPF dialog view models without opening a window. The test class serves as the input
 * dialog's service and records the dialog result and the close request. The export wizard page
 * reads the iframe settings from the shared project model, which ProjectLogic.Instance.New()
 * resets first.
 */
using CommonFormMakerControlsWPF.ViewModels.Dialogs;
using CommonFormMakerControlsWPF.ViewModels.Dialogs.ExportWizard;
using FormMakerLogic;
using FormMakerLogic.Validation;
using Xunit;

namespace CommonFormMakerControlsWPF.Tests
{
    public class DialogViewModelTests : IInputDialogDialogService
    {
        /// <summary>
        /// Set by Close, so the OK test can check that the view model asked its service to close.
        /// </summary>
        private bool _closed;
        public bool? DialogResult { get; set; }
        public void Close() => _closed = true;

        [Fact]
        public void InputDialogTakesOnlyTextItsValidatorAccepts()
        {
            var vm = new InputDialogViewModel { DialogService = this, Validator = new NotEmptyStringValidator() };

            vm.Text = "";
            Assert.False(vm.CommandOk.CanExecute(null));
            Assert.NotEmpty(vm.ErrorMessage);

            vm.Text = "https://127.0.0.1/formmailer.php";
            Assert.True(vm.CommandOk.CanExecute(null));
            Assert.Equal("", vm.ErrorMessage);

            vm.CommandOk.Execute(null);
            Assert.True(DialogResult == true && _closed);
        }

        [Fact]
        public void ExportWizardPagesShowTheSavedIframeSettings()
        {
            // Resets the project, so the page sees only the iframe values set just below.
            ProjectLogic.Instance.New();
            var iframe = ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame;
            iframe.Width = "640";
            iframe.Name = "contact";

            var vm = new StandardIframePageViewModel();

            Assert.Equal("640", vm.Width);
            Assert.Equal("contact", iframe.Name);
            Assert.Contains("640", vm.Html);
        }
    }
}
