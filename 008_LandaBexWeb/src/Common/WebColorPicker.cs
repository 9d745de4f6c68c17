/*
 * Edits a colour as hex text without '#'. The text box and the Color dependency property mirror
 * each other, and the button beside them shows the colour and opens a colour dialog. Every change
 * of Color goes through OnColorChanged. It always writes the text, but repaints the button only
 * when the text is a valid three- or six-digit hex code. The file also holds a text box whose Url
 * is its Text, and an editable combo box of web fonts.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CalroTro.Web;
using Logic.Web;

namespace LandaBex.Common
{
    /// <summary>
    /// A web colour as hex text without '#' (as LanleBex's ColorEdit), next to a button that shows
    /// the colour and opens the colour dialog.
    /// </summary>
    public class WebColorPicker : UserControl
    {
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(string), typeof(WebColorPicker),
            new FrameworkPropertyMetadata("FFFFFF", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnColorChanged));

        /// <summary>
        /// A MaxLength of 6 fits the longest form the pattern in OnColorChanged accepts.
        /// </summary>
        private readonly TextBox _textBox = new TextBox { Text = "FFFFFF", MaxLength = 6 };
        private readonly Button _button = new Button { Width = 22, Background = Brushes.White };

        public WebColorPicker()
        {
            // Each keystroke sets Color, so partial text such as "FF" becomes the property value
            // too; only the button colour waits for a valid code.
            _textBox.TextChanged += (sender, e) => Color = _textBox.Text;
            _button.Click += Button_Click;
            DockPanel.SetDock(_button, Dock.Right);
            var panel = new DockPanel();
            panel.Children.Add(_button);
            panel.Children.Add(_textBox);
            Content = panel;
        }

        public string Color
        {
            get { return (string)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        private static void OnColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (WebColorPicker)d;
            string hex = (string)e.NewValue ?? "";
            picker._textBox.Text = hex;
            // Matches exactly 3 or 6 hex digits, for example "F00" or "FF0000". For any other text
            // the button keeps its last colour.
            if (System.Text.RegularExpressions.Regex.IsMatch(hex, "^([0-9A-Fa-f]{3}){1,2}$"))
            {
                ColorRGB rgb = WebColorUtil.HexToColor(hex);
                picker._button.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)rgb.R, (byte)rgb.G, (byte)rgb.B));
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            using (var dialog = new System.Windows.Forms.ColorDialog())
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Substring(1) drops the first character of the converted colour, so the
                    // stored form has no '#' prefix.
                    Color = HtmlColors.FromColor(dialog.Color).Substring(1);
                }
            }
        }
    }

    /// <summary>
    /// An address; Url is the text.
    /// </summary>
    public class UrlTextBox : TextBox
    {
        public string Url
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>
    /// The font families of LanleBex's FontSelectionComboBox; another family can be typed.
    /// </summary>
    public class WebFontComboBox : ComboBox
    {
        public WebFontComboBox()
        {
            IsEditable = true;
            ItemsSource = LanleBex.Web.FontSelectionComboBox.WebFonts;
        }
    }
}
