using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanleBex.Web
{
    /// <summary>
    /// A ComboBox filling a user control: the control's Text and SelectedIndex are the combo's, so
    /// both the control and its combo can be bound.
    /// </summary>
    public class ComboControl : UserControl
    {
        public ComboBox combo;

        public ComboControl()
        {
            this.combo = new ComboBox();
            this.combo.Dock = DockStyle.Fill;
            this.combo.Name = "combo";
            this.combo.TextChanged += new System.EventHandler(this.combo_TextChanged);
            this.Controls.Add(this.combo);
            this.Size = new Size(150, 21);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return this.combo.Text; }
            set { this.combo.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SelectedIndex
        {
            get { return this.combo.SelectedIndex; }
            set { this.combo.SelectedIndex = value; }
        }

        private void combo_TextChanged(object sender, System.EventArgs e)
        {
            this.OnTextChanged(e);
        }
    }

    /// <summary>
    /// Font families for CSS font-family, each with its generic fallback; another family can be typed.
    /// </summary>
    public class FontSelectionComboBox : ComboControl
    {
        public static readonly string[] WebFonts =
        {
            "Arial, Helvetica, sans-serif", "Verdana, Geneva, sans-serif", "Tahoma, Geneva, sans-serif",
            "Trebuchet MS, Helvetica, sans-serif", "Times New Roman, Times, serif", "Georgia, serif",
            "Courier New, Courier, monospace", "Lucida Console, Monaco, monospace"
        };

        public FontSelectionComboBox()
        {
            this.combo.Items.AddRange(WebFonts);
        }
    }

    /// <summary>
    /// Link targets for the form's action; a frame name can be typed.
    /// </summary>
    public class TargetComboBox : ComboControl
    {
        public TargetComboBox()
        {
            this.combo.Items.AddRange(new object[] { "_blank", "_self", "_parent", "_top" });
        }
    }

    /// <summary>
    /// An address in an editable list. When the box is left, a non-empty address is completed:
    /// "http://" before it if AddHttp and it names no scheme, and LinkAddition after it if missing.
    /// </summary>
    public class UrlComboBox : ComboControl
    {
        private bool _addHttp;
        private string _linkAddition = "";

        public UrlComboBox()
        {
            this.combo.Validating += new CancelEventHandler(this.combo_Validating);
        }

        public bool AddHttp
        {
            get { return _addHttp; }
            set { _addHttp = value; }
        }

        public string LinkAddition
        {
            get { return _linkAddition; }
            set { _linkAddition = value ?? ""; }
        }

        private void combo_Validating(object sender, CancelEventArgs e)
        {
            string url = this.combo.Text.Trim();
            if (url == "")
            {
                return;
            }
            if (_addHttp && !url.Contains("://"))
            {
                url = "http://" + url;
            }
            if (!url.EndsWith(_linkAddition))
            {
                url += _linkAddition;
            }
            if (url != this.combo.Text)
            {
                this.combo.Text = url;
            }
        }
    }

    /// <summary>
    /// CSS border-style keywords.
    /// </summary>
    public class BorderComboBox : ComboBox
    {
        public BorderComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Items.AddRange(new object[] { "none", "solid", "dotted", "dashed", "double", "groove", "ridge", "inset", "outset" });
        }
    }

    /// <summary>
    /// CSS length units, written straight after a number ("2" and "px" give "2px").
    /// </summary>
    public class UnitComboBox : ComboBox
    {
        public UnitComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Items.AddRange(new object[] { "px", "pt", "em", "%" });
        }
    }
}
