/*
 * Keeps a list of form-mailer addresses. The constructor loads the stored list from
 * FormmailerLogic into the list box, and New, Edit link and Delete then change only the list box
 * items. Selecting an item copies it into the address box, where it is edited and then added or
 * written back. Every close raises FormClosing, which asks whether to save and passes the list box
 * contents to FormmailerLogic.Set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Validation;

namespace CommonFormMakerControls
{
    /// <summary>
    /// Edits a working copy of the form-mailer address list; nothing is stored until the user
    /// confirms saving on close.
    /// </summary>
    public class FormmailersDialog : Form
    {
        public ListBox listFormmailers;
        public TextBox edtUrl;
        public Button buttonNew;
        public Button buttonEdit;
        public Button buttonDelete;
        public Button buttonClose;

        public FormmailersDialog()
        {
            listFormmailers = new ListBox();
            edtUrl = new TextBox();
            buttonNew = new Button();
            buttonEdit = new Button();
            buttonDelete = new Button();
            buttonClose = new Button();
            SuspendLayout();
            listFormmailers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listFormmailers.Location = new System.Drawing.Point(12, 12);
            listFormmailers.Name = "listFormmailers";
            listFormmailers.Size = new System.Drawing.Size(360, 212);
            listFormmailers.SelectedIndexChanged += listFormmailers_SelectedIndexChanged;
            edtUrl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            edtUrl.Location = new System.Drawing.Point(12, 230);
            edtUrl.Name = "edtUrl";
            edtUrl.Size = new System.Drawing.Size(360, 20);
            // This prefix is not empty, so New with an untouched box passes validation and adds
            // the prefix as an address.
            edtUrl.Text = "https://";
            // All four buttons share width, column and top-right anchoring through SetButton; only
            // Close is re-anchored to the bottom afterwards.
            SetButton(buttonNew, "buttonNew", "New", 12, buttonNew_Click);
            SetButton(buttonEdit, "buttonEdit", "Edit link", 41, buttonEdit_Click);
            SetButton(buttonDelete, "buttonDelete", "Delete", 70, buttonDelete_Click);
            SetButton(buttonClose, "buttonClose", "Close", 227, buttonClose_Click);
            buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ClientSize = new System.Drawing.Size(484, 262);
            Controls.AddRange(new Control[] { listFormmailers, edtUrl, buttonNew, buttonEdit, buttonDelete, buttonClose });
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FormmailersDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Formmailer URL";
            FormClosing += FormmailersDialog_FormClosing;
            ResumeLayout(false);
            PerformLayout();

            // The designer has no form-mailer list to load.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // Items are added as strings; the save in FormClosing casts each item back to
                // string, so only strings may be put into the list.
                foreach (string s in FormmailerLogic.Get())
                    listFormmailers.Items.Add(s);
            }
        }

        private void SetButton(Button button, string name, string text, int top, EventHandler click)
        {
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.Location = new System.Drawing.Point(382, top);
            button.Name = name;
            button.Size = new System.Drawing.Size(90, 23);
            button.Text = text;
            button.Click += click;
        }

        /// <summary>
        /// An empty address is refused with the validator's message.
        /// </summary>
        private bool ValidateUrl()
        {
            // The check goes no further than NotEmptyStringValidator; the text is not tested as a
            // well-formed URL here.
            ValidationResult result = new NotEmptyStringValidator().Validate(edtUrl.Text);
            if (!result.OK)
            {
                MessageBox.Show(result.Msg, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus returns to the address box so the text can be corrected at once.
                edtUrl.Focus();
            }
            return result.OK;
        }

        private void listFormmailers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (index -1) leaves the address box as it was.
            if (listFormmailers.SelectedIndex != -1)
                edtUrl.Text = (string)listFormmailers.SelectedItem;
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Duplicates are not checked; adding the same address twice gives two entries.
            if (ValidateUrl())
                listFormmailers.Items.Add(edtUrl.Text);
        }

        /// <summary>
        /// Replaces the selected address with the text of the address box.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            int index = listFormmailers.SelectedIndex;
            // Without a selection nothing happens and no message appears, because the index test
            // short-circuits before ValidateUrl.
            if (index != -1 && ValidateUrl())
                listFormmailers.Items[index] = edtUrl.Text;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int index = listFormmailers.SelectedIndex;
            if (index == -1)
                return;
            // The removal changes only the working list; it is stored only if the user answers Yes
            // on close.
            if (MessageBox.Show(CommonRes.DeleteSelectedEntry, CommonRes.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                listFormmailers.Items.RemoveAt(index);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the save question decides the outcome.
            Close();
        }

        /// <summary>
        /// Cancel keeps the dialog open; No closes without saving; Yes stores the list, which
        /// notifies the project's listeners, and closes.
        /// </summary>
        private void FormmailersDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asked on every close, including the title bar button, even when nothing changed.
            DialogResult result = MessageBox.Show(CommonRes.SaveChanges, CommonRes.Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                // Cancelling the event keeps the dialog open with its working list intact.
                e.Cancel = true;
                return;
            }
            if (result == DialogResult.Yes)
            {
                List<string> list = new List<string>();
                foreach (string s in listFormmailers.Items)
                    list.Add(s);
                // The list is stored in its displayed order; answering No skips this, so the
                // stored list stays as loaded.
                FormmailerLogic.Set(list);
            }
        }
    }
}
