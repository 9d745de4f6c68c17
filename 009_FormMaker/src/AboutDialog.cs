using System;
using System.Reflection;
using System.Windows.Forms;
using CalroTro;

namespace FormMaker
{
    /// <summary>
    /// Help > About: program version, copyright and the licence state of the two key checkers
    /// that MainForm uses.
    /// </summary>
    public class AboutDialog : Form
    {
        private Label labelVersion;
        private Label labelCopyright;
        private Label labelLicence;
        private Label labelUser;
        private Button buttonOK;

        public AboutDialog()
        {
            InitializeComponent();
            // Both checkers take IsStore from MainForm.STORE, so they check the same way the main
            // window does. They differ only in the number.
            KeyLogic keyLogicPers = new KeyLogic("DA-FormMaker", 14568) { IsStore = MainForm.STORE };
            KeyLogic keyLogicComm = new KeyLogic("DA-FormMaker", 96777) { IsStore = MainForm.STORE };

            labelVersion.Text = "DA-FormMaker " + Application.ProductVersion;
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(typeof(AboutDialog).Assembly, typeof(AssemblyCopyrightAttribute)))?.Copyright;
            // Standard is checked first, as in MainForm's title.
            if (keyLogicPers.IsRegistered())
            {
                labelLicence.Text = "Standard Edition - " + FormMaker.Properties.Resources.NagDialog_VersionInfo_Personal;
                labelUser.Text = keyLogicPers.GetUserName();
            }
            else if (keyLogicComm.IsRegistered())
            {
                labelLicence.Text = "Professional Edition - " + FormMaker.Properties.Resources.NagDialog_VersionInfo_Commercial;
                labelUser.Text = keyLogicComm.GetUserName();
            }
            else
            {
                // Shown only when neither key is registered.
                labelLicence.Text = CommonRes.TestVersion;
                labelUser.Text = CommonRes.UnregisteredTestVersion;
            }
        }

        /// <summary>
        /// One OK button is both the Accept and the Cancel button, so Enter and Esc both close the
        /// dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            labelVersion = new Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold), Name = "labelVersion" };
            labelCopyright = new Label { Location = new System.Drawing.Point(12, 38), AutoSize = true, Name = "labelCopyright" };
            labelLicence = new Label { Location = new System.Drawing.Point(12, 64), AutoSize = true, Name = "labelLicence" };
            labelUser = new Label { Location = new System.Drawing.Point(12, 86), AutoSize = true, Name = "labelUser" };
            buttonOK = new Button { Location = new System.Drawing.Point(247, 116), Size = new System.Drawing.Size(75, 23), Text = "OK", DialogResult = DialogResult.OK, Name = "buttonOK" };
            AcceptButton = buttonOK;
            CancelButton = buttonOK;
            ClientSize = new System.Drawing.Size(334, 151);
            Controls.AddRange(new Control[] { labelVersion, labelCopyright, labelLicence, labelUser, buttonOK });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "AboutDialog";
            Text = "About";
        }
    }
}
