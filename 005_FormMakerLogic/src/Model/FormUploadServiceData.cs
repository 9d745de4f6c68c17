/*
 * Holds a form's upload identifier, writes it to and reads it from an UploadID XML element, and
 * raises OnUploadIDChanged when the property changes it.
 */
using System;
using System.Xml;

namespace FormMakerLogic.Model
{
    public class FormUploadServiceData : AModel
    {
        private string _uploadid = "";

        public string UploadID
        {
            get
            {
                return _uploadid;
            }
            set
            {
                // The event fires only when Set reports an actual change, so assigning the current
                // value again raises nothing.
                if (Set(() => UploadID, ref _uploadid, value))
                    OnUploadIDChanged?.Invoke(this, value);
            }
        }

        public EventHandler<string> OnUploadIDChanged;

        public override void Load(XmlNode n)
        {
            base.Load(n);
            // Loading writes the field directly, raising no notification or event.
            _uploadid = XmlHelper.GetNode(n, "UploadID", "");
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);
            XmlHelper.AddElement(doc, n, "UploadID", _uploadid.ToString());
        }

        public override void Init()
        {
            _uploadid = "";
        }

        public override AModel Copy()
        {
            return new FormUploadServiceData
            {
                UploadID = _uploadid
            };
        }
    }
}
