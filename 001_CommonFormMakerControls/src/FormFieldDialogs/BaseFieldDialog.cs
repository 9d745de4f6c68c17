using LanleBex.OSX;
using FormMakerLogic.Model;
using System;
using System.Windows.Forms;
using CalroTro;


namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class BaseFieldDialog : Form
    {
        #region Misc
        protected AFormFieldData _formField;
        private MacShortcuts _osxShortcuts;

        // Editmode flag
        private bool _editMode;

        // getter/setter
        public AFormFieldData FormField
        {
            get
            {
                return _formField;
            }

            set
            {
                _formField = value;
            }
        }

        public bool EditMode
        {
            get
            {
                return _editMode;
            }

            set
            {
                _editMode = value;
            }
        }

        // constructor
        public BaseFieldDialog()
        {
            InitializeComponent();

            /*
             * BEGIN MacOS behaviour for form
             */
            if (GarraRia.RunningPlatform() == GarraRia.Platform.Mac)
            {
                _osxShortcuts = new MacShortcuts(this);

                // KeyPreview lets the form see keys before the focused control, so the shortcut
                // handlers receive them.
                KeyPreview = true;
                KeyDown += _osxShortcuts.Form_KeyDown;
                KeyPress += _osxShortcuts.Form_KeyPress;
            }
            /*
             * END
             */
        }
        #endregion

        // UI stuff
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only an OK close writes back. Failed validation cancels the close and keeps the dialog
        /// open with the user's input. FormToModel runs only after DoValidation passes, so the
        /// model never receives invalid values.
        /// </summary>
        private void BaseFieldDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, Escape and the window's close box leave DialogResult other than OK, so the
            // model stays unchanged.
            if (DialogResult == DialogResult.OK)
            {
                if (!DoValidation())
                {
                    e.Cancel = true;
                    return;
                }

                FormToModel();
            }
        }

        /// <summary>
        /// Checks the input before an OK close; the base accepts everything.
        /// </summary>
        protected virtual bool DoValidation()
        {
            return true;
        }

        /// <summary>
        /// Fills the controls from the field when the dialog is shown.
        /// </summary>
        protected virtual void ModelToForm()
        { }

        /// <summary>
        /// Writes the controls back to the field on an OK close.
        /// </summary>
        protected virtual void FormToModel()
        { }

        private void BaseFieldDialog_Shown(object sender, EventArgs e)
        {
            // The designer has no model to read, so loading is skipped there.
            if (!this.DesignMode)
                ModelToForm();
        }
    }
}
