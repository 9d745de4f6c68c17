/*
 * Edits a dropdown field: on top of the base settings it maps the stored size string to a numeric
 * box, converts the option list between its stored form and the text box through ModelHelper, and
 * lets the cookie and mandatory components read and write their own parts.
 */
using System;
using CommonFormMakerControls.FormFieldDialogs.Components;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class DropdownDialog : StandardBaseDialog
    {
        #region constructor

        public DropdownDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region methods

        protected override void ModelToForm()
        {
            base.ModelToForm();
            var c = (DropDownData)_formField;
            // The size is kept as a string. Convert.ToInt32 gives 0 for null and throws on
            // non-numeric text.
            edtGroesse.Value = Convert.ToInt32(c.Groesse);
            edtFelder.Text = ModelHelper.SplitValues(c.Felder);
            cookieComponent.ModelToForm(c);
            standardMandatoryComponent.ModelToForm(c);
        }

        protected override void FormToModel()
        {
            base.FormToModel();
            var c = (DropDownData)_formField;
            c.Felder = ModelHelper.MergeValues(edtFelder.Text);
            // The decimal value is written back as text, for example 5 becomes "5".
            c.Groesse = edtGroesse.Value.ToString();
            cookieComponent.FormToModel(c);
            standardMandatoryComponent.FormToModel(c);
        }

        #endregion

    }
}
