using System;
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Text Input
    /// </summary>
    public class IntermediateTextData : AFormFieldData
    {

        /// <summary>
        /// text input type
        /// </summary>
        public const string TYPE = "TZwField";

        private Boolean _transmit;

        /// <summary>
        /// Initializes a new instance of the <see cref="IntermediateTextData"/> class.
        /// </summary>
        public IntermediateTextData()
        {
            typ = TYPE;
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="n"></param>
        public override void Load(XmlNode n)
        {
            base.Load(n);
            // Goes through the setter, so loading raises a change notification for Transmit.
            Transmit = LoadSaveLogic.GetNode(n, "Transmit", false);
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);
            // Element name "Transmit" must match the name read in Load.
            LoadSaveLogic.AddElement(doc, n, "Transmit", _transmit);
        }

        public Boolean Transmit
        {
            get { return _transmit; }
            set { Set(() => Transmit, ref _transmit, value); }
        }
    }
}
