namespace LandaBex.Web
{
    /// <summary>
    /// Turns the editor's HTML into something the preview browser can navigate to.
    /// </summary>
    public interface IPreviewGenerator
    {
        /// <summary>
        /// Returns the address (file path or URL) of the preview of content.
        /// </summary>
        string GeneratePreview(string content);
    }
}
