namespace CommonFormMakerControls.FormFieldDialogs
{
  partial class CheckboxDialog
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label labelValue;
    private System.Windows.Forms.Label labelHint;
    private System.Windows.Forms.TextBox edtVorgabewert;
    private CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent mandatory;
    private System.Windows.Forms.CheckBox chkLink;
    private LanleBex.Web.UrlTextBox edtLinkUrl;
    private System.Windows.Forms.Label labelUrl;
    private System.Windows.Forms.CheckBox chkLinkNewWindow;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckboxDialog));
      this.labelValue = new System.Windows.Forms.Label();
      this.edtVorgabewert = new System.Windows.Forms.TextBox();
      this.labelHint = new System.Windows.Forms.Label();
      this.mandatory = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
      this.chkLink = new System.Windows.Forms.CheckBox();
      this.labelUrl = new System.Windows.Forms.Label();
      this.edtLinkUrl = new LanleBex.Web.UrlTextBox();
      this.chkLinkNewWindow = new System.Windows.Forms.CheckBox();
      this.groupBoxFieldSettings.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tabPageSettings.SuspendLayout();
      this.SuspendLayout();
      // 
      // cookieComponent
      // 
      resources.ApplyResources(this.cookieComponent, "cookieComponent");
      // 
      // groupBoxFieldSettings
      // 
      resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
      this.groupBoxFieldSettings.Controls.Add(this.chkLinkNewWindow);
      this.groupBoxFieldSettings.Controls.Add(this.edtLinkUrl);
      this.groupBoxFieldSettings.Controls.Add(this.labelUrl);
      this.groupBoxFieldSettings.Controls.Add(this.chkLink);
      this.groupBoxFieldSettings.Controls.Add(this.labelHint);
      this.groupBoxFieldSettings.Controls.Add(this.edtVorgabewert);
      this.groupBoxFieldSettings.Controls.Add(this.labelValue);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelValue, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtVorgabewert, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelHint, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkLink, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelUrl, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtLinkUrl, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkLinkNewWindow, 0);
      // 
      // edtTextNach
      // 
      resources.ApplyResources(this.edtTextNach, "edtTextNach");
      // 
      // edtBeschriftung
      // 
      resources.ApplyResources(this.edtBeschriftung, "edtBeschriftung");
      // 
      // edtName
      // 
      resources.ApplyResources(this.edtName, "edtName");
      // 
      // tabControl
      // 
      resources.ApplyResources(this.tabControl, "tabControl");
      // 
      // tabPageSettings
      // 
      resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
      this.tabPageSettings.Controls.Add(this.mandatory);
      this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
      this.tabPageSettings.Controls.SetChildIndex(this.mandatory, 0);
      // 
      // labelTextAfterField
      // 
      resources.ApplyResources(this.labelTextAfterField, "labelTextAfterField");
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      // 
      // buttonOK
      // 
      resources.ApplyResources(this.buttonOK, "buttonOK");
      // 
      // labelValue
      // 
      resources.ApplyResources(this.labelValue, "labelValue");
      this.labelValue.Name = "labelValue";
      // 
      // edtVorgabewert
      // 
      resources.ApplyResources(this.edtVorgabewert, "edtVorgabewert");
      this.edtVorgabewert.Name = "edtVorgabewert";
      // 
      // labelHint
      // 
      resources.ApplyResources(this.labelHint, "labelHint");
      this.labelHint.Name = "labelHint";
      // 
      // mandatory
      // 
      resources.ApplyResources(this.mandatory, "mandatory");
      this.mandatory.Name = "mandatory";
      // 
      // chkLink
      // 
      resources.ApplyResources(this.chkLink, "chkLink");
      this.chkLink.Name = "chkLink";
      this.chkLink.UseVisualStyleBackColor = true;
      this.chkLink.CheckedChanged += new System.EventHandler(this.chkLink_CheckedChanged);
      // 
      // labelUrl
      // 
      resources.ApplyResources(this.labelUrl, "labelUrl");
      this.labelUrl.Name = "labelUrl";
      // 
      // edtLinkUrl
      // 
      resources.ApplyResources(this.edtLinkUrl, "edtLinkUrl");
      this.edtLinkUrl.MaxLength = 32767;
      this.edtLinkUrl.Name = "edtLinkUrl";
      // 
      // chkLinkNewWindow
      // 
      resources.ApplyResources(this.chkLinkNewWindow, "chkLinkNewWindow");
      this.chkLinkNewWindow.Name = "chkLinkNewWindow";
      this.chkLinkNewWindow.UseVisualStyleBackColor = true;
      // 
      // CheckboxDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "CheckboxDialog";
      this.groupBoxFieldSettings.ResumeLayout(false);
      this.groupBoxFieldSettings.PerformLayout();
      this.tabControl.ResumeLayout(false);
      this.tabPageSettings.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
