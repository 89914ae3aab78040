using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace TorneLix.WindowsClient {
    internal static class VpnConflict {
        private static readonly string[] Keywords = { "vpn", "wireguard", "wintun", "amnezia", "openvpn", "tap-" };
        /// <summary>
        /// Windows' own IPv6 transition adapters are tunnels too, and never another VPN.
        /// </summary>
        private static readonly string[] Ignored = { "tornelix", "jalmelio", "teredo", "isatap", "6to4", "ip-https" };

        /// <summary>
        /// The names of other active VPN adapters; empty, never null, when there are none.
        /// </summary>
        internal static string[] Find() {
            List<string> found = new List<string>();
            try {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces()) {
                    if (adapter.OperationalStatus != OperationalStatus.Up || adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                    string label = (adapter.Name + " " + adapter.Description).ToLowerInvariant();
                    if (Array.Exists(Ignored, label.Contains)) continue;
                    if (adapter.NetworkInterfaceType == NetworkInterfaceType.Ppp || adapter.NetworkInterfaceType == NetworkInterfaceType.Tunnel || Array.Exists(Keywords, label.Contains))
                        found.Add(adapter.Name);
                }
            } catch (NetworkInformationException) { }
            return found.ToArray();
        }
    }
}
