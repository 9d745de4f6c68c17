/*
 * Edits the mail body text, which is bound two-way to the shared data model. The panel also offers
 * a drop-down of form field names that it can insert as placeholders at the cursor. It registers
 * as a project listener, and each EditFields notification rebuilds that drop-down from the model's
 * current fields.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.MainFormPanels
{
    public partial class MailTextPanel : BaseFormPanel
    {
        public MailTextPanel()
        {
            InitializeComponent();
            InitializeBindings();
            ProjectLogic.Instance.Listeners.Add(this);
        }

        public override void InitializeBindings()
        {
            DataModel data = ProjectLogic.Instance.Model;
            memoMailtext.DataBindings.Add("Text", data, "memoMailtext", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #region ILogicListener Members

        public override void Update(ProjectLogic.NotificationType type, object obj)
        {
            // Felder hat sich geaendert, muss Platzhalterliste neu erzeugen
            if (type == ProjectLogic.NotificationType.EditFields)
            {
                // Clearing first makes each notification replace the list rather than append to
                // it.
                cboPlatzhalter.Items.Clear();
                foreach (AFormFieldData field in ProjectLogic.Instance.Model.FormFields)
                    cboPlatzhalter.Items.Add(field.Name);
            }
        }

        #endregion

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            string placeholder = cboPlatzhalter.Text;
            if (placeholder != "")
            {
                placeholder = "{#" + placeholder + "#}";
                // The caret position is read before Text is reassigned, because replacing the text
                // resets the selection.
                int selpos = memoMailtext.SelectionStart;
                memoMailtext.Text = memoMailtext.Text.Insert(selpos, placeholder);
                // Example: with field email and the caret at 5, "{#email#}" (9 characters) is
                // inserted at 5 and the caret moves to 14, just past it.
                memoMailtext.SelectionStart = selpos + placeholder.Length;
                memoMailtext.Focus();
            }
        }
    }
}
