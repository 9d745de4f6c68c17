/*
 * Lets the user choose a new size for a bitmap. The constructor fills both boxes with the source
 * size. While the keep-ratio box is checked, each TextChanged handler computes the other side. OK
 * builds a scaled copy from the untouched source and closes with DialogResult true. The shared
 * _updating flag stops one handler from setting off the other when it writes into the opposite
 * box.
 */
using System.Windows;
using System.Windows.Controls;
using CalroTro;

namespace LandaBex.Web.Base64Image
{
    /// <summary>
    /// Asks for a new width and height; after OK, Bitmap holds the image in that size.
    /// </summary>
    public partial class EditImageDialog : Window
    {
        /// <summary>
        /// The original image; both ratio calculations and the final resize read it, so repeated
        /// edits never rescale an already rescaled copy.
        /// </summary>
        private readonly System.Drawing.Bitmap _source;
        /// <summary>
        /// Set while a handler writes the other box, so that box's TextChanged returns at once
        /// instead of computing back.
        /// </summary>
        private bool _updating;

        public EditImageDialog(System.Drawing.Bitmap bitmap)
        {
            InitializeComponent();
            _source = bitmap;
            // Until OK succeeds, Bitmap is the bitmap passed in, so a cancelled dialog leaves the
            // caller with the original.
            Bitmap = bitmap;
            TextBoxWidth.Text = bitmap.Width.ToString();
            TextBoxHeight.Text = bitmap.Height.ToString();
        }

        public System.Drawing.Bitmap Bitmap { get; private set; }

        /// <summary>
        /// With proportions kept, a new width gives the height that keeps the image's ratio.
        /// </summary>
        private void TextBoxWidth_TextChanged(object sender, TextChangedEventArgs e)
        {
            int width;
            if (!_updating && CheckBoxKeepRatio.IsChecked == true && int.TryParse(TextBoxWidth.Text, out width))
            {
                _updating = true;
                // Integer arithmetic multiplies before it divides and truncates the fraction: for
                // a 400x300 source, width 200 gives 200*300/400 = 150, and width 201 also gives
                // 150 (60300/400 = 150.75).
                TextBoxHeight.Text = (width * _source.Height / _source.Width).ToString();
                _updating = false;
            }
        }

        private void TextBoxHeight_TextChanged(object sender, TextChangedEventArgs e)
        {
            int height;
            if (!_updating && CheckBoxKeepRatio.IsChecked == true && int.TryParse(TextBoxHeight.Text, out height))
            {
                _updating = true;
                TextBoxWidth.Text = (height * _source.Width / _source.Height).ToString();
                _updating = false;
            }
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            int width, height;
            // Text that is not a number, or a zero or negative size, keeps the dialog open with an
            // error.
            if (!int.TryParse(TextBoxWidth.Text, out width) || !int.TryParse(TextBoxHeight.Text, out height) || width < 1 || height < 1)
            {
                MessageBox.Show(CommonRes.ErrorInputNeeded, CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Scales from _source, not from the current Bitmap.
            Bitmap = new System.Drawing.Bitmap(_source, width, height);
            DialogResult = true;
        }
    }
}
