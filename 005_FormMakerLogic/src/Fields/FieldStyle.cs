using System.Globalization;

namespace FormMakerLogic.Fields {
    /// <summary>
    /// A preset look for choice fields; each value has an IsNeeded flag telling whether the user
    /// may change it. Colours are six hex digits without a leading '#'.
    /// </summary>
    public class FieldStyle {
        public FieldStyle() {
            Name = "";
            FieldStyleType = FieldStyleType.RadioClassic;

            // Defaults every preset starts from; the presets below override only what differs from
            // these.
            Width = 50;
            Height = 10;
            Borderradius = 3;
            BorderWidth = 1;
            FontSize = 12;
            BorderColor = "000000";
            BackgroundColor = "FFFFFF";
            FontColor = "000000";
            CheckedColor = "FFFFFF";
            CheckedFontColor = "000000";
            Color1 = "FF0000";
            Color2 = "00FF00";

            // All flags start false, so a new style exposes nothing for editing until a preset or
            // caller sets flags.
            IsNeededBackgroundColor = false;
            IsNeededBorderColor = false;
            IsNeededBorderradius = false;
            IsNeededBorderWidth = false;
            IsNeededCheckedColor = false;
            IsNeededColor1 = false;
            IsNeededColor2 = false;
            IsNeededFontColor = false;
            IsNeededCheckedFontColor = false;
            IsNeededFontSize = false;
            IsNeededHeight = false;
            IsNeededWidth = false;
        }
        ///<summary>
        /// Name, which is shown in the UI
        ///</summary>
        public string Name {
            get;
            set;
        }
        ///<summary>
        /// Path of image / Blob-Url to image resource, to show preview in ui for the options of the Style
        ///</summary>
        public string PreviewImageSource {
            get;
            set;
        }
        ///<summary>
        /// Type of the style
        ///</summary>
        public FieldStyleType FieldStyleType {
            get;
            set;
        }
        ///<summary>
        /// Absolut value for the width in px - how wide is the radio - button on the done form
        ///</summary>
        public int Width {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Absolut value for the width in px - how wide is the radio - button on the done form
        ///</summary>
        public bool IsNeededWidth {
            get;
            set;
        }
        ///<summary>
        /// Absolut value for the height in px - how height is the radio - button on the done form
        ///</summary>
        public int Height {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Absolut value for the height in px - how height is the radio - button on the done form
        ///</summary>
        public bool IsNeededHeight {
            get;
            set;
        }
        ///<summary>
        /// Absolut value for the radius of the border which surrounds the field in px
        ///</summary>
        public int Borderradius {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Absolut value for the radius of the border which surrounds the field in px
        ///</summary>
        public bool IsNeededBorderradius {
            get;
            set;
        }
        ///<summary>
        /// Width of the border surround the field
        ///</summary>
        public int BorderWidth {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Width of the border surround the field
        ///</summary>
        public bool IsNeededBorderWidth {
            get;
            set;
        }
        ///<summary>
        /// Fontsize in px
        ///</summary>
        public int FontSize {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Fontsize in px
        ///</summary>
        public bool IsNeededFontSize {
            get;
            set;
        }
        ///<summary>
        /// Hex Value of the color of the border shows the field for the toggle
        ///</summary>
        public string BorderColor {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Hex Value of the color of the border shows the field for the toggle
        ///</summary>
        public bool IsNeededBorderColor {
            get;
            set;
        }
        ///<summary>
        /// Color of the fields
        ///</summary>
        public string BackgroundColor {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Color of the fields
        ///</summary>
        public bool IsNeededBackgroundColor {
            get;
            set;
        }
        ///<summary>
        /// Color of the toggle in the checked state
        ///</summary>
        public string CheckedColor {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Color of the toggle in the checked state
        ///</summary>
        public bool IsNeededCheckedColor {
            get;
            set;
        }
        ///<summary>
        /// Color of the Font in the unchecked state
        ///</summary>
        public string FontColor {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Color of the Font in the unchecked state
        ///</summary>
        public bool IsNeededFontColor {
            get;
            set;
        }
        ///<summary>
        /// Color of the Font in the checked state
        ///</summary>
        public string CheckedFontColor {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: Color of the Font in the checked state
        ///</summary>
        public bool IsNeededCheckedFontColor {
            get;
            set;
        }
        ///<summary>
        /// An color in the hex values for various parts in the design
        ///</summary>
        public string Color1 {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: An color in the hex values for various parts in the design
        ///</summary>
        public bool IsNeededColor1 {
            get;
            set;
        }
        ///<summary>
        /// An color in the hex values for various parts in the design
        ///</summary>
        public string Color2 {
            get;
            set;
        }
        ///<summary>
        /// True: Setting could be changed by the user: An color in the hex values for various parts in the design
        ///</summary>
        public bool IsNeededColor2 {
            get;
            set;
        }

        ///<summary>
        /// Default-Style
        ///</summary>
        public static FieldStyle DefaultClassicStyle {
            get {
                return defaultClassicStyle;
            }
        }

        ///<summary>
        /// Toggle-Style
        ///</summary>
        public static FieldStyle DefaultToggleStyle {
            get {
                return defaultToggleStyle;
            }
        }

        ///<summary>
        /// Default-Style for RadioCheckBoxes
        ///</summary>
        public static FieldStyle DefaultRadioCheckBoxesStyle {
            get {
                return defaultRadioCheckBoxesStyle;
            }
        }

        ///<summary>
        /// Default-Style with animated circle for Radio-Fields
        ///</summary>
        public static FieldStyle DefaultRadioAnimatedCircleStyle {
            get {
                return defaultRadioAnimatedCircleStyle;
            }
        }

        /// <summary>
        /// True when at least one value may be edited. IsNeededCheckedColor and
        /// IsNeededCheckedFontColor are not part of this check, so a style with only those flags
        /// set reports false.
        /// </summary>
        public bool IsStyleEditable {
            get {
                if (this != null) {
                    return IsNeededBackgroundColor || IsNeededBorderColor || IsNeededBorderradius || IsNeededBorderWidth
                        || IsNeededColor1 || IsNeededColor2 || IsNeededFontColor || IsNeededFontSize || IsNeededHeight
                        || IsNeededWidth;
                }

                return false;
            }
        }

        /// <summary>
        /// The preset instances are shared: changing a property on one changes it for every caller
        /// of the matching Default property.
        /// </summary>
        private static FieldStyle defaultClassicStyle = new FieldStyle() {
            Name = "Classic Style",
            FieldStyleType = FieldStyleType.RadioClassic
        };

        /// <summary>
        /// Exposes background, checked, font and checked-font colours for editing; sizes and
        /// borders keep the constructor defaults.
        /// </summary>
        private static FieldStyle defaultToggleStyle = new FieldStyle() {
            Name = "Toggle Style",
            FieldStyleType = FieldStyleType.RadioToggleStyle,
            BackgroundColor = "FEFEFE",
            IsNeededBackgroundColor = true,
            CheckedColor = "4B9DEA",
            IsNeededCheckedColor = true,
            FontColor = "000000",
            IsNeededFontColor = true,
            CheckedFontColor = "EEEEEE",
            IsNeededCheckedFontColor = true
        };

        /// <summary>
        /// Exposes border, background, font and checked colours for editing.
        /// </summary>
        private static FieldStyle defaultRadioCheckBoxesStyle = new FieldStyle() {
            Name = "Check Style",
            FieldStyleType = FieldStyleType.RadioCheckBoxes,
            BorderColor = "333333",
            IsNeededBorderColor = true,
            BackgroundColor = "AAAAAA",
            IsNeededBackgroundColor = true,
            FontColor = "FFFFFF",
            IsNeededFontColor = true,
            CheckedColor = "2FCC71",
            IsNeededCheckedColor = true
        };

        /// <summary>
        /// Exposes the checked colour and Color1 for editing.
        /// </summary>
        private static FieldStyle defaultRadioAnimatedCircleStyle = new FieldStyle() {
            Name = "Animated Radio Style",
            FieldStyleType = FieldStyleType.RadioAnimatedCircle,
            CheckedColor = "2500E0",
            IsNeededCheckedColor = true,
            IsNeededColor1 = true,
            Color1 = "242424"
        };

        ///<summary>
        /// Decimal value of the red part of the color
        ///</summary>
        public static string DecimalRedValue(string color) {
            // Reads the first two hex digits, e.g. "4B9DEA" gives "75". The colour must have at
            // least two characters and no '#', otherwise Substring or Parse throws.
            return long.Parse(color.Substring(0, 2), NumberStyles.HexNumber).ToString();
        }
        ///<summary>
        /// Decimal value of the green part of the color
        ///</summary>
        public static string DecimalGreenValue(string color) {
            // Digits three and four, e.g. "4B9DEA" gives "157"; needs at least four characters.
            return long.Parse(color.Substring(2, 2), NumberStyles.HexNumber).ToString();
        }
        ///<summary>
        /// Decimal value of the blue part of the color
        ///</summary>
        public static string DecimalBlueValue(string color) {
            // Digits five and six, e.g. "4B9DEA" gives "234"; needs at least six characters.
            return long.Parse(color.Substring(4, 2), NumberStyles.HexNumber).ToString();
        }
    }
}
