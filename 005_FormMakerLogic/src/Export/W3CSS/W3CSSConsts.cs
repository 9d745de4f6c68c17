/*
 * Holds the HTML fragments the W3.CSS generators concatenate. The fields are public static and not
 * readonly, so a reassignment anywhere changes the output of every generator that reads them.
 */
namespace FormMakerLogic.Export.W3CSS
{
    public class W3CSSConsts
    {
        /// <summary>
        /// "{divid}" is part of the literal; the generators shown here append this string
        /// unchanged.
        /// </summary>
        public static string W3CONTAINER = "<div class=\"w3-container\"{divid}>";
        /// <summary>
        /// Column n uses the same s, m and l size, so it spans n of the W3.CSS grid's twelve
        /// columns at every screen size; W3COL12 is full width.
        /// </summary>
        public static string W3COL1 =  "<div class=\"w3-col s1 m1 l1\">";
        public static string W3COL2 =  "<div class=\"w3-col s2 m2 l2\">";
        public static string W3COL3 =  "<div class=\"w3-col s3 m3 l3\">";
        public static string W3COL4 =  "<div class=\"w3-col s4 m4 l4\">";
        public static string W3COL5 =  "<div class=\"w3-col s5 m5 l5\">";
        public static string W3COL6 =  "<div class=\"w3-col s6 m6 l6\">";
        public static string W3COL7 =  "<div class=\"w3-col s7 m7 l7\">";
        public static string W3COL8 =  "<div class=\"w3-col s8 m8 l8\">";
        public static string W3COL9 =  "<div class=\"w3-col s9 m9 l9\">";
        public static string W3COL10 = "<div class=\"w3-col s10 m10 l10\">";
        public static string W3COL11 = "<div class=\"w3-col s11 m11 l11\">";
        public static string W3COL12 = "<div class=\"w3-col s12 m12 l12\">";

        /// <summary>
        /// Closes any of the divs above; callers append one for each div they opened.
        /// </summary>
        public static string END_DIV = "</div>";
     
        public static string W3_MULTIPAGE_TAB = "<div class=\"tab\"{divid}>";
    }
     
}
