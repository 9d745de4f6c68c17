/*
 * Shows the stored field templates in a list and removes one on request. The constructor builds
 * the controls and fills the list through UpdateTemplates. The Delete button takes the selected
 * index, asks for confirmation, passes the index to DeleteEntry and then rebuilds the list.
 * UpdateTemplates is virtual and called from the constructor, so an override runs before the
 * subclass's own constructor body.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls
{
    /// <summary>
    /// Lists the saved field templates and deletes the selected one after confirmation.
    /// Subclasses list and delete other templates through UpdateTemplates and DeleteEntry.
    /// </summary>
    public class FormFieldTemplateDlg : Form
    {
        /// <summary>
        /// Protected, so overrides of UpdateTemplates can fill it; each entry's position must match
        /// the index their DeleteEntry expects.
        /// </summary>
        protected ListBox listTemplates;
        public Button buttonDelete;
        public Button buttonClose;

        public FormFieldTemplateDlg()
        {
            listTemplates = new ListBox();
            buttonDelete = new Button();
            buttonClose = new Button();
            SuspendLayout();
            listTemplates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listTemplates.Location = new System.Drawing.Point(12, 12);
            listTemplates.Name = "listTemplates";
            listTemplates.Size = new System.Drawing.Size(260, 238);
            buttonDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonDelete.Location = new System.Drawing.Point(282, 12);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new System.Drawing.Size(90, 23);
            buttonDelete.Text = "Delete";
            buttonDelete.Click += buttonDelete_Click;
            buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // As both DialogResult Cancel and the form's CancelButton, Close and Escape end a
            // modal showing without any further handler.
            buttonClose.DialogResult = DialogResult.Cancel;
            buttonClose.Location = new System.Drawing.Point(282, 227);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(90, 23);
            buttonClose.Text = "Close";
            ClientSize = new System.Drawing.Size(384, 262);
            Controls.Add(listTemplates);
            Controls.Add(buttonDelete);
            Controls.Add(buttonClose);
            CancelButton = buttonClose;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FormFieldTemplateDlg";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage templates";
            ResumeLayout(false);

            UpdateTemplates();
        }

        /// <summary>
        /// Text templates are shown by their shortened caption, all others by name, in the order
        /// Load returns them, so the list index is the template index.
        /// </summary>
        public virtual void UpdateTemplates()
        {
            List<AFormFieldData> list = FormFieldTemplateLogic.Load();
            // Cleared first, so a refresh after a deletion does not append entries to the old
            // ones.
            listTemplates.Items.Clear();
            foreach (AFormFieldData item in list)
            {
                if (item is IntermediateTextData)
                    listTemplates.Items.Add(FormFieldTemplateLogic.ShortenText(item.Beschriftung));
                else
                    listTemplates.Items.Add(item.Name);
            }
        }

        public virtual void DeleteEntry(int selectedIndex)
        {
            // Deletion goes by position, not by name, so two templates with the same caption are
            // still told apart.
            FormFieldTemplateLogic.DeleteField(selectedIndex);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int index = listTemplates.SelectedIndex;
            // Nothing is deleted while no entry is selected.
            if (index == -1)
                return;
            if (MessageBox.Show(CommonRes.DeleteSelectedEntry, CommonRes.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteEntry(index);
                // Rebuilt after each deletion because later entries have shifted; deleting entry 1
                // of three makes the former entry 2 the new entry 1.
                UpdateTemplates();
            }
        }
    }
}
