/*
 * Describes a signature field of a form: the size of the drawing area, pen, background and border
 * styling, and optional clear, undo and activate/deactivate buttons and a colour picker, with
 * their labels. Field initialisers supply defaults, including button labels taken from
 * LogicResources. Save appends one child element per setting after the base field data. Load reads
 * those names back through the property setters, so each loaded value raises a change notification
 * where it differs. PenSize is stored twice, under PenSize and LineWidth, and Load lets LineWidth
 * win.
 */
using System;
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Signature
    /// </summary>
    public class SignatureFieldData : AFormFieldData
    {
        /// <summary>
        /// Type Signature
        /// </summary>
        public const string TYPE = "TSignatureField";

        private bool _transparentBackground;

        private bool _clearButton;

        private bool _activateDeactivate;

        private bool _undoButton;

        private bool _showColorPicker;

        /// <summary>
        /// Sizes are kept as strings with their unit, such as "175px" or "100%", and are not parsed
        /// here.
        /// </summary>
        private string _height = "175px";
        private string _width = "100%";
        /// <summary>
        /// Colours are six hex digits without a leading '#', as the defaults show.
        /// </summary>
        private string _penColor = "000000";
        private string _backgroundColor = "FFFFFF";
        private string _borderColor = "CCCCCC";
        private int _borderSize = 1;
        private string _borderType = "solid";
        private int _penSize = 5;
        /// <summary>
        /// Labels default to resource strings read when the instance is created, and Load falls
        /// back to the same resources when an element is missing.
        /// </summary>
        private string _clearButtonLabel = LogicResources.ClearSignature;
        private string _buttonLabelActivate = LogicResources.SignatureActivate;
        private string _buttonLabelDeactivate = LogicResources.SignatureDeactivate;
        private string _undoButtonLabel = LogicResources.Undo;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignatureFieldData" /> class.
        /// </summary>
        public SignatureFieldData()
        {
            typ = TYPE;
        }

        /// <summary>
        /// Lade die Daten
        /// </summary>
        /// <param name="n"></param>
        public override void Load(XmlNode n)
        {
            base.Load(n);
            // A node without a Height element loads as "100%", which differs from the "175px" a
            // new instance starts with.
            Height = LoadSaveLogic.GetNode(n, "Height", "100%");
            Width = LoadSaveLogic.GetNode(n, "Width", "100%");
            PenColor = LoadSaveLogic.GetNode(n, "PenColor", "000000");
            // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
            // outside -32768 to 32767. A bad stored number therefore stops Load, leaving the
            // properties assigned before it changed and the rest untouched.
            PenSize = Convert.ToInt16(LoadSaveLogic.GetNode(n, "PenSize", "7"));
            BackgroundColor = LoadSaveLogic.GetNode(n, "BackgroundColor", "FFFFFF");
            BorderColor = LoadSaveLogic.GetNode(n, "BorderColor", "CCCCCC");
            // PenSize is assigned again from LineWidth, so this value replaces the one read from
            // PenSize. With no LineWidth element it becomes 5, even if PenSize held another
            // number. Save writes both elements with the same value, so a node written by Save
            // gives the same result either way.
            PenSize = Convert.ToInt16(LoadSaveLogic.GetNode(n, "LineWidth", "5"));
            ClearButton = LoadSaveLogic.GetNode(n, "ClearButton", false);
            ClearButtonLabel = LoadSaveLogic.GetNode(n, "ClearButtonLabel", LogicResources.ClearSignature);
            UndoButton = LoadSaveLogic.GetNode(n, "UndoButton", false);
            UndoButtonLabel = LoadSaveLogic.GetNode(n, "UndoButtonLabel", LogicResources.Undo);
            // BorderSize is parsed the same way and fails in the same way on bad text.
            BorderSize = Convert.ToInt16(LoadSaveLogic.GetNode(n, "BorderSize", "1"));
            BorderType = LoadSaveLogic.GetNode(n, "BorderType", "solid");
            // Missing flag elements load as false, leaving each such option off.
            TransparentBackground = LoadSaveLogic.GetNode(n, "TransparentBackground", false);
            ShowColorPicker = LoadSaveLogic.GetNode(n, "ShowColorPicker", false);
            ActivateDeactivate = LoadSaveLogic.GetNode(n, "ActivateDeactivate", false);
            ButtonLabelActivate = LoadSaveLogic.GetNode(n, "ButtonLabelActivate", LogicResources.SignatureActivate);
            ButtonLabelDeactivate = LoadSaveLogic.GetNode(n, "ButtonLabelDeactivate", LogicResources.SignatureDeactivate);
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public override void Save(XmlDocument doc, XmlElement n)
        {
            // The base field data is written first, then one element per setting. The names here
            // must match those Load reads, or values reset to Load's fallbacks.
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "Height", Height);
            LoadSaveLogic.AddElement(doc, n, "Width", Width);
            LoadSaveLogic.AddElement(doc, n, "PenColor", PenColor);
            // PenSize goes to AddElement as an int, while LineWidth below goes as its string, both
            // from the same property.
            LoadSaveLogic.AddElement(doc, n, "PenSize", PenSize);
            LoadSaveLogic.AddElement(doc, n, "BackgroundColor", BackgroundColor);
            LoadSaveLogic.AddElement(doc, n, "BorderColor", BorderColor);
            LoadSaveLogic.AddElement(doc, n, "LineWidth", PenSize.ToString());
            // Flags are written as "True" or "False" through bool.ToString.
            LoadSaveLogic.AddElement(doc, n, "ClearButton", ClearButton.ToString());
            LoadSaveLogic.AddElement(doc, n, "ClearButtonLabel", ClearButtonLabel);
            LoadSaveLogic.AddElement(doc, n, "UndoButton", UndoButton.ToString());
            LoadSaveLogic.AddElement(doc, n, "UndoButtonLabel", UndoButtonLabel);
            LoadSaveLogic.AddElement(doc, n, "BorderSize", BorderSize.ToString());
            LoadSaveLogic.AddElement(doc, n, "BorderType", BorderType);
            LoadSaveLogic.AddElement(doc, n, "TransparentBackground", TransparentBackground.ToString());
            LoadSaveLogic.AddElement(doc, n, "ShowColorPicker", ShowColorPicker.ToString());
            LoadSaveLogic.AddElement(doc, n, "ActivateDeactivate", ActivateDeactivate.ToString());
            LoadSaveLogic.AddElement(doc, n, "ButtonLabelActivate", ButtonLabelActivate);
            LoadSaveLogic.AddElement(doc, n, "ButtonLabelDeactivate", ButtonLabelDeactivate);
        }

        /// <summary>
        /// Get size of the  Signature field
        /// </summary>
        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
                // Every setter routes through Set with a property expression naming the property
                // to notify about. The properties carry no validation, so any string or number is
                // stored as given.
                Set(() => Height, ref _height, value);
            }
        }

        /// <summary>
        /// Get state for  TransparentBackground
        /// </summary>
        public bool TransparentBackground
        {
            get
            {
                return _transparentBackground;
            }
            set
            {
                Set(() => TransparentBackground, ref _transparentBackground, value);
            }
        }

        /// <summary>
        /// Get size of the  Signature field
        /// </summary>
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                // Uses the same unit-bearing string form as Height. Load falls back to "100%"
                // here, matching the initial value.
                Set(() => Width, ref _width, value);
            }
        }

        /// <summary>
        /// Get value of the  color of the pen
        /// </summary>
        public string PenColor
        {
            get
            {
                return _penColor;
            }
            set
            {
                // Expected in the same six-digit form as the default "000000", but nothing here
                // checks it.
                Set(() => PenColor, ref _penColor, value);
            }
        }

        /// <summary>
        /// Get value of  Hintergrund
        /// </summary>
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                Set(() => BackgroundColor, ref _backgroundColor, value);
            }
        }

        /// <summary>
        /// Get value of  Rand
        /// </summary>
        public string BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                Set(() => BorderColor, ref _borderColor, value);
            }
        }

        /// <summary>
        /// Get value of  Stiftbreite
        /// </summary>
        public int PenSize
        {
            get
            {
                return _penSize;
            }
            set
            {
                // Saved under both PenSize and LineWidth; see Load for which of the two it is read
                // from.
                Set(() => PenSize, ref _penSize, value);
            }
        }

        /// <summary>
        /// Get state for  ClearButton activation
        /// </summary>
        public bool ClearButton
        {
            get
            {
                return _clearButton;
            }
            set
            {
                Set(() => ClearButton, ref _clearButton, value);
            }
        }

        /// <summary>
        /// Get label for  Clear signature Button 
        /// </summary>
        public string ClearButtonLabel
        {
            get
            {
                return _clearButtonLabel;
            }
            set
            {
                Set(() => ClearButtonLabel, ref _clearButtonLabel, value);
            }
        }

        /// <summary>
        /// Get state for  UndoButton activation
        /// </summary>
        public bool UndoButton
        {
            get
            {
                return _undoButton;
            }
            set
            {
                // UndoButtonLabel is kept and saved whether or not this flag is set.
                Set(() => UndoButton, ref _undoButton, value);
            }
        }

        /// <summary>
        /// Get state for ShowColorPicker Option
        /// </summary>
        public bool ShowColorPicker
        {
            get
            {
                return _showColorPicker;
            }
            set
            {
                Set(() => ShowColorPicker, ref _showColorPicker, value);
            }
        }

        /// <summary>
        /// Get label for  Undo Button 
        /// </summary>
        public string UndoButtonLabel
        {
            get
            {
                return _undoButtonLabel;
            }
            set
            {
                Set(() => UndoButtonLabel, ref _undoButtonLabel, value);
            }
        }

        /// <summary>
        /// Get value of the  Rahmeninkstaerke
        /// </summary>
        public int BorderSize
        {
            get
            {
                return _borderSize;
            }
            set
            {
                // Any int is accepted here, but Load only reads values that fit Int16.
                Set(() => BorderSize, ref _borderSize, value);
            }
        }

        /// <summary>
        /// Get value of the  Rahmentyp
        /// </summary>
        public string BorderType
        {
            get
            {
                return _borderType;
            }
            set
            {
                Set(() => BorderType, ref _borderType, value);
            }
        }

        /// <summary>
        /// Get state for  Aktivated/Deactivated button overlay
        /// </summary>
        public bool ActivateDeactivate
        {
            get
            {
                return _activateDeactivate;
            }
            set
            {
                // When this is off, the activate and deactivate labels are still saved and loaded.
                Set(() => ActivateDeactivate, ref _activateDeactivate, value);
            }
        }

        /// <summary>
        /// Get label for  active signature activation button
        /// </summary>
        public string ButtonLabelActivate
        {
            get
            {
                return _buttonLabelActivate;
            }
            set
            {
                Set(() => ButtonLabelActivate, ref _buttonLabelActivate, value);
            }
        }

        /// <summary>
        /// Get label for   signature deactivation button
        /// </summary>
        public string ButtonLabelDeactivate
        {
            get
            {
                return _buttonLabelDeactivate;
            }
            set
            {
                // Pairs with ButtonLabelActivate. Both default to resource strings and are saved
                // after the ActivateDeactivate flag.
                Set(() => ButtonLabelDeactivate, ref _buttonLabelDeactivate, value);
            }
        }
    }
}
