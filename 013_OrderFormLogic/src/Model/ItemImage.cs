namespace OrderFormLogic.Model
{
    /// <summary>
    /// The picture of an article, held as Base64 of its PNG bytes ("" for none); the image
    /// controls of the dialogs read and write Base64.
    /// </summary>
    public class ItemImage
    {
        public string Base64 { get; set; } = "";

        /// <summary>
        /// An img tag with the picture inline, e.g. &lt;img class="imgitem" src="data:image/png;base64,..."&gt;.
        /// </summary>
        public string GetHtmlCode(string cssClass)
        {
            return "<img class=\"" + cssClass + "\" src=\"data:image/png;base64," + Base64 + "\">";
        }
    }
}
