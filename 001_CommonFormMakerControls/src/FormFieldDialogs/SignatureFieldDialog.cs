/*
 * Edits a signature form field by loading a SignatureFieldData into the dialog's controls and
 * writing them back, after the StandardBaseDialog step and with standardMandatoryComponent1
 * handling the mandatory settings. ModelToForm and FormToModel read and write the same controls,
 * so a value that is loaded and left unchanged is stored again as it was.
 */
using System;
using System.Windows.Forms;
using CommonFormMakerControls.FormFieldDialogs.Components;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs;

public partial class SignatureFieldDialog : StandardBaseDialog
{
    public SignatureFieldDialog()
    {
        // The design controls are still created, and their values still pass between model and
        // form after their tab is removed.
        InitializeComponent();
        // Remove tab 'Design'
        tabControl.TabPages.Remove(tabControl.TabPages[1]);
    }
    protected override void ModelToForm()
    {
        base.ModelToForm();
        SignatureFieldData s = (SignatureFieldData)_formField;
        checkClearButton.Checked       = s.ClearButton;
        edtClearButtonLabel.Text       = s.ClearButtonLabel;
        edtBackgroundColor.Text        = s.BackgroundColor;
        edtPenColor.Text               = s.PenColor;
        // NumericUpDown throws if a value falls outside its designer range of 3 to 30, so a stored
        // pen size of 2 fails here.
        edtPenSize.Value               = s.PenSize;
        edtBorderColor.Text            = s.BorderColor;
        edtHeight.Text                 = s.Height;
        edtWidth.Text                  = s.Width;
        edtBorderSize.Value            = s.BorderSize;
        cboBorderType.Text             = s.BorderType;
        standardMandatoryComponent1.ModelToForm(_formField);
    }
    protected override void FormToModel()
    {
        base.FormToModel();
        SignatureFieldData s = (SignatureFieldData)_formField;
        s.ClearButton        = checkClearButton.Checked;
        s.ClearButtonLabel   = edtClearButtonLabel.Text;
        s.BackgroundColor    = edtBackgroundColor.Text;
        s.PenColor           = edtPenColor.Text;
        // The up-down boxes keep zero decimal places, so Convert.ToInt16 receives whole numbers,
        // such as 5 becoming 5.
        s.PenSize            = Convert.ToInt16(edtPenSize.Value);
        s.BorderColor        = edtBorderColor.Text;
        s.Height             = edtHeight.Text;
        s.Width              = edtWidth.Text;
        s.BorderSize         = Convert.ToInt16(edtBorderSize.Value);
        s.BorderType         = cboBorderType.Text;
        standardMandatoryComponent1.FormToModel(_formField);
    }
}
