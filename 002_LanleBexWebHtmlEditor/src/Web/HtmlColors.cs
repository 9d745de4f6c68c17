using System.Drawing;

namespace Logic.Web
{
    /// <summary>
    /// Colours written the way HTML and CSS take them.
    /// </summary>
    public class HtmlColors
    {
        /// <summary>
        /// "#RRGGBB" in upper-case hex; the alpha channel is dropped, e.g. red gives "#FF0000".
        /// </summary>
        public static string FromColor(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
