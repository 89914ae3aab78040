using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// What the config build asks of the local machine: a free loopback port and a secret for an
    /// engine controller, and the masking of any text that is shown or reported.
    /// </summary>
    internal static class EngineHost {
        internal static int FreePort() {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try { return ((IPEndPoint)listener.LocalEndpoint).Port; } finally { listener.Stop(); }
        }

        internal static string NewSecret() {
            byte[] bytes = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) random.GetBytes(bytes);
            return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
        }

        /// <summary>
        /// Keys, tokens and addresses are masked as in the diagnostics reports. Ordinary messages
        /// come back unchanged, because I18n.Error looks the result up in the translation tables.
        /// Line breaks stay; other control characters are dropped and the length is capped.
        /// </summary>
        internal static string Sanitize(string text) {
            string masked = DiagMask.Mask(text);
            StringBuilder result = new StringBuilder(Math.Min(masked.Length, 4000));
            foreach (char c in masked) {
                if (result.Length >= 4000) break;
                if (!char.IsControl(c) || c == '\n' || c == '\r' || c == '\t') result.Append(c);
            }
            return result.ToString();
        }
    }
}
