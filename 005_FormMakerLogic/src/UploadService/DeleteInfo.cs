/*
 * Service request data that adds an upload ID, empty by default, to the inherited credentials.
 */
using System;

namespace FormMakerLogic.UploadService
{
    public class DeleteInfo: AServiceInfo
    {
        private String _uploadID = "";
        public String UploadID
        {
            get { return _uploadID; }
            set { _uploadID = value; }
        }
    }
}
