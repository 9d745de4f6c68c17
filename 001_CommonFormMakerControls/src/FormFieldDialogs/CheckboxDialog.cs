/*
 * Moves a checkbox field's settings between its CheckboxData and the dialog's controls:
 * ModelToForm fills the controls and FormToModel writes them back, each also passing the field to
 * the cookie and mandatory components. The URL and new-window controls are enabled only while the
 * link box is checked.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic.Model;
using CommonFormMakerControls.FormFieldDialogs.Components;

namespace CommonFormMakerControls.FormFieldDialogs
{
  /// <summary>
  /// Provides a dialog used for editing <see cref="CheckboxData"/> s.
  /// </summary>
  public partial class CheckboxDialog : StandardBaseDialog
  {
    /// <summary>
    /// Initializes a new <see cref="CheckboxDialog"/>
    /// </summary>
    public CheckboxDialog()
    {
      InitializeComponent();
    }

    protected override void FormToModel()
    {
      base.FormToModel();
      var cb = (CheckboxData)_formField;
      this.cookieComponent.FormToModel(cb);
      this.mandatory.FormToModel(cb);
      cb.Vorgabewert = this.edtVorgabewert.Text;
      cb.Link = this.chkLink.Checked;
      // The URL and new-window flag are saved even when linking is off, because disabling the
      // controls leaves their values in place.
      cb.LinkUrl = this.edtLinkUrl.Text;
      cb.LinkNewWindow = this.chkLinkNewWindow.Checked;
    }


    protected override void ModelToForm()
    {
      base.ModelToForm();
      var cb = (CheckboxData)_formField;
      this.cookieComponent.ModelToForm(cb);
      this.mandatory.ModelToForm(cb);
      this.edtVorgabewert.Text = cb.Vorgabewert;
      this.chkLink.Checked = cb.Link;
      this.edtLinkUrl.Text = cb.LinkUrl;
      this.chkLinkNewWindow.Checked = cb.LinkNewWindow;
      // Setting Checked raises CheckedChanged only when the value changes, so the handler is
      // called directly to set the enabled state in every case; it ignores its arguments, so nulls
      // are fine.
      chkLink_CheckedChanged(null, null);
    }

    private void chkLink_CheckedChanged(object sender, EventArgs e)
    {
      this.edtLinkUrl.Enabled = this.chkLink.Checked;
      this.chkLinkNewWindow.Enabled = this.chkLink.Checked;
    }
  }
}
