using System.Net.NetworkInformation;

namespace CalroTro.Network
{
    public class Pinger
    {
        /// <summary>
        /// True when the host answers a ping; an unknown host or no network gives false.
        /// </summary>
        public static bool PingHost(string host)
        {
            try
            {
                using (var ping = new Ping())
                {
                    return ping.Send(host, 2000).Status == IPStatus.Success;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
