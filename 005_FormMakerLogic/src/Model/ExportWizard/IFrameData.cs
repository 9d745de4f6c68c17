/*
 * Holds the settings for one exported iframe: size, responsiveness, border, name, target file,
 * scrollbar mode, export folder, HTML compression and transparency. Save writes each setting as a
 * named child element of the given node through LoadSaveLogic. Load first resets through Init,
 * then reads the same element names back, passing the current value as the fallback. The element
 * names in Save and Load must stay identical, or Load looks up a name that Save never wrote.
 */
using System;
using System.Xml;

namespace FormMakerLogic.Model.ExportWizard
{
    /// <summary>
    /// Daten zum Export-Assistent
    /// </summary>
    public class IFrameData
    {
        // Eigenschaften / Attribute
        private string _width = "100%";

        /// <summary>
        /// Width and height are text, so a percentage such as 100% fits as well as a plain number
        /// such as 800.
        /// </summary>
        private string _height = "800";

        private bool _responsive = true;

        private bool _frameborder = false;

        private string _name = "iframe";

        private string _fileName = "form.html";
        /// <summary>
        /// Saved as a number. Load converts it with Convert.ToInt16, so the value must stay within
        /// -32768 to 32767.
        /// </summary>
        private int _scrollbars = 0;
        private string _exportPath = "";
        private bool _compressHtml = false;
        private bool _transparent = false;

        public IFrameData()
        {
            Init();
        }

        /// <summary>
        /// Default Werte setzen
        /// </summary>
        private void Init()
        {
            // Resets eight of the ten fields; _exportPath and _transparent keep their values. As a
            // result, on Load Transparent falls back to whatever the object held before, while
            // ExportPath falls back to empty because Load passes an empty default.
            _width = "100%";
            _height = "800";
            _responsive = true;
            _frameborder = false;
            _name = "iframe";
            _fileName = "form.html";
            _scrollbars = 0;
            _compressHtml = false;
        }

        /// <summary>
        /// Gibt den gesamten Wert für den Export-Assistent zurück
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public void Save(XmlDocument doc, XmlElement n)
        {
            // Responsive, Scrollbars, CompressHtml and Transparent are converted with ToString
            // first, while Frameborder is passed as a bool directly.
            LoadSaveLogic.AddElement(doc,n,"Width",Width);
            LoadSaveLogic.AddElement(doc, n, "Height", Height);
            LoadSaveLogic.AddElement(doc, n, "Responsive", Responsive.ToString());
            LoadSaveLogic.AddElement(doc, n, "Frameborder", Frameborder);
            LoadSaveLogic.AddElement(doc, n, "Name", Name);
            LoadSaveLogic.AddElement(doc, n, "FileName", FileName);
            LoadSaveLogic.AddElement(doc, n, "Scrollbars", _scrollbars.ToString());
            LoadSaveLogic.AddElement(doc, n, "ExportPath", _exportPath);
            LoadSaveLogic.AddElement(doc, n, "CompressHtml", _compressHtml.ToString());
            LoadSaveLogic.AddElement(doc, n, "Transparent", _transparent.ToString());
        }

        /// <summary>
        /// Nimmt alle XML Werte auf
        /// </summary>
        /// <param name="n"></param>
        public void Load(XmlNode n)
        {
            // Init runs first so that most fallbacks below are the defaults rather than values
            // left over from an earlier load.
            Init();
            _width = LoadSaveLogic.GetNode(n, "Width", _width);
            _height = LoadSaveLogic.GetNode(n, "Height", _height);
            _responsive = LoadSaveLogic.GetNode(n, "Responsive", _responsive);
            _frameborder = LoadSaveLogic.GetNode(n, "Frameborder", _frameborder);
            _name = LoadSaveLogic.GetNode(n, "Name", _name);
            _fileName = LoadSaveLogic.GetNode(n, "FileName", _fileName);
            // Read as text and then converted. For example, "2" gives 2, while non-numeric text
            // makes Convert.ToInt16 throw a FormatException that Load does not catch.
            _scrollbars = Convert.ToInt16(LoadSaveLogic.GetNode(n, "Scrollbars", _scrollbars.ToString()));
            _exportPath = LoadSaveLogic.GetNode(n, "ExportPath", "");
            _compressHtml = LoadSaveLogic.GetNode(n, "CompressHtml", _compressHtml);
            _transparent = LoadSaveLogic.GetNode(n, "Transparent", _transparent);
        }


        /// <summary>
        /// Breite IFrame
        /// </summary>
        public string Width
        {
            get => _width;
            set => _width = value;
        }

        /// <summary>
        ///  Höhe IFrame
        /// </summary>
        public string Height
        {
            get => _height;
            set => _height = value;
        }

        /// <summary>
        /// Responsive z.B. true/false
        /// </summary>
        public bool Responsive
        {
            get => _responsive;
            set => _responsive = value;
        }

        /// <summary>
        /// Rahmen z.B. true/false
        /// </summary>
        public bool Frameborder
        {
            get => _frameborder;
            set => _frameborder = value;
        }

        /// <summary>
        /// Name z.B iframe-formmaker
        /// </summary>
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// Dateiname HTML Datei z.B form.html
        /// </summary>
        public string FileName
        {
            get => _fileName;
            set => _fileName = value;
        }

        public int Scrollbars
        {
            get => _scrollbars;
            set => _scrollbars = value;
        }
        
        /// <summary>
        /// Export Pfad
        /// </summary>
        public string ExportPath
        {
            get => _exportPath;
            set => _exportPath = value;
        }

        public bool CompressHtml
        {
            get => _compressHtml;
            set => _compressHtml = value;
        }

        public bool Transparent
        {
            get => _transparent;
            set => _transparent = value;
        }
    }


  
}
