/*
 * Wizard dialog that lets the user choose between exporting to a file, a standard inline frame or
 * an embedded inline frame. Tab 0 holds the radio buttons, and tabs 1 and 2 hold the two frame
 * panels. The checked radio and the selected tab are kept in step, and the Next button either
 * moves to the tab of the checked option or closes the dialog. The choice is saved to the shared
 * project model on closing and restored from it when the dialog is shown. ExportOption holds the
 * result once the dialog has closed.
 */
using CommonFormMakerControls.Properties;

using FormMakerLogic;

using System;
using System.Windows.Forms;

namespace CommonFormMakerControls.ExportLizard
{
    /// <summary>
    /// Export Wizard
    /// </summary>
    public partial class ExportLizardDialog : Form
    {
        /// <summary>
        /// Values 0, 1 and 2 match both the tab indices and the integers stored in the model's
        /// SelectedOption.
        /// </summary>
        public enum ExportOptionType
        {
            FILE,
            IFRAME,
            EMBEDDED_IFRAME
        }

        /// <summary>
        /// Remains FILE until the dialog closes.
        /// </summary>
        private ExportOptionType _exportOption = ExportOptionType.FILE;

        public ExportOptionType ExportOption
        {
            get
            {
                return _exportOption;
            }
            set
            {
                _exportOption = value;
            }
        }

        // Model

        private FormMakerLogic.Export.InlineFrameGenerator _generator = new FormMakerLogic.Export.InlineFrameGenerator();
        private string _html = "";

        /// <summary>
        /// Normal Ctor.
        /// </summary>
        /// <param name="html"></param>
        public ExportLizardDialog(string html)
        {
            InitializeComponent();

            _html = html;
            // The panels close this dialog through ParentDialog.
            standardIFramePanel.ParentDialog = this;
            embeddedIFramePanel1.ParentDialog = this;
            // Html has to reach the panel before GenerateCode. The panel's own constructor already
            // generated once with an empty string, so this call replaces that output.
            embeddedIFramePanel1.Html = html;
            embeddedIFramePanel1.GenerateCode();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a tab directly, not only through Next, checks the matching radio, so
            // closing records the tab that was last shown; for example, clicking tab 2 checks
            // radioEmbeddedIFrame.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    this.radioExportToFile.Checked = true;
                    break;

                case 1:
                    this.radioiFrame.Checked = true;
                    break;

                case 2:
                    this.radioEmbeddedIFrame.Checked = true;
                    break;

                default:
                    break;
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the choice. The radios share one tab page, so
            // at most one of these branches applies.
            if (radioExportToFile.Checked)
            {
                this.Close();
            }

            if (radioiFrame.Checked)
            {
                // Changing the tab raises tabControl_SelectedIndexChanged, which checks the same
                // radio again.
                tabControl.SelectedIndex = 1;
            }

            if (radioEmbeddedIFrame.Checked)
            {               
                tabControl.SelectedIndex = 2;
            }
        }


        /// <summary>
        /// Closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportLizardDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The model is written from the same radio state that then sets ExportOption.
            FormToModel();

            if (radioExportToFile.Checked)
            {
                ExportOption = ExportOptionType.FILE;         
            }
            else if (radioiFrame.Checked)
            {
                ExportOption = ExportOptionType.IFRAME;
            }
            else
            {
                // Reached whenever neither of the first two radios is checked, including when none
                // is checked.
                ExportOption = ExportOptionType.EMBEDDED_IFRAME;
            }
        }

        /// <summary>
        /// Update Model
        /// </summary>
        private void FormToModel()
        {
            // Stays 0, the FILE value, if no radio is checked.
            int selected = 0;

            if (radioExportToFile.Checked)
            {
                selected = (int)ExportOptionType.FILE;
            }

            if (radioiFrame.Checked)
            {
                selected = (int)ExportOptionType.IFRAME;
            }

            if (radioEmbeddedIFrame.Checked)
            {
                selected = (int)ExportOptionType.EMBEDDED_IFRAME;
            }

            ProjectLogic.Instance.Model.ExportWizardData.SelectedOption = selected;
        }

        /// <summary>
        /// Form geladen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportLizardDialog_Shown(object sender, EventArgs e)
        {
            // Runs after the constructor, so the panels already exist when the saved choice is
            // applied.
            ModelToForm();
        }

        private void ModelToForm()
        {
            // A stored value outside 0 to 2 leaves the radios unchanged. A value of 1 checks
            // radioiFrame, but the selected tab stays on the first page.
            switch(ProjectLogic.Instance.Model.ExportWizardData.SelectedOption)
            {
                case (int)ExportOptionType.FILE:
                    radioExportToFile.Checked = true;
                    break;

                case (int)ExportOptionType.IFRAME:
                    radioiFrame.Checked = true;
                    break;

                case (int)ExportOptionType.EMBEDDED_IFRAME:
                    radioEmbeddedIFrame.Checked = true;
                    break;
            }
        }

        private void tabPageExport_Enter(object sender, EventArgs e)
        {
        }

        private void buttonCopyHtmlCode_Click(object sender, EventArgs e)
        {
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabelHint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Default target; the three language codes below replace it with a translated page.
            String url = "https://faq.example/Einbau_in_die_Homepage/index.html";

            if (AppSettings.Lang == "en") url = "https://translate.google.de/translate?hl=&sl=auto&tl=en&u=https%3A%2F%2Ffaq.example%2FEinbau_in_die_Homepage%2Findex.html";
            if (AppSettings.Lang == "fr") url = "https://translate.google.de/translate?hl=&sl=auto&tl=fr&u=https%3A%2F%2Ffaq.example%2FEinbau_in_die_Homepage%2Findex.html";
            if (AppSettings.Lang == "it") url = "https://translate.google.de/translate?hl=&sl=auto&tl=it&u=https%3A%2F%2Ffaq.example%2FEinbau_in_die_Homepage%2Findex.html";

            // Hands the address to the shell, which opens it with the default handler.
            System.Diagnostics.Process.Start(url);
        }
    }
}
