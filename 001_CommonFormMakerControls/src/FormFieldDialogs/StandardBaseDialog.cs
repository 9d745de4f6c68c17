/*
 * A WinForms dialog for editing a form field's name, label, text-after-field and cookie flag.
 * ModelToForm and FormToModel copy these values between _formField and the controls, and
 * DoValidation rejects an empty or already used name. Typing in the name box is filtered to
 * letters, digits and underscore, with umlauts and ß rewritten, and leaving the box passes the
 * text through ModelHelper.CleanNameField.
 */
using System;
using System.Windows.Forms;
using CommonFormMakerControls.FormFieldDialogs.Components;
using CommonFormMakerControls.Properties;
using CalroTro;
using FormMakerLogic;
using FormMakerLogic.Validation;

namespace CommonFormMakerControls.FormFieldDialogs
{
    public class StandardBaseDialog : BaseFieldDialog 
    {
        private System.ComponentModel.IContainer components;
        public CookieComponent cookieComponent;
        private Label labelLabel;
        private Label labelName;
        public GroupBox groupBoxFieldSettings;
        public TextBox edtTextNach;
        public TextBox edtBeschriftung;
        public TextBox edtName;
        public TabControl tabControl;
        public TabPage tabPageSettings;
        public Label labelTextAfterField;
        protected TabPage tabPageExtended;

        public StandardBaseDialog()
        {
            InitializeComponent();
        }

        private void edtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the typed character, so every key is rejected unless a
            // branch below lets it through; control keys such as Backspace are always let through.
            var handled = true;
            if (Char.IsControl(e.KeyChar))
            {
                handled = false;
            }
            else if (edtName.Text.Length == 0)
            {
                // The pattern is a negated class, so a match means the key is outside the allowed
                // set; a first character must not be a digit, so typing '5' into an empty box is
                // dropped, while later it passes.
                if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[^a-z^A-Z^_]"))
                    handled = false;
            }
            else
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[^0-9^a-z^A-Z^_]"))
                    handled = false;
            }
            // Each of these adds its replacement to the text and forces Handled so the original
            // key is dropped; typing 'ä' after "Str" gives "Strae". The '^' passes both regex
            // classes as a literal, so only this line turns it into '_'.
            handled |= HandleSpecial(e, "ä", "ae");
            handled |= HandleSpecial(e, "ü", "ue");
            handled |= HandleSpecial(e, "ö", "oe");
            handled |= HandleSpecial(e, "ß", "sz");
            handled |= HandleSpecial(e, "^", "_");
            e.Handled = handled;
        }

        protected override bool DoValidation()
        {
            // The empty check runs first, and both failures refocus the name box before returning
            // false.
            if (edtName.Text == "")
            {
                MessageBox.Show(Resources.StandardBaseDialog_PleaseEnterAName, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                edtName.Focus();
                return false;
            }

            if (FormFieldExists.FieldExists(edtName.Text, EditMode, _formField))
            {
                MessageBox.Show(Resources.StandardBaseDialog_FieldNameExists, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                edtName.Focus();
                return false;
            }

            return true;
        }

        private bool HandleSpecial(KeyPressEventArgs e, string orig, string replacement)
        {
            bool handled = false;
            if (e.KeyChar.ToString() == orig)
            {
                handled = true;
                // The replacement goes at the end of the text whatever the caret position, and the
                // caret is then moved to the end.
                edtName.Text = edtName.Text + replacement;
                edtName.SelectionStart = edtName.Text.Length;
                edtName.SelectionLength = 0;
            }
            return handled;
        }

        protected override void ModelToForm()
        {
            edtName.Text = _formField.Name;
            edtBeschriftung.Text = _formField.Beschriftung;
            edtTextNach.Text = _formField.BeschriftungNach;
            cookieComponent.chkCookie.Checked = _formField.Cookie;
        }

        protected override void FormToModel()
        {
            _formField.Name = edtName.Text;
            _formField.Beschriftung = edtBeschriftung.Text;
            _formField.BeschriftungNach = edtTextNach.Text;
            _formField.Cookie = cookieComponent.chkCookie.Checked;
        }

        private void StandardBaseDialog_Shown(object sender, EventArgs e)
        {
            edtName.Focus();
        }

        private void edtName_Leave(object sender, EventArgs e)
        {
            // Text that reaches the box without going through KeyPress, such as a paste, is only
            // cleaned here.
            edtName.Text = ModelHelper.CleanNameField(edtName.Text);
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandardBaseDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.groupBoxFieldSettings = new System.Windows.Forms.GroupBox();
            this.labelTextAfterField = new System.Windows.Forms.Label();
            this.labelLabel = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.edtTextNach = new System.Windows.Forms.TextBox();
            this.edtBeschriftung = new System.Windows.Forms.TextBox();
            this.edtName = new System.Windows.Forms.TextBox();
            this.tabPageExtended = new System.Windows.Forms.TabPage();
            this.cookieComponent = new CookieComponent();
            this.tabControl.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupBoxFieldSettings.SuspendLayout();
            this.tabPageExtended.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageSettings);
            this.tabControl.Controls.Add(this.tabPageExtended);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.groupBoxFieldSettings);
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // groupBoxFieldSettings
            // 
            this.groupBoxFieldSettings.Controls.Add(this.labelTextAfterField);
            this.groupBoxFieldSettings.Controls.Add(this.labelLabel);
            this.groupBoxFieldSettings.Controls.Add(this.labelName);
            this.groupBoxFieldSettings.Controls.Add(this.edtTextNach);
            this.groupBoxFieldSettings.Controls.Add(this.edtBeschriftung);
            this.groupBoxFieldSettings.Controls.Add(this.edtName);
            resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
            this.groupBoxFieldSettings.Name = "groupBoxFieldSettings";
            this.groupBoxFieldSettings.TabStop = false;
            // 
            // labelTextAfterField
            // 
            resources.ApplyResources(this.labelTextAfterField, "labelTextAfterField");
            this.labelTextAfterField.Name = "labelTextAfterField";
            // 
            // labelLabel
            // 
            resources.ApplyResources(this.labelLabel, "labelLabel");
            this.labelLabel.Name = "labelLabel";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // edtTextNach
            // 
            resources.ApplyResources(this.edtTextNach, "edtTextNach");
            this.edtTextNach.Name = "edtTextNach";
            // 
            // edtBeschriftung
            // 
            resources.ApplyResources(this.edtBeschriftung, "edtBeschriftung");
            this.edtBeschriftung.Name = "edtBeschriftung";
            // 
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            this.edtName.Name = "edtName";
            this.edtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtName_KeyPress);
            this.edtName.Leave += new System.EventHandler(this.edtName_Leave);
            // 
            // tabPageExtended
            // 
            this.tabPageExtended.Controls.Add(this.cookieComponent);
            resources.ApplyResources(this.tabPageExtended, "tabPageExtended");
            this.tabPageExtended.Name = "tabPageExtended";
            this.tabPageExtended.UseVisualStyleBackColor = true;
            // 
            // cookieComponent
            // 
            resources.ApplyResources(this.cookieComponent, "cookieComponent");
            this.cookieComponent.Name = "cookieComponent";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "StandardBaseDialog";
            this.Shown += new System.EventHandler(this.StandardBaseDialog_Shown);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.tabControl.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.PerformLayout();
            this.tabPageExtended.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
