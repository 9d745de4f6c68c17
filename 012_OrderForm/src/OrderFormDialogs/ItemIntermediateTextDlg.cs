/*
 * Edits a caller-owned TextField: the constructor fills the heading and text boxes from it, and OK
 * copies both back without any check before closing with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using OrderFormLogic.Model;

namespace OrderForm.OrderFormDialogs
{
    /// <summary>
    /// Edits the heading and text of an intermediate text between the articles. Field is the text
    /// given to the constructor; OK writes into it.
    /// </summary>
    public class ItemIntermediateTextDlg : Form
    {
        private Label labelHeading;
        private TextBox edtHeading;
        private Label labelText;
        private TextBox edtText;
        private Button buttonOK;
        private Button buttonCancel;

        public TextField Field { get; }

        public ItemIntermediateTextDlg(TextField field)
        {
            Field = field;
            InitializeComponent();
            // The boxes are filled after InitializeComponent, which creates them; Cancel leaves
            // Field unchanged, since only OK writes to it.
            edtHeading.Text = field.Heading;
            edtText.Text = field.Text;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Field.Heading = edtHeading.Text;
            Field.Text = edtText.Text;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelHeading = new Label();
            this.edtHeading = new TextBox();
            this.labelText = new Label();
            this.edtText = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelHeading.AutoSize = true;
            this.labelHeading.Location = new System.Drawing.Point(12, 12);
            this.labelHeading.Text = "Heading";
            this.edtHeading.Location = new System.Drawing.Point(12, 30);
            this.edtHeading.Name = "edtHeading";
            this.edtHeading.Size = new System.Drawing.Size(360, 20);
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(12, 58);
            this.labelText.Text = "Text";
            this.edtText.Location = new System.Drawing.Point(12, 76);
            this.edtText.Multiline = true;
            this.edtText.Name = "edtText";
            this.edtText.ScrollBars = ScrollBars.Vertical;
            this.edtText.Size = new System.Drawing.Size(360, 140);
            this.buttonOK.Location = new System.Drawing.Point(216, 228);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Location = new System.Drawing.Point(297, 228);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 263);
            this.Controls.AddRange(new Control[] { this.labelHeading, this.edtHeading, this.labelText, this.edtText, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemIntermediateTextDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Intermediate text";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
