using CommonFormMakerControlsWPF.Properties;
using FormMakerLogic.Fields;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.Windows.Input;

namespace CommonFormMakerControlsWPF.ViewModels.Dialogs
{
    /// <summary>
    /// ViewModel für <see cref="FieldStyle"/>
    /// </summary>
    internal class FormFieldStyleViewModel : ViewModelBase
    {
        #region Felder
        /// <summary>
        /// The style being edited; changes reach it only through FormToModel, so closing via Cancel
        /// leaves it untouched.
        /// </summary>
        private FieldStyle _fieldstyle;

        private string _title;

        /// <summary>
        /// Local copies of the style values, bound to the dialog so edits can be discarded until
        /// OK.
        /// </summary>
        private string _backgroundcolor;
        private string _checkedcolor;
        private string _bordercolor;
        private int _borderradius;
        private int _borderwidth;
        private string _color1;
        private string _color2;
        private string _fontcolor;
        private string _checkedFontColor;
        private int _fontsize;
        private int _height;
        private int _width;
        #endregion

        #region Commands
        public ICommand CommandOk { get; }

        public ICommand CommandCancel { get; }
        #endregion

        #region Ctor

        /// <summary>
        /// Must be set before either command runs, since both call Close on it without a null
        /// check.
        /// </summary>
        public IFormFieldStyleService FormFieldStyleService { get; set; }

        /// <summary>
        /// Erstellt einen neuen Dialog, der die Eigenschaften von <paramref name="fieldStyle"/> bearbeitet.
        /// </summary>
        /// <param name="fieldStyle">Zu verändernder <see cref="FieldStyle"/></param>
        public FormFieldStyleViewModel(FieldStyle fieldStyle)
        {
            _fieldstyle = fieldStyle;

            ModelToForm();

            _title = CreateTitle();

            CommandOk = new RelayCommand(ExecuteCommandOk, CanExecuteCommandOk);
            CommandCancel = new RelayCommand(ExecuteCommandCancel, CanExecuteCommandCancel);

        }

        #endregion

        #region Funktionen

        /// <summary>
        /// Writes the edited values back into the style first, then closes; Cancel only closes.
        /// </summary>
        private void ExecuteCommandOk()
        {
            FormToModel();
            FormFieldStyleService.Close();
        }
        private bool CanExecuteCommandOk()
        {
            return true;
        }
        private void ExecuteCommandCancel()
        {
            FormFieldStyleService.Close();
        }
        private bool CanExecuteCommandCancel()
        {
            return true;
        }
        /// <summary>
        /// Every listed style type appends the style name; any other type leaves the title as the
        /// resource text followed by ": ".
        /// </summary>
        private string CreateTitle()
        {
            string title = Resources.FormFieldStyle_Title + ": ";
            switch (_fieldstyle.FieldStyleType)
            {
                case FieldStyleType.RadioClassic:        
                    title += _fieldstyle.Name;
                    break;
                case FieldStyleType.RadioToggleStyle:
                    title += _fieldstyle.Name;
                    break;
                case FieldStyleType.RadioCheckBoxes:
                    title += _fieldstyle.Name;
                    break;
                case FieldStyleType.RadioAnimatedCircle:
                    title += _fieldstyle.Name;
                    break;
            }

            return title;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Hintergrundfarbe
        /// </summary>
        public string BackgroundColor
        {
            get { return _backgroundcolor; }
            set { Set(() => BackgroundColor, ref _backgroundcolor, value); }
        }
        /// <summary>
        /// Gecheckte Farbe
        /// </summary>
        public string CheckedColor
        {
            get { return _checkedcolor; }
            set { Set(() => CheckedColor, ref _checkedcolor, value); }
        }
        /// <summary>
        /// Rahmenfarbe
        /// </summary>
        public string BorderColor
        {
            get { return _bordercolor; }
            set { Set(() => BorderColor, ref _bordercolor, value); }
        }
        /// <summary>
        /// Randradius
        /// </summary>
        public int Borderradius
        {
            get { return _borderradius; }
            set { Set(() => Borderradius, ref _borderradius, value); }
        }
        /// <summary>
        /// Randbreite
        /// </summary>
        public int BorderWidth
        {
            get { return _borderwidth; }
            set { Set(() => BorderWidth, ref _borderwidth, value); }
        }
        /// <summary>
        /// Farbe1 des Schiebereglers
        /// </summary>
        public string Color1
        {
            get { return _color1; }
            set { Set(() => Color1, ref _color1, value); }
        }
        /// <summary>
        /// Farbe2 des Schiebereglers
        /// </summary>
        public string Color2
        {
            get { return _color2; }
            set { Set(() => Color2, ref _color2, value); }
        }
        /// <summary>
        /// Fontfarbe
        /// </summary>
        public string FontColor
        {
            get { return _fontcolor; }
            set { Set(() => FontColor, ref _fontcolor, value); }
        }
        /// <summary>
        /// Has no own summary; works like the other colour properties and is copied in both
        /// directions.
        /// </summary>
        public string CheckedFontColor
        {
            get { return _checkedFontColor; }
            set { Set(() => CheckedFontColor, ref _checkedFontColor, value); }
        }
        /// <summary>
        /// Fontgröße
        /// </summary>
        public int FontSize
        {
            get { return _fontsize; }
            set { Set(() => FontSize, ref _fontsize, value); }
        }
        /// <summary>
        /// Höhe
        /// </summary>
        public int Height
        {
            get { return _height; }
            set { Set(() => Height, ref _height, value); }
        }
        /// <summary>
        /// Breite
        /// </summary>
        public int Width
        {
            get { return _width; }
            set { Set(() => Width, ref _width, value); }
        }
        /// <summary>
        /// gibt an ob die Hintergrundfarbe eingestellt werden kann
        /// </summary>
        public bool IsNeededBackgroundColor
        {
            get { return _fieldstyle.IsNeededBackgroundColor; }
        }
        /// <summary>
        /// gibt an ob die Checkedfarbe eingestellt werden kann
        /// </summary>
        public bool IsNeededCheckedColor
        {
            get { return _fieldstyle.IsNeededCheckedColor; }
        }
        /// <summary>
        /// gibt an ob die border Farbe eingestellt werden kann
        /// </summary>
        public bool IsNeededBorderColor
        {
            get { return _fieldstyle.IsNeededBorderColor; }
        }
        /// <summary>
        /// gibt an ob der border radius eingestellt werden kann
        /// </summary>
        public bool IsNeededBorderradius
        {
            get { return _fieldstyle.IsNeededBorderradius; }
        }
        /// <summary>
        /// gibt an ob die border breite eingestellt werden kann
        /// </summary>
        public bool IsNeededBorderWidth
        {
            get { return _fieldstyle.IsNeededBorderWidth; }
        }
        /// <summary>
        /// gibt an ob try color 1 eingestellt werden kann
        /// </summary>
        public bool IsNeededColor1
        {
            get { return _fieldstyle.IsNeededColor1; }
        }
        /// <summary>
        /// gibt an ob try color 2 eingestellt werden kann
        /// </summary>
        public bool IsNeededColor2
        {
            get { return _fieldstyle.IsNeededColor2; }
        }
        /// <summary>
        /// gibt an ob die font Farbe eingestüellt werden kann
        /// </summary>
        public bool IsNeededFontColor
        {
            get { return _fieldstyle.IsNeededFontColor; }
        }
        /// <summary>
        /// Not raised again when FieldStyle is replaced, unlike the other IsNeeded flags.
        /// </summary>
        public bool IsNeededCheckedFontColor
        {
            get { return _fieldstyle.IsNeededCheckedFontColor; }
        }
        /// <summary>
        /// gibt an ob die font Größe eingestellt werden kannd
        /// </summary>
        public bool IsNeededFontSize
        {
            get { return _fieldstyle.IsNeededFontSize; }
        }
        /// <summary>
        /// gibt an ob die height eingestellt werden kann
        /// </summary>
        public bool IsNeededHeight
        {
            get { return _fieldstyle.IsNeededHeight; }
        }
        /// <summary>
        /// gibt an ob die width eingestellt werden kann
        /// </summary>
        public bool IsNeededWidth
        {
            get { return _fieldstyle.IsNeededWidth; }
        }
        /// <summary>
        /// das zu veränderde Feld
        /// </summary>
        public FieldStyle FieldStyle
        {
            get { return _fieldstyle; }
            // The IsNeeded flags read straight from the style, so a new style must raise a change
            // for each of them to refresh the view. Replacing the style does not reload the edit
            // values; call ModelToForm for that.
            set
            {
                Set(() => FieldStyle, ref _fieldstyle, value);
                RaisePropertyChanged(nameof(IsNeededBackgroundColor));
                RaisePropertyChanged(nameof(IsNeededCheckedColor));
                RaisePropertyChanged(nameof(IsNeededBorderColor));
                RaisePropertyChanged(nameof(IsNeededBorderradius));
                RaisePropertyChanged(nameof(IsNeededBorderWidth));
                RaisePropertyChanged(nameof(IsNeededColor1));
                RaisePropertyChanged(nameof(IsNeededColor2));
                RaisePropertyChanged(nameof(IsNeededFontColor));
                RaisePropertyChanged(nameof(IsNeededFontSize));
                RaisePropertyChanged(nameof(IsNeededHeight));
                RaisePropertyChanged(nameof(IsNeededWidth));
            }
        }

        /// <summary>
        /// Titel des Dialoges
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// überträgt die Styleparameter aus dem <see cref="FieldStyle"/>
        /// </summary>
        public void ModelToForm()
        {
            BackgroundColor = _fieldstyle.BackgroundColor;
            BorderColor = _fieldstyle.BorderColor;
            Borderradius = _fieldstyle.Borderradius;
            BorderWidth = _fieldstyle.BorderWidth;
            CheckedColor = _fieldstyle.CheckedColor;
            Color1 = _fieldstyle.Color1;
            Color2 = _fieldstyle.Color2;
            FontColor = _fieldstyle.FontColor;
            CheckedFontColor = _fieldstyle.CheckedFontColor;
            FontSize = _fieldstyle.FontSize;
            Height = _fieldstyle.Height;
            Width = _fieldstyle.Width;
        }
        /// <summary>
        /// überträgt die Styleparameter an den <see cref="FieldStyle"/>
        /// </summary>
        public void FormToModel()
        {
            _fieldstyle.BackgroundColor = BackgroundColor;
            _fieldstyle.BorderColor = BorderColor;
            _fieldstyle.Borderradius = Borderradius;
            _fieldstyle.BorderWidth = BorderWidth;
            _fieldstyle.CheckedColor = CheckedColor;
            _fieldstyle.Color1 = Color1;
            _fieldstyle.Color2 = Color2;
            _fieldstyle.FontColor = FontColor;
            _fieldstyle.CheckedFontColor = CheckedFontColor;
            _fieldstyle.FontSize = FontSize;
            _fieldstyle.Height = Height;
            _fieldstyle.Width = Width;
        }
        #endregion
    }
}
