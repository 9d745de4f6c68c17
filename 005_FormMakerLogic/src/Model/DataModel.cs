/*
 * Holds the whole form project as observable properties: many settings, texts and colours with
 * their new-project defaults in field initializers, the list of form fields, and nested objects
 * for W3.CSS and Bootstrap styling, the export wizard, the upload service and licensing. Most
 * setters go through SetDirty, which raises PropertyChanged and sets ProjectLogic.Instance.Dirty
 * only on a real change. Init resets this same object: it builds a fresh instance of the runtime
 * type and copies its properties across through an XML round trip for each class level, then
 * resets the tooltip style, the fields and the nested objects. Save writes the properties, the
 * tooltip style, each field and the nested objects as XML. Load calls Init first and then reads
 * them back.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Xml;
using DALicencing;
using DALicencing.LicenceLogic;
using FormMakerLogic.Fields;
using FormMakerLogic.Model.ExportWizard;
using GalaSoft.MvvmLight;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// The form project: settings, texts, design values and form fields. ProjectLogic holds one
    /// instance for the program's lifetime; New and Load reset it in place (Init, Load), so views
    /// bound to it stay bound. Every setter that changes a value marks the project dirty.
    /// </summary>
    public class DataModel : ObservableObject
    {
        /// <summary>
        /// Properties that are not part of the project file: the licence state and the library
        /// links, which are program settings (AppSettings).
        /// </summary>
        private static readonly string[] NotSaved = { "IsLicensed", "LinkBootstrap", "LinkJQuery", "LinkJQueryUI", "LinkJQueryUICss", "LinkW3CSS" };

        /// <summary>
        /// Get-only, so bound views keep the same collection. Init clears it and Load appends to
        /// it, raising CollectionChanged for each field.
        /// </summary>
        public ObservableCollection<AFormFieldData> FormFields { get; } = new ObservableCollection<AFormFieldData>();

        /// <summary>
        /// The nested objects are created once with the model and never replaced; Init and Load
        /// reset and refill them in place.
        /// </summary>
        public W3CSSData W3cssData { get; } = new W3CSSData();

        public BootstrapData BootstrapData { get; } = new BootstrapData();

        public ExportWizardData ExportWizardData { get; } = new ExportWizardData();

        public FormUploadServiceData UploadServiceData { get; } = new FormUploadServiceData();

        /// <summary>
        /// What the nag screen shows and which edition the licence checks look for; the programs
        /// fill it at start.
        /// </summary>
        public LicensingAppData LicensingAppData { get; set; } = new LicensingAppData();

        /// <summary>
        /// The registration of a valid activation file (DALicencing), otherwise null.
        /// </summary>
        public RegistrationInfos RegistrationInfos => new LicenceChecker(LicensingAppData).RegistrationInfos;

        /// <summary>
        /// Only the explicit part of the licence state; the getter also accepts a valid activation
        /// file.
        /// </summary>
        private bool _isLicensed;
        /// <summary>
        /// The licence state of the running copy (ProjectLogic.IsRegisteredVersion is the same
        /// value): set when a registered key was found, or a valid activation file exists. It is
        /// never saved with the project and survives New and Load.
        /// </summary>
        public bool IsLicensed
        {
            // Short-circuits: while _isLicensed is true, no LicenceChecker is created. Otherwise
            // each read builds one through RegistrationInfos, so setting false still reads true
            // when an activation file is valid.
            get => _isLicensed || RegistrationInfos != null;
            // Plain Set, not SetDirty, so a change of licence state never marks the project dirty.
            set => Set(ref _isLicensed, value);
        }

        /// <summary>
        /// Save writes only its Style value, as a separate TooltipStyle element, and Load maps that
        /// back to one of three default style objects; only the kind of style reaches the file.
        /// </summary>
        private TooltipStyle _tooltipStyle = TooltipStyle.DefaultTextHint;
        public TooltipStyle TooltipStyle { get => _tooltipStyle; set => SetDirty(ref _tooltipStyle, value); }

        // The links to the libraries are program settings; the model shows them under the names
        // the exporters use.
        public string LinkBootstrap { get => AppSettings.LinkBootstrap; set => AppSettings.LinkBootstrap = value; }
        /// <summary>
        /// These setters write straight to AppSettings and neither raise PropertyChanged nor mark
        /// the project dirty. NotSaved keeps them out of the project XML.
        /// </summary>
        public string LinkJQuery { get => AppSettings.LinkJQuery; set => AppSettings.LinkJQuery = value; }
        public string LinkJQueryUI { get => AppSettings.LinkJQueryUi; set => AppSettings.LinkJQueryUi = value; }
        public string LinkJQueryUICss { get => AppSettings.LinkJQueryUiCss; set => AppSettings.LinkJQueryUiCss = value; }
        public string LinkW3CSS { get => AppSettings.LinkW3Css; set => AppSettings.LinkW3Css = value; }

        private bool _addXml;
        /// <summary>
        /// From here on, each property pairs a backing field holding the new-project default with a
        /// setter through SetDirty. Init restores these defaults by copying them from a fresh
        /// instance, so changing an initializer here changes what a new project gets.
        /// </summary>
        public bool AddXml { get => _addXml; set => SetDirty(ref _addXml, value); }

        private bool _attachAsPdf;
        public bool AttachAsPdf { get => _attachAsPdf; set => SetDirty(ref _attachAsPdf, value); }

        /// <summary>
        /// The five Bootstrap button switches: send, reset, next and previous start true, print
        /// starts false.
        /// </summary>
        private bool _bootstrap_CheckBoxNextButton = true;
        public bool Bootstrap_CheckBoxNextButton { get => _bootstrap_CheckBoxNextButton; set => SetDirty(ref _bootstrap_CheckBoxNextButton, value); }

        private bool _bootstrap_CheckBoxPreviousButton = true;
        public bool Bootstrap_CheckBoxPreviousButton { get => _bootstrap_CheckBoxPreviousButton; set => SetDirty(ref _bootstrap_CheckBoxPreviousButton, value); }

        private bool _bootstrap_CheckBoxPrintButton;
        public bool Bootstrap_CheckBoxPrintButton { get => _bootstrap_CheckBoxPrintButton; set => SetDirty(ref _bootstrap_CheckBoxPrintButton, value); }

        private bool _bootstrap_CheckBoxResetButton = true;
        public bool Bootstrap_CheckBoxResetButton { get => _bootstrap_CheckBoxResetButton; set => SetDirty(ref _bootstrap_CheckBoxResetButton, value); }

        private bool _bootstrap_CheckBoxSendButton = true;
        public bool Bootstrap_CheckBoxSendButton { get => _bootstrap_CheckBoxSendButton; set => SetDirty(ref _bootstrap_CheckBoxSendButton, value); }

        private bool _captchaAjax;
        public bool CaptchaAjax { get => _captchaAjax; set => SetDirty(ref _captchaAjax, value); }

        /// <summary>
        /// Among the remaining switches, only CbCryptAddr, CboStandardButton, CboStandardFeld,
        /// ChkResetButton and MarkMandatory start true; ChkPrintButton starts false, like its
        /// Bootstrap counterpart.
        /// </summary>
        private bool _cbCryptAddr = true;
        public bool CbCryptAddr { get => _cbCryptAddr; set => SetDirty(ref _cbCryptAddr, value); }

        private bool _cboStandardButton = true;
        public bool CboStandardButton { get => _cboStandardButton; set => SetDirty(ref _cboStandardButton, value); }

        private bool _cboStandardFeld = true;
        public bool CboStandardFeld { get => _cboStandardFeld; set => SetDirty(ref _cboStandardFeld, value); }

        private bool _chkAbsender;
        public bool ChkAbsender { get => _chkAbsender; set => SetDirty(ref _chkAbsender, value); }

        private bool _chkCaptcha;
        public bool ChkCaptcha { get => _chkCaptcha; set => SetDirty(ref _chkCaptcha, value); }

        private bool _chkPrintButton;
        public bool ChkPrintButton { get => _chkPrintButton; set => SetDirty(ref _chkPrintButton, value); }

        private bool _chkResetButton = true;
        public bool ChkResetButton { get => _chkResetButton; set => SetDirty(ref _chkResetButton, value); }

        private bool _classicTransparentTable;
        public bool ClassicTransparentTable { get => _classicTransparentTable; set => SetDirty(ref _classicTransparentTable, value); }

        private bool _cookieSave;
        public bool CookieSave { get => _cookieSave; set => SetDirty(ref _cookieSave, value); }

        private bool _csv;
        public bool Csv { get => _csv; set => SetDirty(ref _csv, value); }

        private bool _excel;
        public bool Excel { get => _excel; set => SetDirty(ref _excel, value); }

        private bool _fileUploadsInCopy;
        public bool FileUploadsInCopy { get => _fileUploadsInCopy; set => SetDirty(ref _fileUploadsInCopy, value); }

        private bool _hiddenField;
        public bool HiddenField { get => _hiddenField; set => SetDirty(ref _hiddenField, value); }

        private bool _hide_empty_fields;
        public bool Hide_empty_fields { get => _hide_empty_fields; set => SetDirty(ref _hide_empty_fields, value); }

        private bool _ip_informationen;
        public bool Ip_informationen { get => _ip_informationen; set => SetDirty(ref _ip_informationen, value); }

        private bool _isMultiPage;
        public bool IsMultiPage { get => _isMultiPage; set => SetDirty(ref _isMultiPage, value); }

        private bool _keepColumnsInMail;
        public bool KeepColumnsInMail { get => _keepColumnsInMail; set => SetDirty(ref _keepColumnsInMail, value); }

        private bool _kopie_absender;
        public bool Kopie_absender { get => _kopie_absender; set => SetDirty(ref _kopie_absender, value); }

        /// <summary>
        /// Works with MarkMandatoryStr further down, which defaults to "*".
        /// </summary>
        private bool _markMandatory = true;
        public bool MarkMandatory { get => _markMandatory; set => SetDirty(ref _markMandatory, value); }

        private bool _timeFieldDesign_AMPM;
        public bool TimeFieldDesign_AMPM { get => _timeFieldDesign_AMPM; set => SetDirty(ref _timeFieldDesign_AMPM, value); }

        private bool _transparentBackground;
        public bool TransparentBackground { get => _transparentBackground; set => SetDirty(ref _transparentBackground, value); }

        private bool _useLabelInMail;
        public bool UseLabelInMail { get => _useLabelInMail; set => SetDirty(ref _useLabelInMail, value); }

        private int _comboFormType;
        /// <summary>
        /// The int settings. Several related sizes further down, such as
        /// CalendarDesign_edtBorderSize and EdtSizeForm, are strings like "1" and "10", so code
        /// reading them has to parse the text.
        /// </summary>
        public int ComboFormType { get => _comboFormType; set => SetDirty(ref _comboFormType, value); }

        private int _bootstrap_ComboFormFieldSize = 1;
        public int Bootstrap_ComboFormFieldSize { get => _bootstrap_ComboFormFieldSize; set => SetDirty(ref _bootstrap_ComboFormFieldSize, value); }

        private int _calendarDesign_cboDateFormat;
        public int CalendarDesign_cboDateFormat { get => _calendarDesign_cboDateFormat; set => SetDirty(ref _calendarDesign_cboDateFormat, value); }

        private int _cboTabAusrichtung;
        public int CboTabAusrichtung { get => _cboTabAusrichtung; set => SetDirty(ref _cboTabAusrichtung, value); }

        private int _timeFieldDesign_BorderSize = 1;
        /// <summary>
        /// An int here, while the calendar's border size is the string "1".
        /// </summary>
        public int TimeFieldDesign_BorderSize { get => _timeFieldDesign_BorderSize; set => SetDirty(ref _timeFieldDesign_BorderSize, value); }

        private int _tooltipWidth = 200;
        /// <summary>
        /// Starts at 200 and goes with the tooltip colours at the end of the list; no range is
        /// checked.
        /// </summary>
        public int TooltipWidth { get => _tooltipWidth; set => SetDirty(ref _tooltipWidth, value); }

        private string _bootstrap_NextButtonBackgroundMouseOver = "0069d9";
        /// <summary>
        /// Each Bootstrap button has four colours: background and font, each for the standard and
        /// mouse-over state. Values are six hex digits without '#', in the case the initializers
        /// give them.
        /// </summary>
        public string Bootstrap_NextButtonBackgroundMouseOver { get => _bootstrap_NextButtonBackgroundMouseOver; set => SetDirty(ref _bootstrap_NextButtonBackgroundMouseOver, value); }

        private string _bootstrap_NextButtonBackgroundStandard = "007bff";
        public string Bootstrap_NextButtonBackgroundStandard { get => _bootstrap_NextButtonBackgroundStandard; set => SetDirty(ref _bootstrap_NextButtonBackgroundStandard, value); }

        private string _bootstrap_NextButtonFontColorStandard = "FFFFFF";
        public string Bootstrap_NextButtonFontColorStandard { get => _bootstrap_NextButtonFontColorStandard; set => SetDirty(ref _bootstrap_NextButtonFontColorStandard, value); }

        private string _bootstrap_NextButtonFontMouseOver = "FFFFFF";
        public string Bootstrap_NextButtonFontMouseOver { get => _bootstrap_NextButtonFontMouseOver; set => SetDirty(ref _bootstrap_NextButtonFontMouseOver, value); }

        private string _bootstrap_PreviousButtonBackgroundMouseOver = "5a6268";
        public string Bootstrap_PreviousButtonBackgroundMouseOver { get => _bootstrap_PreviousButtonBackgroundMouseOver; set => SetDirty(ref _bootstrap_PreviousButtonBackgroundMouseOver, value); }

        private string _bootstrap_PreviousButtonBackgroundStandard = "6c757d";
        public string Bootstrap_PreviousButtonBackgroundStandard { get => _bootstrap_PreviousButtonBackgroundStandard; set => SetDirty(ref _bootstrap_PreviousButtonBackgroundStandard, value); }

        private string _bootstrap_PreviousButtonFontColorStandard = "FFFFFF";
        public string Bootstrap_PreviousButtonFontColorStandard { get => _bootstrap_PreviousButtonFontColorStandard; set => SetDirty(ref _bootstrap_PreviousButtonFontColorStandard, value); }

        private string _bootstrap_PreviousButtonFontMouseOver = "FFFFFF";
        public string Bootstrap_PreviousButtonFontMouseOver { get => _bootstrap_PreviousButtonFontMouseOver; set => SetDirty(ref _bootstrap_PreviousButtonFontMouseOver, value); }

        private string _bootstrap_PrintButtonBackgroundMouseOver = "138496";
        public string Bootstrap_PrintButtonBackgroundMouseOver { get => _bootstrap_PrintButtonBackgroundMouseOver; set => SetDirty(ref _bootstrap_PrintButtonBackgroundMouseOver, value); }

        private string _bootstrap_PrintButtonBackgroundStandard = "17a2b8";
        public string Bootstrap_PrintButtonBackgroundStandard { get => _bootstrap_PrintButtonBackgroundStandard; set => SetDirty(ref _bootstrap_PrintButtonBackgroundStandard, value); }

        private string _bootstrap_PrintButtonFontColorStandard = "FFFFFF";
        public string Bootstrap_PrintButtonFontColorStandard { get => _bootstrap_PrintButtonFontColorStandard; set => SetDirty(ref _bootstrap_PrintButtonFontColorStandard, value); }

        private string _bootstrap_PrintButtonFontMouseOver = "FFFFFF";
        public string Bootstrap_PrintButtonFontMouseOver { get => _bootstrap_PrintButtonFontMouseOver; set => SetDirty(ref _bootstrap_PrintButtonFontMouseOver, value); }

        private string _bootstrap_ResetButtonBackgroundMouseOver = "c82333";
        public string Bootstrap_ResetButtonBackgroundMouseOver { get => _bootstrap_ResetButtonBackgroundMouseOver; set => SetDirty(ref _bootstrap_ResetButtonBackgroundMouseOver, value); }

        private string _bootstrap_ResetButtonBackgroundStandard = "dc3545";
        public string Bootstrap_ResetButtonBackgroundStandard { get => _bootstrap_ResetButtonBackgroundStandard; set => SetDirty(ref _bootstrap_ResetButtonBackgroundStandard, value); }

        private string _bootstrap_ResetButtonFontColorStandard = "FFFFFF";
        public string Bootstrap_ResetButtonFontColorStandard { get => _bootstrap_ResetButtonFontColorStandard; set => SetDirty(ref _bootstrap_ResetButtonFontColorStandard, value); }

        private string _bootstrap_ResetButtonFontMouseOver = "FFFFFF";
        public string Bootstrap_ResetButtonFontMouseOver { get => _bootstrap_ResetButtonFontMouseOver; set => SetDirty(ref _bootstrap_ResetButtonFontMouseOver, value); }

        private string _bootstrap_SendButtonBackgroundMouseOver = "218838";
        public string Bootstrap_SendButtonBackgroundMouseOver { get => _bootstrap_SendButtonBackgroundMouseOver; set => SetDirty(ref _bootstrap_SendButtonBackgroundMouseOver, value); }

        private string _bootstrap_SendButtonBackgroundStandard = "28a745";
        public string Bootstrap_SendButtonBackgroundStandard { get => _bootstrap_SendButtonBackgroundStandard; set => SetDirty(ref _bootstrap_SendButtonBackgroundStandard, value); }

        private string _bootstrap_SendButtonFontColorStandard = "FFFFFF";
        public string Bootstrap_SendButtonFontColorStandard { get => _bootstrap_SendButtonFontColorStandard; set => SetDirty(ref _bootstrap_SendButtonFontColorStandard, value); }

        private string _bootstrap_SendButtonFontMouseOver = "FFFFFF";
        public string Bootstrap_SendButtonFontMouseOver { get => _bootstrap_SendButtonFontMouseOver; set => SetDirty(ref _bootstrap_SendButtonFontMouseOver, value); }

        private string _bootstrapFormFieldBackground = "FFFFFF";
        /// <summary>
        /// Standard and active background of Bootstrap form fields, both starting as the same
        /// value.
        /// </summary>
        public string BootstrapFormFieldBackground { get => _bootstrapFormFieldBackground; set => SetDirty(ref _bootstrapFormFieldBackground, value); }

        private string _bootstrapFormFieldActiveBackground = "FFFFFF";
        public string BootstrapFormFieldActiveBackground { get => _bootstrapFormFieldActiveBackground; set => SetDirty(ref _bootstrapFormFieldActiveBackground, value); }

        private string _bootstrap_cboFontForm = "Arial";
        public string Bootstrap_cboFontForm { get => _bootstrap_cboFontForm; set => SetDirty(ref _bootstrap_cboFontForm, value); }

        private string _bootstrap_cboFontHeader = "Arial";
        public string Bootstrap_cboFontHeader { get => _bootstrap_cboFontHeader; set => SetDirty(ref _bootstrap_cboFontHeader, value); }

        private string _bootstrap_edtHGColor = "FFFFFF";
        public string Bootstrap_edtHGColor { get => _bootstrap_edtHGColor; set => SetDirty(ref _bootstrap_edtHGColor, value); }

        private string _bootstrap_edtHeaderColor = "000000";
        public string Bootstrap_edtHeaderColor { get => _bootstrap_edtHeaderColor; set => SetDirty(ref _bootstrap_edtHeaderColor, value); }

        private string _bootstrap_edtSizeForm = "12";
        /// <summary>
        /// Bootstrap sizes kept as strings, "12" for the form and "18" for the header, against "10"
        /// and "14" for the non-Bootstrap form and header further down.
        /// </summary>
        public string Bootstrap_edtSizeForm { get => _bootstrap_edtSizeForm; set => SetDirty(ref _bootstrap_edtSizeForm, value); }

        private string _bootstrap_edtSizeHeader = "18";
        public string Bootstrap_edtSizeHeader { get => _bootstrap_edtSizeHeader; set => SetDirty(ref _bootstrap_edtSizeHeader, value); }

        private string _bootstrap_edtTextColor = "000000";
        public string Bootstrap_edtTextColor { get => _bootstrap_edtTextColor; set => SetDirty(ref _bootstrap_edtTextColor, value); }

        private string _calendarDesign_cboFont = "Arial";
        public string CalendarDesign_cboFont { get => _calendarDesign_cboFont; set => SetDirty(ref _calendarDesign_cboFont, value); }

        private string _calendarDesign_edtBGColorCal = "FFFFFF";
        public string CalendarDesign_edtBGColorCal { get => _calendarDesign_edtBGColorCal; set => SetDirty(ref _calendarDesign_edtBGColorCal, value); }

        private string _calendarDesign_edtBGColorDay = "F6F6F6";
        public string CalendarDesign_edtBGColorDay { get => _calendarDesign_edtBGColorDay; set => SetDirty(ref _calendarDesign_edtBGColorDay, value); }

        private string _calendarDesign_edtBGColorHeader = "E9E9E9";
        public string CalendarDesign_edtBGColorHeader { get => _calendarDesign_edtBGColorHeader; set => SetDirty(ref _calendarDesign_edtBGColorHeader, value); }

        private string _calendarDesign_edtBorderColor = "C5C5C5";
        public string CalendarDesign_edtBorderColor { get => _calendarDesign_edtBorderColor; set => SetDirty(ref _calendarDesign_edtBorderColor, value); }

        private string _calendarDesign_edtBorderSize = "1";
        public string CalendarDesign_edtBorderSize { get => _calendarDesign_edtBorderSize; set => SetDirty(ref _calendarDesign_edtBorderSize, value); }

        private string _calendarDesign_edtBorderType = "solid";
        public string CalendarDesign_edtBorderType { get => _calendarDesign_edtBorderType; set => SetDirty(ref _calendarDesign_edtBorderType, value); }

        private string _calendarDesign_edtFontSize = "12";
        public string CalendarDesign_edtFontSize { get => _calendarDesign_edtFontSize; set => SetDirty(ref _calendarDesign_edtFontSize, value); }

        private string _calendarDesign_edtTextColor = "333333";
        public string CalendarDesign_edtTextColor { get => _calendarDesign_edtTextColor; set => SetDirty(ref _calendarDesign_edtTextColor, value); }

        private string _calendarDesign_edtTextColorHeader = "333333";
        public string CalendarDesign_edtTextColorHeader { get => _calendarDesign_edtTextColorHeader; set => SetDirty(ref _calendarDesign_edtTextColorHeader, value); }

        private string _calendarLanguage = "en";
        /// <summary>
        /// A plain language code string, "en" by default.
        /// </summary>
        public string CalendarLanguage { get => _calendarLanguage; set => SetDirty(ref _calendarLanguage, value); }

        private string _calenderDesignDisabledDayBackgroundColor = "EEEEEE";
        public string CalenderDesignDisabledDayBackgroundColor { get => _calenderDesignDisabledDayBackgroundColor; set => SetDirty(ref _calenderDesignDisabledDayBackgroundColor, value); }

        private string _calenderDesignDisabledDayColor = "AAAAAA";
        public string CalenderDesignDisabledDayColor { get => _calenderDesignDisabledDayColor; set => SetDirty(ref _calenderDesignDisabledDayColor, value); }

        private string _captchaErrorPage = "";
        /// <summary>
        /// Error-page and message texts start empty, so a new project has none set.
        /// </summary>
        public string CaptchaErrorPage { get => _captchaErrorPage; set => SetDirty(ref _captchaErrorPage, value); }

        private string _cboFontForm = "Arial";
        public string CboFontForm { get => _cboFontForm; set => SetDirty(ref _cboFontForm, value); }

        private string _cboFontFormField = "Arial";
        public string CboFontFormField { get => _cboFontFormField; set => SetDirty(ref _cboFontFormField, value); }

        private string _cboFontHeader = "Arial";
        public string CboFontHeader { get => _cboFontHeader; set => SetDirty(ref _cboFontHeader, value); }

        private string _cboFormMailer = Consts.CURRENT_FORMMAILER;
        /// <summary>
        /// The default comes from Consts.CURRENT_FORMMAILER, so a new project, and Init, use
        /// whatever that constant holds; a loaded project keeps its saved value when the file has
        /// one.
        /// </summary>
        public string CboFormMailer { get => _cboFormMailer; set => SetDirty(ref _cboFormMailer, value); }

        private string _cboMailFormat = "html";
        public string CboMailFormat { get => _cboMailFormat; set => SetDirty(ref _cboMailFormat, value); }

        private string _cboRahmenButton = "solid";
        public string CboRahmenButton { get => _cboRahmenButton; set => SetDirty(ref _cboRahmenButton, value); }

        private string _cboRahmenFormField = "solid";
        public string CboRahmenFormField { get => _cboRahmenFormField; set => SetDirty(ref _cboRahmenFormField, value); }

        private string _cboSchriftFormEinheit = "pt";
        public string CboSchriftFormEinheit { get => _cboSchriftFormEinheit; set => SetDirty(ref _cboSchriftFormEinheit, value); }

        private string _cboStaerkeRahmen = "px";
        public string CboStaerkeRahmen { get => _cboStaerkeRahmen; set => SetDirty(ref _cboStaerkeRahmen, value); }

        private string _cboTarget = "_self";
        public string CboTarget { get => _cboTarget; set => SetDirty(ref _cboTarget, value); }

        private string _cookieLoadButtonText = "Load";
        /// <summary>
        /// Default button captions are English words; a loaded project replaces them with the saved
        /// texts.
        /// </summary>
        public string CookieLoadButtonText { get => _cookieLoadButtonText; set => SetDirty(ref _cookieLoadButtonText, value); }

        private string _cookieSaveButtonText = "Save";
        public string CookieSaveButtonText { get => _cookieSaveButtonText; set => SetDirty(ref _cookieSaveButtonText, value); }

        private string _cookieSavedButtonText = "Saved";
        public string CookieSavedButtonText { get => _cookieSavedButtonText; set => SetDirty(ref _cookieSavedButtonText, value); }

        private string _edtBGPicture = "";
        public string EdtBGPicture { get => _edtBGPicture; set => SetDirty(ref _edtBGPicture, value); }

        private string _edtBetreff = "";
        public string EdtBetreff { get => _edtBetreff; set => SetDirty(ref _edtBetreff, value); }

        private string _edtCancelButton = "Reset";
        public string EdtCancelButton { get => _edtCancelButton; set => SetDirty(ref _edtCancelButton, value); }

        private string _edtCaptchaErrorMsg = "";
        public string EdtCaptchaErrorMsg { get => _edtCaptchaErrorMsg; set => SetDirty(ref _edtCaptchaErrorMsg, value); }

        private string _edtCaptchaText1 = "";
        public string EdtCaptchaText1 { get => _edtCaptchaText1; set => SetDirty(ref _edtCaptchaText1, value); }

        private string _edtColorBorderButton = "000000";
        public string EdtColorBorderButton { get => _edtColorBorderButton; set => SetDirty(ref _edtColorBorderButton, value); }

        private string _edtColorFormField = "000000";
        public string EdtColorFormField { get => _edtColorFormField; set => SetDirty(ref _edtColorFormField, value); }

        private string _edtDanke = "";
        public string EdtDanke { get => _edtDanke; set => SetDirty(ref _edtDanke, value); }

        private string _edtEMail = "";
        public string EdtEMail { get => _edtEMail; set => SetDirty(ref _edtEMail, value); }

        private string _edtEMail1 = "";
        public string EdtEMail1 { get => _edtEMail1; set => SetDirty(ref _edtEMail1, value); }

        private string _edtEMail2 = "";
        public string EdtEMail2 { get => _edtEMail2; set => SetDirty(ref _edtEMail2, value); }

        private string _edtFarbeButton = "000000";
        public string EdtFarbeButton { get => _edtFarbeButton; set => SetDirty(ref _edtFarbeButton, value); }

        private string _edtFontColorFormField = "000000";
        public string EdtFontColorFormField { get => _edtFontColorFormField; set => SetDirty(ref _edtFontColorFormField, value); }

        private string _edtFormTitel = "";
        public string EdtFormTitel { get => _edtFormTitel; set => SetDirty(ref _edtFormTitel, value); }

        private string _edtHGColor = "FFFFFF";
        public string EdtHGColor { get => _edtHGColor; set => SetDirty(ref _edtHGColor, value); }

        private string _edtHGFormField = "FFFFFF";
        public string EdtHGFormField { get => _edtHGFormField; set => SetDirty(ref _edtHGFormField, value); }

        private string _edtHeaderColor = "000000";
        public string EdtHeaderColor { get => _edtHeaderColor; set => SetDirty(ref _edtHeaderColor, value); }

        private string _edtHintergrundButton = "EEEEEE";
        public string EdtHintergrundButton { get => _edtHintergrundButton; set => SetDirty(ref _edtHintergrundButton, value); }

        private string _edtNextButton = "Next";
        public string EdtNextButton { get => _edtNextButton; set => SetDirty(ref _edtNextButton, value); }

        private string _edtPreviousButton = "Back";
        public string EdtPreviousButton { get => _edtPreviousButton; set => SetDirty(ref _edtPreviousButton, value); }

        private string _edtPrint = "Print";
        public string EdtPrint { get => _edtPrint; set => SetDirty(ref _edtPrint, value); }

        private string _edtRahmenFormField = "000000";
        public string EdtRahmenFormField { get => _edtRahmenFormField; set => SetDirty(ref _edtRahmenFormField, value); }

        private string _edtSendenButton = "Send";
        public string EdtSendenButton { get => _edtSendenButton; set => SetDirty(ref _edtSendenButton, value); }

        private string _edtSizeForm = "10";
        public string EdtSizeForm { get => _edtSizeForm; set => SetDirty(ref _edtSizeForm, value); }

        private string _edtSizeFormField = "10";
        public string EdtSizeFormField { get => _edtSizeFormField; set => SetDirty(ref _edtSizeFormField, value); }

        private string _edtSizeHeader = "14";
        public string EdtSizeHeader { get => _edtSizeHeader; set => SetDirty(ref _edtSizeHeader, value); }

        private string _edtStaerkeButton = "1";
        public string EdtStaerkeButton { get => _edtStaerkeButton; set => SetDirty(ref _edtStaerkeButton, value); }

        private string _edtStaerkeFormField = "1";
        public string EdtStaerkeFormField { get => _edtStaerkeFormField; set => SetDirty(ref _edtStaerkeFormField, value); }

        private string _edtTabColor = "FFFFFF";
        public string EdtTabColor { get => _edtTabColor; set => SetDirty(ref _edtTabColor, value); }

        private string _edtTabWidth = "600";
        public string EdtTabWidth { get => _edtTabWidth; set => SetDirty(ref _edtTabWidth, value); }

        private string _edtTextColor = "000000";
        public string EdtTextColor { get => _edtTextColor; set => SetDirty(ref _edtTextColor, value); }

        private string _edtTitel = "";
        public string EdtTitel { get => _edtTitel; set => SetDirty(ref _edtTitel, value); }

        private string _encoding = "utf-8";
        /// <summary>
        /// A plain string naming the character set, "utf-8" by default. Inside this class the name
        /// Encoding means this property, so the System.Text type would need its full name here.
        /// </summary>
        public string Encoding { get => _encoding; set => SetDirty(ref _encoding, value); }

        private string _fileErrorPage = "";
        public string FileErrorPage { get => _fileErrorPage; set => SetDirty(ref _fileErrorPage, value); }

        private string _footCode = "";
        public string FootCode { get => _footCode; set => SetDirty(ref _footCode, value); }

        private string _formName = "form";
        /// <summary>
        /// Starts as "form"; nothing here checks that it is non-empty.
        /// </summary>
        public string FormName { get => _formName; set => SetDirty(ref _formName, value); }

        private string _ftpFolder = "";
        public string FtpFolder { get => _ftpFolder; set => SetDirty(ref _ftpFolder, value); }

        private string _ftpProfile = "";
        public string FtpProfile { get => _ftpProfile; set => SetDirty(ref _ftpProfile, value); }

        private string _ftpUploadFileName = "";
        public string FtpUploadFileName { get => _ftpUploadFileName; set => SetDirty(ref _ftpUploadFileName, value); }

        private string _headCode = "";
        public string HeadCode { get => _headCode; set => SetDirty(ref _headCode, value); }

        private string _htmlTemplate = "";
        /// <summary>
        /// Four HTML templates, plain and alternative for the classic and Bootstrap output, all
        /// empty by default.
        /// </summary>
        public string HtmlTemplate { get => _htmlTemplate; set => SetDirty(ref _htmlTemplate, value); }

        private string _htmlTemplateAlt = "";
        public string HtmlTemplateAlt { get => _htmlTemplateAlt; set => SetDirty(ref _htmlTemplateAlt, value); }

        private string _htmlTemplateBootstrap = "";
        public string HtmlTemplateBootstrap { get => _htmlTemplateBootstrap; set => SetDirty(ref _htmlTemplateBootstrap, value); }

        private string _htmlTemplateBootstrapAlt = "";
        public string HtmlTemplateBootstrapAlt { get => _htmlTemplateBootstrapAlt; set => SetDirty(ref _htmlTemplateBootstrapAlt, value); }

        private string _iPErrorPage = "";
        public string IPErrorPage { get => _iPErrorPage; set => SetDirty(ref _iPErrorPage, value); }

        private string _markMandatoryStr = "*";
        /// <summary>
        /// The marker text used alongside MarkMandatory; either can be changed without the other.
        /// </summary>
        public string MarkMandatoryStr { get => _markMandatoryStr; set => SetDirty(ref _markMandatoryStr, value); }

        private string _memoEinleitung = "";
        public string MemoEinleitung { get => _memoEinleitung; set => SetDirty(ref _memoEinleitung, value); }

        private string _memoMailtext = "";
        public string MemoMailtext { get => _memoMailtext; set => SetDirty(ref _memoMailtext, value); }

        private string _memoMailtextEnd = "";
        public string MemoMailtextEnd { get => _memoMailtextEnd; set => SetDirty(ref _memoMailtextEnd, value); }

        private string _memoTextEnde = "";
        public string MemoTextEnde { get => _memoTextEnde; set => SetDirty(ref _memoTextEnde, value); }

        private string _timeFieldDesign_AdditionalString = "";
        public string TimeFieldDesign_AdditionalString { get => _timeFieldDesign_AdditionalString; set => SetDirty(ref _timeFieldDesign_AdditionalString, value); }

        private string _timeFieldDesign_BackgroundColor = "FFFFFF";
        public string TimeFieldDesign_BackgroundColor { get => _timeFieldDesign_BackgroundColor; set => SetDirty(ref _timeFieldDesign_BackgroundColor, value); }

        private string _timeFieldDesign_BorderColor = "CCCCCC";
        public string TimeFieldDesign_BorderColor { get => _timeFieldDesign_BorderColor; set => SetDirty(ref _timeFieldDesign_BorderColor, value); }

        private string _timeFieldDesign_FontColor = "000000";
        public string TimeFieldDesign_FontColor { get => _timeFieldDesign_FontColor; set => SetDirty(ref _timeFieldDesign_FontColor, value); }

        private string _timeFieldDesign_FontHoverColor = "FFFFFF";
        public string TimeFieldDesign_FontHoverColor { get => _timeFieldDesign_FontHoverColor; set => SetDirty(ref _timeFieldDesign_FontHoverColor, value); }

        private string _timeFieldDesign_SelectionColor = "3399FF";
        public string TimeFieldDesign_SelectionColor { get => _timeFieldDesign_SelectionColor; set => SetDirty(ref _timeFieldDesign_SelectionColor, value); }

        private string _tooltipBackColor = "333333";
        /// <summary>
        /// The tooltip colours go with TooltipWidth and TooltipStyle. Init resets these through the
        /// copied defaults, and TooltipStyle by hand.
        /// </summary>
        public string TooltipBackColor { get => _tooltipBackColor; set => SetDirty(ref _tooltipBackColor, value); }

        private string _tooltipBorderColor = "333333";
        public string TooltipBorderColor { get => _tooltipBorderColor; set => SetDirty(ref _tooltipBorderColor, value); }

        private string _tooltipFontColor = "FFFFFF";
        public string TooltipFontColor { get => _tooltipFontColor; set => SetDirty(ref _tooltipFontColor, value); }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter raises
        /// PropertyChanged under its own name without spelling it out.
        /// </summary>
        private void SetDirty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // MvvmLight's Set compares with EqualityComparer<T>.Default and returns false for an
            // equal value. For example, assigning "Arial" to a font that is already "Arial" raises
            // nothing and leaves Dirty as it is.
            if (Set(propertyName, ref field, value))
            {
                ProjectLogic.Instance.Dirty = true;
            }
        }

        /// <summary>
        /// Back to the values of a new project, through the setters so bound views follow.
        /// </summary>
        public virtual void Init()
        {
            // Needs a public parameterless constructor on the runtime type; for a subclass, the
            // defaults come from that subclass.
            var defaults = (DataModel)Activator.CreateInstance(GetType());
            // Walks from the runtime type up to, but not including, ObservableObject, passing each
            // class to the save and load helpers in turn; for a plain DataModel that is a single
            // pass.
            for (Type t = GetType(); t != typeof(ObservableObject); t = t.BaseType)
            {
                // A throwaway document for each pass: the defaults are written into it and read
                // straight back into this object. NotSaved is passed to both calls, so the licence
                // flag and library links are left as they are.
                var doc = new XmlDocument();
                XmlElement n = doc.CreateElement("xml");
                LoadSaveLogic.SaveProperties(doc, n, defaults, t, NotSaved);
                LoadSaveLogic.LoadProperties(n, this, t, NotSaved);
            }
            // Reset by hand to the text hint, the same style Load falls back to when the file has
            // none.
            TooltipStyle = TooltipStyle.DefaultTextHint;
            // Cleared in place so views bound to FormFields stay attached.
            FormFields.Clear();
            // Each nested object resets itself; the instances stay the same, so bindings to them
            // survive.
            W3cssData.Init();
            BootstrapData.Init();
            ExportWizardData.Init();
            UploadServiceData.Init();
            // BootstrapData.Init writes its fields without notifications, so an empty property
            // name is raised to tell bindings that every property of these objects may have
            // changed.
            W3cssData.RaisePropertyChanged(string.Empty);
            BootstrapData.RaisePropertyChanged(string.Empty);
        }

        public virtual void Save(XmlDocument doc, XmlElement n)
        {
            // Writes this class's properties except those in NotSaved. typeof(DataModel) is passed
            // here, while Init walks from the runtime type.
            LoadSaveLogic.SaveProperties(doc, n, this, typeof(DataModel), NotSaved);
            // Only the Style value is written, as its enum name; the other values of the style
            // object are not kept.
            LoadSaveLogic.AddElement(doc, n, "TooltipStyle", TooltipStyle.Style.ToString());

            // Each field gets its own feld element and writes itself into it. The order in the
            // file follows FormFields, and Load restores that order.
            XmlElement fields = doc.CreateElement("formfields");
            n.AppendChild(fields);
            foreach (var field in FormFields)
            {
                XmlElement feld = doc.CreateElement("feld");
                field.Save(doc, feld);
                fields.AppendChild(feld);
            }

            // Both style objects use the same layout, written by SaveStyleData: plain properties,
            // then FieldStyleIndex, then a FieldStyle element.
            SaveStyleData(doc, n, "W3cssData", W3cssData, W3cssData.FieldStyle, W3cssData.FieldStyles);
            SaveStyleData(doc, n, "BootstrapData", BootstrapData, BootstrapData.FieldStyle, BootstrapData.FieldStyles);

            // These element names must match the ones Load selects; a missing element leaves the
            // Init values.
            XmlElement wizard = doc.CreateElement("ExportWizardData");
            n.AppendChild(wizard);
            ExportWizardData.Save(doc, wizard);

            XmlElement upload = doc.CreateElement("UploadServiceData");
            n.AppendChild(upload);
            UploadServiceData.Save(doc, upload);
        }

        /// <summary>
        /// Resets the model and reads a project written by Save; what the file lacks keeps the
        /// value of a new project.
        /// </summary>
        public virtual void Load(XmlNode n)
        {
            // Init comes first. It empties FormFields so the loop below does not append to the
            // previous project, and it supplies defaults for anything the file lacks.
            Init();
            // NotSaved keeps the licence flag and library links from being overwritten by a
            // project file.
            LoadSaveLogic.LoadProperties(n, this, typeof(DataModel), NotSaved);
            TPSyles style;
            // A missing element gives "", TryParse fails, and the text hint set by Init stays.
            // TryParse also accepts numeric strings, and any parsed value other than InfoHint or
            // QuestionHint maps to the text hint: "QuestionHint" gives DefaultQuestionHint, "7"
            // gives DefaultTextHint.
            if (Enum.TryParse(LoadSaveLogic.GetNode(n, "TooltipStyle", ""), out style))
            {
                TooltipStyle = style == TPSyles.InfoHint ? TooltipStyle.DefaultInfoHint
                    : style == TPSyles.QuestionHint ? TooltipStyle.DefaultQuestionHint : TooltipStyle.DefaultTextHint;
            }

            // LoadFormField returns the field object for each feld element. The results are added
            // in document order, so the saved order comes back.
            var loader = new LoadSaveLogic();
            foreach (XmlNode feld in n.SelectNodes("formfields/feld"))
            {
                FormFields.Add(loader.LoadFormField(feld));
            }

            // LoadStyleData fills the object's plain values and returns the style to use.
            // Assigning it through the setter raises PropertyChanged, and BootstrapData's setter
            // also sets ProjectLogic.Instance.Dirty at this point.
            W3cssData.FieldStyle = LoadStyleData(n.SelectSingleNode("W3cssData"), W3cssData, W3cssData.FieldStyle, W3cssData.FieldStyles);
            BootstrapData.FieldStyle = LoadStyleData(n.SelectSingleNode("BootstrapData"), BootstrapData, BootstrapData.FieldStyle, BootstrapData.FieldStyles);

            XmlNode wizard = n.SelectSingleNode("ExportWizardData");
            // A file without this element keeps the values ExportWizardData.Init gave.
            if (wizard != null)
            {
                ExportWizardData.Load(wizard);
            }
            // Same rule for the upload service: no element means the Init values stay.
            XmlNode upload = n.SelectSingleNode("UploadServiceData");
            if (upload != null)
            {
                UploadServiceData.Load(upload);
            }
        }

        /// <summary>
        /// The plain values of a design object, the index of its chosen field style and that
        /// style's values.
        /// </summary>
        private static void SaveStyleData(XmlDocument doc, XmlElement n, string name, object data, FieldStyle style, System.Collections.Generic.List<FieldStyle> styles)
        {
            // The element named by the caller holds everything for one style object, so Save and
            // Load must use the same name.
            XmlElement e = doc.CreateElement(name);
            n.AppendChild(e);
            LoadSaveLogic.SaveProperties(doc, e, data, data.GetType());
            // IndexOf gives the style's position in the list, or -1 when the chosen style is not
            // an entry. For example, BootstrapData's second built-in style is saved as 1.
            LoadSaveLogic.AddElement(doc, e, "FieldStyleIndex", styles.IndexOf(style));
            XmlElement s = doc.CreateElement("FieldStyle");
            e.AppendChild(s);
            // Name and PreviewImageSource are left out, so after loading, those two come from the
            // built-in list entry rather than from the file.
            LoadSaveLogic.SaveProperties(doc, s, style, typeof(FieldStyle), "Name", "PreviewImageSource");
        }

        private static FieldStyle LoadStyleData(XmlNode e, object data, FieldStyle style, System.Collections.Generic.List<FieldStyle> styles)
        {
            // A file without this element leaves the object and its style as Init made them.
            if (e == null)
            {
                return style;
            }
            LoadSaveLogic.LoadProperties(e, data, data.GetType());
            // Worked cases with four styles: index 2 picks styles[2]. A value of -1 (element
            // missing or style not in the list), or 4 and above, keeps the current style, and the
            // saved values below are applied to that style instead.
            int index = LoadSaveLogic.GetNode(e, "FieldStyleIndex", -1);
            if (index >= 0 && index < styles.Count)
            {
                style = styles[index];
            }
            XmlNode s = e.SelectSingleNode("FieldStyle");
            if (s != null)
            {
                // The saved values are written into the chosen list entry itself, so that entry of
                // FieldStyles carries them from now on.
                LoadSaveLogic.LoadProperties(s, style, typeof(FieldStyle), "Name", "PreviewImageSource");
            }
            // Returned rather than assigned, so the caller sets FieldStyle through the property
            // and its notification.
            return style;
        }
    }
}
