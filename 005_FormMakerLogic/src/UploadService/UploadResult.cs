/*
 * Parses the upload reply, which carries a hash_id under content besides the shared response and
 * error number.
 */
using System;
using System.Xml;

namespace FormMakerLogic.UploadService
{
    public class UploadResult: Result
    {
        private String _hash_id = "";
        public String Hash_id
        {
            get { return _hash_id; }
            set { _hash_id = value; }
        }
        public override void ReadFromXml(String s)
        {
            _xml = s;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(s);
                // Read first, so a reply lacking content/hash_id throws before response and
                // errorNumber are read, leaving Response empty and Error true.
                Hash_id = GetNode(doc, "content/hash_id");
                ReadResponseNode(doc);
                ReadErrorNumber(doc);

            }
            catch
            {
                Error = true;
            }
        }
    }
}
