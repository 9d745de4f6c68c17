/*
 * Parses the version reply, reading the version number before the shared response and error
 * number.
 */
using System;
using System.Xml;

namespace FormMakerLogic.UploadService
{
    public class VersionInfo: Result
    {
        /// <summary>
        /// -1 marks a version never parsed; it stays -1 if the node is missing or not an integer,
        /// and Error is then set.
        /// </summary>
        private int _version = -1;
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public override void ReadFromXml(String s)
        {
            _xml = s;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(s);
                _version = Convert.ToInt32(GetNode(doc, "version"));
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
