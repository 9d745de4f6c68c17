/*
 * Shows a modal editor for one SelectOption: Load copies its label, its values text and its
 * IsRadio flag into the form, and OK writes them back once both text boxes are non-empty. The
 * values text is kept whole in DefaultValue; nothing here splits it.
 */
using System;
using System.Windows.Forms;
using CalroTro;
using OrderFormLogic.Model.Options;
using OrderForm.Properties;

namespace OrderForm.OrderFormDialogs
{
    /// <summary>
    /// Edits a select option of an article: its label, its values (separated by "#", as the
    /// export splits them) and whether it shows as a list or as radio buttons.
    /// </summary>
    public class SelectOptionDlg : Form
    {
        private Label labelName;
        private TextBox edtName;
        private Label labelValues;
        private TextBox edtValues;
        private Label labelType;
        private ComboBox cboType;
        private Button buttonOK;
        private Button buttonCancel;

        public SelectOption Option { get; set; } = new SelectOption();

        public SelectOptionDlg()
        {
            InitializeComponent();
        }

        private void SelectOptionDlg_Load(object sender, EventArgs e)
        {
            edtName.Text = Option.NameLabel;
            edtValues.Text = Option.DefaultValue;
            // Index 0 is List and 1 is Radio, in the order of the cboType items.
            cboType.SelectedIndex = Option.IsRadio ? 1 : 0;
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
            Option.DefaultValue = edtValues.Text;
            // Any index other than 1 stores false, so List at index 0 maps back to IsRadio false.
            Option.IsRadio = cboType.SelectedIndex == 1;
            DialogResult = DialogResult.OK;
        }

        private bool DoValidation()
        {
            // The checks run in order and stop at the first failure, so an empty name is reported
            // even when the values are empty too; the failing box gets the focus.
            if (edtName.Text == "")
            {
                MessageBox.Show(Resources.ArticleDlg_PleaseEnterAName, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                edtName.Focus();
                return false;
            }
            if (edtValues.Text == "")
            {
                MessageBox.Show(Resources.SelectOptionDlg_PleaseEnterValues, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                edtValues.Focus();
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.edtName = new TextBox();
            this.labelValues = new Label();
            this.edtValues = new TextBox();
            this.labelType = new Label();
            this.cboType = new ComboBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 12);
            this.labelName.Text = "Name";
            this.edtName.Location = new System.Drawing.Point(12, 30);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(300, 20);
            this.labelValues.AutoSize = true;
            this.labelValues.Location = new System.Drawing.Point(12, 58);
            this.labelValues.Text = "Values (separated by #)";
            this.edtValues.Location = new System.Drawing.Point(12, 76);
            this.edtValues.Name = "edtValues";
            this.edtValues.Size = new System.Drawing.Size(300, 20);
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(12, 104);
            this.labelType.Text = "Type";
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "List", "Radio" });
            this.cboType.Location = new System.Drawing.Point(12, 122);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(150, 21);
            this.buttonOK.Location = new System.Drawing.Point(156, 156);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Location = new System.Drawing.Point(237, 156);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(324, 191);
            this.Controls.AddRange(new Control[] { this.labelName, this.edtName, this.labelValues, this.edtValues, this.labelType, this.cboType, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectOptionDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select field";
            this.Load += new EventHandler(this.SelectOptionDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
