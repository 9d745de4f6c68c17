/*
 * Holds W3CSS styling settings for a form. These cover fonts and sizes, colors for the page,
 * headline, text, fields and buttons, border and field style codes, two HTML templates, and the
 * chosen field style from a list of four presets. Every styling setter raises a change
 * notification through MvvmLight's Set and then marks the project dirty via ProjectLogic.Instance,
 * so edits count as unsaved changes. Init, which the constructor calls, restores all defaults by
 * writing the fields directly, so it neither notifies nor marks the project dirty, and it rebuilds
 * the preset list.
 */
using System;
using System.Collections.Generic;
using FormMakerLogic.Fields;
using GalaSoft.MvvmLight;

namespace FormMakerLogic.Model
{
    public class W3CSSData : ObservableObject
    {
        private string _fontHeading = string.Empty;
        /// <summary>
        /// Init replaces this initializer value with the classic default that heads the preset
        /// list.
        /// </summary>
        private FieldStyle fieldStyle = FieldStyle.DefaultClassicStyle;
        // A list of field styles available
        private List<FieldStyle> fieldStyles;
        private string _fontText = string.Empty;
        /// <summary>
        /// These initializers never survive construction, because the constructor calls Init, which
        /// sets HeadingSize to 16 and TextSize to 12.
        /// </summary>
        private int _headingSize = 13;
        private int _textSize = 10;
        private string _backgroundColor = string.Empty;
        private string _backgroundColorPage = string.Empty;
        private string _headlineColor = string.Empty;
        private string _headlineBackground = string.Empty;
        private string _textColor = string.Empty;
        /// <summary>
        /// Plain integer codes with no range check; Init resets both to 0.
        /// </summary>
        private int _formBorderType;
        private int _formFieldStyle;
        private string _fieldBackgroundColor = string.Empty;
        /// <summary>
        /// Color values are free text with no format check, and Init clears them to empty.
        /// </summary>
        private string _buttonSendColor = string.Empty;
        private string _buttonResetColor = string.Empty;
        private string _buttonPrintColor = string.Empty;
        private string _buttonNextColor = string.Empty;
        private string _buttonPreviousColor = string.Empty;
        private string _htmlTemplateW3Css = string.Empty;
        private string _htmlTemplateW3CssAlt = string.Empty;

        public string FontHeading
        {
            get => _fontHeading;
            set
            {
                Set(() => FontHeading, ref _fontHeading, value);
                // Dirty is set even when Set finds the value unchanged, so assigning the same font
                // again still marks the project as modified.
                ProjectLogic.Instance.Dirty = true;
            }
        }
        
        public string FontText
        {
            get => _fontText;
            set
            {
                Set(() => FontText, ref _fontText, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int HeadingSize
        {
            get => _headingSize;
            set
            {
                Set(() => HeadingSize, ref _headingSize, value);
                // Sizes accept any int, including zero or negative values, with no clamping.
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int TextSize
        {
            get => _textSize;
            set
            {
                Set(() => TextSize, ref _textSize, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                Set(() => BackgroundColor, ref _backgroundColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string BackgroundColorPage
        {
            get => _backgroundColorPage;
            set
            {
                Set(() => BackgroundColorPage, ref _backgroundColorPage, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string HeadlineColor
        {
            get => _headlineColor;
            set
            {
                Set(() => HeadlineColor, ref _headlineColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string HeadlineBackground
        {
            get => _headlineBackground;
            set
            {
                Set(() => HeadlineBackground, ref _headlineBackground, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string TextColor
        {
            get => _textColor;
            set
            {
                Set(() => TextColor, ref _textColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int FormBorderType
        {
            get => _formBorderType;
            set
            {
                Set(() => FormBorderType, ref _formBorderType, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public int FormFieldStyle
        {
            get => _formFieldStyle;
            set
            {
                Set(() => FormFieldStyle, ref _formFieldStyle, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string FieldBackgroundColor
        {
            get => _fieldBackgroundColor;
            set
            {
                Set(() => FieldBackgroundColor, ref _fieldBackgroundColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ButtonSendColor
        {
            get => _buttonSendColor;
            set
            {
                Set(() => ButtonSendColor, ref _buttonSendColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ButtonResetColor
        {
            get => _buttonResetColor;
            set
            {
                Set(() => ButtonResetColor, ref _buttonResetColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ButtonPrintColor
        {
            get => _buttonPrintColor;
            set
            {
                Set(() => ButtonPrintColor, ref _buttonPrintColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ButtonNextColor
        {
            get => _buttonNextColor;
            set
            {
                Set(() => ButtonNextColor, ref _buttonNextColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string ButtonPreviousColor
        {
            get => _buttonPreviousColor;
            set
            {
                Set(() => ButtonPreviousColor, ref _buttonPreviousColor, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string HtmlTemplateW3Css
        {
            get => _htmlTemplateW3Css;
            set
            {
                Set(() => HtmlTemplateW3Css, ref _htmlTemplateW3Css, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public string HtmlTemplateW3CssAlt
        {
            get => _htmlTemplateW3CssAlt;
            set
            {
                Set(() => HtmlTemplateW3CssAlt, ref _htmlTemplateW3CssAlt, value);
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public FieldStyle FieldStyle
        {
            get => fieldStyle;
            set
            {
                Set(() => FieldStyle, ref fieldStyle, value);
                // Raises FieldStyle a second time, unconditionally, so listeners refresh even when
                // the same style is assigned again. On a real change they receive two
                // notifications.
                RaisePropertyChanged("FieldStyle");
                ProjectLogic.Instance.Dirty = true;
            }
        }

        public List<FieldStyle> FieldStyles
        {
            get => fieldStyles;
            // Replacing the preset list notifies bindings but, unlike the styling properties, does
            // not mark the project dirty.
            set => Set(() => FieldStyles, ref fieldStyles, value);
        }


        /// <summary>
        /// Ausgelagerte Init Methode
        /// Default Werte für W3 CSS
        /// ALLE werden gesetzt
        /// </summary>
        public void Init()
        {
            // Writes to the backing fields rather than the properties, so no PropertyChanged event
            // fires and Dirty stays as it was. Bindings learn of the reset values only when a
            // later notification fires.
            _fontHeading = String.Empty;
            _fontText = String.Empty;
            _headingSize = 16;
            _textSize = 12;
            _backgroundColor = String.Empty;
            _backgroundColorPage = String.Empty;
            _headlineColor = String.Empty;
            _headlineBackground = String.Empty;
            _textColor = String.Empty;
            _formBorderType = 0;
            _formFieldStyle = 0;
            _fieldBackgroundColor = String.Empty;
            _buttonSendColor = String.Empty;
            _buttonResetColor = String.Empty;
            _buttonPrintColor = String.Empty;
            _buttonNextColor = String.Empty;
            _buttonPreviousColor = String.Empty;
            _htmlTemplateW3Css = String.Empty;
            _htmlTemplateW3CssAlt = String.Empty;
            // Runs last so that the preset list and the selected style are reset together.
            CreateFieldStylesCollection();
        }

        /// <summary>
        /// Init all field styles supported by the app.
        /// </summary>
        private void CreateFieldStylesCollection()
        {
            // The four presets come from static FieldStyle members, in this order: classic,
            // toggle, radio/checkbox, animated circle.
            var defaultStyle = FieldStyle.DefaultClassicStyle;
            var defaultToggleChecked = FieldStyle.DefaultToggleStyle;
            var defaultCheckboxRadio = FieldStyle.DefaultRadioCheckBoxesStyle;
            var defaultAnimatedCircle = FieldStyle.DefaultRadioAnimatedCircleStyle;
            fieldStyles = new List<FieldStyle>()
            {
                defaultStyle,
                defaultToggleChecked,
                defaultCheckboxRadio,
                defaultAnimatedCircle
            };
            // The selection is reset to the same classic value that is the first list entry, so
            // after Init it matches an item in the list.
            fieldStyle = defaultStyle;
        }

        public W3CSSData()
        {
            // Init must run here, because until it does, fieldStyles is null.
            Init();
        }
    }

}
