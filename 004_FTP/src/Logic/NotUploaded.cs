/*
 * Plain data holder carrying a single file name in a public settable property.
 */
using System.Data.SqlClient;
namespace FTP.Logic
{
    public class NotUploaded
    {
        public string filename { get; set; }

        public NotUploaded()
        {

        }

    }
}
