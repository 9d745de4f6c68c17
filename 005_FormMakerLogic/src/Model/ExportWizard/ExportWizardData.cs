using System;
using System.Xml;

namespace FormMakerLogic.Model.ExportWizard
{
    /// <summary>
    /// Export-Assistent
    /// </summary>
    public class ExportWizardData
    {
        /// <summary>
        /// Which export variant is chosen; only the number is kept, with no range check.
        /// </summary>
        private int _selectedOption;
     
        private IFrameData _standardIFrame = new IFrameData();
      
        private IFrameData _embeddedIFrame = new IFrameData();


        public ExportWizardData()
        {
            Init();
        }

        /// <summary>
		/// Default Werte für Export-Assistent setzen
		/// </summary>
		public void Init()
        {
            SelectedOption = 0;
            // Fresh IFrameData instances replace any held by callers, so references from before
            // Init or Load no longer reflect the data.
            _standardIFrame = new IFrameData();
            _embeddedIFrame = new IFrameData();
        }

        /// <summary>
        /// Gibt den Element Knoten to the xml
        /// mit allen Daten für XML zurück
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public void Save(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc,n,"SelectedOption",SelectedOption.ToString());
            // Start Unterpunkte Standard IFrame
            XmlElement standardnIFrame = doc.CreateElement("StandardIFrame");
            n.AppendChild(standardnIFrame);
            _standardIFrame.Save(doc, standardnIFrame);

            // Start Punkte Unterpunkte eingebetteter IFrame
            XmlElement embeddedIFrame = doc.CreateElement("EmbeddedIFrame");
            n.AppendChild(embeddedIFrame);
            _embeddedIFrame.Save(doc, embeddedIFrame);
        }

        public void Load(XmlNode n)
        {
            Init();
            // Read with Convert.ToInt16, so values outside the short range throw.
            SelectedOption = Convert.ToInt16(LoadSaveLogic.GetNode(n, "SelectedOption", SelectedOption.ToString()));

            //Standard IFrame aus XML holen
            XmlNode  standardNIFrameData= n.SelectSingleNode("StandardIFrame");
            _standardIFrame.Load(standardNIFrameData);

            XmlNode embeddedIFrameData = n.SelectSingleNode("EmbeddedIFrame");
            _embeddedIFrame.Load(embeddedIFrameData);
        }


        /// <summary>
        /// Standard IFrame
        /// </summary>
        public IFrameData StandardIFrame
        {
            get => _standardIFrame;
            set => _standardIFrame = value;
        }

        /// <summary>
        /// Eingebetteter IFrame
        /// </summary>
        public IFrameData EmbeddedIFrame
        {
            get => _embeddedIFrame;
            set => _embeddedIFrame = value;
        }

        public int SelectedOption
        {
            get => _selectedOption;
            set => _selectedOption = value;
        }
    }
}
