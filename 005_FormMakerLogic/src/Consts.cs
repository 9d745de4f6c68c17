/*
 * Collects app-wide values: app identity, language codes, formmailer script names, encodings, tab
 * strings, and numeric codes for form styles and limits.
 */
using System;
using GalaSoft.MvvmLight;

namespace FormMakerLogic
{
    /// <summary>
    /// Defines constant values used throughout the application.
    /// </summary>
    public class Consts
    {
        #region constant values

        // app related properties
        public static bool WINSTOREAPP = false; // Set true for Microsoft Store version
        /// <summary>
        /// A static field rather than a const because it is computed when the class is first used.
        /// It points to the roaming application data folder, not the local one used by
        /// GetAppDataPath.
        /// </summary>
        public static string GENERAL_FOLDER = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DA-Software\\";
        
        public const string VERSION = "4.17.2";
        public const string BUILD = "1004";
        public const string BUILD_DATE = "2023-02-01 08:00"; // YYYY-MM-DD HH:mm
        public const string APPNAME = "DA-FormMaker";
        public const string APPVERSIONNAME_STANDARD = "Standard Edition";
        public const string APPVERSIONNAME_PRO = "Professional Edition";
        public const string MD_PREVIEW_FILE = "if_preview.html";
        public const int KEY_BASE_STANDARD = 14568;
        public const int KEY_BASE_PROFESSIONAL = 96777;

        // file related
        public const string DEFAULT_EXT = ".daf";

        // languages
        public const string LANG_DE = "de";
        /// <summary>
        /// These codes match the Lang setting; "undef" is also the value AppSettings uses when no
        /// language was chosen.
        /// </summary>
        public const string LANG_EN = "en";
        public const string LANG_FR = "fr";
        public const string LANG_IT = "it";
        public const string LANG_UNDEF = "undef";

        /// <summary>
        /// File names of the formmailer script; the URL ends in the same file name as
        /// CURRENT_FORMMAILER.
        /// </summary>
        public const string CURRENT_FORMMAILER = "formmail_v4.php";
        public const string CURRENT_FORMMAILER_ALT = "formmail.php";
        public const string CURRENT_FORMMAILER_URL = "https://www.formscripts.example/form/v4/formmail_v4.php";

        // file encoding properties
        public const string UTF8 = "utf-8";
        /// <summary>
        /// Passed to Encoding.GetEncoding by FileSystem.SaveFileISO.
        /// </summary>
        public const string ISO = "iso-8859-1";

        // abbreviations
        public const string TAB = "\t";
        /// <summary>
        /// Each TABn is built at compile time from the one before it, so TAB3 is three tab
        /// characters.
        /// </summary>
        public const string TAB2 = TAB + TAB;
        public const string TAB3 = TAB2 + TAB;
        public const string TAB4 = TAB3 + TAB;
        public const string TAB5 = TAB4 + TAB;
        public const string TAB6 = TAB5 + TAB;
        public const string TAB7 = TAB6 + TAB;
        public const string TAB8 = TAB7 + TAB;
        public const string TAB9 = TAB8 + TAB;

        // field names required for semantic grouping
        public const string MAILFIELD = "email";

        /// <summary>
        /// Numeric codes for the form style, with values 0 to 2.
        /// </summary>
        public const int STANDARD_FORM = 0;
        public const int BOOTSTRAP_FORM = 1;
        public const int W3CSS_FORM = 2;

        public const int MAXNUMMULTIPAGE = 2;

        // pro features
        public const int MAX_FIELDS_FOR_TESTVERSION = 5;

        public const int MAX_MULTI_COL_FIELDS = 4;
        #endregion constant values
    }
}
