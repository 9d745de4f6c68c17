/*
 * Writes the given HTML to a fixed file in the application's preview temp directory and returns
 * that path, so each call overwrites the previous preview.
 */
using System.IO;
using CalroTro.FileLogic;
using CalroTro.Web;

namespace LandaBex.Web
{
    public class DefaultPreviewGenerator : IPreviewGenerator
    {
        public string GeneratePreview(string content)
        {
            string tempDir = FileSystem.GetAppTempDirectory("preview_da");
            string previewFile = Path.Combine(tempDir, "html_source_editor_preview.html");
            TextFiles.SaveTextFile(previewFile, content);
            return previewFile;
        }
    }
}
