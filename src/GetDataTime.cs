/*
 * Asks an NTP server for the time over UDP and returns it as local time, falling back to
 * DateTime.Now on any failure, including the 2-second receive timeout.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace 吊装助理
{
    /// <summary>
    /// 网络时间：向时间服务器（NTP）取当前时间，无应答时取本机时间
    /// </summary>
    public static class GetDataTime
    {
        public static string TimeServer = "pool.ntp.org";

        public static DateTime GetNetDateTime()
        {
            try
            {
                byte[] data = new byte[48];
                // The first byte sets the version and client mode; the rest of the 48-byte request
                // stays zero.
                data[0] = 0x1B;
                using (UdpClient udp = new UdpClient())
                {
                    udp.Client.ReceiveTimeout = 2000;
                    udp.Connect(TimeServer, 123);
                    udp.Send(data, data.Length);
                    IPEndPoint ep = null;
                    data = udp.Receive(ref ep);
                }
                // Bytes 40–43 are the big-endian whole seconds of the server's transmit time since
                // 1900; the fraction in 44–47 is dropped.
                ulong seconds = (ulong)data[40] << 24 | (ulong)data[41] << 16 | (ulong)data[42] << 8 | data[43];
                return new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }
    }
}
