using System.Drawing;
using System.Drawing.Imaging;

namespace LandaBex.Web.Base64Image
{
    /// <summary>
    /// An image given as Base64 of its PNG bytes, with the actions of the image control.
    /// </summary>
    public interface IUiBase64Image
    {
        string Base64 { get; set; }
        Bitmap Bitmap { get; set; }
        void LoadFromFile(string fileName);
        void CopyToClipboard();
        void PasteFromClipboard();
        void Save(string fileName, ImageFormat fmt);
        void SaveAsJpg(string fileName);
        void SaveAsPng(string fileName);
        void ResizeImage(int width, int height);
    }
}
