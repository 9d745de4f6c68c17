/*
 * Base dialog for editing a form field: on first render it fills the controls from the model, and
 * on an accepted close it validates and writes them back.
 */
using FormMakerLogic.Model;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using MessageBox = System.Windows.MessageBox;

namespace CommonFormMakerControlsWPF.Dialogs.Fields
{
    public partial class WPFBaseFieldDialog : Window
    {
        protected AFormFieldData _formField;
        public AFormFieldData FormField { get => _formField; set => _formField = value; }
        private bool _editMode;
        public bool EditMode { get => _editMode; set => _editMode = value; }
        /// <summary>
        /// Set on the first OnContentRendered call so later calls don't reload the controls over
        /// the user's edits.
        /// </summary>
        private bool _shown;

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == true)
            {
                // commit data, or validation failure
                if (!DoValidation())
                {
                    // Cancelling keeps the dialog open so the input can be corrected, and the
                    // model is left unchanged.
                    e.Cancel = true;
                    return;
                }

                // Runs only after validation passes, so the model receives only validated values.
                FormToModel();
            }
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);

            if (_shown)
                return;

            _shown = true;
            ModelToForm();
        }

    }
}
