using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalroTro.Web;
using Logic.Web;

namespace LanleBex.Web
{
    /// <summary>
    /// A web colour as hex text without '#' (e.g. "FF0000"; the exporters put the '#' before it),
    /// next to a button that shows the colour and opens the colour dialog.
    /// </summary>
    public class ColorEdit : UserControl
    {
        private static readonly Regex HexColor = new Regex("^([0-9A-Fa-f]{3}){1,2}$");
        private Color _color = Color.White;
        public TextBox textBoxColor;
        private Button buttonColor;

        public ColorEdit()
        {
            InitializeComponent();
            Color = _color;
        }

        /// <summary>
        /// The colour text. A value that is no 3- or 6-digit hex colour is refused: the text stays.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBoxColor.Text; }
            set
            {
                if (value != null && HexColor.IsMatch(value))
                {
                    textBoxColor.Text = value;
                }
            }
        }

        public Color Color
        {
            get { return _color; }
            set
            {
                _color = Color.FromArgb(value.R, value.G, value.B);
                buttonColor.BackColor = _color;
                textBoxColor.Text = HtmlColors.FromColor(_color).Substring(1);
            }
        }

        /// <summary>
        /// Typed text that is a colour becomes the colour at once; other text waits for Validating.
        /// </summary>
        private void textBoxColor_TextChanged(object sender, System.EventArgs e)
        {
            if (HexColor.IsMatch(textBoxColor.Text))
            {
                ColorRGB rgb = WebColorUtil.HexToColor(textBoxColor.Text);
                _color = Color.FromArgb(rgb.R, rgb.G, rgb.B);
                buttonColor.BackColor = _color;
            }
        }

        /// <summary>
        /// Leaving the box with text that is no colour puts the last valid colour back.
        /// </summary>
        private void textBoxColor_Validating(object sender, CancelEventArgs e)
        {
            if (!HexColor.IsMatch(textBoxColor.Text))
            {
                Color = _color;
            }
        }

        private void buttonColor_Click(object sender, System.EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = _color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Color = dialog.Color;
                }
            }
        }

        private void InitializeComponent()
        {
            this.textBoxColor = new TextBox();
            this.buttonColor = new Button();
            this.SuspendLayout();
            this.textBoxColor.Dock = DockStyle.Fill;
            this.textBoxColor.MaxLength = 6;
            this.textBoxColor.Name = "textBoxColor";
            this.textBoxColor.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            this.textBoxColor.Validating += new CancelEventHandler(this.textBoxColor_Validating);
            this.buttonColor.Dock = DockStyle.Right;
            this.buttonColor.FlatStyle = FlatStyle.Flat;
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Width = 24;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            this.Controls.Add(this.textBoxColor);
            this.Controls.Add(this.buttonColor);
            this.Name = "ColorEdit";
            this.Size = new Size(100, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
