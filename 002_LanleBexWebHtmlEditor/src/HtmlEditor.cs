/*
 * Hosts an HtmlEditorControl in a form and passes HTML in and out through GetHtml and SetHtml. The
 * constructor hands the form to the control as ParentDialog so that the control's exit button can
 * close it. Every close asks a Yes/No/Cancel question, and the answer becomes the form's
 * DialogResult. Cancel keeps the form open.
 */
namespace LanleBex.Web.HtmlEditor
{
    using CalroTro;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class HtmlEditor : Form
    {
        private IContainer components;
        public HtmlEditorControl htmlEditorControl;

        public HtmlEditor()
        {
            this.InitializeComponent();
            this.htmlEditorControl.ParentDialog = this;
        }

        public string GetHtml()
        {
            return this.htmlEditorControl.GetHtml();
        }

        public void SetHtml(string s)
        {
            this.htmlEditorControl.SetHtml(s);
        }

        private void HtmlEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show(LanleBex.Properties.Resources.HtmlEditor_ApplyHtml, CommonRes.Question, MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
            // The answer is stored even when it is Cancel, before the close is stopped.
            this.DialogResult = result;
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HtmlEditor));
            this.htmlEditorControl = new HtmlEditorControl();
            this.SuspendLayout();
            resources.ApplyResources(this.htmlEditorControl, "htmlEditorControl");
            this.htmlEditorControl.HtmlContent = "";
            this.htmlEditorControl.Name = "htmlEditorControl";
            this.htmlEditorControl.ParentDialog = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.htmlEditorControl);
            this.Name = "HtmlEditor";
            this.FormClosing += new FormClosingEventHandler(this.HtmlEditor_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
