using CommonFormMakerControls.FormFieldDialogs.Components;

namespace CommonFormMakerControls.FormFieldDialogs
{
    partial class PasswordFieldDialog 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordFieldDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.edtLaenge = new System.Windows.Forms.TextBox();
			this.chkVorgabeLoeschen = new System.Windows.Forms.CheckBox();
			this.labelDefaultValue = new System.Windows.Forms.Label();
			this.edtVorgabewert = new System.Windows.Forms.TextBox();
			this.standardMandatoryComponent = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
			this.labelSize = new System.Windows.Forms.Label();
			this.edtGroesse = new System.Windows.Forms.TextBox();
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
			this.groupBoxFieldSettings.Controls.Add(this.labelSize);
			this.groupBoxFieldSettings.Controls.Add(this.edtGroesse);
			this.groupBoxFieldSettings.Controls.Add(this.label1);
			this.groupBoxFieldSettings.Controls.Add(this.edtLaenge);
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
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtLaenge, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.label1, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtGroesse, 0);
			this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelSize, 0);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// edtLaenge
			// 
			resources.ApplyResources(this.edtLaenge, "edtLaenge");
			this.edtLaenge.Name = "edtLaenge";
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
			this.tabPageSettings.Controls.Add(this.standardMandatoryComponent);
			this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
			this.tabPageSettings.Controls.SetChildIndex(this.standardMandatoryComponent, 0);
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
			// standardMandatoryComponent
			// 
			resources.ApplyResources(this.standardMandatoryComponent, "standardMandatoryComponent");
			this.standardMandatoryComponent.Name = "standardMandatoryComponent";
			// 
			// labelSize
			// 
			resources.ApplyResources(this.labelSize, "labelSize");
			this.labelSize.Name = "labelSize";
			// 
			// edtGroesse
			// 
			resources.ApplyResources(this.edtGroesse, "edtGroesse");
			this.edtGroesse.Name = "edtGroesse";
			// 
			// PasswordFieldDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PasswordFieldDialog";
			this.groupBoxFieldSettings.ResumeLayout(false);
			this.groupBoxFieldSettings.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPageSettings.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox edtLaenge;
		private System.Windows.Forms.CheckBox chkVorgabeLoeschen;
		private System.Windows.Forms.Label labelDefaultValue;
		private System.Windows.Forms.TextBox edtVorgabewert;
		private StandardMandatoryComponent standardMandatoryComponent;
		private System.Windows.Forms.Label labelSize;
		private System.Windows.Forms.TextBox edtGroesse;
	}
}
