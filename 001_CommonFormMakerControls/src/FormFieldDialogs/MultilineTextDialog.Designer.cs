using CommonFormMakerControls.FormFieldDialogs.Components;

namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class MultilineTextDialog 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultilineTextDialog));
			this.chkVorgabeLoeschen = new System.Windows.Forms.CheckBox();
			this.labelDefaultValue = new System.Windows.Forms.Label();
			this.edtVorgabewert = new System.Windows.Forms.TextBox();
			this.edtHoehe = new System.Windows.Forms.TextBox();
			this.labelHeight = new System.Windows.Forms.Label();
			this.standardMandatoryComponent = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
			this.labelWidth = new System.Windows.Forms.Label();
			this.edtBreite = new System.Windows.Forms.TextBox();
			this.lblLength = new System.Windows.Forms.Label();
			this.edtLength = new System.Windows.Forms.TextBox();
			this.chkShowNumberOfSigns = new System.Windows.Forms.CheckBox();
			this.groupBoxFieldSettings.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageSettings.SuspendLayout();
			this.tabPageExtended.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxFieldSettings
			// 
			this.groupBoxFieldSettings.Controls.Add(this.chkShowNumberOfSigns);
			this.groupBoxFieldSettings.Controls.Add(this.lblLength);
			this.groupBoxFieldSettings.Controls.Add(this.edtLength);
			this.groupBoxFieldSettings.Controls.Add(this.labelWidth);
			this.groupBoxFieldSettings.Controls.Add(this.edtBreite);
			this.groupBoxFieldSettings.Controls.Add(this.labelHeight);
			this.groupBoxFieldSettings.Controls.Add(this.edtHoehe);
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
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtHoehe, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelHeight, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBreite, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelWidth, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtLength, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.lblLength, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkShowNumberOfSigns, 0);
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
			// edtHoehe
			// 
			resources.ApplyResources(this.edtHoehe, "edtHoehe");
			this.edtHoehe.Name = "edtHoehe";
			// 
			// labelHeight
			// 
			resources.ApplyResources(this.labelHeight, "labelHeight");
			this.labelHeight.Name = "labelHeight";
			// 
			// tabPageSettings
			// 
			this.tabPageSettings.Controls.Add(this.standardMandatoryComponent);
			this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
			this.tabPageSettings.Controls.SetChildIndex(this.standardMandatoryComponent, 0);
			// 
			// standardMandatoryComponent
			// 
			resources.ApplyResources(this.standardMandatoryComponent, "standardMandatoryComponent");
			this.standardMandatoryComponent.Name = "standardMandatoryComponent";
			// 
			// labelWidth
			// 
			resources.ApplyResources(this.labelWidth, "labelWidth");
			this.labelWidth.Name = "labelWidth";
			// 
			// edtBreite
			// 
			resources.ApplyResources(this.edtBreite, "edtBreite");
			this.edtBreite.Name = "edtBreite";
			// 
			// lblLength
			// 
			resources.ApplyResources(this.lblLength, "lblLength");
			this.lblLength.Name = "lblLength";
			// 
			// edtLength
			// 
			resources.ApplyResources(this.edtLength, "edtLength");
			this.edtLength.Name = "edtLength";
			this.edtLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtLength_KeyPress);
			// 
			// chkShowNumberOfSigns
			// 
			resources.ApplyResources(this.chkShowNumberOfSigns, "chkShowNumberOfSigns");
			this.chkShowNumberOfSigns.Name = "chkShowNumberOfSigns";
			this.chkShowNumberOfSigns.UseVisualStyleBackColor = true;
			// 
			// MultilineTextDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MultilineTextDialog";
			this.groupBoxFieldSettings.ResumeLayout(false);
			this.groupBoxFieldSettings.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPageSettings.ResumeLayout(false);
			this.tabPageExtended.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.CheckBox chkVorgabeLoeschen;
		private System.Windows.Forms.Label labelDefaultValue;
		private System.Windows.Forms.TextBox edtVorgabewert;
		private System.Windows.Forms.Label labelHeight;
		private System.Windows.Forms.TextBox edtHoehe;
		private StandardMandatoryComponent standardMandatoryComponent;
		private System.Windows.Forms.Label labelWidth;
		private System.Windows.Forms.TextBox edtBreite;
		private System.Windows.Forms.CheckBox chkShowNumberOfSigns;
		private System.Windows.Forms.Label lblLength;
		private System.Windows.Forms.TextBox edtLength;
	}
}
