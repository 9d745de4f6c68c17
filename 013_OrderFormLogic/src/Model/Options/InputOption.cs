/*
 * Free-text option that keeps only the shared label and default value, stored as the
 * "beschriftung" and "defaultWert" child nodes. Both fall back to empty strings when missing.
 */
using FormMakerLogic;
using System.Xml;

namespace OrderFormLogic.Model.Options
{
    public class InputOption : AOption
    {
        public override AOption CopyObject()
        {
            return new InputOption()
            {
                DefaultValue = this.DefaultValue,
                NameLabel = this.NameLabel
            };
        }

        public override void Load(XmlNode n)
        {
            _nameLabel = LoadSaveLogic.GetNode(n, "beschriftung", "");
            _defaultValue = LoadSaveLogic.GetNode(n, "defaultWert", "");
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc, n, "beschriftung", _nameLabel);
            LoadSaveLogic.AddElement(doc, n, "defaultWert", _defaultValue);
            // The "typ" value Input is written on save but not read back by Load; it is the same
            // tag the export writes for this class.
            LoadSaveLogic.AddElement(doc, n, "typ", "Input");
        }
    }
}
