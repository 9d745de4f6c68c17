/*
 * Holds Bootstrap grid and form-group opening tags as static strings. Each opened div is closed
 * with BOOTSTRAP_END_DIV. The class only serves as a container for these values.
 */
namespace FormMakerLogic.Export.Bootstrap
{
    public class BootstrapConsts
    {
        public BootstrapConsts()
        {
            
        }
        #region Grid
        /// <summary>
        /// The form-group and tab templates carry a literal {divid} token inside the tag, and
        /// nothing in this class substitutes it.
        /// </summary>
        public static string BOOTSTRAP_FORM_GROUP = "<div class=\"form-group\"{divid}>";
        public static string BOOTSTRAP_MULTIPAGE_TAB = "<div class=\"tab\"{divid}>";
        public static string BOOTSTRAP_INPUT_GROUP = "<div class=\"input-group\">";
        public static string BOOTSTRAP_ROW = "<div class=\"row\">";
        /// <summary>
        /// COL1 and COL11 pair up at every breakpoint: base 1+11, lg 2+10, md 3+9, sm 4+8. Each
        /// pair totals 12, so the two together fill exactly one row at any width.
        /// </summary>
        public static string BOOTSTRAP_COL1 = "<div class=\"col-1 col-lg-2 col-md-3 col-sm-4\">";
        public static string BOOTSTRAP_COL2 = "<div class=\"col-2\">";
        public static string BOOTSTRAP_COL3 = "<div class=\"col-3\">";
        public static string BOOTSTRAP_COL4 = "<div class=\"col-4\">";
        public static string BOOTSTRAP_COL5 = "<div class=\"col-5\">";
        public static string BOOTSTRAP_COL6 = "<div class=\"col-6\">";
        public static string BOOTSTRAP_COL7 = "<div class=\"col-7\">";
        public static string BOOTSTRAP_COL8 = "<div class=\"col-8\">";
        public static string BOOTSTRAP_COL9 = "<div class=\"col-9\">";
        public static string BOOTSTRAP_COL10 = "<div class=\"col-10\">";
        public static string BOOTSTRAP_COL11 = "<div class=\"col-11 col-lg-10 col-md-9 col-sm-8\">";
        public static string BOOTSTRAP_COL12 = "<div class=\"col-12\">";
        public static string BOOTSTRAP_END_DIV = "</div>";
        #endregion

        public static string BOOTSTRAP_FORM_GROUP_CHECK = "<div class=\"form-group form-check\">";

    }
}
