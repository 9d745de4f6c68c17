using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace LanleBex.Web.Base64Image
{
    /// <summary>
    /// An image held as a bitmap and given as Base64 of its PNG bytes ("" for no image).
    /// Changed is raised whenever the bitmap is replaced.
    /// </summary>
    public class UIBase64Img
    {
        private Bitmap _bitmap;

        public event EventHandler Changed;

        public Bitmap Bitmap
        {
            get { return _bitmap; }
            set
            {
                _bitmap = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Base64
        {
            get
            {
                if (_bitmap == null)
                {
                    return "";
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    _bitmap.Save(ms, ImageFormat.Png);
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Bitmap = null;
                    return;
                }
                // The stream must stay open for the life of an image read from it, so the image is
                // copied into a bitmap of its own.
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(value)))
                using (Image img = Image.FromStream(ms))
                {
                    Bitmap = new Bitmap(img);
                }
            }
        }

        public virtual void LoadFromFile(string fileName)
        {
            using (Image img = Image.FromFile(fileName))
            {
                Bitmap = new Bitmap(img);
            }
        }

        public void CopyToClipboard()
        {
            if (_bitmap != null)
            {
                Clipboard.SetImage(_bitmap);
            }
        }

        /// <summary>
        /// Takes the clipboard's image; without one the image stays as it is.
        /// </summary>
        public virtual void PasteFromClipboard()
        {
            if (Clipboard.ContainsImage())
            {
                Bitmap = new Bitmap(Clipboard.GetImage());
            }
        }

        public void Save(string fileName, ImageFormat fmt)
        {
            _bitmap.Save(fileName, fmt);
        }

        public void SaveAsJpg(string fileName)
        {
            Save(fileName, ImageFormat.Jpeg);
        }

        public void SaveAsPng(string fileName)
        {
            Save(fileName, ImageFormat.Png);
        }

        public void ResizeImage(int width, int height)
        {
            Bitmap = new Bitmap(_bitmap, width, height);
        }

        public void Clear()
        {
            Bitmap = null;
        }
    }
}
