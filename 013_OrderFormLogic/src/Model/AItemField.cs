using System.Xml;

namespace OrderFormLogic.Model
{
    /// <summary>
    /// Base of the entries of the order list: articles (ItemField) and text blocks (TextField).
    /// Save writes "typ", which LoadItemField reads to build the right class.
    /// </summary>
    public abstract class AItemField
    {
        public abstract AItemField CopyObject();

        public abstract void Save(XmlDocument doc, XmlElement n);

        public abstract void Load(XmlNode n);

        public static AItemField LoadItemField(XmlNode n)
        {
            AItemField field;
            if (FormMakerLogic.LoadSaveLogic.GetNode(n, "typ", "") == "Text")
            {
                field = new TextField();
            }
            else
            {
                field = new ItemField();
            }
            field.Load(n);
            return field;
        }
    }
}
