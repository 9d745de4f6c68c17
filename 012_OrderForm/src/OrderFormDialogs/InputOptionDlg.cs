/*
 * Shows a modal editor for one InputOption: Load copies the option's label and default value into
 * the two text boxes, and OK writes them back only when the label is not empty, then sets
 * DialogResult, which closes the dialog.
 */
using System;
using System.Windows.Forms;
using CalroTro;
using OrderFormLogic.Model.Options;
using OrderForm.Properties;

namespace OrderForm.OrderFormDialogs
{
    /// <summary>
    /// Edits an input option of an article: its label and the default text of the field.
    /// </summary>
    public class InputOptionDlg : Form
    {
        private Label labelName;
        private TextBox edtName;
        private Label labelDefaultValue;
        private TextBox edtDefaultValue;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Starts as a fresh option; it is written only on a validated OK.
        /// </summary>
        public InputOption Option { get; set; } = new InputOption();

        public InputOptionDlg()
        {
            InitializeComponent();
        }

        private void InputOptionDlg_Load(object sender, EventArgs e)
        {
            // Option is read here, not in the constructor, so a caller may assign its own option
            // between construction and showing.
            edtName.Text = Option.NameLabel;
            edtDefaultValue.Text = Option.DefaultValue;
        }

        /// <summary>
        /// Option is written only after the check; a failed one keeps the dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!DoValidation())
            {
                return;
            }
            Option.NameLabel = edtName.Text;
            Option.DefaultValue = edtDefaultValue.Text;
            // Cancel closes through its own DialogResult and writes nothing to Option.
            DialogResult = DialogResult.OK;
        }

        private bool DoValidation()
        {
            // Only an exactly empty label is refused; spaces pass, and the default value may stay
            // empty.
            if (edtName.Text == "")
            {
                MessageBox.Show(Resources.ArticleDlg_PleaseEnterAName, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                edtName.Focus();
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.edtName = new TextBox();
            this.labelDefaultValue = new Label();
            this.edtDefaultValue = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 12);
            this.labelName.Text = "Name";
            this.edtName.Location = new System.Drawing.Point(12, 30);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(300, 20);
            this.labelDefaultValue.AutoSize = true;
            this.labelDefaultValue.Location = new System.Drawing.Point(12, 58);
            this.labelDefaultValue.Text = "Default value";
            this.edtDefaultValue.Location = new System.Drawing.Point(12, 76);
            this.edtDefaultValue.Name = "edtDefaultValue";
            this.edtDefaultValue.Size = new System.Drawing.Size(300, 20);
            this.buttonOK.Location = new System.Drawing.Point(156, 110);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Location = new System.Drawing.Point(237, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(324, 145);
            this.Controls.AddRange(new Control[] { this.labelName, this.edtName, this.labelDefaultValue, this.edtDefaultValue, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputOptionDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Input field";
            this.Load += new EventHandler(this.InputOptionDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
