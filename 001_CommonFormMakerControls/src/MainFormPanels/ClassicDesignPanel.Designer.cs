namespace CommonFormMakerControls.MainFormPanels
{
	using LanleBex.Web;
	partial class ClassicDesignPanel
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassicDesignPanel));
			this.labelSizeFormText = new System.Windows.Forms.Label();
			this.labelSizeHeadline = new System.Windows.Forms.Label();
			this.labelBackgroundPicture = new System.Windows.Forms.Label();
			this.labelFontFormText = new System.Windows.Forms.Label();
			this.labelFontHeadline = new System.Windows.Forms.Label();
			this.groupBoxColors = new System.Windows.Forms.GroupBox();
			this.chkTransparent = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.edtTabColor = new LanleBex.Web.ColorEdit();
			this.edtTextColor = new LanleBex.Web.ColorEdit();
			this.edtHeaderColor = new LanleBex.Web.ColorEdit();
			this.edtHGColor = new LanleBex.Web.ColorEdit();
			this.groupBoxFormFields = new System.Windows.Forms.GroupBox();
			this.panelStandardFormField = new System.Windows.Forms.Panel();
			this.groupBoxFormFieldFontSettings = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.edtFontColorFormField = new LanleBex.Web.ColorEdit();
			this.cboSchriftFormEinheit = new LanleBex.Web.UnitComboBox();
			this.edtSizeFormField = new System.Windows.Forms.NumericUpDown();
			this.cboFontFormField = new LanleBex.Web.FontSelectionComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.cboRahmenFormField = new LanleBex.Web.UnitComboBox();
			this.edtStaerkeFormField = new System.Windows.Forms.NumericUpDown();
			this.edtRahmenFormField = new LanleBex.Web.BorderComboBox();
			this.edtColorFormField = new LanleBex.Web.ColorEdit();
			this.edtHGFormField = new LanleBex.Web.ColorEdit();
			this.cboStandardFeld = new System.Windows.Forms.CheckBox();
			this.groupBoxButton = new System.Windows.Forms.GroupBox();
			this.panelStandardButton = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cboStaerkeRahmen = new LanleBex.Web.UnitComboBox();
			this.edtStaerkeButton = new System.Windows.Forms.NumericUpDown();
			this.cboRahmenButton = new LanleBex.Web.BorderComboBox();
			this.edtFarbeButton = new LanleBex.Web.ColorEdit();
			this.edtHintergrundButton = new LanleBex.Web.ColorEdit();
			this.cboStandardButton = new System.Windows.Forms.CheckBox();
			this.edtBGPicture = new System.Windows.Forms.TextBox();
			this.edtSizeForm = new System.Windows.Forms.NumericUpDown();
			this.edtSizeHeader = new System.Windows.Forms.NumericUpDown();
			this.cboFontForm = new LanleBex.Web.FontSelectionComboBox();
			this.cboFontHeader = new LanleBex.Web.FontSelectionComboBox();
			this.groupBoxColors.SuspendLayout();
			this.groupBoxFormFields.SuspendLayout();
			this.panelStandardFormField.SuspendLayout();
			this.groupBoxFormFieldFontSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtSizeFormField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtStaerkeFormField)).BeginInit();
			this.groupBoxButton.SuspendLayout();
			this.panelStandardButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtStaerkeButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtSizeForm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtSizeHeader)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.labelSizeFormText, "labelSizeFormText");
			this.labelSizeFormText.Name = "labelSizeFormText";
			resources.ApplyResources(this.labelSizeHeadline, "labelSizeHeadline");
			this.labelSizeHeadline.Name = "labelSizeHeadline";
			resources.ApplyResources(this.labelBackgroundPicture, "labelBackgroundPicture");
			this.labelBackgroundPicture.Name = "labelBackgroundPicture";
			resources.ApplyResources(this.labelFontFormText, "labelFontFormText");
			this.labelFontFormText.Name = "labelFontFormText";
			resources.ApplyResources(this.labelFontHeadline, "labelFontHeadline");
			this.labelFontHeadline.Name = "labelFontHeadline";
			// 
			// groupBoxColors
			// 
			resources.ApplyResources(this.groupBoxColors, "groupBoxColors");
			this.groupBoxColors.Controls.Add(this.chkTransparent);
			this.groupBoxColors.Controls.Add(this.label4);
			this.groupBoxColors.Controls.Add(this.label3);
			this.groupBoxColors.Controls.Add(this.label2);
			this.groupBoxColors.Controls.Add(this.label1);
			this.groupBoxColors.Controls.Add(this.edtTabColor);
			this.groupBoxColors.Controls.Add(this.edtTextColor);
			this.groupBoxColors.Controls.Add(this.edtHeaderColor);
			this.groupBoxColors.Controls.Add(this.edtHGColor);
			this.groupBoxColors.Name = "groupBoxColors";
			this.groupBoxColors.TabStop = false;
			// 
			// chkTransparent
			// 
			resources.ApplyResources(this.chkTransparent, "chkTransparent");
			this.chkTransparent.Name = "chkTransparent";
			this.chkTransparent.UseVisualStyleBackColor = true;
			this.chkTransparent.CheckedChanged += new System.EventHandler(this.chkTransparent_CheckedChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// edtTabColor
			// 
			resources.ApplyResources(this.edtTabColor, "edtTabColor");
			this.edtTabColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtTabColor.Name = "edtTabColor";
			// 
			// edtTextColor
			// 
			resources.ApplyResources(this.edtTextColor, "edtTextColor");
			this.edtTextColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtTextColor.Name = "edtTextColor";
			// 
			// edtHeaderColor
			// 
			resources.ApplyResources(this.edtHeaderColor, "edtHeaderColor");
			this.edtHeaderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtHeaderColor.Name = "edtHeaderColor";
			// 
			// edtHGColor
			// 
			resources.ApplyResources(this.edtHGColor, "edtHGColor");
			this.edtHGColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtHGColor.Name = "edtHGColor";
			// 
			// groupBoxFormFields
			// 
			resources.ApplyResources(this.groupBoxFormFields, "groupBoxFormFields");
			this.groupBoxFormFields.Controls.Add(this.panelStandardFormField);
			this.groupBoxFormFields.Controls.Add(this.cboStandardFeld);
			this.groupBoxFormFields.Name = "groupBoxFormFields";
			this.groupBoxFormFields.TabStop = false;
			// 
			// panelStandardFormField
			// 
			resources.ApplyResources(this.panelStandardFormField, "panelStandardFormField");
			this.panelStandardFormField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelStandardFormField.Controls.Add(this.groupBoxFormFieldFontSettings);
			this.panelStandardFormField.Controls.Add(this.label9);
			this.panelStandardFormField.Controls.Add(this.label10);
			this.panelStandardFormField.Controls.Add(this.label11);
			this.panelStandardFormField.Controls.Add(this.label12);
			this.panelStandardFormField.Controls.Add(this.cboRahmenFormField);
			this.panelStandardFormField.Controls.Add(this.edtStaerkeFormField);
			this.panelStandardFormField.Controls.Add(this.edtRahmenFormField);
			this.panelStandardFormField.Controls.Add(this.edtColorFormField);
			this.panelStandardFormField.Controls.Add(this.edtHGFormField);
			this.panelStandardFormField.Name = "panelStandardFormField";
			// 
			// groupBoxFormFieldFontSettings
			// 
			resources.ApplyResources(this.groupBoxFormFieldFontSettings, "groupBoxFormFieldFontSettings");
			this.groupBoxFormFieldFontSettings.Controls.Add(this.label15);
			this.groupBoxFormFieldFontSettings.Controls.Add(this.label14);
			this.groupBoxFormFieldFontSettings.Controls.Add(this.label13);
			this.groupBoxFormFieldFontSettings.Controls.Add(this.edtFontColorFormField);
			this.groupBoxFormFieldFontSettings.Controls.Add(this.cboSchriftFormEinheit);
			this.groupBoxFormFieldFontSettings.Controls.Add(this.edtSizeFormField);
			this.groupBoxFormFieldFontSettings.Controls.Add(this.cboFontFormField);
			this.groupBoxFormFieldFontSettings.Name = "groupBoxFormFieldFontSettings";
			this.groupBoxFormFieldFontSettings.TabStop = false;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// edtFontColorFormField
			// 
			resources.ApplyResources(this.edtFontColorFormField, "edtFontColorFormField");
			this.edtFontColorFormField.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtFontColorFormField.Name = "edtFontColorFormField";
			// 
			// cboSchriftFormEinheit
			// 
			resources.ApplyResources(this.cboSchriftFormEinheit, "cboSchriftFormEinheit");
			this.cboSchriftFormEinheit.Name = "cboSchriftFormEinheit";
			this.cboSchriftFormEinheit.SelectedIndex = -1;
			// 
			// edtSizeFormField
			// 
			resources.ApplyResources(this.edtSizeFormField, "edtSizeFormField");
			this.edtSizeFormField.Name = "edtSizeFormField";
			// 
			// cboFontFormField
			// 
			resources.ApplyResources(this.cboFontFormField, "cboFontFormField");
			this.cboFontFormField.Name = "cboFontFormField";
			this.cboFontFormField.SelectedIndex = 0;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// cboRahmenFormField
			// 
			resources.ApplyResources(this.cboRahmenFormField, "cboRahmenFormField");
			this.cboRahmenFormField.Name = "cboRahmenFormField";
			this.cboRahmenFormField.SelectedIndex = -1;
			// 
			// edtStaerkeFormField
			// 
			resources.ApplyResources(this.edtStaerkeFormField, "edtStaerkeFormField");
			this.edtStaerkeFormField.Name = "edtStaerkeFormField";
			// 
			// edtRahmenFormField
			// 
			resources.ApplyResources(this.edtRahmenFormField, "edtRahmenFormField");
			this.edtRahmenFormField.Name = "edtRahmenFormField";
			this.edtRahmenFormField.SelectedIndex = 0;
			// 
			// edtColorFormField
			// 
			resources.ApplyResources(this.edtColorFormField, "edtColorFormField");
			this.edtColorFormField.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtColorFormField.Name = "edtColorFormField";
			// 
			// edtHGFormField
			// 
			resources.ApplyResources(this.edtHGFormField, "edtHGFormField");
			this.edtHGFormField.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtHGFormField.Name = "edtHGFormField";
			// 
			// cboStandardFeld
			// 
			resources.ApplyResources(this.cboStandardFeld, "cboStandardFeld");
			this.cboStandardFeld.Name = "cboStandardFeld";
			this.cboStandardFeld.UseVisualStyleBackColor = true;
			this.cboStandardFeld.CheckedChanged += new System.EventHandler(this.cboStandardFeld_CheckedChanged);
			// 
			// groupBoxButton
			// 
			resources.ApplyResources(this.groupBoxButton, "groupBoxButton");
			this.groupBoxButton.Controls.Add(this.panelStandardButton);
			this.groupBoxButton.Controls.Add(this.cboStandardButton);
			this.groupBoxButton.Name = "groupBoxButton";
			this.groupBoxButton.TabStop = false;
			// 
			// panelStandardButton
			// 
			resources.ApplyResources(this.panelStandardButton, "panelStandardButton");
			this.panelStandardButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelStandardButton.Controls.Add(this.label8);
			this.panelStandardButton.Controls.Add(this.label7);
			this.panelStandardButton.Controls.Add(this.label6);
			this.panelStandardButton.Controls.Add(this.label5);
			this.panelStandardButton.Controls.Add(this.cboStaerkeRahmen);
			this.panelStandardButton.Controls.Add(this.edtStaerkeButton);
			this.panelStandardButton.Controls.Add(this.cboRahmenButton);
			this.panelStandardButton.Controls.Add(this.edtFarbeButton);
			this.panelStandardButton.Controls.Add(this.edtHintergrundButton);
			this.panelStandardButton.Name = "panelStandardButton";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// cboStaerkeRahmen
			// 
			resources.ApplyResources(this.cboStaerkeRahmen, "cboStaerkeRahmen");
			this.cboStaerkeRahmen.Name = "cboStaerkeRahmen";
			this.cboStaerkeRahmen.SelectedIndex = -1;
			// 
			// edtStaerkeButton
			// 
			resources.ApplyResources(this.edtStaerkeButton, "edtStaerkeButton");
			this.edtStaerkeButton.Name = "edtStaerkeButton";
			// 
			// cboRahmenButton
			// 
			resources.ApplyResources(this.cboRahmenButton, "cboRahmenButton");
			this.cboRahmenButton.Name = "cboRahmenButton";
			this.cboRahmenButton.SelectedIndex = 0;
			// 
			// edtFarbeButton
			// 
			resources.ApplyResources(this.edtFarbeButton, "edtFarbeButton");
			this.edtFarbeButton.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtFarbeButton.Name = "edtFarbeButton";
			// 
			// edtHintergrundButton
			// 
			resources.ApplyResources(this.edtHintergrundButton, "edtHintergrundButton");
			this.edtHintergrundButton.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edtHintergrundButton.Name = "edtHintergrundButton";
			// 
			// cboStandardButton
			// 
			resources.ApplyResources(this.cboStandardButton, "cboStandardButton");
			this.cboStandardButton.Name = "cboStandardButton";
			this.cboStandardButton.UseVisualStyleBackColor = true;
			this.cboStandardButton.CheckedChanged += new System.EventHandler(this.cboStandardButton_CheckedChanged);
			// 
			// edtBGPicture
			// 
			resources.ApplyResources(this.edtBGPicture, "edtBGPicture");
			this.edtBGPicture.Name = "edtBGPicture";
			// 
			// edtSizeForm
			// 
			resources.ApplyResources(this.edtSizeForm, "edtSizeForm");
			this.edtSizeForm.Name = "edtSizeForm";
			// 
			// edtSizeHeader
			// 
			resources.ApplyResources(this.edtSizeHeader, "edtSizeHeader");
			this.edtSizeHeader.Name = "edtSizeHeader";
			// 
			// cboFontForm
			// 
			resources.ApplyResources(this.cboFontForm, "cboFontForm");
			this.cboFontForm.Name = "cboFontForm";
			this.cboFontForm.SelectedIndex = 0;
			// 
			// cboFontHeader
			// 
			resources.ApplyResources(this.cboFontHeader, "cboFontHeader");
			this.cboFontHeader.Name = "cboFontHeader";
			this.cboFontHeader.SelectedIndex = 0;
			// 
			// ClassicDesignPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelSizeFormText);
			this.Controls.Add(this.labelSizeHeadline);
			this.Controls.Add(this.labelBackgroundPicture);
			this.Controls.Add(this.labelFontFormText);
			this.Controls.Add(this.labelFontHeadline);
			this.Controls.Add(this.groupBoxColors);
			this.Controls.Add(this.groupBoxFormFields);
			this.Controls.Add(this.groupBoxButton);
			this.Controls.Add(this.edtBGPicture);
			this.Controls.Add(this.edtSizeForm);
			this.Controls.Add(this.edtSizeHeader);
			this.Controls.Add(this.cboFontForm);
			this.Controls.Add(this.cboFontHeader);
			this.Name = "ClassicDesignPanel";
			this.groupBoxColors.ResumeLayout(false);
			this.groupBoxColors.PerformLayout();
			this.groupBoxFormFields.ResumeLayout(false);
			this.groupBoxFormFields.PerformLayout();
			this.panelStandardFormField.ResumeLayout(false);
			this.panelStandardFormField.PerformLayout();
			this.groupBoxFormFieldFontSettings.ResumeLayout(false);
			this.groupBoxFormFieldFontSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtSizeFormField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtStaerkeFormField)).EndInit();
			this.groupBoxButton.ResumeLayout(false);
			this.groupBoxButton.PerformLayout();
			this.panelStandardButton.ResumeLayout(false);
			this.panelStandardButton.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtStaerkeButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtSizeForm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtSizeHeader)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Label labelSizeFormText;
		private System.Windows.Forms.Label labelSizeHeadline;
		private System.Windows.Forms.Label labelBackgroundPicture;
		private System.Windows.Forms.Label labelFontFormText;
		private System.Windows.Forms.Label labelFontHeadline;
		private System.Windows.Forms.GroupBox groupBoxColors;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private ColorEdit edtTabColor;
		private ColorEdit edtTextColor;
		private ColorEdit edtHeaderColor;
		private ColorEdit edtHGColor;
		private System.Windows.Forms.GroupBox groupBoxFormFields;
		private System.Windows.Forms.Panel panelStandardFormField;
		private System.Windows.Forms.GroupBox groupBoxFormFieldFontSettings;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private ColorEdit edtFontColorFormField;
		private UnitComboBox cboSchriftFormEinheit;
		private System.Windows.Forms.NumericUpDown edtSizeFormField;
		private FontSelectionComboBox cboFontFormField;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private UnitComboBox cboRahmenFormField;
		private System.Windows.Forms.NumericUpDown edtStaerkeFormField;
		private BorderComboBox edtRahmenFormField;
		private ColorEdit edtColorFormField;
		private ColorEdit edtHGFormField;
		private System.Windows.Forms.CheckBox cboStandardFeld;
		private System.Windows.Forms.Panel panelStandardButton;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private UnitComboBox cboStaerkeRahmen;
		private System.Windows.Forms.NumericUpDown edtStaerkeButton;
		private BorderComboBox cboRahmenButton;
		private ColorEdit edtFarbeButton;
		private ColorEdit edtHintergrundButton;
		private System.Windows.Forms.CheckBox cboStandardButton;
		private System.Windows.Forms.TextBox edtBGPicture;
		private System.Windows.Forms.NumericUpDown edtSizeForm;
		private System.Windows.Forms.NumericUpDown edtSizeHeader;
		private FontSelectionComboBox cboFontForm;
		private FontSelectionComboBox cboFontHeader;
		private System.Windows.Forms.CheckBox chkTransparent;
		#endregion

		public System.Windows.Forms.GroupBox groupBoxButton;
	}
}
