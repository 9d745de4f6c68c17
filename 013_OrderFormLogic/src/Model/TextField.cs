/*
 * An item with a heading and text but no price, stored as XML child elements "typ" (always
 * "Text"), "ueberschrift" and "text". CopyObject returns a new instance with both strings.
 */
using FormMakerLogic;
using System.Xml;

namespace OrderFormLogic.Model
{
    /// <summary>
    /// A heading and a text between the articles; it has no price.
    /// </summary>
    public class TextField : AItemField
    {
        public string Heading { get; set; } = "";

        public string Text { get; set; } = "";

        public TextField()
        {
        }

        public override AItemField CopyObject()
        {
            return new TextField() { Heading = Heading, Text = Text };
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            // Load does not read this marker back; it reads only the other two elements.
            LoadSaveLogic.AddElement(doc, n, "typ", "Text");
            LoadSaveLogic.AddElement(doc, n, "ueberschrift", Heading);
            LoadSaveLogic.AddElement(doc, n, "text", Text);
        }

        public override void Load(XmlNode n)
        {
            // Missing elements load as empty strings.
            Heading = LoadSaveLogic.GetNode(n, "ueberschrift", "");
            Text = LoadSaveLogic.GetNode(n, "text", "");
        }
    }
}
