using LanleBex.Web;

namespace CommonFormMakerControls.FormFieldDialogs
{
	partial class SignatureFieldDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignatureFieldDialog));
			this.standardMandatoryComponent1 = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
			this.tabPageDesign = new System.Windows.Forms.TabPage();
			this.edtBorderSize = new System.Windows.Forms.NumericUpDown();
			this.cboBorderType = new LanleBex.Web.BorderComboBox();
			this.labelPenSize = new System.Windows.Forms.Label();
			this.edtPenSize = new System.Windows.Forms.NumericUpDown();
			this.labelBorderColor = new System.Windows.Forms.Label();
			this.edtBorderColor = new LanleBex.Web.ColorEdit();
			this.labelHeadlineColor = new System.Windows.Forms.Label();
			this.labelBG = new System.Windows.Forms.Label();
			this.edtPenColor = new LanleBex.Web.ColorEdit();
			this.edtBackgroundColor = new LanleBex.Web.ColorEdit();
			this.labelWidth = new System.Windows.Forms.Label();
			this.edtWidth = new System.Windows.Forms.TextBox();
			this.labelHeight = new System.Windows.Forms.Label();
			this.edtHeight = new System.Windows.Forms.TextBox();
			this.checkClearButton = new System.Windows.Forms.CheckBox();
			this.labelButtonLabel = new System.Windows.Forms.Label();
			this.edtClearButtonLabel = new System.Windows.Forms.TextBox();
			this.groupBoxFieldSettings.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageSettings.SuspendLayout();
			this.tabPageDesign.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtBorderSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPenSize)).BeginInit();
			this.SuspendLayout();
			// 
			// cookieComponent
			// 
			resources.ApplyResources(this.cookieComponent, "cookieComponent");
			// 
			// groupBoxFieldSettings
			// 
			resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
			this.groupBoxFieldSettings.Controls.Add(this.labelButtonLabel);
			this.groupBoxFieldSettings.Controls.Add(this.edtClearButtonLabel);
			this.groupBoxFieldSettings.Controls.Add(this.checkClearButton);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.checkClearButton, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtClearButtonLabel, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelButtonLabel, 0);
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
			this.tabControl.Controls.Add(this.tabPageDesign);
			this.tabControl.Controls.SetChildIndex(this.tabPageDesign, 0);
			this.tabControl.Controls.SetChildIndex(this.tabPageSettings, 0);
			// 
			// tabPageSettings
			// 
			resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
			this.tabPageSettings.Controls.Add(this.standardMandatoryComponent1);
			this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
			this.tabPageSettings.Controls.SetChildIndex(this.standardMandatoryComponent1, 0);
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
			// standardMandatoryComponent1
			// 
			resources.ApplyResources(this.standardMandatoryComponent1, "standardMandatoryComponent1");
			this.standardMandatoryComponent1.Name = "standardMandatoryComponent1";
			// 
			// tabPageDesign
			// 
			resources.ApplyResources(this.tabPageDesign, "tabPageDesign");
			this.tabPageDesign.Controls.Add(this.edtBorderSize);
			this.tabPageDesign.Controls.Add(this.cboBorderType);
			this.tabPageDesign.Controls.Add(this.labelPenSize);
			this.tabPageDesign.Controls.Add(this.edtPenSize);
			this.tabPageDesign.Controls.Add(this.labelBorderColor);
			this.tabPageDesign.Controls.Add(this.edtBorderColor);
			this.tabPageDesign.Controls.Add(this.labelHeadlineColor);
			this.tabPageDesign.Controls.Add(this.labelBG);
			this.tabPageDesign.Controls.Add(this.edtPenColor);
			this.tabPageDesign.Controls.Add(this.edtBackgroundColor);
			this.tabPageDesign.Controls.Add(this.labelWidth);
			this.tabPageDesign.Controls.Add(this.edtWidth);
			this.tabPageDesign.Controls.Add(this.labelHeight);
			this.tabPageDesign.Controls.Add(this.edtHeight);
			this.tabPageDesign.Name = "tabPageDesign";
			this.tabPageDesign.UseVisualStyleBackColor = true;
			// 
			// edtBorderSize
			// 
			resources.ApplyResources(this.edtBorderSize, "edtBorderSize");
			this.edtBorderSize.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.edtBorderSize.Name = "edtBorderSize";
			// 
			// cboBorderType
			// 
			resources.ApplyResources(this.cboBorderType, "cboBorderType");
			this.cboBorderType.Name = "cboBorderType";
			this.cboBorderType.SelectedIndex = 0;
			// 
			// labelPenSize
			// 
			resources.ApplyResources(this.labelPenSize, "labelPenSize");
			this.labelPenSize.Name = "labelPenSize";
			// 
			// edtPenSize
			// 
			resources.ApplyResources(this.edtPenSize, "edtPenSize");
			this.edtPenSize.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.edtPenSize.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.edtPenSize.Name = "edtPenSize";
			this.edtPenSize.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// labelBorderColor
			// 
			resources.ApplyResources(this.labelBorderColor, "labelBorderColor");
			this.labelBorderColor.Name = "labelBorderColor";
			// 
			// edtBorderColor
			// 
			resources.ApplyResources(this.edtBorderColor, "edtBorderColor");
			this.edtBorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtBorderColor.Name = "edtBorderColor";
			// 
			// labelHeadlineColor
			// 
			resources.ApplyResources(this.labelHeadlineColor, "labelHeadlineColor");
			this.labelHeadlineColor.Name = "labelHeadlineColor";
			// 
			// labelBG
			// 
			resources.ApplyResources(this.labelBG, "labelBG");
			this.labelBG.Name = "labelBG";
			// 
			// edtPenColor
			// 
			resources.ApplyResources(this.edtPenColor, "edtPenColor");
			this.edtPenColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtPenColor.Name = "edtPenColor";
			// 
			// edtBackgroundColor
			// 
			resources.ApplyResources(this.edtBackgroundColor, "edtBackgroundColor");
			this.edtBackgroundColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtBackgroundColor.Name = "edtBackgroundColor";
			// 
			// labelWidth
			// 
			resources.ApplyResources(this.labelWidth, "labelWidth");
			this.labelWidth.Name = "labelWidth";
			// 
			// edtWidth
			// 
			resources.ApplyResources(this.edtWidth, "edtWidth");
			this.edtWidth.Name = "edtWidth";
			// 
			// labelHeight
			// 
			resources.ApplyResources(this.labelHeight, "labelHeight");
			this.labelHeight.Name = "labelHeight";
			// 
			// edtHeight
			// 
			resources.ApplyResources(this.edtHeight, "edtHeight");
			this.edtHeight.Name = "edtHeight";
			// 
			// checkClearButton
			// 
			resources.ApplyResources(this.checkClearButton, "checkClearButton");
			this.checkClearButton.Name = "checkClearButton";
			this.checkClearButton.UseVisualStyleBackColor = true;
			// 
			// labelButtonLabel
			// 
			resources.ApplyResources(this.labelButtonLabel, "labelButtonLabel");
			this.labelButtonLabel.Name = "labelButtonLabel";
			// 
			// edtClearButtonLabel
			// 
			resources.ApplyResources(this.edtClearButtonLabel, "edtClearButtonLabel");
			this.edtClearButtonLabel.Name = "edtClearButtonLabel";
			// 
			// SignatureFieldDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SignatureFieldDialog";
			this.groupBoxFieldSettings.ResumeLayout(false);
			this.groupBoxFieldSettings.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPageSettings.ResumeLayout(false);
			this.tabPageDesign.ResumeLayout(false);
			this.tabPageDesign.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtBorderSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPenSize)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent standardMandatoryComponent1;
		private System.Windows.Forms.TabPage tabPageDesign;
		private System.Windows.Forms.Label labelHeadlineColor;
		private System.Windows.Forms.Label labelBG;
		private ColorEdit edtPenColor;
		private ColorEdit edtBackgroundColor;
		private System.Windows.Forms.Label labelWidth;
		private System.Windows.Forms.TextBox edtWidth;
		private System.Windows.Forms.Label labelHeight;
		private System.Windows.Forms.Label labelBorderColor;
		private ColorEdit edtBorderColor;
		private System.Windows.Forms.Label labelPenSize;
		private System.Windows.Forms.NumericUpDown edtPenSize;
		private System.Windows.Forms.Label labelButtonLabel;
		private System.Windows.Forms.TextBox edtClearButtonLabel;
		private System.Windows.Forms.CheckBox checkClearButton;
		public System.Windows.Forms.TextBox edtHeight;
		private System.Windows.Forms.NumericUpDown edtBorderSize;
		private BorderComboBox cboBorderType;
	}
}
