/*
 * Base for observable models: subclasses must implement Init and Copy, while XML Save and Load do
 * nothing unless overridden.
 */
using GalaSoft.MvvmLight;
using System.Xml;

namespace FormMakerLogic.Model
{
    public abstract class AModel : ObservableObject
    {
        public abstract void Init();
        public virtual void Save(XmlDocument doc, XmlElement n)
        {

        }
        public virtual void Load(XmlNode n)
        {

        }
        public abstract AModel Copy();
    }
}
