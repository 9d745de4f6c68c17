/*
 * Common base for item options. It holds a label and a default value, both starting as empty
 * strings, and requires each subclass to load itself from XML, save itself to XML and produce a
 * copy of itself.
 */
using FormMakerLogic;
using System.Xml;

namespace OrderFormLogic.Model.Options
{
    public abstract class AOption
    {
        protected string _nameLabel = "";

        protected string _defaultValue = "";

        public string DefaultValue
        {
            get => _defaultValue;
            set
            {
                _defaultValue = value;
            }
        }

        public string NameLabel
        {
            get => _nameLabel;
            set
            {
                _nameLabel = value;
            }
        }

        public abstract void Load(XmlNode n);

        public abstract void Save(XmlDocument doc, XmlElement n);

        public abstract AOption CopyObject();
    }
}
