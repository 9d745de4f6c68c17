/*
 * Maps a PasswordData field to and from this dialog. After the base mapping, the default value,
 * clear-default flag, size and maximum length move as plain text or bool. The cookie and mandatory
 * sub-components handle their own parts.
 */
using CommonFormMakerControls.FormFieldDialogs.Components;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class PasswordFieldDialog : StandardBaseDialog
	{
		public PasswordFieldDialog()
		{
			InitializeComponent();
		}

		#region FormMapping
		protected override void FormToModel()
		{
			base.FormToModel();
			// Throws InvalidCastException unless _formField holds PasswordData.
			PasswordData passwordData = (PasswordData)_formField;
			passwordData.Vorgabewert = this.edtVorgabewert.Text;
			passwordData.Vorgabeloeschen = this.chkVorgabeLoeschen.Checked;
			passwordData.Groesse = this.edtGroesse.Text;
			passwordData.MaxLaenge = this.edtLaenge.Text;
			this.cookieComponent.FormToModel(passwordData);
			this.standardMandatoryComponent.FormToModel(passwordData);

		}

		protected override void ModelToForm()
		{
			base.ModelToForm();
			PasswordData passwordData = (PasswordData)_formField;
			this.edtVorgabewert.Text = passwordData.Vorgabewert;
			this.chkVorgabeLoeschen.Checked = passwordData.Vorgabeloeschen;
			this.edtGroesse.Text = passwordData.Groesse;
			this.edtLaenge.Text = passwordData.MaxLaenge;
			this.cookieComponent.ModelToForm(passwordData);
			this.standardMandatoryComponent.ModelToForm(passwordData);
			// Bootstrap and W3CSS forms hide the size box, but its text stays, and FormToModel
			// still stores it.
			if (ProjectLogic.Instance.Model.ComboFormType == Consts.BOOTSTRAP_FORM || ProjectLogic.Instance.Model.ComboFormType == Consts.W3CSS_FORM)
			{
				edtGroesse.Visible = false;
				labelSize.Visible = false;
			}
		}
		#endregion
		
	}
}
