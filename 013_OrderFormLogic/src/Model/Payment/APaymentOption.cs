using FormMakerLogic;
using GalaSoft.MvvmLight;
using System.Xml;

namespace OrderFormLogic.Model.Payment
{
    /// <summary>
    /// Base of the payment methods: on or off, the default choice, and the text added to the
    /// order mail. Setters mark the open project dirty; Init and LoadFromXml do not.
    /// </summary>
    public class APaymentOption : ObservableObject
    {
        private bool _active;

        private bool _default;

        private string _emailText = "";

        public bool Active { get => _active; set { _active = value; OfProjectLogic.Instance.Dirty = true; } }
        public bool Default { get => _default; set { _default = value; OfProjectLogic.Instance.Dirty = true; } }
        public string EmailText { get => _emailText; set { _emailText = value; OfProjectLogic.Instance.Dirty = true; } }

        public virtual void Init()
        {
            _active = false;
            _default = false;
            _emailText = "";
        }

        public virtual void LoadFromXml(XmlNode n)
        {
            _active = LoadSaveLogic.GetNode(n, "Active", false);
            _default = LoadSaveLogic.GetNode(n, "Default", false);
            _emailText = LoadSaveLogic.GetNode(n, "EmailText", "");
        }

        public virtual void SaveToXml(XmlDocument doc, XmlElement n)
        {
            LoadSaveLogic.AddElement(doc, n, "Active", _active);
            LoadSaveLogic.AddElement(doc, n, "Default", _default);
            LoadSaveLogic.AddElement(doc, n, "EmailText", _emailText);
        }
    }
}
