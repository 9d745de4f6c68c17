/*
 * Holds the Bootstrap export's field look as observable properties: a responsive setting, a
 * custom-look switch, border, font, glow and group-margin values, and the field style picked from
 * a list of four built-in styles. Each setter stores its value through MvvmLight's Set, which
 * raises PropertyChanged. All setters except FieldStyles then set ProjectLogic.Instance.Dirty.
 * Init writes the backing fields directly, so it raises no notifications and leaves Dirty alone;
 * the constructor calls it, and DataModel.Init calls it again and then raises one blanket
 * PropertyChanged. DataModel saves the plain values and the position of FieldStyle within
 * FieldStyles.
 */
using System.Collections.Generic;
using FormMakerLogic.Fields;
using GalaSoft.MvvmLight;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Field styling for Bootstrap output, shaped like W3CSSData: the responsive layout, the radio
    /// field style and the custom form field look (border, colours, glow, spacing). Every setter
    /// marks the project dirty.
    /// </summary>
    public class BootstrapData : ObservableObject
    {
        /// <summary>
        /// Replaced by fieldStyles[0] as soon as the constructor runs Init, so the value that
        /// counts is the list entry.
        /// </summary>
        private FieldStyle fieldStyle = FieldStyle.DefaultClassicStyle;
        /// <summary>
        /// Built by Init. The chosen fieldStyle must be one of its entries, or DataModel's save
        /// writes -1 as the style index.
        /// </summary>
        private List<FieldStyle> fieldStyles;
        private int _responsiveOptimization;
        /// <summary>
        /// Stored and saved like the other values; nothing in this class ties the custom values
        /// below to it.
        /// </summary>
        private bool _chkCustom;
        /// <summary>
        /// Colour values in this class are strings of six hex digits without a leading '#', as Init
        /// sets them.
        /// </summary>
        private string _colorFieldBorder;
        private int _borderRadius;
        private int _borderWidth;
        private string _borderStyle;
        private string _fontColor;
        private string _colorActiveFieldBorder;
        private string _fontColorActive;
        private int _innerGlowWidth;
        private string _colorInnerGlow;
        private int _innerGlowTrans;
        private string _colorOuterGlow;
        private int _outerGlowTrans;
        private int _outerGlowWidth;
        private int _marginFormGroupValue;
        private string _marginFormGroupUnit;

        public int ResponsiveOptimization
        {
            get => _responsiveOptimization;
            set
            {
                // Set returns whether the value changed, but the result is not used here, so Dirty
                // is set even when the assigned value equals the current one; DataModel.SetDirty
                // checks that result instead.
                Set(() => ResponsiveOptimization, ref _responsiveOptimization, value);
                // Needs ProjectLogic.Instance whenever a setter runs; Init avoids the setters, so
                // building the object does not touch it.
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public bool ChkCustom
        {
            get => _chkCustom;
            set
            {
                Set(() => ChkCustom, ref _chkCustom, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ColorFieldBorder
        {
            get => _colorFieldBorder;
            set
            {
                Set(() => ColorFieldBorder, ref _colorFieldBorder, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int BorderRadius
        {
            get => _borderRadius;
            set
            {
                // Example: with BorderRadius at 4, assigning 4 again raises no PropertyChanged but
                // still sets Dirty.
                Set(() => BorderRadius, ref _borderRadius, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int BorderWidth
        {
            get => _borderWidth;
            set
            {
                Set(() => BorderWidth, ref _borderWidth, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string BorderStyle
        {
            get => _borderStyle;
            set
            {
                Set(() => BorderStyle, ref _borderStyle, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string FontColor
        {
            get => _fontColor;
            set
            {
                Set(() => FontColor, ref _fontColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ColorActiveFieldBorder
        {
            get => _colorActiveFieldBorder;
            set
            {
                Set(() => ColorActiveFieldBorder, ref _colorActiveFieldBorder, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string FontColorActive
        {
            get => _fontColorActive;
            set
            {
                Set(() => FontColorActive, ref _fontColorActive, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int InnerGlowWidth
        {
            get => _innerGlowWidth;
            set
            {
                Set(() => InnerGlowWidth, ref _innerGlowWidth, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ColorInnerGlow
        {
            get => _colorInnerGlow;
            set
            {
                Set(() => ColorInnerGlow, ref _colorInnerGlow, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int InnerGlowTrans
        {
            get => _innerGlowTrans;
            set
            {
                // The setter accepts any int; no range is enforced for the transparency or width
                // values here.
                Set(() => InnerGlowTrans, ref _innerGlowTrans, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ColorOuterGlow
        {
            get => _colorOuterGlow;
            set
            {
                Set(() => ColorOuterGlow, ref _colorOuterGlow, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int OuterGlowTrans
        {
            get => _outerGlowTrans;
            set
            {
                Set(() => OuterGlowTrans, ref _outerGlowTrans, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int OuterGlowWidth
        {
            get => _outerGlowWidth;
            set
            {
                Set(() => OuterGlowWidth, ref _outerGlowWidth, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int MarginFormGroupValue
        {
            get => _marginFormGroupValue;
            set
            {
                // The margin is kept as a number and a separate unit string, 1 and "rem" after
                // Init, so changing one does not touch the other.
                Set(() => MarginFormGroupValue, ref _marginFormGroupValue, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string MarginFormGroupUnit
        {
            get => _marginFormGroupUnit;
            set
            {
                Set(() => MarginFormGroupUnit, ref _marginFormGroupUnit, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public FieldStyle FieldStyle
        {
            get => fieldStyle;
            set
            {
                // A style that is not an entry of FieldStyles is accepted here, but DataModel then
                // saves its index as -1.
                Set(() => FieldStyle, ref fieldStyle, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public List<FieldStyle> FieldStyles
        {
            get => fieldStyles;
            // Unlike the other setters, this one only raises PropertyChanged and leaves Dirty
            // untouched.
            set => Set(() => FieldStyles, ref fieldStyles, value);
        }

        /// <summary>
        /// Default values for Bootstrap; like W3CSSData.Init it writes the fields directly.
        /// </summary>
        public void Init()
        {
            // Writes backing fields, not properties: no PropertyChanged is raised and Dirty is not
            // set, which lets the constructor run it on a fresh object. Callers that need bound
            // views refreshed raise PropertyChanged afterwards, as DataModel.Init does.
            _responsiveOptimization = 0;
            _chkCustom = false;
            _colorFieldBorder = "CED4DA";
            _borderRadius = 4;
            _borderWidth = 1;
            _borderStyle = "solid";
            _fontColor = "495057";
            _colorActiveFieldBorder = "80BDFF";
            _fontColorActive = "495057";
            _innerGlowWidth = 0;
            _colorInnerGlow = "000000";
            _innerGlowTrans = 0;
            _colorOuterGlow = "007BFF";
            _outerGlowTrans = 25;
            _outerGlowWidth = 3;
            _marginFormGroupValue = 1;
            _marginFormGroupUnit = "rem";
            // A new list on each call, in the order whose positions 0 to 3 DataModel saves as
            // FieldStyleIndex; reordering the entries changes which style a saved index selects.
            fieldStyles = new List<FieldStyle>()
            {
                FieldStyle.DefaultClassicStyle,
                FieldStyle.DefaultToggleStyle,
                FieldStyle.DefaultRadioCheckBoxesStyle,
                FieldStyle.DefaultRadioAnimatedCircleStyle
            };
            // Taking the style from the list makes fieldStyle an entry of fieldStyles, so IndexOf
            // finds it at 0.
            fieldStyle = fieldStyles[0];
        }

        public BootstrapData()
        {
            // Only calls Init, so a new object already holds the defaults without any notification
            // or Dirty change.
            Init();
        }
    }
}
