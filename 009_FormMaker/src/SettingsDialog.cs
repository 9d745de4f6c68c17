/*
 * Lets the user pick the interface language and the auto-update option, both stored in
 * AppSettings. The constructor maps the stored language code to a combo index, and OK maps the
 * index back before saving. The new language takes effect only after a restart, which OK tells the
 * user.
 */
using FormMakerLogic;
using FormMaker.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FormMaker
{
    public class SettingsDialog : Form
    {
        private IContainer components = null;

        private Button buttonOK;

        private Button buttonCancel;

        private Label labeLang;

        private ComboBox cboLang;

        private CheckBox chkUpdate;

        public SettingsDialog()
        {
            InitializeComponent();
            // Index order must match the four cboLang items loaded from resources; any other code
            // leaves the combo with no selection.
            switch (AppSettings.Lang)
            {
                case "en":
                    cboLang.SelectedIndex = 0;
                    break;
                case "de":
                    cboLang.SelectedIndex = 1;
                    break;
                case "fr":
                    cboLang.SelectedIndex = 2;
                    break;
                case "it":
                    cboLang.SelectedIndex = 3;
                    break;
            }
            chkUpdate.Checked = AppSettings.AutoUpdate;
            // In the store build the update option is hidden, though its value is still written
            // back on OK.
            if (MainForm.STORE)
            {
                chkUpdate.Visible = false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A SelectedIndex of -1, left by an unrecognised stored code, matches no case and
            // leaves AppSettings.Lang unchanged.
            switch (cboLang.SelectedIndex)
            {
                case 0:
                    AppSettings.Lang = "en";
                    break;
                case 1:
                    AppSettings.Lang = "de";
                    break;
                case 2:
                    AppSettings.Lang = "fr";
                    break;
                case 3:
                    AppSettings.Lang = "it";
                    break;
            }
            AppSettings.AutoUpdate = chkUpdate.Checked;
            AppSettings.Save();
            MessageBox.Show(Resources.SettingsDialog_PleaseRestart, CalroTro.CommonRes.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The designer also gives buttonOK DialogResult.OK; setting it here makes the result
            // explicit before Close.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
            buttonOK = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            labeLang = new System.Windows.Forms.Label();
            cboLang = new System.Windows.Forms.ComboBox();
            chkUpdate = new System.Windows.Forms.CheckBox();
            SuspendLayout();
            componentResourceManager.ApplyResources(buttonOK, "buttonOK");
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonOK.Name = "buttonOK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            componentResourceManager.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            componentResourceManager.ApplyResources(labeLang, "labeLang");
            labeLang.Name = "labeLang";
            componentResourceManager.ApplyResources(cboLang, "cboLang");
            cboLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboLang.FormattingEnabled = true;
            cboLang.Items.AddRange(new object[4]
            {
        componentResourceManager.GetString("cboLang.Items"),
        componentResourceManager.GetString("cboLang.Items1"),
        componentResourceManager.GetString("cboLang.Items2"),
        componentResourceManager.GetString("cboLang.Items3")
            });
            cboLang.Name = "cboLang";
            componentResourceManager.ApplyResources(chkUpdate, "chkUpdate");
            chkUpdate.Name = "chkUpdate";
            chkUpdate.UseVisualStyleBackColor = true;
            AcceptButton = buttonOK;
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            Controls.Add(chkUpdate);
            Controls.Add(cboLang);
            Controls.Add(labeLang);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SettingsDialog";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
