using System.Collections.Generic;
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// File
    /// </summary>
    public class FileUploadData : AFormFieldData
    {
        /// <summary>
        /// Filetyp
        /// </summary>
        public const string TYPE = "TFileField";

        /// <summary>
        /// Platzhalter im Feld ErrorMessageFileExtention
        /// </summary>
        public const string ExtentionPlaceholder = "*EXT*";

        private bool allowImageFiles;
        private bool allowVideoFiles;
        private bool allowAudioFiles;
        private bool multiple = false;

        /// <summary>
        /// Bestimmt ob eine Dateiendungsprüfung vorgenommen werden soll
        /// </summary>
        public bool CheckFileExtention
        {
            get
            {
                bool extentionsAdded = false;
                // A null or empty extension list counts as no user extensions.
                if (uploadFileExtensions != null && uploadFileExtensions.Count > 0) extentionsAdded = true;
                // The check is on when any category flag is set or at least one extension was
                // added.
                return allowAudioFiles || allowImageFiles || allowVideoFiles || extentionsAdded;
            }
        }

        /// <summary>
        /// Liste von Bildendungen
        /// </summary>
        public List<string> ImageFileExtentions { get; } = new List<string>(new string[] { "png", "jpg", "jpeg", "gif", "tif", "bmp", "emf", "svg" });

        /// <summary>
        /// Liste von Videodateiendungen
        /// </summary>
        public List<string> VideoFileExtentions { get => videoFileExtentions; }
        /// <summary>
        /// "ogg" is in both the video and audio lists, so either flag covers it.
        /// </summary>
        private readonly List<string> videoFileExtentions = new List<string>(new string[] { "ogg", "mp4", "mpg", "wmv", "mov", "swf" });

        /// <summary>
        /// Liste von Audiodateiendungen
        /// </summary>
        public List<string> AudioFileExtentions { get => audioFileExtentions; }
        private readonly List<string> audioFileExtentions = new List<string>(new string[] { "ogg", "wav", "wma", "mp3" });

        /// <summary>
        /// Liste von Dateiendungen
        /// </summary>
        public List<string> UploadFileExtensions { get => uploadFileExtensions; }
        /// <summary>
        /// Load replaces this list instance, so callers holding the old UploadFileExtensions
        /// reference see stale data.
        /// </summary>
        private List<string> uploadFileExtensions = new List<string>(20);

        /// <summary>
        /// Fehlermeldung die bei der Dateiendungsprüfung angezeigt werden soll
        /// </summary>
        public string ErrorMessageFileExtentions
        {
            // Plain field access with no change notification, unlike Groesse and Multiple; the
            // same holds for the Allow flags.
            get => errorMessageFileExtentions;
            set => errorMessageFileExtentions = value;
        }
        /// <summary>
        /// The text may hold the ExtentionPlaceholder token.
        /// </summary>
        private string errorMessageFileExtentions = "";

        /// <summary>
        /// Bestimmt ob Bilder zugelässig sind
        /// </summary>
        public bool AllowImageFiles
        {
            get
            {
                return allowImageFiles;
            }
            set
            {
                allowImageFiles = value;
            }
        }

        /// <summary>
        /// Bestimmt ob Videos zugelässig sind
        /// </summary>
        public bool AllowVideoFiles
        {
            get { return allowVideoFiles; }
            set { allowVideoFiles = value; }
        }

        /// <summary>
        /// Bestimmt ob Audios zugelässig sind
        /// </summary>
        public bool AllowAudioFiles
        {
            get { return allowAudioFiles; }
            set { allowAudioFiles = value; }
        }

        private string groesse = "15";

        /// <summary>
        /// Initializes a new instance of the <see cref="FileUploadData" /> class.
        /// </summary>
        public FileUploadData()
        {
            typ = TYPE;
            // The built-in lists are sorted once here, so "bmp" comes before "emf" and so on.
            ImageFileExtentions.Sort();
            videoFileExtentions.Sort();
            audioFileExtentions.Sort();
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "groesse", groesse);
            LoadSaveLogic.AddElement(doc, n, "multiple", multiple);
            LoadSaveLogic.AddElement(doc, n, "allowImageFiles", allowImageFiles);
            LoadSaveLogic.AddElement(doc, n, "allowVideoFiles", allowVideoFiles);
            LoadSaveLogic.AddElement(doc, n, "allowAudioFiles", allowAudioFiles);
            LoadSaveLogic.AddElement(doc, n, "errorMessageFileExtentions", errorMessageFileExtentions);
            LoadSaveLogic.AddElement(doc, n, "extentions", uploadFileExtensions, "extention");
        }

        /// <summary>
        /// Lade die Daten
        /// </summary>
        /// <param name="n"></param>
        public override void Load(XmlNode n)
        {
            base.Load(n);
            // A missing element loads as "" rather than the default "15".
            groesse = LoadSaveLogic.GetNode(n, "groesse", "");
            multiple = LoadSaveLogic.GetNode(n, "multiple", false);
            allowImageFiles = LoadSaveLogic.GetNode(n, "allowImageFiles", false);
            allowVideoFiles = LoadSaveLogic.GetNode(n, "allowVideoFiles", false);
            allowAudioFiles = LoadSaveLogic.GetNode(n, "allowAudioFiles", false);
            errorMessageFileExtentions = LoadSaveLogic.GetNode(n, "errorMessageFileExtentions", "");
            // The current list is passed in as the fallback, so a missing "extentions" element
            // keeps it.
            uploadFileExtensions = LoadSaveLogic.GetNode(n, "extentions", "extention", uploadFileExtensions);
        }

        /// <summary>
        /// Get Size
        /// </summary>
        public string Groesse
        {
            get
            {
                return groesse;
            }
            set
            {
                Set(() => Groesse, ref groesse, value);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [multiple].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [multiple]; otherwise, <c>false</c>.
        /// </value>
        public bool Multiple
        {
            get
            {
                return multiple;
            }
            set
            {
                Set(() => Multiple, ref multiple, value);
            }
        }

        /// <summary>
        /// Fügt eine Dateiendung zu UploadFileExtentions hinzu sofern sie
        /// nich bereits enthalten ist
        /// </summary>
        public void AddFileExtension(string fileExtension)
        {
            // Comparison is exact and case-sensitive, so "PNG" and "png" are both kept; null input
            // is not filtered.
            if (uploadFileExtensions != null &&
                uploadFileExtensions.FindIndex(e => e == fileExtension) < 0)
            {
                uploadFileExtensions.Add(fileExtension);
            }
        }

        /// <summary>
        /// Fügt Dateiendungen hinzu
        /// </summary>
        public void AddFileExtentionsFromList(List<string> listOfFileExtentsions)
        {
            // Duplicates inside the given list are added once; a null list throws.
            foreach (var extention in listOfFileExtentsions)
            {
                AddFileExtension(extention);
            }
        }

        /// <summary>
        /// Entfernt alle Dateiendungen die bereits von ImageFileExtentions / VideoFileExtention 
        /// abgedeckt sind und gibt anschließend UploadFileExtentions zurück
        /// </summary>
        public List<string> GetReducedFileExtentionsList()
        {
            // Works on a lower-cased copy, so the stored list stays unchanged and matching is
            // case-insensitive. Example: stored {"PNG","pdf"} with images allowed gives {"pdf"}.
            var uploadExtentions = uploadFileExtensions.ConvertAll(x => x.ToLower());
            if (allowAudioFiles)
            {
                foreach (var audioItem in audioFileExtentions)
                {
                    uploadExtentions.RemoveAll(x => x.Equals(audioItem));
                }
            }
            if (allowImageFiles)
            {
                foreach (var imageItem in ImageFileExtentions)
                {
                    uploadExtentions.RemoveAll(x => x.Equals(imageItem));
                }
            }
            if (allowVideoFiles)
            {
                foreach (var videoItem in videoFileExtentions)
                {
                    uploadExtentions.RemoveAll(x => x.Equals(videoItem));
                }
            }
            return uploadExtentions;
        }
    }
}
