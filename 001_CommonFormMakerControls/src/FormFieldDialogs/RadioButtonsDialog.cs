/*
 * Copies a radio-button field's settings between this dialog's controls and its RadioButtonData
 * model, in two directions. FormToModel and ModelToForm both run the base step first, then the
 * cookie and mandatory components, then the single-row flag and values.
 */
using FormMakerLogic;
using FormMakerLogic.Model;
using System.Windows.Forms;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class RadioButtonsDialog : FormFieldDialogs.StandardBaseDialog
    {
        public RadioButtonsDialog()
        {
            InitializeComponent();
        }

        protected override void FormToModel()
        {
            base.FormToModel();
            // The cast throws InvalidCastException unless _formField holds a RadioButtonData.
            RadioButtonData data = (RadioButtonData)_formField;
            cookieComponent.FormToModel(data);
            standardMandatoryComponent.FormToModel(data);
            data.Singleline = CheckSingleRow.Checked;
            // MergeValues turns the edit box text into the stored value list; SplitValues at load
            // reverses it.
            data.Felder = ModelHelper.MergeValues(edtFelder.Text);
        }

        protected override void ModelToForm()
        {
            base.ModelToForm();
            RadioButtonData data = (RadioButtonData)_formField;
            cookieComponent.ModelToForm(data);
            standardMandatoryComponent.ModelToForm(data);
            CheckSingleRow.Checked = data.Singleline;
            edtFelder.Text = ModelHelper.SplitValues(data.Felder);
        }
    }
}
