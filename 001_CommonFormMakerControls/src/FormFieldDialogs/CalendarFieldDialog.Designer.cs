namespace CommonFormMakerControls.FormFieldDialogs
{
  partial class CalendarFieldDialog
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabPage tabPageDesign;
    private System.Windows.Forms.CheckBox chkVorgabeLoeschen;
    private System.Windows.Forms.Label labelDefaultValue;
    private System.Windows.Forms.TextBox edtVorgabewert;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelStartYear;
    private System.Windows.Forms.NumericUpDown edtEndYear;
    private System.Windows.Forms.NumericUpDown edtStartYear;
    private CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent standardMandatoryComponent;
    private System.Windows.Forms.Label labelFont;
    private LanleBex.Web.ColorEdit edtBorderColor;
    private LanleBex.Web.BorderComboBox edtBorderType;
    private System.Windows.Forms.NumericUpDown edtBorderSize;
    private System.Windows.Forms.NumericUpDown edtFontSize;
    private LanleBex.Web.ColorEdit edtBGColorCal;
    private LanleBex.Web.ColorEdit edtBGColorDay;
    private LanleBex.Web.ColorEdit edtTextColor;
    private LanleBex.Web.ColorEdit edtBGColorHeader;
    private LanleBex.Web.ColorEdit edtTextColorHeader;
    private LanleBex.Web.FontSelectionComboBox cboFont;
    private System.Windows.Forms.Label labelColor;
    private System.Windows.Forms.Label labelType;
    private System.Windows.Forms.Label labelBorderWidth;
    private System.Windows.Forms.Label labelSize;
    private System.Windows.Forms.Label labelCalendar;
    private System.Windows.Forms.Label labelDayBackground;
    private System.Windows.Forms.Label labelTextColor;
    private System.Windows.Forms.Label labelHeaderBackground;
    private System.Windows.Forms.Label labelDayHeader;
    private System.Windows.Forms.Label labelNote;
    private System.Windows.Forms.Label labelDateFormat;
    private System.Windows.Forms.ComboBox cboDateFormat;
    private System.Windows.Forms.ComboBox cmbLanguages;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.Label label2;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarFieldDialog));
      this.tabPageDesign = new System.Windows.Forms.TabPage();
      this.labelNote = new System.Windows.Forms.Label();
      this.labelColor = new System.Windows.Forms.Label();
      this.labelType = new System.Windows.Forms.Label();
      this.labelBorderWidth = new System.Windows.Forms.Label();
      this.labelSize = new System.Windows.Forms.Label();
      this.labelCalendar = new System.Windows.Forms.Label();
      this.labelDayBackground = new System.Windows.Forms.Label();
      this.labelTextColor = new System.Windows.Forms.Label();
      this.labelHeaderBackground = new System.Windows.Forms.Label();
      this.labelDayHeader = new System.Windows.Forms.Label();
      this.labelFont = new System.Windows.Forms.Label();
      this.edtBorderColor = new LanleBex.Web.ColorEdit();
      this.edtBorderType = new LanleBex.Web.BorderComboBox();
      this.edtBorderSize = new System.Windows.Forms.NumericUpDown();
      this.edtFontSize = new System.Windows.Forms.NumericUpDown();
      this.edtBGColorCal = new LanleBex.Web.ColorEdit();
      this.edtBGColorDay = new LanleBex.Web.ColorEdit();
      this.edtTextColor = new LanleBex.Web.ColorEdit();
      this.edtBGColorHeader = new LanleBex.Web.ColorEdit();
      this.edtTextColorHeader = new LanleBex.Web.ColorEdit();
      this.cboFont = new LanleBex.Web.FontSelectionComboBox();
      this.chkVorgabeLoeschen = new System.Windows.Forms.CheckBox();
      this.labelDefaultValue = new System.Windows.Forms.Label();
      this.edtVorgabewert = new System.Windows.Forms.TextBox();
      this.edtStartYear = new System.Windows.Forms.NumericUpDown();
      this.edtEndYear = new System.Windows.Forms.NumericUpDown();
      this.labelStartYear = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.standardMandatoryComponent = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
      this.labelDateFormat = new System.Windows.Forms.Label();
      this.cboDateFormat = new System.Windows.Forms.ComboBox();
      this.cmbLanguages = new System.Windows.Forms.ComboBox();
      this.lblLanguage = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBoxFieldSettings.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.tabPageSettings.SuspendLayout();
      this.tabPageExtended.SuspendLayout();
      this.tabPageDesign.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtBorderSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtFontSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartYear)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndYear)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBoxFieldSettings
      // 
      this.groupBoxFieldSettings.Controls.Add(this.label1);
      this.groupBoxFieldSettings.Controls.Add(this.labelStartYear);
      this.groupBoxFieldSettings.Controls.Add(this.edtEndYear);
      this.groupBoxFieldSettings.Controls.Add(this.edtStartYear);
      this.groupBoxFieldSettings.Controls.Add(this.chkVorgabeLoeschen);
      this.groupBoxFieldSettings.Controls.Add(this.labelDefaultValue);
      this.groupBoxFieldSettings.Controls.Add(this.edtVorgabewert);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtVorgabewert, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelDefaultValue, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkVorgabeLoeschen, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtStartYear, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtEndYear, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelStartYear, 0);
      this.groupBoxFieldSettings.Controls.SetChildIndex(this.label1, 0);
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.tabPageDesign);
      this.tabControl.Controls.SetChildIndex(this.tabPageExtended, 0);
      this.tabControl.Controls.SetChildIndex(this.tabPageDesign, 0);
      this.tabControl.Controls.SetChildIndex(this.tabPageSettings, 0);
      // 
      // tabPageSettings
      // 
      this.tabPageSettings.Controls.Add(this.standardMandatoryComponent);
      this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
      this.tabPageSettings.Controls.SetChildIndex(this.standardMandatoryComponent, 0);
      // 
      // tabPageExtended
      // 
      this.tabPageExtended.Controls.Add(this.label2);
      this.tabPageExtended.Controls.Add(this.lblLanguage);
      this.tabPageExtended.Controls.Add(this.cmbLanguages);
      this.tabPageExtended.Controls.Add(this.labelDateFormat);
      this.tabPageExtended.Controls.Add(this.cboDateFormat);
      this.tabPageExtended.Controls.SetChildIndex(this.cookieComponent, 0);
      this.tabPageExtended.Controls.SetChildIndex(this.cboDateFormat, 0);
      this.tabPageExtended.Controls.SetChildIndex(this.labelDateFormat, 0);
      this.tabPageExtended.Controls.SetChildIndex(this.cmbLanguages, 0);
      this.tabPageExtended.Controls.SetChildIndex(this.lblLanguage, 0);
      this.tabPageExtended.Controls.SetChildIndex(this.label2, 0);
      // 
      // tabPageDesign
      // 
      this.tabPageDesign.Controls.Add(this.labelNote);
      this.tabPageDesign.Controls.Add(this.labelColor);
      this.tabPageDesign.Controls.Add(this.labelType);
      this.tabPageDesign.Controls.Add(this.labelBorderWidth);
      this.tabPageDesign.Controls.Add(this.labelSize);
      this.tabPageDesign.Controls.Add(this.labelCalendar);
      this.tabPageDesign.Controls.Add(this.labelDayBackground);
      this.tabPageDesign.Controls.Add(this.labelTextColor);
      this.tabPageDesign.Controls.Add(this.labelHeaderBackground);
      this.tabPageDesign.Controls.Add(this.labelDayHeader);
      this.tabPageDesign.Controls.Add(this.labelFont);
      this.tabPageDesign.Controls.Add(this.edtBorderColor);
      this.tabPageDesign.Controls.Add(this.edtBorderType);
      this.tabPageDesign.Controls.Add(this.edtBorderSize);
      this.tabPageDesign.Controls.Add(this.edtFontSize);
      this.tabPageDesign.Controls.Add(this.edtBGColorCal);
      this.tabPageDesign.Controls.Add(this.edtBGColorDay);
      this.tabPageDesign.Controls.Add(this.edtTextColor);
      this.tabPageDesign.Controls.Add(this.edtBGColorHeader);
      this.tabPageDesign.Controls.Add(this.edtTextColorHeader);
      this.tabPageDesign.Controls.Add(this.cboFont);
      resources.ApplyResources(this.tabPageDesign, "tabPageDesign");
      this.tabPageDesign.Name = "tabPageDesign";
      this.tabPageDesign.UseVisualStyleBackColor = true;
      // 
      // labelNote
      // 
      resources.ApplyResources(this.labelNote, "labelNote");
      this.labelNote.Name = "labelNote";
      // 
      // labelColor
      // 
      resources.ApplyResources(this.labelColor, "labelColor");
      this.labelColor.Name = "labelColor";
      // 
      // labelType
      // 
      resources.ApplyResources(this.labelType, "labelType");
      this.labelType.Name = "labelType";
      // 
      // labelBorderWidth
      // 
      resources.ApplyResources(this.labelBorderWidth, "labelBorderWidth");
      this.labelBorderWidth.Name = "labelBorderWidth";
      // 
      // labelSize
      // 
      resources.ApplyResources(this.labelSize, "labelSize");
      this.labelSize.Name = "labelSize";
      // 
      // labelCalendar
      // 
      resources.ApplyResources(this.labelCalendar, "labelCalendar");
      this.labelCalendar.Name = "labelCalendar";
      // 
      // labelDayBackground
      // 
      resources.ApplyResources(this.labelDayBackground, "labelDayBackground");
      this.labelDayBackground.Name = "labelDayBackground";
      // 
      // labelTextColor
      // 
      resources.ApplyResources(this.labelTextColor, "labelTextColor");
      this.labelTextColor.Name = "labelTextColor";
      // 
      // labelHeaderBackground
      // 
      resources.ApplyResources(this.labelHeaderBackground, "labelHeaderBackground");
      this.labelHeaderBackground.Name = "labelHeaderBackground";
      // 
      // labelDayHeader
      // 
      resources.ApplyResources(this.labelDayHeader, "labelDayHeader");
      this.labelDayHeader.Name = "labelDayHeader";
      // 
      // labelFont
      // 
      resources.ApplyResources(this.labelFont, "labelFont");
      this.labelFont.Name = "labelFont";
      // 
      // edtBorderColor
      // 
      this.edtBorderColor.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      resources.ApplyResources(this.edtBorderColor, "edtBorderColor");
      this.edtBorderColor.Name = "edtBorderColor";
      // 
      // edtBorderType
      // 
      resources.ApplyResources(this.edtBorderType, "edtBorderType");
      this.edtBorderType.Name = "edtBorderType";
      this.edtBorderType.SelectedIndex = 0;
      // 
      // edtBorderSize
      // 
      resources.ApplyResources(this.edtBorderSize, "edtBorderSize");
      this.edtBorderSize.Name = "edtBorderSize";
      // 
      // edtFontSize
      // 
      resources.ApplyResources(this.edtFontSize, "edtFontSize");
      this.edtFontSize.Name = "edtFontSize";
      // 
      // edtBGColorCal
      // 
      this.edtBGColorCal.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      resources.ApplyResources(this.edtBGColorCal, "edtBGColorCal");
      this.edtBGColorCal.Name = "edtBGColorCal";
      // 
      // edtBGColorDay
      // 
      this.edtBGColorDay.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      resources.ApplyResources(this.edtBGColorDay, "edtBGColorDay");
      this.edtBGColorDay.Name = "edtBGColorDay";
      // 
      // edtTextColor
      // 
      this.edtTextColor.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      resources.ApplyResources(this.edtTextColor, "edtTextColor");
      this.edtTextColor.Name = "edtTextColor";
      // 
      // edtBGColorHeader
      // 
      this.edtBGColorHeader.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      resources.ApplyResources(this.edtBGColorHeader, "edtBGColorHeader");
      this.edtBGColorHeader.Name = "edtBGColorHeader";
      // 
      // edtTextColorHeader
      // 
      this.edtTextColorHeader.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      resources.ApplyResources(this.edtTextColorHeader, "edtTextColorHeader");
      this.edtTextColorHeader.Name = "edtTextColorHeader";
      // 
      // cboFont
      // 
      resources.ApplyResources(this.cboFont, "cboFont");
      this.cboFont.Name = "cboFont";
      this.cboFont.SelectedIndex = 0;
      // 
      // chkVorgabeLoeschen
      // 
      resources.ApplyResources(this.chkVorgabeLoeschen, "chkVorgabeLoeschen");
      this.chkVorgabeLoeschen.Name = "chkVorgabeLoeschen";
      this.chkVorgabeLoeschen.UseVisualStyleBackColor = true;
      // 
      // labelDefaultValue
      // 
      resources.ApplyResources(this.labelDefaultValue, "labelDefaultValue");
      this.labelDefaultValue.Name = "labelDefaultValue";
      // 
      // edtVorgabewert
      // 
      resources.ApplyResources(this.edtVorgabewert, "edtVorgabewert");
      this.edtVorgabewert.Name = "edtVorgabewert";
      // 
      // edtStartYear
      // 
      resources.ApplyResources(this.edtStartYear, "edtStartYear");
      this.edtStartYear.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
      this.edtStartYear.Name = "edtStartYear";
      // 
      // edtEndYear
      // 
      resources.ApplyResources(this.edtEndYear, "edtEndYear");
      this.edtEndYear.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
      this.edtEndYear.Name = "edtEndYear";
      // 
      // labelStartYear
      // 
      resources.ApplyResources(this.labelStartYear, "labelStartYear");
      this.labelStartYear.Name = "labelStartYear";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // standardMandatoryComponent
      // 
      resources.ApplyResources(this.standardMandatoryComponent, "standardMandatoryComponent");
      this.standardMandatoryComponent.Name = "standardMandatoryComponent";
      // 
      // labelDateFormat
      // 
      resources.ApplyResources(this.labelDateFormat, "labelDateFormat");
      this.labelDateFormat.Name = "labelDateFormat";
      // 
      // cboDateFormat
      // 
      this.cboDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDateFormat.FormattingEnabled = true;
      this.cboDateFormat.Items.AddRange(new object[] {
        resources.GetString("cboDateFormat.Items"),
        resources.GetString("cboDateFormat.Items1"),
        resources.GetString("cboDateFormat.Items2"),
        resources.GetString("cboDateFormat.Items3"),
        resources.GetString("cboDateFormat.Items4")});
      resources.ApplyResources(this.cboDateFormat, "cboDateFormat");
      this.cboDateFormat.Name = "cboDateFormat";
      // 
      // cmbLanguages
      // 
      this.cmbLanguages.FormattingEnabled = true;
      resources.ApplyResources(this.cmbLanguages, "cmbLanguages");
      this.cmbLanguages.Name = "cmbLanguages";
      // 
      // lblLanguage
      // 
      resources.ApplyResources(this.lblLanguage, "lblLanguage");
      this.lblLanguage.Name = "lblLanguage";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // CalendarFieldDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "CalendarFieldDialog";
      this.groupBoxFieldSettings.ResumeLayout(false);
      this.groupBoxFieldSettings.PerformLayout();
      this.tabControl.ResumeLayout(false);
      this.tabPageSettings.ResumeLayout(false);
      this.tabPageExtended.ResumeLayout(false);
      this.tabPageExtended.PerformLayout();
      this.tabPageDesign.ResumeLayout(false);
      this.tabPageDesign.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtBorderSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtFontSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartYear)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndYear)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
