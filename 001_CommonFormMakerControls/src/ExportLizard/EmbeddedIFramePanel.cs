/*
 * Lets the user edit the settings of an embedded inline frame and shows the HTML that the
 * generator builds from them. The settings live in the shared project model, not in this control:
 * ModelToForm fills the controls from the model, and FormToModel writes them back. GenerateCode
 * always runs FormToModel before generating, so each edit, through the change handlers, updates
 * the model and refreshes the preview in one step. Html must be set before GenerateCode for the
 * generator to receive the passed-in HTML.
 */
using CommonFormMakerControls.Properties;
using CalroTro;
using FormMakerLogic;

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonFormMakerControls.ExportLizard
{
    public partial class EmbeddedIFramePanel : UserControl
    {
        /// <summary>
        /// Set by the hosting dialog; while it is null the close button does nothing.
        /// </summary>
        private Form _parentDialog = null;

        public Form ParentDialog
        {
            get
            {
                return _parentDialog;
            }
            set
            {
                _parentDialog = value;
            }
        }

        // Model

        private FormMakerLogic.Export.InlineFrameGenerator _generator = new FormMakerLogic.Export.InlineFrameGenerator();
        /// <summary>
        /// Passed unchanged to the generator on every GenerateCode call; it starts empty, so any
        /// output generated before Html is set is built from an empty string.
        /// </summary>
        private string _html = "";

        /// <summary>
        /// Html Code
        /// </summary>
        public string Html
        {
            get
            {
                return _html;
            }
            set
            {
                _html = value;
            }
        }

        public EmbeddedIFramePanel()
        {
            InitializeComponent();

            // build preview
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // Controls are filled before the handlers below are attached, so loading does not
            // regenerate once per field. The designer-wired Responsive handler is detached first:
            // it would write the controls not yet filled back to the model mid-load.
            chkResponsive.CheckedChanged -= ChkResponsive_CheckedChanged;
            // Loads the saved settings into the controls so the first preview reflects them rather
            // than the designer defaults.
            ModelToForm();
            // GenerateCode first writes the controls back to the model, which right after
            // ModelToForm leaves the loaded values as they were; Html is still empty at this
            // point.
            GenerateCode();

            // event notification
            edtHeight.TextChanged += EventUpdateCode; ;
            // From here on each edit regenerates the preview and updates the model at once.
            edtWidth.TextChanged += EventUpdateCode;
            edtName.TextChanged += EventUpdateCode;
            chkFrameBorder.CheckedChanged += EventUpdateCode;
            chkResponsive.CheckedChanged += EventUpdateCode;
            cboScrollbars.SelectedIndexChanged += EventUpdateCode;
            chkCompressHTML.CheckedChanged += EventUpdateCode;
            chkAllowTransparency.CheckedChanged += EventUpdateCode;
        }

        private void EventUpdateCode(object sender, EventArgs e)
        {
            GenerateCode();
        }


        /// <summary>
        /// Model generieren
        /// </summary>
        public void GenerateCode()
        {
            // The generator reads only the model, never the controls, so the model has to be
            // updated first.
            FormToModel();

            // create model
            string html = _generator.GenerateEmbeddedIFrame(ProjectLogic.Instance.Model.ExportWizardData.EmbeddedIFrame, _html);
            htmlCodePanel.SetText(html);
        }

        /// <summary>
        /// Update Model
        /// </summary>
        public void FormToModel()
        {
            FormMakerLogic.Model.ExportWizard.IFrameData data = ProjectLogic.Instance.Model.ExportWizardData.EmbeddedIFrame;
            data.Height = edtHeight.Text;
            data.Width = edtWidth.Text;
            data.Name = edtName.Text;
            data.Frameborder = chkFrameBorder.Checked;
            data.Responsive = chkResponsive.Checked;
            // Stored as the list position, or -1 when nothing is selected.
            data.Scrollbars =  cboScrollbars.SelectedIndex;
            data.CompressHtml = chkCompressHTML.Checked;
            data.Transparent = chkAllowTransparency.Checked;
        }

        /// <summary>
        /// Update Form stuff
        /// </summary>
        public void ModelToForm()
        {
            FormMakerLogic.Model.ExportWizard.IFrameData data = ProjectLogic.Instance.Model.ExportWizardData.EmbeddedIFrame;

            edtHeight.Text = data.Height;
            edtWidth.Text = data.Width;
            edtName.Text = data.Name;
            chkFrameBorder.Checked = data.Frameborder;
            chkResponsive.Checked = data.Responsive;
            // A ComboBox throws for an index below -1 or at or above its item count, so with the
            // three designer items the stored value must lie between -1 and 2.
            cboScrollbars.SelectedIndex = data.Scrollbars;
            chkCompressHTML.Checked = data.CompressHtml;
            chkAllowTransparency.Checked = data.Transparent;
        }

        private void buttonCopyHtmlCode_Click(object sender, EventArgs e)
        {
            // Regenerates so the clipboard gets the output for the current control values.
            GenerateCode();
            Clipboard.SetText(htmlCodePanel.GetText());
            MessageBox.Show(Resources.MainForm_txtMainFrmCopyToClipboard1, CommonRes.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (ParentDialog != null)
                ParentDialog.Close();
        }

        private void EmbeddedIFramePanel_VisibleChanged(object sender, EventArgs e)
        {
            // nothing
        }

        /// <summary>
        /// Attached by the designer but detached in the constructor, so at run time EventUpdateCode
        /// handles this checkbox instead.
        /// </summary>
        private void ChkResponsive_CheckedChanged(object sender, EventArgs e)
        {
            GenerateCode();       
        }
    }
}
