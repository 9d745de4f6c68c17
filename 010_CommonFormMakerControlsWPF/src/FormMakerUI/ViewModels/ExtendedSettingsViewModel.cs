/*
 * Backs the extended settings dialog by copying form options from the shared project model into
 * bindable properties and writing them back when OK is pressed. InitViewModel must run after
 * ExtendedSettingsDialogService is assigned, because the three HTML templates and the head and
 * foot code are read and written through that service rather than through fields. A template is
 * kept in the model only when it differs from the default recorded at init. An unchanged template
 * is stored as an empty string and is reloaded from the current default next time. Link settings
 * can also be saved as application defaults, and each template can be reset after the service
 * confirms.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Input;
using CalroTro;
using GalaSoft.MvvmLight.CommandWpf;
using FormMakerLogic;

namespace FormMakerUI.ViewModels
{
    /// <summary>
    ///     ViewModel for the ExtendedSettings
    /// </summary>
    public class ExtendedSettingsViewModel : AViewModelBase
    {
        private bool _addXml;
        private bool _cookieSave;
        private string _cookieSaveButtonText;
        private string _cookieSavedButtonText;
        private string _cookieLoadButtonText;

        /// <summary>
        /// Builds the commands. The three restore commands are created only outside design time, so
        /// in the designer they stay null.
        /// </summary>
        public ExtendedSettingsViewModel()
        {
            CommandOpenScriptFolder = new RelayCommand(() =>
            {
                // Combines the application path with the relative res\frameworks folder and hands
                // the resulting directory path to Process.Start.
                Process.Start(Path.Combine(CalroTro.GlobalFunctions.GetApplicationPath(), @"res\frameworks"));
            });

            // Copies only the five link values into the application settings and saves them. The
            // project model is not touched, so the current project keeps its own links until OK
            // runs FormToModel.
            CommandSaveAsDefault = new RelayCommand(() =>
            {
                AppSettings.LinkW3Css = W3Css;
                AppSettings.LinkBootstrap = Bootstrap;
                AppSettings.LinkJQuery = JQuery;
                AppSettings.LinkJQueryUi = JQueryUi;
                AppSettings.LinkJQueryUiCss = JQueryUiCss;
                AppSettings.Save();
            });

            // The model is updated before the dialog closes. Unlike Cancel, this path needs
            // ExtendedSettingsDialogService to be set.
            CommandOk = new RelayCommand(() =>
            {
                FormToModel();
                ExtendedSettingsDialogService.Close();
            });
            // Closes without calling FormToModel, so field-backed edits made in the dialog are not
            // written to the model.
            CommandCancel = new RelayCommand(() => { ExtendedSettingsDialogService?.Close(); });

            // At design time the constructor stops here, leaving the restore commands unassigned.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            CommandRestoreStandard = new RelayCommand(ActionRestoreStandard);
            CommandRestoreBootstrap = new RelayCommand(ActionRestoreBootstrap);
            CommandRestoreW3Css = new RelayCommand(ActionRestoreW3Css);
        }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandOpenScriptFolder { get; }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandSaveAsDefault { get; }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandOk { get; }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandCancel { get; }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandRestoreStandard { get; }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandRestoreBootstrap { get; }

        /// <summary>
        ///     Command
        /// </summary>
        public ICommand CommandRestoreW3Css { get; }

        /// <summary>
        /// Must be assigned before InitViewModel or any access to the template, head code or foot
        /// code properties, since they read and write through it. It also supplies the restore
        /// confirmation and Close.
        /// </summary>
        public IExtendedSettingsDialogService ExtendedSettingsDialogService { get; set; }

        /// <summary>
        /// Defaults captured by InitViewModel, and empty until then. FormToModel compares the
        /// current templates against them, and the restore actions copy them back.
        /// </summary>
        private string _defaultStandard = "";
        private string _defaultBootstrap = "";
        private string _defaultW3Css = "";

        /// <summary>
        /// Order matters. The defaults are first written into the dialog and captured, then
        /// ModelToForm replaces each template with the model's stored one when that is non-empty.
        /// If the capture ran after ModelToForm, a custom template would be taken as the default.
        /// </summary>
        public void InitViewModel()
        {
            TemplateStandard = ProjectLogic.Instance.GetStandardDefaultTemplate();
            TemplateBootstrap = ProjectLogic.Instance.GetBootstrapDefaultTemplate();
            TemplateW3Css = ProjectLogic.Instance.GetW3CSSDefaultTemplate();

            //For restore purpose
            _defaultStandard = TemplateStandard;
            _defaultBootstrap = TemplateBootstrap;
            _defaultW3Css = TemplateW3Css;

            ModelToForm();
        }

        /// <summary>
        /// Resets only the W3.CSS template, and only when QueryRestore returns true. The value
        /// restored is the one captured in InitViewModel, not a fresh call to the logic.
        /// </summary>
        private void ActionRestoreW3Css()
        {
            if (ExtendedSettingsDialogService.QueryRestore()) TemplateW3Css = _defaultW3Css;
        }

        private void ActionRestoreBootstrap()
        {
            if (ExtendedSettingsDialogService.QueryRestore()) TemplateBootstrap = _defaultBootstrap;
        }

        private void ActionRestoreStandard()
        {
            if (ExtendedSettingsDialogService.QueryRestore()) TemplateStandard = _defaultStandard;
        }


        private void ModelToForm()
        {
            var dataModel = ProjectLogic.Instance.Model;

            // Field-by-field copy from the shared model. Each setter raises change notification,
            // so bound controls refresh.
            AddEnteredDataToMail = dataModel.Kopie_absender;
            AddIpData = dataModel.Ip_informationen;
            DoNotAddEmptyFields = dataModel.Hide_empty_fields;
            ErrorIpLock = dataModel.IPErrorPage;
            ErrorFileUpload = dataModel.FileErrorPage;
            ErrorCaptcha = dataModel.CaptchaErrorPage;
            UseLabel = dataModel.UseLabelInMail;
            KeepColumnsInMail = dataModel.KeepColumnsInMail;
            AddExcel = dataModel.Excel;
            FormId = dataModel.FormName;
            AddPdf = dataModel.AttachAsPdf;
            AddCsv = dataModel.Csv;
            FileUploadsInCopy = dataModel.FileUploadsInCopy;
            CookieSave = dataModel.CookieSave;
            CookieSaveButtonText = dataModel.CookieSaveButtonText;
            CookieSavedButtonText = dataModel.CookieSavedButtonText;
            CookieLoadButtonText = dataModel.CookieLoadButtonText;
            

            // An empty stored template means "use the default", which is the form FormToModel
            // writes for an unchanged template. For any other text, that text is shown as the
            // template.
            if (dataModel.HtmlTemplate == "")
            {
                TemplateStandard = ProjectLogic.Instance.GetStandardDefaultTemplate();
            }
            else
            {
                TemplateStandard = dataModel.HtmlTemplate;
            }
            if (dataModel.HtmlTemplateBootstrap == "")
            {
                TemplateBootstrap = ProjectLogic.Instance.GetBootstrapDefaultTemplate();
            }
            else
            {
                TemplateBootstrap = dataModel.HtmlTemplateBootstrap;
            }
            // The W3.CSS template lives in the nested W3cssData object, so that object must exist
            // on the model.
            if (dataModel.W3cssData.HtmlTemplateW3Css == "")
            {
                TemplateW3Css = ProjectLogic.Instance.GetW3CSSDefaultTemplate();
            }
            else
            {
                TemplateW3Css = dataModel.W3cssData.HtmlTemplateW3Css;
            }



            FootCode = dataModel.FootCode;
            HeadCode = dataModel.HeadCode;

            // Link values come from the project model here, not from AppSettings.
            // CommandSaveAsDefault copies them the other way, into AppSettings.
            Bootstrap = dataModel.LinkBootstrap;
            JQuery = dataModel.LinkJQuery;
            JQueryUi = dataModel.LinkJQueryUI;
            JQueryUiCss = dataModel.LinkJQueryUICss;
            W3Css = dataModel.LinkW3CSS;

            AddXml = dataModel.AddXml;
        }

        /// <summary>
        /// Reverse of ModelToForm, writing each mapped property back into the shared model instance
        /// in place.
        /// </summary>
        private void FormToModel()
        {
            var dataModel = ProjectLogic.Instance.Model;

            dataModel.Kopie_absender = AddEnteredDataToMail;
            dataModel.Ip_informationen = AddIpData;
            dataModel.Hide_empty_fields = DoNotAddEmptyFields;
            dataModel.IPErrorPage = ErrorIpLock;
            dataModel.FileErrorPage = ErrorFileUpload;
            dataModel.CaptchaErrorPage = ErrorCaptcha;
            dataModel.UseLabelInMail = UseLabel;
            dataModel.KeepColumnsInMail = KeepColumnsInMail;
            dataModel.Excel = AddExcel;
            dataModel.FormName = FormId;
            dataModel.AttachAsPdf = AddPdf;
            dataModel.Csv = AddCsv;
            dataModel.FileUploadsInCopy = FileUploadsInCopy;
            dataModel.CookieSave = CookieSave;
            dataModel.CookieSaveButtonText = CookieSaveButtonText;
            dataModel.CookieSavedButtonText = CookieSavedButtonText;
            dataModel.CookieLoadButtonText = CookieLoadButtonText;

            // The comparison is an ordinal string comparison. For example, if TemplateStandard
            // still equals the captured default, HtmlTemplate becomes "" and the next ModelToForm
            // loads whatever GetStandardDefaultTemplate returns then. Any edit, even one extra
            // space, stores the full text.
            dataModel.HtmlTemplate = _defaultStandard != TemplateStandard ? TemplateStandard : "";
            dataModel.HtmlTemplateBootstrap = _defaultBootstrap != TemplateBootstrap ? TemplateBootstrap : "";
            dataModel.W3cssData.HtmlTemplateW3Css = _defaultW3Css != TemplateW3Css ? TemplateW3Css : "";

            dataModel.FootCode = FootCode;
            dataModel.HeadCode = HeadCode;

            dataModel.LinkBootstrap = Bootstrap;
            dataModel.LinkJQuery = JQuery;
            dataModel.LinkJQueryUI = JQueryUi;
            dataModel.LinkJQueryUICss = JQueryUiCss;
            dataModel.LinkW3CSS = W3Css;
            dataModel.AddXml = AddXml;
        }

        #region Properties

        public bool AddEnteredDataToMail
        {
            get => _addEnteredDataToMail;
            // MvvmLight's Set stores the value and raises PropertyChanged for the named property
            // only when the value differs. All field-backed properties below follow this pattern.
            set => Set(() => AddEnteredDataToMail, ref _addEnteredDataToMail, value);
        }

        public bool AddIpData
        {
            get => _addIpData;
            set => Set(() => AddIpData, ref _addIpData, value);
        }

        public bool UseLabel
        {
            get => _useLabel;
            set => Set(() => UseLabel, ref _useLabel, value);
        }

        public bool KeepColumnsInMail
        {
            get => _keepColumnsInMail;
            set => Set(() => KeepColumnsInMail, ref _keepColumnsInMail, value);
        }

        public bool DoNotAddEmptyFields
        {
            get => _doNotAddEmptyFields;
            set => Set(() => DoNotAddEmptyFields, ref _doNotAddEmptyFields, value);
        }

        public bool AddExcel
        {
            get => _addExcel;
            set => Set(() => AddExcel, ref _addExcel, value);
        }

        public bool AddXml
        {
            get => _addXml;
            set => Set(() => AddXml, ref _addXml, value);
        }

        public bool AddPdf
        {
            get => _addPdf;
            set => Set(() => AddPdf, ref _addPdf, value);
        }

        public string FormId
        {
            get => _formId;
            set => Set(() => FormId, ref _formId, value);
        }

        public string ErrorIpLock
        {
            get => _errorIpLock;
            set => Set(() => ErrorIpLock, ref _errorIpLock, value);
        }

        public string ErrorFileUpload
        {
            get => _errorFileUpload;
            set => Set(() => ErrorFileUpload, ref _errorFileUpload, value);
        }

        public string ErrorCaptcha
        {
            get => _errorCaptcha;
            set => Set(() => ErrorCaptcha, ref _errorCaptcha, value);
        }

        public string TemplateStandard
        {
            // There is no backing field. The text is held by the dialog service, so this view
            // model raises no change notification for it and throws if the service is unset.
            get => ExtendedSettingsDialogService.TemplateStandard;
            set => ExtendedSettingsDialogService.TemplateStandard = value;
        }

        public string TemplateBootstrap
        {
            get => ExtendedSettingsDialogService.TemplateBootstrap;
            set => ExtendedSettingsDialogService.TemplateBootstrap = value;
        }

        public string TemplateW3Css
        {
            get => ExtendedSettingsDialogService.TemplateW3Css;
            set => ExtendedSettingsDialogService.TemplateW3Css = value;
        }

        public string Bootstrap
        {
            get => _bootstrap;
            set => Set(() => Bootstrap, ref _bootstrap, value);
        }

        private string _bootstrap;

        public string W3Css
        {
            get => _w3Css;
            set => Set(() => W3Css, ref _w3Css, value);
        }

        private string _w3Css;

        public string JQuery
        {
            get => _jQuery;
            set => Set(() => JQuery, ref _jQuery, value);
        }

        private string _jQuery;

        public string JQueryUi
        {
            get => _jQueryUi;
            set => Set(() => JQueryUi, ref _jQueryUi, value);
        }

        private string _jQueryUi;

        public string JQueryUiCss
        {
            get => _jQueryUiCss;
            set => Set(() => JQueryUiCss, ref _jQueryUiCss, value);
        }

        private string _jQueryUiCss;

        private string _errorIpLock;
        private string _errorFileUpload;
        private string _errorCaptcha;

        public string HeadCode
        {
            // Like the templates, the head and foot code are stored in the dialog service rather
            // than in this view model.
            get => ExtendedSettingsDialogService.HeadCode;
            set => ExtendedSettingsDialogService.HeadCode = value;
        }

        public string FootCode
        {
            get => ExtendedSettingsDialogService.FootCode;
            set => ExtendedSettingsDialogService.FootCode = value;
        }

        public bool SubmitIntermediateTexts
        {
            get => _submitIntermediateTexts;
            set => Set(() => SubmitIntermediateTexts, ref _submitIntermediateTexts, value);
        }

        public bool AddCsv
        {
            get => _addCsv;
            set => Set(() => AddCsv, ref _addCsv, value);
        }

        public bool FileUploadsInCopy
        {
            get => _fileUploadsInCopy;
            set => Set(() => FileUploadsInCopy, ref _fileUploadsInCopy, value);
        }

        public bool CookieSave
        {
            get => _cookieSave;
            set => Set(() => CookieSave, ref _cookieSave, value);
        }

        public string CookieSaveButtonText
        {
            get => _cookieSaveButtonText;
            set => Set(() => CookieSaveButtonText, ref _cookieSaveButtonText, value);
        }

        public string CookieSavedButtonText
        {
            get => _cookieSavedButtonText;
            set => Set(() => CookieSavedButtonText, ref _cookieSavedButtonText, value);
        }

        public string CookieLoadButtonText
        {
            get => _cookieLoadButtonText;
            set => Set(() => CookieLoadButtonText, ref _cookieLoadButtonText, value);
        }

        /// <summary>
        /// Backing fields for the Set-based properties above. They stay null or false until
        /// ModelToForm fills them.
        /// </summary>
        private bool _addEnteredDataToMail;
        private bool _addIpData;
        private bool _useLabel;
        private bool _keepColumnsInMail;
        private bool _doNotAddEmptyFields;
        private bool _addExcel;
        private bool _addPdf;
        private bool _submitIntermediateTexts;
        private string _formId;
        private bool _addCsv;
        private bool _fileUploadsInCopy;

        #endregion
    }
}
