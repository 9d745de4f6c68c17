/*
 * WPF user control that shows an image held by a UiBase64Image model and offers buttons to clear,
 * paste, copy, open, export and resize it. Almost every operation forwards to the model. The
 * control subscribes to the model as an observer, and each OnNext call redraws the preview from
 * the model's Bitmap. The model is created by Base64ImageControl_OnLoaded, or earlier by the
 * Base64 setter, so the forwarding methods need one of these to have run first.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using LanleBex;
using CalroTro;
using LandaBex.Properties;
using IOPath = System.IO.Path;
using Image = System.Windows.Controls.Image;

namespace LandaBex.Web.Base64Image
{
    /// <summary>
    /// Interaction logic for Base64ImageControl.xaml
    /// </summary>
    public partial class Base64ImageControl : UserControl, IUiBase64Image, IObserver<IUiBase64Image>
    {
        /// <summary>
        /// The model that holds the bitmap and its Base64 text; it stays null until
        /// Base64ImageControl_OnLoaded runs.
        /// </summary>
        UiBase64Image _base64Image;
        /// <summary>
        /// Handle returned by the model's Subscribe; it is reassigned every time the load handler
        /// runs.
        /// </summary>
        private IDisposable _unsubscriber;

        public Base64ImageControl()
        {
            InitializeComponent();
        }

        private void ButtonClear_OnClick(object sender, RoutedEventArgs e)
        {
            _base64Image.Clear();
        }

        private void ButtonPaste_OnClick(object sender, RoutedEventArgs e)
        {
            PasteFromClipboard();
        }

        private void ButtonCopy_OnClick(object sender, RoutedEventArgs e)
        {
            CopyToClipboard();
        }

        private void ButtonOpen_OnClick(object sender, RoutedEventArgs e)
        {
            var ofd = new OpenFileDialog();
            ofd.Filter = Properties.Resource.ImageFilterPngJpg;
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == true)
            {
                LoadFromFile(ofd.FileName);
            }
        }

        public void CopyToClipboard()
        {
            _base64Image.CopyToClipboard();
        }

        public System.Drawing.Bitmap Bitmap { get; set; }

        void IUiBase64Image.LoadFromFile(string fileName)
        {
            LoadFromFile(fileName);
        }

        public void PasteFromClipboard()
        {
            _base64Image.PasteFromClipboard();
        }

        public void Save(string fileName, ImageFormat fmt)
        {
            _base64Image.Save(fileName, fmt);
        }

        public void SaveAsJpg(string fileName)
        {
            _base64Image.SaveAsJpg(fileName);
        }

        public void SaveAsPng(string fileName)
        {
            _base64Image.SaveAsPng(fileName);
        }

        public void ResizeImage(int width, int height)
        {
            _base64Image.ResizeImage(width, height);
        }
        private void LoadFromFile(string fileName)
        {
            _base64Image.LoadFromFile(fileName);
        }
        #region Properties
        public string Base64
        {
            get
            {
                // Reading Base64 before a model exists yields an empty string instead of failing.
                if (_base64Image != null)
                {
                    return _base64Image.Base64;
                }
                return "";
            }
            set
            {
                // Setting Base64 before the control has loaded builds and subscribes the model on
                // demand, by calling the load handler with null arguments, so the assignment below
                // has a target.
                if (_base64Image == null)
                {
                    Base64ImageControl_OnLoaded(null, null);
                }
                _base64Image.Base64 = value;
            }
        }
        #endregion
        #region Events
        private void Base64ImageControl_OnLoaded(object sender, RoutedEventArgs e)
        {
            // When a model already exists, for example because the Base64 setter created it, a new
            // model is built from that model's Bitmap.
            if (_base64Image != null)
            {
                _base64Image = new UiBase64Image(_base64Image.Bitmap);
            }
            else
            {
                _base64Image = new UiBase64Image();
            }
            _unsubscriber = _base64Image.Subscribe(this);
            // Draws the current state at once; OnNext ignores its argument, so passing null is
            // fine.
            OnNext(null);
        }
        public void OnNext(IUiBase64Image value)
        {
            if (_base64Image.Bitmap == null)
            {
                ImageBox.Source = null;
            }
            else
            {
                ImageBox.Source = ImageUtils.BitmapToImageSource(_base64Image.Bitmap);
            }
            if (ImageBox.Source != null)
            {
                LabelSizeInfo.Text = ImageBox.Source.Width + " x " + ImageBox.Source.Height;
                EnableButtons(true);
                // Uniform scaling is used only when the image is larger than the box in both
                // directions. For example, a 200x150 box showing a 400x300 image scales down, but
                // a 400x100 image keeps Stretch.None because its height fits.
                if (ImageBox.Width < ImageBox.Source.Width && ImageBox.Height < ImageBox.Source.Height)
                {
                    ImageBox.Stretch = Stretch.Uniform;
                }
                else
                {
                    ImageBox.Stretch = Stretch.None;
                }
            }
            else
            {
                // With no image, the actions that need one are disabled; EnableButtons leaves
                // paste and open untouched.
                LabelSizeInfo.Text = "0 x 0";
                EnableButtons(false);
            }
        }

        private void EnableButtons(bool enable)
        {
            ButtonCopy.IsEnabled = enable;
            ButtonClear.IsEnabled = enable;
            ButtonResize.IsEnabled = enable;
            ButtonExport.IsEnabled = enable;
        }

        /// <summary>
        /// Errors reported by the model are shown in a modal message box and are not rethrown.
        /// </summary>
        public void OnError(Exception error)
        {
            MessageBox.Show(error.Message,CommonRes.Error, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public void OnCompleted()
        {
        }

        private void ButtonExport_OnClick(object sender, RoutedEventArgs e)
        {
            var sfd = new SaveFileDialog();
            sfd.Filter = Resource.ImageFilterPngJpg;
            if (sfd.ShowDialog() == true)
            {
                // PNG is the default. Only a .jpg extension, compared case-insensitively, switches
                // to JPEG, so .jpeg or a missing extension saves as PNG.
                var fmt = System.Drawing.Imaging.ImageFormat.Png;
                string fileName = sfd.FileName;
                string extension = IOPath.GetExtension(fileName);
                if (extension.ToLower() == ".jpg")
                {
                    fmt =System.Drawing.Imaging.ImageFormat.Jpeg;
                }
                Save(fileName, fmt);
            }
        }

        private void ButtonResize_OnClick(object sender, RoutedEventArgs e)
        {
            if (_base64Image.Bitmap != null)
            {
                // The dialog gets the current bitmap and is owned by the window containing this
                // control. Only when it returns true is its Bitmap written back to the model.
                var dlg = new EditImageDialog(_base64Image.Bitmap);
                dlg.Owner = Window.GetWindow(this);
                if (dlg.ShowDialog() == true)
                {
                    _base64Image.Bitmap = dlg.Bitmap;
                }
            }
        }
        #endregion
    }
}
