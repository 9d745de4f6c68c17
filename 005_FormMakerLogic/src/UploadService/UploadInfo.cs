/*
 * Upload request data: HTML and an upload ID, both empty by default, alongside the inherited
 * credentials.
 */
using System;

namespace FormMakerLogic.UploadService
{
    public class UploadInfo: AServiceInfo
    {
        private String _html="";
        public String Html
        {
            get { return _html; }
            set { _html = value; }
        }
        private String _uploadID = "";
        public String UploadID
        {
            get { return _uploadID; }
            set { _uploadID = value; }
        }
    }
}
