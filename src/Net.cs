/*
 * Reports whether any network interface is available, asking
 * NetworkInterface.GetIsNetworkAvailable afresh on each read.
 */
using System.Net.NetworkInformation;

namespace 吊装助理
{
    /// <summary>
    /// 本机网络连接状态
    /// </summary>
    public static class Net
    {
        public static bool IsNetworkConnected
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }
    }
}
