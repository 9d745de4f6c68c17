/*
 * Shared base for parsed service replies rooted at a nodes element. Subclasses store the raw text
 * in _xml, then call the protected readers and catch their exceptions on a missing node to set
 * Error.
 */
using System;
using System.Xml;

namespace FormMakerLogic.UploadService
{
    public abstract class Result
    {
        private String _response = "";
        public String Response
        {
            get { return _response; }
            set { _response = value; }
        }
        private int _errorNumber = 0;
        public int ErrorNumber
        {
            get { return _errorNumber; }
            set { _errorNumber = value; }
        }
        protected String _xml = "";
        public String Xml
        {
            get { return _xml; }
            set { _xml = value; }
        }
        private Boolean _error = false;
        public Boolean Error
        {
            get { return _error; }
            set { _error = value; }
        }

        public abstract void ReadFromXml(String s);
        protected void ReadResponseNode(XmlDocument doc)
        {
            // An empty or 'OK' response counts as success and any other text sets Error; a missing
            // node throws at InnerText.
            XmlNode n = doc.SelectSingleNode("/nodes/response");
            _response = n.InnerText;
            if (_response == "OK" || _response == "")
            {
                _error = false;
            }
            else
            {
                _error = true;
            }

        }
        protected void ReadErrorNumber(XmlDocument doc)
        {
            // Only the conversion is guarded: a missing errorNumber node throws, while non-numeric
            // text keeps the prior value, 0 by default.
            String s = doc.SelectSingleNode("/nodes/errorNumber").InnerText;
            try
            {
                _errorNumber = Convert.ToInt32(s);
            }
            catch { }
        }

        /// <summary>
        /// xpath is relative to the root, so 'version' reads /nodes/version.
        /// </summary>
        protected String GetNode(XmlDocument doc, String xpath)
        {
            String s = doc.SelectSingleNode("/nodes/" + xpath).InnerText;
            return s;
        }
    }
}
