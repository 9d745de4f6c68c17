/*
 * Parses the delete reply: the raw text is kept in Xml, then response and error number are read;
 * malformed XML or a missing node sets Error.
 */
using System;
using System.Xml;

namespace FormMakerLogic.UploadService
{
    public class DeleteResult: Result
    {
        public override void ReadFromXml(String s)
        {
            _xml = s;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(s);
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
