/*
 * Maps a MultiLineData field to and from this dialog. Each direction runs the base mapping first,
 * then the cookie and mandatory sub-components, then the default value, clear-default flag,
 * height, width, maximum length and counter flag. Height, width and length stay raw text, and only
 * the length box filters keystrokes.
 */
using CommonFormMakerControls.FormFieldDialogs.Components;
using FormMakerLogic;
using FormMakerLogic.Model;
using System.Windows.Forms;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class MultilineTextDialog : StandardBaseDialog
	{
		public MultilineTextDialog()
		{
			InitializeComponent();
		}

		#region FormMapping
		protected override void FormToModel()
		{
			base.FormToModel();
			// The cast throws InvalidCastException if _formField holds another field type, so this
			// dialog must only be given MultiLineData.
			MultiLineData multiLineData = (MultiLineData)_formField;
			cookieComponent.FormToModel(multiLineData);
			standardMandatoryComponent.FormToModel(multiLineData);
			multiLineData.Vorgabewert = edtVorgabewert.Text;
			multiLineData.Vorgabeloeschen = chkVorgabeLoeschen.Checked;
			multiLineData.Hoehe = edtHoehe.Text;
			multiLineData.Breite = edtBreite.Text;
			multiLineData.MaxLaenge = edtLength.Text;
			multiLineData.ZeichenAnzeige = chkShowNumberOfSigns.Checked;
		}

		protected override void ModelToForm()
		{
			base.ModelToForm();
			MultiLineData multiLineData = (MultiLineData)_formField;
			cookieComponent.ModelToForm(multiLineData);
			standardMandatoryComponent.ModelToForm(multiLineData);
			edtVorgabewert.Text = multiLineData.Vorgabewert;
			chkVorgabeLoeschen.Checked = multiLineData.Vorgabeloeschen;
			edtHoehe.Text = multiLineData.Hoehe;
			edtBreite.Text = multiLineData.Breite;
			edtLength.Text = multiLineData.MaxLaenge;
			chkShowNumberOfSigns.Checked = multiLineData.ZeichenAnzeige;
			// For Bootstrap and W3CSS forms the width box is hidden but keeps its text, so
			// FormToModel still writes that value back unchanged.
			if (ProjectLogic.Instance.Model.ComboFormType == Consts.BOOTSTRAP_FORM || ProjectLogic.Instance.Model.ComboFormType == Consts.W3CSS_FORM)
			{
				edtBreite.Visible = false;
				labelWidth.Visible = false;
			}
		}
		#endregion

		private void EdtLength_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled drops the key: digits pass, and control characters such as Backspace
			// stay usable, so '7' is accepted and 'x' is ignored.
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
		}
	}
}
