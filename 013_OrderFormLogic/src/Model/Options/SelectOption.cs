/*
 * Selection option that adds an IsRadio flag to the shared label and default value. Load and Save
 * handle the nodes "beschriftung", "defaultWert" and "radio", and CopyObject carries all three
 * values into the new instance.
 */
using FormMakerLogic;
using System.Xml;

namespace OrderFormLogic.Model.Options
{
    public class SelectOption : AOption
    {
        public bool IsRadio { get; set; }

        public override AOption CopyObject()
        {
            return new SelectOption()
            {
                NameLabel = this.NameLabel,
                DefaultValue = this.DefaultValue,
                IsRadio = this.IsRadio,
            };
        }

        public override void Load(XmlNode n)
        {
            _nameLabel = LoadSaveLogic.GetNode(n, "beschriftung", "");
            _defaultValue = LoadSaveLogic.GetNode(n, "defaultWert", "");
            // A missing "radio" node loads as false.
            IsRadio = LoadSaveLogic.GetNode(n, "radio", false);
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc, n, "beschriftung", _nameLabel);
            LoadSaveLogic.AddElement(doc, n, "defaultWert", _defaultValue);
            LoadSaveLogic.AddElement(doc, n, "radio", IsRadio);
            // The "typ" value Select is written but not read by Load.
            LoadSaveLogic.AddElement(doc, n, "typ", "Select");
        }
    }
}
