/*
 * Edits a single-line text field: ModelToForm copies a SingleLineData into the controls and
 * FormToModel copies them back, each after the base dialog's own step, and cookieComponent handles
 * its part of the same object. The check-type combo controls visibility, and only its fourth entry
 * (index 3) shows the minimum-length box, both on load and when the selection changes. The two
 * length boxes accept only digits and control keys as they are typed.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs;

public partial class SingleLineDialog : StandardBaseDialog
{
    public SingleLineDialog()
    {
        InitializeComponent();
    }
    protected override void ModelToForm()
    {
        base.ModelToForm();

        SingleLineData a = (SingleLineData)_formField;
        edtVorgabewert.Text = a.Vorgabewert;
        chkVorgabeLoeschen.Checked = a.Vorgabeloeschen;
        edtGroesse.Text = a.Groesse;
        edtLaenge.Text = a.MaxLaenge;
        chkMandaratory.Checked = a.Pflicht;
        // The combo has four items, so the valid range is -1 to 3. A changed index raises
        // SelectedIndexChanged, but an unchanged one does not, so UpdateCheckFor is also called
        // below.
        cboCheckFor.SelectedIndex = a.Pflichttyp;
        edtMindestLaenge.Text = a.MindestLaenge;
        edtMeldung.Text = a.Meldung;
        cookieComponent.ModelToForm(a);

        UpdateCheckFor();
            
        // For Bootstrap and W3.CSS forms the size box is hidden, but FormToModel still stores its
        // text.
        if (ProjectLogic.Instance.Model.ComboFormType == Consts.BOOTSTRAP_FORM || ProjectLogic.Instance.Model.ComboFormType == Consts.W3CSS_FORM)
        {
            edtGroesse.Visible = false;
            labelSize.Visible = false;
        }
    }
    protected override void FormToModel()
    {
        base.FormToModel();

        SingleLineData a = (SingleLineData)_formField;
        a.Vorgabewert = edtVorgabewert.Text;
        a.Vorgabeloeschen = chkVorgabeLoeschen.Checked;
        a.Groesse = edtGroesse.Text;
        a.MaxLaenge = edtLaenge.Text;
        a.Pflicht = chkMandaratory.Checked;
        a.Pflichttyp = cboCheckFor.SelectedIndex;
        a.MindestLaenge = edtMindestLaenge.Text;
        a.Meldung = edtMeldung.Text;
        cookieComponent.FormToModel(a);
    }
    private void cboCheckFor_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateCheckFor();
    }
    private void UpdateCheckFor()
    {
        if (cboCheckFor.SelectedIndex == 3)
        {
            labelMinLength.Visible = true;
            edtMindestLaenge.Visible = true;
        }
        else
        {
            labelMinLength.Visible = false;
            edtMindestLaenge.Visible = false;
        }
    }

    private void EdtLaenge_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Setting Handled drops the key, so 'a' is rejected while '7' and Backspace pass.
        e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
    }

    private void EdtMindestLaenge_KeyPress(object sender, KeyPressEventArgs e)
    {
        e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
    }
}
