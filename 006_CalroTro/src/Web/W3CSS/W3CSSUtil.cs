/*
 * Maps numeric option indexes and W3.CSS colour class names to CSS class strings and hex colour
 * codes for generated HTML. Each lookup returns an empty string for unknown input, so callers can
 * append the result without a check.
 */
namespace CalroTro.Web.W3CSS
{
    public class W3CSSUtil
    {
        /// <summary>
        /// Gibt die Karteikarten Richtlinie zurück
        /// </summary>
        public string GetCardCSS(int index) {
            // Indexes 1 to 7 select card shadow classes in rising depth. An index of 0, a negative
            // index or anything above 7 gives no class.
            switch(index){
                case 0: 
					return "";
                case 1: 
					return "w3-card";
                case 2: 
					return "w3-card-2";
                case 3: 
					return "w3-card-4";
                case 4: 
					return "w3-card-8";
                case 5: 
					return "w3-card-12";
                case 6: 
					return "w3-card-16";
                case 7: 
					return "w3-card-24";
                default:
					return "";
            }
        }

        /// <summary>
        /// Gibt Formularfeld Richtlinien zurück
        /// </summary>
        public string GetFormFieldStype(int index) {
            // The non-empty results begin with a space so they can be appended straight to an
            // existing class string. Index 0 and unknown indexes add nothing.
            switch(index){
                case 0: 
					return "";
                case 1: 
					return " w3-border";
                case 2: 
					return " w3-border w3-round";
                case 3: 
					return " w3-border w3-round-large";
                default:
					return "";
            }
        }

        /// <summary>
        /// Hexcode responsive auf W3CSS FarbID
        /// </summary>
        public string GetHtmlColorFromString(string colorName) {
            // Each name is compared exactly and case-sensitively. No name repeats, so at most one
            // assignment runs. The result has six hex digits and no '#', the form
            // WebColorUtil.HexToColor accepts: "w3-red" gives "f44336", which parses to 244, 67,
            // 54. An unknown name returns "".
            string colorid = "";
            if(colorName == "w3-white")colorid = "ffffff";
            if(colorName == "w3-red")colorid = "f44336";
            if(colorName == "w3-pink")colorid = "e91e63";
            if(colorName == "w3-purple")colorid = "9c27b0";
            if(colorName == "w3-deep-purple")colorid = "673ab7";
            if(colorName == "w3-indigo")colorid = "3f51b5";
            if(colorName == "w3-blue")colorid = "2196f3";
            if(colorName == "w3-light-blue")colorid = "87ceeb";
            if(colorName == "w3-cyan")colorid = "00bcd4";
            if(colorName == "w3-aqua")colorid = "00ffff";
            if(colorName == "w3-teal")colorid = "009688";
            if(colorName == "w3-green")colorid = "4caf50";
            if(colorName == "w3-light-green")colorid = "8bc34a";
            if(colorName == "w3-lime")colorid = "cddc39";
            if(colorName == "w3-sand")colorid = "fdf5e6";
            if(colorName == "w3-khaki")colorid = "f0e68c";
            if(colorName == "w3-yellow")colorid = "ffeb3b";
            if(colorName == "w3-amber")colorid = "ffc107";
            if(colorName == "w3-orange")colorid = "ff9800";
            if(colorName == "w3-deep-orange")colorid = "ff5722";
            if(colorName == "w3-blue-grey")colorid = "607d8b";
            if(colorName == "w3-brown")colorid = "795548";
            if(colorName == "w3-light-grey")colorid = "f1f1f1";
            if(colorName == "w3-grey")colorid = "9e9e9e";
            if(colorName == "w3-dark-grey")colorid = "616161";
            if(colorName == "w3-black")colorid = "000000";
            if(colorName == "w3-pale-red")colorid = "ffdddd";
            if(colorName == "w3-pale-yellow")colorid = "ffffcc";
            if(colorName == "w3-pale-green")colorid = "ddffdd";
            if(colorName == "w3-pale-blue")colorid = "ddffff";
            return colorid;
        }
    }
}
