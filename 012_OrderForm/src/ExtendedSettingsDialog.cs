/*
 * A dialog for editing the extended settings of the shared order-form model
 * `OfProjectLogic.Instance.OFModel`. These settings cover error-page URLs, encoding and flags,
 * three HTML templates, head and foot code, and framework links. The constructor first captures
 * each default template as the editor returns it, then `ModelToForm` fills the controls. OK runs
 * `FormToModel`, which writes every control back and stores a template only when it differs from
 * its captured default, otherwise an empty string. Cancel writes nothing back, while the link
 * fields can separately be saved to `OfAppSettings` as application-wide defaults at any time.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using LanleBex;
using CalroTro;
using OrderFormLogic.Model;
using LanleBex.Web;
using System.IO;
using FormMakerLogic;
using OrderFormLogic;

#pragma warning disable CS1591

namespace OrderForm
{
    public class ExtendedSettingsDialog : Form
    {
        private IContainer components;
        private TabControl tabControl;
        private TabPage tabPageFormSettings;
        private GroupBox groupBoxErrorPages;
        private Label labelCaptcha;
        private Label labelFileUpload;
        private Label labelIPLock;
        private Label labelLeaveEmptyMessage;
        private UrlTextBox edtCaptcha;
        private UrlTextBox edtDateiUpload;
        private UrlTextBox edtIPSperre;
        private GroupBox groupBoxExtForm;
        private ComboBox cboEncoding;
        private Label labelFormEncoding;
        private CheckBox chkEmptyFields;
        private CheckBox chkIP;
        private TabPage tabPageTemplateStandard;
        private TabPage tabPageBootstrap;
        private Button buttonCancel;
        private Button buttonOK;
        private Label labelHintTemplate;
        private Button buttonResetStandard;
        private Label labelHintBootstrap;
        private Button buttonResetBootstrap;
        private TabPage tabPageW3CSS;
        private Label label1;
        private Button buttonResetW3CSS;
        private ComboBox cboPriceCalc;
        private Label labelPriceCalculation;
        private Label label2;
        private CheckBox chkUseLabelInMail;
        private Label labelDecimalSeperator;
        private TextBox edtDecSep;
        private TabPage tabPage1;
        private Button buttonSaveStandard;
        private GroupBox groupBox1;
        private ComboBox cboJQueryUI;
        private Button buttonOpenScripts;
        private Label labelHint;
        private LandaBex.Web.HtmlSourceEditor memoStandard;
        private LandaBex.Web.HtmlSourceEditor memoBootstrap;
        private LandaBex.Web.HtmlSourceEditor memoW3CSS;
        private GroupBox groupBoxJquery;
        private ComboBox cboJQuery;
        private GroupBox grpW3CSS;
        private ComboBox cboW3CSS;
        private GroupBox grpBootstrap;
        private Label label4;
        private Label label5;
        private ComboBox cboBootstrap;
        private CheckBox chkW3CompactOptions;
        private ComboBox cboJQueryUICss;
        private TabPage tabPageHeadAndFootCode;
        private GroupBox groupFoot;
        private GroupBox groupHead;
        private LandaBex.Web.HtmlSourceEditor edtFootArea;
        private LandaBex.Web.HtmlSourceEditor edtHeadArea;
        private CheckBox chkAttachAsPdf;
        private Button buttonRestoreDefault;

        /// <summary>
        /// Default template texts as read back from the editors after `SetContent`, so
        /// `FormToModel` compares editor content with text in the same form the editor produces
        /// rather than with the raw `ProjectLogic` output.
        /// </summary>
        private string standardDefault = "";
        private string standardBootstrap = "";
        private string standardW3CSS = "";

        public ExtendedSettingsDialog()
        {
            InitializeComponent();

            // StandardTemplate
            memoStandard.SetContent(ProjectLogic.Instance.GetStandardDefaultTemplate());
            memoBootstrap.SetContent(ProjectLogic.Instance.GetBootstrapDefaultTemplate());
            memoW3CSS.SetContent(ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            // Reading back right after setting is what makes the captured defaults comparable with
            // later `GetContent` results.
            standardDefault = memoStandard.GetContent();
            standardBootstrap = memoBootstrap.GetContent();
            standardW3CSS = memoW3CSS.GetContent();
            // Editors are cleared here, and `ModelToForm` then fills them from the model or with
            // the defaults.
            memoStandard.SetContent("");
            memoBootstrap.SetContent("");
            memoW3CSS.SetContent("");

            ModelToForm();
        }

        /// <summary>
        /// Modeldaten in Dialogmaske einfügen
        /// </summary>
        private void ModelToForm()
        {
            // The model is the shared singleton instance, so `FormToModel` later changes it in
            // place for the rest of the program.
            OFDataModel model = OfProjectLogic.Instance.OFModel;
            // Zuerst hole alle zusätzlichen Parameter aus Form
            chkIP.Checked                = model.Ip_informationen;
            chkEmptyFields.Checked       = model.Hide_empty_fields;
            edtIPSperre.Text             = model.IPErrorPage;
            edtDateiUpload.Text          = model.FileErrorPage;
            edtCaptcha.Text              = model.CaptchaErrorPage;
            cboEncoding.Text             = model.Encoding;
            chkUseLabelInMail.Checked    = model.UseLabelInMail;
            chkW3CompactOptions.Checked  = model.W3CompactOptions;
            edtDecSep.Text               = model.CustomDecimalSeperator;
            // `cboPriceCalc` is a `DropDownList` with two resource items, so `Tax` must be -1, 0
            // or 1; any other value makes the `SelectedIndex` setter throw
            // `ArgumentOutOfRangeException`.
            cboPriceCalc.SelectedIndex   = model.Tax;

            // An empty template in the model stands for the default. The editor then shows the
            // default text, so a user who changes nothing produces content equal to
            // `standardDefault`, and `FormToModel` writes the empty string back again.
            if (model.HtmlTemplate == "")
            {
                memoStandard.SetContent(ProjectLogic.Instance.GetStandardDefaultTemplate());
            }
            else
            {
                // Standardtemplate wird aktuell nur maximal neu zusammen gestellt, falls der Anwender was verändert.
                memoStandard.SetContent(model.HtmlTemplate);
            }
            if (model.HtmlTemplateBootstrap == "")
            {
                memoBootstrap.SetContent(ProjectLogic.Instance.GetBootstrapDefaultTemplate());
            }
            else
            {
                memoBootstrap.SetContent(model.HtmlTemplateBootstrap);
            }
            // `W3cssData` is dereferenced without a check, so the model must carry that object
            // before the dialog is created.
            if (model.W3cssData.HtmlTemplateW3Css == "")
            {
                memoW3CSS.SetContent(ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            }
            else
            {
                memoW3CSS.SetContent(model.W3cssData.HtmlTemplateW3Css);
            }

            // Head and foot code and the link texts are copied as stored, with no default
            // fallback, unlike the templates.
            edtFootArea.SetContent(model.FootCode);
            edtHeadArea.SetContent(model.HeadCode);
            cboBootstrap.Text = model.LinkBootstrap;
            cboJQuery.Text = model.LinkJQuery;
            cboJQueryUI.Text = model.LinkJQueryUI;
            cboW3CSS.Text = model.LinkW3CSS;
            cboJQueryUICss.Text = model.LinkJQueryUICss;
            chkAttachAsPdf.Checked = model.AttachAsPdf;
        }

        /// <summary>
        /// Dialogeinstellungen ins Formmodell übernehmen
        /// </summary>
        private void FormToModel()
        {
            // Values are taken from the controls as they are; URLs, encoding and the decimal
            // separator are not checked here.
            OFDataModel model = OfProjectLogic.Instance.OFModel;
            model.Ip_informationen          = chkIP.Checked;
            model.Hide_empty_fields         = chkEmptyFields.Checked;
            model.Encoding                  = cboEncoding.Text;
            model.IPErrorPage               = edtIPSperre.Text;
            model.FileErrorPage             = edtDateiUpload.Text;
            model.CaptchaErrorPage          = edtCaptcha.Text;
            model.W3CompactOptions          = chkW3CompactOptions.Checked;

            // Template wird aktuell nur maximal neu zusammen gestellt, falls der Anwender was verändert.
            if (standardDefault != memoStandard.GetContent())
            {
                model.HtmlTemplate = memoStandard.GetContent();
            }
            else
            {
                model.HtmlTemplate = "";
            }

            // Template wird aktuell nur maximal neu zusammen gestellt, falls der Anwender was verändert.
            if (standardBootstrap != memoBootstrap.GetContent())
            {
                model.HtmlTemplateBootstrap = memoBootstrap.GetContent();
            }
            else
            {
                model.HtmlTemplateBootstrap = "";
            }

            // Template wird aktuell nur maximal neu zusammen gestellt, falls der Anwender was verändert.
            if (standardW3CSS != memoW3CSS.GetContent())
            {
                model.W3cssData.HtmlTemplateW3Css = memoW3CSS.GetContent();
            }
            else
            {
                model.W3cssData.HtmlTemplateW3Css = "";
            }

            model.UseLabelInMail            = chkUseLabelInMail.Checked;
            model.CustomDecimalSeperator    = edtDecSep.Text;
            // Stores the selected index (0 or 1 with a selection) as the `Tax` value read back by
            // `ModelToForm`.
            model.Tax                       = cboPriceCalc.SelectedIndex;
            model.FootCode                  = edtFootArea.GetContent();
            model.HeadCode                  = edtHeadArea.GetContent();
            model.LinkBootstrap             = cboBootstrap.Text;
            model.LinkJQuery                = cboJQuery.Text;
            model.LinkJQueryUI              = cboJQueryUI.Text;
            model.LinkW3CSS                 = cboW3CSS.Text;
            model.LinkJQueryUICss           = cboJQueryUICss.Text;
            model.AttachAsPdf               = chkAttachAsPdf.Checked;
        }


        // ########################################################################################################
        #region Events
        // ########################################################################################################

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling `FormToModel`, so edits made in the dialog never reach the
            // model.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The model is updated only on this path, and before `Close`, so the caller sees the
            // new values once the dialog returns OK.
            DialogResult = DialogResult.OK;
            FormToModel();
            Close();
        }

        private void buttonResetStandard_Click(object sender, EventArgs e)
        {
          // After confirmation only the editor text is replaced; the model changes only if OK
          // follows. Resetting and then pressing OK stores "" because the content matches the
          // captured default.
          if(MessageBox.Show(Properties.Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            memoStandard.SetContent(ProjectLogic.Instance.GetStandardDefaultTemplate());
          }
        }

        private void buttonResetBootstrap_Click(object sender, EventArgs e)
        {
           if(MessageBox.Show(Properties.Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question,
             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
           { 
             // Same confirmation and editor-only reset as the standard template, here for the
             // Bootstrap template.
             memoBootstrap.SetContent(ProjectLogic.Instance.GetBootstrapDefaultTemplate());
           }
        }

        private void cboPriceCalc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void buttonResetW3CSS_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show(Properties.Resources.ExtendedSettingsDialog_ResetTemplateMsg, CommonRes.Question,
              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              // Same confirmation and editor-only reset, here for the W3.CSS template.
              memoW3CSS.SetContent(ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            }
        }

        private void buttonOpenScripts_Click(object sender, EventArgs e)
        {
            // Hands the `res\frameworks` folder under the application path to the shell, so it
            // opens in the system's file browser.
            Process.Start(Path.Combine(CalroTro.GlobalFunctions.GetApplicationPath(), "res\\frameworks"));
        }

        private void buttonSaveStandard_Click(object sender, EventArgs e)
        {
            // Writes the current link texts straight to the application settings and saves them,
            // independent of OK or Cancel and without touching the model.
            OfAppSettings.LinkW3CSS = cboW3CSS.Text;
            OfAppSettings.LinkBootstrap = cboBootstrap.Text;
            OfAppSettings.LinkJQuery = cboJQuery.Text;
            OfAppSettings.LinkJQueryUI = cboJQueryUI.Text;
            OfAppSettings.LinkJQueryUICss = cboJQueryUICss.Text;
            OfAppSettings.Save();
        }

        private void buttonRestoreDefault_Click(object sender, EventArgs e)
        {
            // Only the combo box texts change. The model picks them up on OK, and the application
            // settings only via the save button.
            cboBootstrap.Text = "https://stackpath.bootstrapcdn.com/bootstrap/4.3.1/";
            cboW3CSS.Text = "https://www.w3schools.com/lib/w3.css";
            cboJQuery.Text = "https://code.jquery.com/jquery-1.11.2.min.js";
            cboJQueryUI.Text = "https://code.jquery.com/ui/1.11.2/jquery-ui.min.js";
            cboJQueryUICss.Text = "https://code.jquery.com/ui/1.12.1/themes/base/jquery-ui.min.css";
        }

        #endregion Events
        // ########################################################################################################

        #region Vom Designer generiert

        //########################################################################################################

        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only when it was created; the controls themselves are
            // released through `base.Dispose`.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies texts and layout from the form's resources, fills the combo
        /// box item lists from resource strings and wires the click handlers. Encoding and price
        /// calculation are `DropDownList`, so only listed choices apply, while the link combo boxes
        /// stay editable so any URL can be typed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExtendedSettingsDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageFormSettings = new System.Windows.Forms.TabPage();
            this.groupBoxErrorPages = new System.Windows.Forms.GroupBox();
            this.labelCaptcha = new System.Windows.Forms.Label();
            this.labelFileUpload = new System.Windows.Forms.Label();
            this.labelIPLock = new System.Windows.Forms.Label();
            this.labelLeaveEmptyMessage = new System.Windows.Forms.Label();
            this.edtCaptcha = new LanleBex.Web.UrlTextBox();
            this.edtDateiUpload = new LanleBex.Web.UrlTextBox();
            this.edtIPSperre = new LanleBex.Web.UrlTextBox();
            this.groupBoxExtForm = new System.Windows.Forms.GroupBox();
            this.chkAttachAsPdf = new System.Windows.Forms.CheckBox();
            this.edtDecSep = new System.Windows.Forms.TextBox();
            this.labelDecimalSeperator = new System.Windows.Forms.Label();
            this.chkUseLabelInMail = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPriceCalc = new System.Windows.Forms.ComboBox();
            this.labelPriceCalculation = new System.Windows.Forms.Label();
            this.cboEncoding = new System.Windows.Forms.ComboBox();
            this.labelFormEncoding = new System.Windows.Forms.Label();
            this.chkEmptyFields = new System.Windows.Forms.CheckBox();
            this.chkIP = new System.Windows.Forms.CheckBox();
            this.tabPageTemplateStandard = new System.Windows.Forms.TabPage();
            this.memoStandard = new LandaBex.Web.HtmlSourceEditor();
            this.labelHintTemplate = new System.Windows.Forms.Label();
            this.buttonResetStandard = new System.Windows.Forms.Button();
            this.tabPageBootstrap = new System.Windows.Forms.TabPage();
            this.memoBootstrap = new LandaBex.Web.HtmlSourceEditor();
            this.labelHintBootstrap = new System.Windows.Forms.Label();
            this.buttonResetBootstrap = new System.Windows.Forms.Button();
            this.tabPageW3CSS = new System.Windows.Forms.TabPage();
            this.memoW3CSS = new LandaBex.Web.HtmlSourceEditor();
            this.chkW3CompactOptions = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonResetW3CSS = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonRestoreDefault = new System.Windows.Forms.Button();
            this.buttonSaveStandard = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboJQueryUICss = new System.Windows.Forms.ComboBox();
            this.cboJQueryUI = new System.Windows.Forms.ComboBox();
            this.buttonOpenScripts = new System.Windows.Forms.Button();
            this.labelHint = new System.Windows.Forms.Label();
            this.groupBoxJquery = new System.Windows.Forms.GroupBox();
            this.cboJQuery = new System.Windows.Forms.ComboBox();
            this.grpW3CSS = new System.Windows.Forms.GroupBox();
            this.cboW3CSS = new System.Windows.Forms.ComboBox();
            this.grpBootstrap = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboBootstrap = new System.Windows.Forms.ComboBox();
            this.tabPageHeadAndFootCode = new System.Windows.Forms.TabPage();
            this.groupFoot = new System.Windows.Forms.GroupBox();
            this.edtFootArea = new LandaBex.Web.HtmlSourceEditor();
            this.groupHead = new System.Windows.Forms.GroupBox();
            this.edtHeadArea = new LandaBex.Web.HtmlSourceEditor();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageFormSettings.SuspendLayout();
            this.groupBoxErrorPages.SuspendLayout();
            this.groupBoxExtForm.SuspendLayout();
            this.tabPageTemplateStandard.SuspendLayout();
            this.tabPageBootstrap.SuspendLayout();
            this.tabPageW3CSS.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxJquery.SuspendLayout();
            this.grpW3CSS.SuspendLayout();
            this.grpBootstrap.SuspendLayout();
            this.tabPageHeadAndFootCode.SuspendLayout();
            this.groupFoot.SuspendLayout();
            this.groupHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageFormSettings);
            this.tabControl.Controls.Add(this.tabPageTemplateStandard);
            this.tabControl.Controls.Add(this.tabPageBootstrap);
            this.tabControl.Controls.Add(this.tabPageW3CSS);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPageHeadAndFootCode);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageFormSettings
            // 
            this.tabPageFormSettings.Controls.Add(this.groupBoxErrorPages);
            this.tabPageFormSettings.Controls.Add(this.groupBoxExtForm);
            resources.ApplyResources(this.tabPageFormSettings, "tabPageFormSettings");
            this.tabPageFormSettings.Name = "tabPageFormSettings";
            this.tabPageFormSettings.UseVisualStyleBackColor = true;
            // 
            // groupBoxErrorPages
            // 
            this.groupBoxErrorPages.Controls.Add(this.labelCaptcha);
            this.groupBoxErrorPages.Controls.Add(this.labelFileUpload);
            this.groupBoxErrorPages.Controls.Add(this.labelIPLock);
            this.groupBoxErrorPages.Controls.Add(this.labelLeaveEmptyMessage);
            this.groupBoxErrorPages.Controls.Add(this.edtCaptcha);
            this.groupBoxErrorPages.Controls.Add(this.edtDateiUpload);
            this.groupBoxErrorPages.Controls.Add(this.edtIPSperre);
            resources.ApplyResources(this.groupBoxErrorPages, "groupBoxErrorPages");
            this.groupBoxErrorPages.Name = "groupBoxErrorPages";
            this.groupBoxErrorPages.TabStop = false;
            // 
            // labelCaptcha
            // 
            resources.ApplyResources(this.labelCaptcha, "labelCaptcha");
            this.labelCaptcha.Name = "labelCaptcha";
            // 
            // labelFileUpload
            // 
            resources.ApplyResources(this.labelFileUpload, "labelFileUpload");
            this.labelFileUpload.Name = "labelFileUpload";
            // 
            // labelIPLock
            // 
            resources.ApplyResources(this.labelIPLock, "labelIPLock");
            this.labelIPLock.Name = "labelIPLock";
            // 
            // labelLeaveEmptyMessage
            // 
            resources.ApplyResources(this.labelLeaveEmptyMessage, "labelLeaveEmptyMessage");
            this.labelLeaveEmptyMessage.Name = "labelLeaveEmptyMessage";
            // 
            // edtCaptcha
            // 
            resources.ApplyResources(this.edtCaptcha, "edtCaptcha");
            this.edtCaptcha.MaxLength = 32767;
            this.edtCaptcha.Name = "edtCaptcha";
            // 
            // edtDateiUpload
            // 
            resources.ApplyResources(this.edtDateiUpload, "edtDateiUpload");
            this.edtDateiUpload.MaxLength = 32767;
            this.edtDateiUpload.Name = "edtDateiUpload";
            // 
            // edtIPSperre
            // 
            resources.ApplyResources(this.edtIPSperre, "edtIPSperre");
            this.edtIPSperre.MaxLength = 32767;
            this.edtIPSperre.Name = "edtIPSperre";
            // 
            // groupBoxExtForm
            // 
            this.groupBoxExtForm.Controls.Add(this.chkAttachAsPdf);
            this.groupBoxExtForm.Controls.Add(this.edtDecSep);
            this.groupBoxExtForm.Controls.Add(this.labelDecimalSeperator);
            this.groupBoxExtForm.Controls.Add(this.chkUseLabelInMail);
            this.groupBoxExtForm.Controls.Add(this.label2);
            this.groupBoxExtForm.Controls.Add(this.cboPriceCalc);
            this.groupBoxExtForm.Controls.Add(this.labelPriceCalculation);
            this.groupBoxExtForm.Controls.Add(this.cboEncoding);
            this.groupBoxExtForm.Controls.Add(this.labelFormEncoding);
            this.groupBoxExtForm.Controls.Add(this.chkEmptyFields);
            this.groupBoxExtForm.Controls.Add(this.chkIP);
            resources.ApplyResources(this.groupBoxExtForm, "groupBoxExtForm");
            this.groupBoxExtForm.Name = "groupBoxExtForm";
            this.groupBoxExtForm.TabStop = false;
            // 
            // chkAttachAsPdf
            // 
            resources.ApplyResources(this.chkAttachAsPdf, "chkAttachAsPdf");
            this.chkAttachAsPdf.Name = "chkAttachAsPdf";
            this.chkAttachAsPdf.UseVisualStyleBackColor = true;
            // 
            // edtDecSep
            // 
            resources.ApplyResources(this.edtDecSep, "edtDecSep");
            this.edtDecSep.Name = "edtDecSep";
            // 
            // labelDecimalSeperator
            // 
            resources.ApplyResources(this.labelDecimalSeperator, "labelDecimalSeperator");
            this.labelDecimalSeperator.Name = "labelDecimalSeperator";
            // 
            // chkUseLabelInMail
            // 
            resources.ApplyResources(this.chkUseLabelInMail, "chkUseLabelInMail");
            this.chkUseLabelInMail.Name = "chkUseLabelInMail";
            this.chkUseLabelInMail.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboPriceCalc
            // 
            this.cboPriceCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPriceCalc.FormattingEnabled = true;
            this.cboPriceCalc.Items.AddRange(new object[] {
            resources.GetString("cboPriceCalc.Items"),
            resources.GetString("cboPriceCalc.Items1")});
            resources.ApplyResources(this.cboPriceCalc, "cboPriceCalc");
            this.cboPriceCalc.Name = "cboPriceCalc";
            this.cboPriceCalc.SelectedIndexChanged += new System.EventHandler(this.cboPriceCalc_SelectedIndexChanged);
            // 
            // labelPriceCalculation
            // 
            resources.ApplyResources(this.labelPriceCalculation, "labelPriceCalculation");
            this.labelPriceCalculation.Name = "labelPriceCalculation";
            // 
            // cboEncoding
            // 
            this.cboEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEncoding.FormattingEnabled = true;
            this.cboEncoding.Items.AddRange(new object[] {
            resources.GetString("cboEncoding.Items"),
            resources.GetString("cboEncoding.Items1")});
            resources.ApplyResources(this.cboEncoding, "cboEncoding");
            this.cboEncoding.Name = "cboEncoding";
            // 
            // labelFormEncoding
            // 
            resources.ApplyResources(this.labelFormEncoding, "labelFormEncoding");
            this.labelFormEncoding.Name = "labelFormEncoding";
            // 
            // chkEmptyFields
            // 
            resources.ApplyResources(this.chkEmptyFields, "chkEmptyFields");
            this.chkEmptyFields.Name = "chkEmptyFields";
            this.chkEmptyFields.UseVisualStyleBackColor = true;
            // 
            // chkIP
            // 
            resources.ApplyResources(this.chkIP, "chkIP");
            this.chkIP.Name = "chkIP";
            this.chkIP.UseVisualStyleBackColor = true;
            // 
            // tabPageTemplateStandard
            // 
            this.tabPageTemplateStandard.Controls.Add(this.memoStandard);
            this.tabPageTemplateStandard.Controls.Add(this.labelHintTemplate);
            this.tabPageTemplateStandard.Controls.Add(this.buttonResetStandard);
            resources.ApplyResources(this.tabPageTemplateStandard, "tabPageTemplateStandard");
            this.tabPageTemplateStandard.Name = "tabPageTemplateStandard";
            this.tabPageTemplateStandard.UseVisualStyleBackColor = true;
            // 
            // memoStandard
            // 
            resources.ApplyResources(this.memoStandard, "memoStandard");
            this.memoStandard.Name = "memoStandard";
            // 
            // labelHintTemplate
            // 
            resources.ApplyResources(this.labelHintTemplate, "labelHintTemplate");
            this.labelHintTemplate.Name = "labelHintTemplate";
            // 
            // buttonResetStandard
            // 
            resources.ApplyResources(this.buttonResetStandard, "buttonResetStandard");
            this.buttonResetStandard.Name = "buttonResetStandard";
            this.buttonResetStandard.UseVisualStyleBackColor = true;
            this.buttonResetStandard.Click += new System.EventHandler(this.buttonResetStandard_Click);
            // 
            // tabPageBootstrap
            // 
            this.tabPageBootstrap.Controls.Add(this.memoBootstrap);
            this.tabPageBootstrap.Controls.Add(this.labelHintBootstrap);
            this.tabPageBootstrap.Controls.Add(this.buttonResetBootstrap);
            resources.ApplyResources(this.tabPageBootstrap, "tabPageBootstrap");
            this.tabPageBootstrap.Name = "tabPageBootstrap";
            this.tabPageBootstrap.UseVisualStyleBackColor = true;
            // 
            // memoBootstrap
            // 
            resources.ApplyResources(this.memoBootstrap, "memoBootstrap");
            this.memoBootstrap.Name = "memoBootstrap";
            // 
            // labelHintBootstrap
            // 
            resources.ApplyResources(this.labelHintBootstrap, "labelHintBootstrap");
            this.labelHintBootstrap.Name = "labelHintBootstrap";
            // 
            // buttonResetBootstrap
            // 
            resources.ApplyResources(this.buttonResetBootstrap, "buttonResetBootstrap");
            this.buttonResetBootstrap.Name = "buttonResetBootstrap";
            this.buttonResetBootstrap.UseVisualStyleBackColor = true;
            this.buttonResetBootstrap.Click += new System.EventHandler(this.buttonResetBootstrap_Click);
            // 
            // tabPageW3CSS
            // 
            this.tabPageW3CSS.Controls.Add(this.memoW3CSS);
            this.tabPageW3CSS.Controls.Add(this.chkW3CompactOptions);
            this.tabPageW3CSS.Controls.Add(this.label1);
            this.tabPageW3CSS.Controls.Add(this.buttonResetW3CSS);
            resources.ApplyResources(this.tabPageW3CSS, "tabPageW3CSS");
            this.tabPageW3CSS.Name = "tabPageW3CSS";
            this.tabPageW3CSS.UseVisualStyleBackColor = true;
            // 
            // memoW3CSS
            // 
            resources.ApplyResources(this.memoW3CSS, "memoW3CSS");
            this.memoW3CSS.Name = "memoW3CSS";
            // 
            // chkW3CompactOptions
            // 
            resources.ApplyResources(this.chkW3CompactOptions, "chkW3CompactOptions");
            this.chkW3CompactOptions.Name = "chkW3CompactOptions";
            this.chkW3CompactOptions.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonResetW3CSS
            // 
            resources.ApplyResources(this.buttonResetW3CSS, "buttonResetW3CSS");
            this.buttonResetW3CSS.Name = "buttonResetW3CSS";
            this.buttonResetW3CSS.UseVisualStyleBackColor = true;
            this.buttonResetW3CSS.Click += new System.EventHandler(this.buttonResetW3CSS_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonRestoreDefault);
            this.tabPage1.Controls.Add(this.buttonSaveStandard);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.buttonOpenScripts);
            this.tabPage1.Controls.Add(this.labelHint);
            this.tabPage1.Controls.Add(this.groupBoxJquery);
            this.tabPage1.Controls.Add(this.grpW3CSS);
            this.tabPage1.Controls.Add(this.grpBootstrap);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonRestoreDefault
            // 
            resources.ApplyResources(this.buttonRestoreDefault, "buttonRestoreDefault");
            this.buttonRestoreDefault.Name = "buttonRestoreDefault";
            this.buttonRestoreDefault.UseVisualStyleBackColor = true;
            this.buttonRestoreDefault.Click += new System.EventHandler(this.buttonRestoreDefault_Click);
            // 
            // buttonSaveStandard
            // 
            resources.ApplyResources(this.buttonSaveStandard, "buttonSaveStandard");
            this.buttonSaveStandard.Name = "buttonSaveStandard";
            this.buttonSaveStandard.UseVisualStyleBackColor = true;
            this.buttonSaveStandard.Click += new System.EventHandler(this.buttonSaveStandard_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboJQueryUICss);
            this.groupBox1.Controls.Add(this.cboJQueryUI);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cboJQueryUICss
            // 
            this.cboJQueryUICss.FormattingEnabled = true;
            this.cboJQueryUICss.Items.AddRange(new object[] {
            resources.GetString("cboJQueryUICss.Items"),
            resources.GetString("cboJQueryUICss.Items1")});
            resources.ApplyResources(this.cboJQueryUICss, "cboJQueryUICss");
            this.cboJQueryUICss.Name = "cboJQueryUICss";
            // 
            // cboJQueryUI
            // 
            this.cboJQueryUI.FormattingEnabled = true;
            this.cboJQueryUI.Items.AddRange(new object[] {
            resources.GetString("cboJQueryUI.Items"),
            resources.GetString("cboJQueryUI.Items1")});
            resources.ApplyResources(this.cboJQueryUI, "cboJQueryUI");
            this.cboJQueryUI.Name = "cboJQueryUI";
            // 
            // buttonOpenScripts
            // 
            resources.ApplyResources(this.buttonOpenScripts, "buttonOpenScripts");
            this.buttonOpenScripts.Name = "buttonOpenScripts";
            this.buttonOpenScripts.UseVisualStyleBackColor = true;
            this.buttonOpenScripts.Click += new System.EventHandler(this.buttonOpenScripts_Click);
            // 
            // labelHint
            // 
            resources.ApplyResources(this.labelHint, "labelHint");
            this.labelHint.Name = "labelHint";
            // 
            // groupBoxJquery
            // 
            this.groupBoxJquery.Controls.Add(this.cboJQuery);
            resources.ApplyResources(this.groupBoxJquery, "groupBoxJquery");
            this.groupBoxJquery.Name = "groupBoxJquery";
            this.groupBoxJquery.TabStop = false;
            // 
            // cboJQuery
            // 
            this.cboJQuery.FormattingEnabled = true;
            this.cboJQuery.Items.AddRange(new object[] {
            resources.GetString("cboJQuery.Items"),
            resources.GetString("cboJQuery.Items1")});
            resources.ApplyResources(this.cboJQuery, "cboJQuery");
            this.cboJQuery.Name = "cboJQuery";
            // 
            // grpW3CSS
            // 
            this.grpW3CSS.Controls.Add(this.cboW3CSS);
            resources.ApplyResources(this.grpW3CSS, "grpW3CSS");
            this.grpW3CSS.Name = "grpW3CSS";
            this.grpW3CSS.TabStop = false;
            // 
            // cboW3CSS
            // 
            this.cboW3CSS.FormattingEnabled = true;
            this.cboW3CSS.Items.AddRange(new object[] {
            resources.GetString("cboW3CSS.Items"),
            resources.GetString("cboW3CSS.Items1")});
            resources.ApplyResources(this.cboW3CSS, "cboW3CSS");
            this.cboW3CSS.Name = "cboW3CSS";
            // 
            // grpBootstrap
            // 
            this.grpBootstrap.Controls.Add(this.label4);
            this.grpBootstrap.Controls.Add(this.label5);
            this.grpBootstrap.Controls.Add(this.cboBootstrap);
            resources.ApplyResources(this.grpBootstrap, "grpBootstrap");
            this.grpBootstrap.Name = "grpBootstrap";
            this.grpBootstrap.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cboBootstrap
            // 
            this.cboBootstrap.FormattingEnabled = true;
            this.cboBootstrap.Items.AddRange(new object[] {
            resources.GetString("cboBootstrap.Items"),
            resources.GetString("cboBootstrap.Items1")});
            resources.ApplyResources(this.cboBootstrap, "cboBootstrap");
            this.cboBootstrap.Name = "cboBootstrap";
            // 
            // tabPageHeadAndFootCode
            // 
            this.tabPageHeadAndFootCode.Controls.Add(this.groupFoot);
            this.tabPageHeadAndFootCode.Controls.Add(this.groupHead);
            resources.ApplyResources(this.tabPageHeadAndFootCode, "tabPageHeadAndFootCode");
            this.tabPageHeadAndFootCode.Name = "tabPageHeadAndFootCode";
            this.tabPageHeadAndFootCode.UseVisualStyleBackColor = true;
            // 
            // groupFoot
            // 
            resources.ApplyResources(this.groupFoot, "groupFoot");
            this.groupFoot.Controls.Add(this.edtFootArea);
            this.groupFoot.Name = "groupFoot";
            this.groupFoot.TabStop = false;
            // 
            // edtFootArea
            // 
            resources.ApplyResources(this.edtFootArea, "edtFootArea");
            this.edtFootArea.Name = "edtFootArea";
            // 
            // groupHead
            // 
            resources.ApplyResources(this.groupHead, "groupHead");
            this.groupHead.Controls.Add(this.edtHeadArea);
            this.groupHead.Name = "groupHead";
            this.groupHead.TabStop = false;
            // 
            // edtHeadArea
            // 
            resources.ApplyResources(this.edtHeadArea, "edtHeadArea");
            this.edtHeadArea.Name = "edtHeadArea";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ExtendedSettingsDialog
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControl);
            this.Name = "ExtendedSettingsDialog";
            this.tabControl.ResumeLayout(false);
            this.tabPageFormSettings.ResumeLayout(false);
            this.groupBoxErrorPages.ResumeLayout(false);
            this.groupBoxErrorPages.PerformLayout();
            this.groupBoxExtForm.ResumeLayout(false);
            this.groupBoxExtForm.PerformLayout();
            this.tabPageTemplateStandard.ResumeLayout(false);
            this.tabPageBootstrap.ResumeLayout(false);
            this.tabPageW3CSS.ResumeLayout(false);
            this.tabPageW3CSS.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxJquery.ResumeLayout(false);
            this.grpW3CSS.ResumeLayout(false);
            this.grpBootstrap.ResumeLayout(false);
            this.grpBootstrap.PerformLayout();
            this.tabPageHeadAndFootCode.ResumeLayout(false);
            this.groupFoot.ResumeLayout(false);
            this.groupHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
#pragma warning restore CS1591
