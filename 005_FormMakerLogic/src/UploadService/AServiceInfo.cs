/*
 * Base for service request data, holding a username and password that start empty;
 * UploadService.Upload reads both from UploadInfo.
 */
using System;

namespace FormMakerLogic.UploadService
{
    public abstract class AServiceInfo
    {
        private String _username = "";
        public String Username
        {
            get { return _username; }
            set { _username = value; }
        }
        private String _password = "";
        public String Password
        {
            get { return _password; }
            set { _password = value; }
        }

    }
}
