/*
 * Two drop-down pickers for W3.CSS settings. W3CSSColorSelector lists the fixed ColorClasses and
 * draws each entry itself: it asks W3CSSUtil for the class's hex colour and paints it as a swatch.
 * W3CSSCardComboBox fills its list from W3CSSUtil.GetCardCSS, so an item's index is the shadow
 * level.
 */
using System.Drawing;
using System.Windows.Forms;
using CalroTro.Web;
using CalroTro.Web.W3CSS;

namespace LanleBex.Web.W3CSS
{
    /// <summary>
    /// The W3.CSS colour classes ("w3-red", ...) that W3CSSUtil knows, each drawn with its colour.
    /// </summary>
    public class W3CSSColorSelector : UserControl
    {
        public static readonly string[] ColorClasses =
        {
            "w3-white", "w3-red", "w3-pink", "w3-purple", "w3-deep-purple", "w3-indigo", "w3-blue", "w3-light-blue",
            "w3-cyan", "w3-aqua", "w3-teal", "w3-green", "w3-light-green", "w3-lime", "w3-sand", "w3-khaki",
            "w3-yellow", "w3-amber", "w3-orange", "w3-deep-orange", "w3-blue-grey", "w3-brown", "w3-light-grey",
            "w3-grey", "w3-dark-grey", "w3-black", "w3-pale-red", "w3-pale-yellow", "w3-pale-green", "w3-pale-blue"
        };

        public ComboBox comboBoxColor;

        public W3CSSColorSelector()
        {
            this.comboBoxColor = new ComboBox();
            this.comboBoxColor.Dock = DockStyle.Fill;
            this.comboBoxColor.DropDownStyle = ComboBoxStyle.DropDownList;
            // Owner drawing makes DrawItem responsible for every entry, including the text of the
            // closed box.
            this.comboBoxColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxColor.Name = "comboBoxColor";
            this.comboBoxColor.Items.AddRange(ColorClasses);
            this.comboBoxColor.DrawItem += new DrawItemEventHandler(this.comboBoxColor_DrawItem);
            this.Controls.Add(this.comboBoxColor);
            this.Size = new Size(150, 21);
        }

        /// <summary>
        /// A swatch of the class's colour before its name.
        /// </summary>
        private void comboBoxColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, such as a closed box with no selection;
            // then only the background and focus frame are painted.
            if (e.Index >= 0)
            {
                string name = (string)this.comboBoxColor.Items[e.Index];
                // A new W3CSSUtil is made for each item drawn, and the class name is looked up as
                // hex text and converted to RGB.
                ColorRGB rgb = WebColorUtil.HexToColor(new W3CSSUtil().GetHtmlColorFromString(name));
                // For an item at X 0, Y 15 and Height 15, the swatch is at 2,17 and sized 16 by
                // 11. That leaves a 2-pixel margin above, below and to the left, and the name then
                // starts at X 22, four pixels right of the swatch.
                Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 16, e.Bounds.Height - 4);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(rgb.R, rgb.G, rgb.B)))
                {
                    e.Graphics.FillRectangle(brush, swatch);
                }
                e.Graphics.DrawRectangle(Pens.Gray, swatch);
                TextRenderer.DrawText(e.Graphics, name, e.Font, new Point(e.Bounds.X + 22, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }

    /// <summary>
    /// The card shadows of W3CSSUtil.GetCardCSS, by index 0 (none) to 7.
    /// </summary>
    public class W3CSSCardComboBox : UserControl
    {
        public ComboBox comboBox;

        public W3CSSCardComboBox()
        {
            this.comboBox = new ComboBox();
            this.comboBox.Dock = DockStyle.Fill;
            this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox.Name = "comboBox";
            W3CSSUtil util = new W3CSSUtil();
            // Index 0 is the no-shadow entry, so items 1 to 7 line up with the level passed to
            // GetCardCSS.
            this.comboBox.Items.Add("none");
            for (int i = 1; i <= 7; i++)
            {
                this.comboBox.Items.Add(util.GetCardCSS(i));
            }
            this.Controls.Add(this.comboBox);
            this.Size = new Size(150, 21);
        }
    }
}
