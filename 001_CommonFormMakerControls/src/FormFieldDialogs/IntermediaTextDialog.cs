/*
 * Edits an intermediate text block whose content is stored in the field's Beschriftung and edited
 * in an HTML source editor. Validation always passes, so any content, empty included, is accepted.
 * When shown, focus goes to the editor.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic.Model;


namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class IntermediaTextDialog : BaseFieldDialog
    {
        #region constructor

        public IntermediaTextDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region methods

        protected override void FormToModel()
        {
            // Only Beschriftung is written. No other property of the field is touched.
            _formField.Beschriftung = edtZwischentext.GetContent();
        }

        protected override void ModelToForm()
        {
            edtZwischentext.SetContent(_formField.Beschriftung);
        }

        protected override bool DoValidation()
        {
            return true;
        }
        #endregion

        #region events

        private void IntermediaTextDialog_Shown(object sender, EventArgs e)
        {
            edtZwischentext.Focus();
        }
        #endregion

    }
}
