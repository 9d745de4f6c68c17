/*
 * Shows a countdown dialog that can only be dismissed once a timer has counted _value down to
 * zero, or once a serial has been registered. The constructor sizes the progress bar and the
 * continue caption from _value. Each timer tick decrements it, refreshes both, and enables the
 * continue button at zero. FormClosing cancels any close attempt before then unless _registered is
 * set. The register panel checks the entered user name and key against two KeyLogic instances, and
 * the paste buttons fill those text boxes from the clipboard.
 */
using CalroTro;
using FormMaker.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace FormMaker
{
    public class NagDialog : Form
    {
        private LanleBex.OSX.MacShortcuts _osxShortcuts;

        private KeyLogic _keyLogicPers = null;

        private KeyLogic _keyLogicComm = null;

        /// <summary>
        /// Countdown in timer ticks, starting at 30; it keeps dropping below zero after the dialog
        /// becomes closable.
        /// </summary>
        private int _value = 30;

        /// <summary>
        /// Set only after a successful registration; it lets FormClosing pass even while the
        /// countdown is still running.
        /// </summary>
        private bool _registered = false;

        private IContainer components = null;

        private PictureBox pictureBox;

        private Timer timerNag;

        private Label label1;

        private ProgressBar progressBarWait;

        private Button buttonBuy;

        private Button buttonRegister;

        private Button buttonContinue;

        private LanleBex.GrowLabel growLabel1;

        private Panel panelRegister;

        private Button buttonPasteUserName;

        private Button buttonPasteKey;

        private Button buttonRegisterNow;

        private TextBox textBoxKey;

        private TextBox textBoxUser;

        private Label labelKey;

        private Label labelUsername;

        private Label labelRegister;

        public NagDialog()
        {
            _keyLogicPers = new KeyLogic("DA-FormMaker", 14568);
            _keyLogicComm = new KeyLogic("DA-FormMaker", 96777);
            InitializeComponent();
            ProgressBar progressBar = progressBarWait;
            int num = _value - 1;
            // Lowering Maximum below the designer's Value of 50 also pulls Value down to the new
            // Maximum, so the bar starts full at 29.
            progressBar.Maximum = num;
            Button button = buttonContinue;
            num = _value - 1;
            button.Text = FormMaker.Properties.Resources.NagDialog_TestMore + " (" + num.ToString() + ")";
            if (CalroTro.GarraRia.RunningPlatform() == CalroTro.GarraRia.Platform.Mac)
            {
                _osxShortcuts = new LanleBex.OSX.MacShortcuts(this);
                // KeyPreview routes key events to the form before the focused control, so the Mac
                // shortcut handlers receive them.
                KeyPreview = true;
                base.KeyDown += _osxShortcuts.Form_KeyDown;
                base.KeyPress += _osxShortcuts.Form_KeyPress;
            }
        }

        private void timerNag_Tick(object sender, EventArgs e)
        {
            _value--;
            // This guard keeps negative counts out of ProgressBar.Value, which rejects values
            // below Minimum; ticks after zero only decrement _value.
            if (_value >= 0)
            {
                progressBarWait.Value = _value;
                Button button = buttonContinue;
                // The caption shows the remaining tens plus one: 25 gives 3, and 9 gives 1.
                int num = _value / 10 + 1;
                button.Text = FormMaker.Properties.Resources.NagDialog_TestMore + " (" + num.ToString() + ")";
            }
            // Only the tick that lands exactly on zero enables the button and strips the count
            // from its caption.
            if (_value == 0)
            {
                buttonContinue.Enabled = true;
                buttonContinue.Text = FormMaker.Properties.Resources.NagDialog_TestMore;
            }
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonBuy_Click(object sender, EventArgs e)
        {
            if (FormMakerLogic.AppSettings.Lang == "de")
            {
                Process.Start("https://vendor.example/shop/");
                return;
            }
            Process.Start("https://vendor.example/en/shop/");
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            panelRegister.Visible = true;
            textBoxUser.Focus();
        }

        private void NagDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels every close request, including the window's close box and the continue
            // button, until the countdown reaches zero or registration has succeeded.
            if (_value > 0 && !_registered)
            {
                e.Cancel = true;
            }
        }

        private void buttonRegisterNow_Click(object sender, EventArgs e)
        {
            KeyLogic keyLogic = null;
            string str = "";
            // The commercial KeyLogic is tried first; any key it rejects falls through to the
            // personal one, whose Register call then decides success.
            if (_keyLogicComm.CheckSerial(textBoxUser.Text.Trim(), textBoxKey.Text.Trim()))
            {
                keyLogic = _keyLogicComm;
                str = " (Professional Edition-Version)!";
            }
            else
            {
                keyLogic = _keyLogicPers;
                str = " (Standard Edition-Version)!";
            }
            if (keyLogic.Register(textBoxUser.Text.Trim(), textBoxKey.Text.Trim()))
            {
                MessageBox.Show(FormMaker.Properties.Resources.NagDialog_RegistrationSuccessMsg + str, FormMaker.Properties.Resources.NagDialog_RegistrationSuccessTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                MessageBox.Show(FormMaker.Properties.Resources.NagDialog_RestartMsg, FormMaker.Properties.Resources.NagDialog_RegistrationSuccessTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Must be set before Close, otherwise FormClosing would cancel the close while the
                // countdown is still above zero.
                _registered = true;
                Close();
            }
            else
            {
                MessageBox.Show(FormMaker.Properties.Resources.NagDialog_WrongKey, FormMaker.Properties.Resources.NagDialog_WrongKeyTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void textBoxKey_TextChanged(object sender, EventArgs e)
        {
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Wired to the key paste button; it overwrites the key box with the clipboard text.
            textBoxKey.Text = LanleBex.DAClipboard.PasteFromClipboard();
        }

        private void buttonPasteUserName_Click(object sender, EventArgs e)
        {
            textBoxUser.Text = LanleBex.DAClipboard.PasteFromClipboard();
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
            components = new Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(NagDialog));
            timerNag = new System.Windows.Forms.Timer(components);
            label1 = new Label();
            progressBarWait = new ProgressBar();
            buttonBuy = new Button();
            buttonRegister = new Button();
            buttonContinue = new Button();
            panelRegister = new Panel();
            buttonPasteUserName = new Button();
            buttonPasteKey = new Button();
            buttonRegisterNow = new Button();
            textBoxKey = new TextBox();
            textBoxUser = new TextBox();
            labelKey = new Label();
            labelUsername = new Label();
            labelRegister = new Label();
            pictureBox = new PictureBox();
            growLabel1 = new LanleBex.GrowLabel();
            panelRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();
            SuspendLayout();
            timerNag.Enabled = true;
            timerNag.Tick += timerNag_Tick;
            componentResourceManager.ApplyResources(label1, "label1");
            label1.Name = "label1";
            componentResourceManager.ApplyResources(progressBarWait, "progressBarWait");
            progressBarWait.MarqueeAnimationSpeed = 50;
            progressBarWait.Maximum = 50;
            progressBarWait.Name = "progressBarWait";
            progressBarWait.Style = ProgressBarStyle.Continuous;
            progressBarWait.Value = 50;
            componentResourceManager.ApplyResources(buttonBuy, "buttonBuy");
            buttonBuy.Name = "buttonBuy";
            buttonBuy.UseVisualStyleBackColor = true;
            buttonBuy.Click += buttonBuy_Click;
            componentResourceManager.ApplyResources(buttonRegister, "buttonRegister");
            buttonRegister.Name = "buttonRegister";
            buttonRegister.UseVisualStyleBackColor = true;
            buttonRegister.Click += buttonRegister_Click;
            componentResourceManager.ApplyResources(buttonContinue, "buttonContinue");
            buttonContinue.Name = "buttonContinue";
            buttonContinue.UseVisualStyleBackColor = true;
            buttonContinue.Click += buttonContinue_Click;
            componentResourceManager.ApplyResources(panelRegister, "panelRegister");
            panelRegister.BorderStyle = BorderStyle.FixedSingle;
            panelRegister.Controls.Add(buttonPasteUserName);
            panelRegister.Controls.Add(buttonPasteKey);
            panelRegister.Controls.Add(buttonRegisterNow);
            panelRegister.Controls.Add(textBoxKey);
            panelRegister.Controls.Add(textBoxUser);
            panelRegister.Controls.Add(labelKey);
            panelRegister.Controls.Add(labelUsername);
            panelRegister.Controls.Add(labelRegister);
            panelRegister.Name = "panelRegister";
            componentResourceManager.ApplyResources(buttonPasteUserName, "buttonPasteUserName");
            buttonPasteUserName.Name = "buttonPasteUserName";
            buttonPasteUserName.UseVisualStyleBackColor = true;
            buttonPasteUserName.Click += buttonPasteUserName_Click;
            componentResourceManager.ApplyResources(buttonPasteKey, "buttonPasteKey");
            buttonPasteKey.Name = "buttonPasteKey";
            buttonPasteKey.UseVisualStyleBackColor = true;
            buttonPasteKey.Click += button_Click;
            componentResourceManager.ApplyResources(buttonRegisterNow, "buttonRegisterNow");
            buttonRegisterNow.Name = "buttonRegisterNow";
            buttonRegisterNow.UseVisualStyleBackColor = true;
            buttonRegisterNow.Click += buttonRegisterNow_Click;
            componentResourceManager.ApplyResources(textBoxKey, "textBoxKey");
            textBoxKey.Name = "textBoxKey";
            textBoxKey.TextChanged += textBoxKey_TextChanged;
            componentResourceManager.ApplyResources(textBoxUser, "textBoxUser");
            textBoxUser.Name = "textBoxUser";
            componentResourceManager.ApplyResources(labelKey, "labelKey");
            labelKey.Name = "labelKey";
            componentResourceManager.ApplyResources(labelUsername, "labelUsername");
            labelUsername.Name = "labelUsername";
            componentResourceManager.ApplyResources(labelRegister, "labelRegister");
            labelRegister.Name = "labelRegister";
            componentResourceManager.ApplyResources(pictureBox, "pictureBox");
            pictureBox.Name = "pictureBox";
            pictureBox.TabStop = false;
            componentResourceManager.ApplyResources(growLabel1, "growLabel1");
            growLabel1.Name = "growLabel1";
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelRegister);
            Controls.Add(growLabel1);
            Controls.Add(buttonContinue);
            Controls.Add(buttonRegister);
            Controls.Add(buttonBuy);
            Controls.Add(progressBarWait);
            Controls.Add(label1);
            Controls.Add(pictureBox);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NagDialog";
            ShowInTaskbar = false;
            FormClosing += NagDialog_FormClosing;
            panelRegister.ResumeLayout(false);
            panelRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
