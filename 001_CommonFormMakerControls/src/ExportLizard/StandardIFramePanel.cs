/*
 * Panel for the settings of a standard inline frame export, with generated HTML that updates on
 * every edit. Its fields mirror ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame.
 * ModelToForm loads them and FormToModel writes them back. GenerateCode writes the form into that
 * shared model before passing it to the InlineFrameGenerator, so the model follows each change.
 * The panel can copy the code to the clipboard, export it to a file, and close the ParentDialog it
 * was given.
 */
using CommonFormMakerControls.Properties;
using FormMakerLogic;
using FormMakerLogic.Export;
using System;
using System.Windows.Forms;

namespace CommonFormMakerControls.ExportLizard
{
	public partial class StandardIFramePanel : UserControl
	{
		#region Private Fields

		/// <summary>
		/// Set by the hosting dialog; when it is null, the close button does nothing.
		/// </summary>
		private Form _parentDialog;
		private InlineFrameGenerator _generator = new InlineFrameGenerator();

		#endregion Private Fields

		#region Public Properties

		public Form ParentDialog
		{
			get { return _parentDialog; }
			set { _parentDialog = value; }
		}

		#endregion Public Properties

		#region Public Constructors

		/// <summary>
		/// Run-time setup only. The designer must not read ProjectLogic.Instance or attach the
		/// live-update handlers.
		/// </summary>
		public StandardIFramePanel()
		{
			InitializeComponent();
			if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)
			{
				// Fields are loaded before the change handlers are attached; otherwise setting one
				// box would regenerate code and write the still-unloaded boxes back over the
				// model.
				ModelToForm();
				GenerateCode();
				edtHeight.TextChanged += new EventHandler(EventUpdateCode);
				edtWidth.TextChanged += new EventHandler(EventUpdateCode);
				edtFileName.TextChanged += new EventHandler(EventUpdateCode);
				edtName.TextChanged += new EventHandler(EventUpdateCode);
				chkFrameBorder.CheckedChanged += new EventHandler(EventUpdateCode);
				chkResponsive.CheckedChanged += new EventHandler(EventUpdateCode);
				cboScrollbars.SelectedIndexChanged += new EventHandler(EventUpdateCode);
				chkAllowTransparency.CheckedChanged += new EventHandler(EventUpdateCode);
			}
		}

		#endregion Public Constructors

		#region Private Methods

		private void buttonClose_Click(object sender, EventArgs e)
		{
			if (ParentDialog != null)
			{
				ParentDialog.Close();
			}
		}

		private void buttonCopyHtmlCode_Click(object sender, EventArgs e)
		{
			// Regenerated first so the copied text matches the current fields.
			GenerateCode();
			System.Windows.Forms.Clipboard.SetText(htmlCodePanel.GetText());
			MessageBox.Show(Resources.MainForm_txtMainFrmCopyToClipboard1, CalroTro.CommonRes.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonExportHtmlFile_Click(object sender, EventArgs e)
        {
            // The last export folder, when set and still present, prefixes the file name in the
            // save dialog; otherwise only the file name is suggested. It is updated only after a
            // confirmed export.
            string folder = ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame.ExportPath;
            if (folder != "" && System.IO.Directory.Exists(folder))
            {
                String filepath = System.IO.Path.Combine(folder, edtFileName.Text);
                exportFileDialog.FileName = filepath;
            }
            else
            {
                exportFileDialog.FileName = edtFileName.Text;
            }
            if (exportFileDialog.ShowDialog() == DialogResult.OK)
            {
                Exporter.Instance.ExportToFile(exportFileDialog.FileName, true);
                MessageBox.Show(Resources.MainForm_FileExported, Resources.MainForm_Export, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame.ExportPath = System.IO.Path.GetDirectoryName(exportFileDialog.FileName);
            }
        }

        private void EventUpdateCode(object sender, EventArgs e)
		{
			GenerateCode();
		}

		public void FormToModel()
		{
			var model = ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame;
			model.Height = edtHeight.Text;
			model.Width = edtWidth.Text;
			model.Name = edtName.Text;
			model.FileName = edtFileName.Text;
			model.Frameborder = chkFrameBorder.Checked;
			model.Responsive = chkResponsive.Checked;
            // Stored as the combo box index, so it depends on the order of the three designer
            // items.
            model.Scrollbars = cboScrollbars.SelectedIndex;
            model.Transparent = chkAllowTransparency.Checked;
        }

		public void ModelToForm()
		{
			var model = ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame;
			edtHeight.Text = model.Height;
			edtWidth.Text = model.Width;
			edtName.Text = model.Name;
			edtFileName.Text = model.FileName;
			chkFrameBorder.Checked = model.Frameborder;
			chkResponsive.Checked = model.Responsive;
			// model.Scrollbars must lie between -1 and 2, the indexes valid for the three items;
			// any other value throws.
			cboScrollbars.SelectedIndex = model.Scrollbars;
            chkAllowTransparency.Checked = model.Transparent;
        }

		/// <summary>
		/// Order matters: the form is written to the model first, because the generator reads the
		/// model, not the controls.
		/// </summary>
		private void GenerateCode()
		{
			FormToModel();
			string code = _generator.GenerateStandard(ProjectLogic.Instance.Model.ExportWizardData.StandardIFrame);
			htmlCodePanel.SetText(code);
		}

        #endregion Private Methods
    }
}
