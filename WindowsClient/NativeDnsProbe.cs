using System;
using System.Net;
using System.Net.Sockets;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Sends one prepared DNS query and accepts only the answer to it: same id, a response with no
    /// error, the question echoed and at least one answer record.
    /// </summary>
    internal static class NativeDnsProbe {
        internal static bool Check(byte[] query, string localAddress, string dnsAddress, out string reason) {
            return Check(query, localAddress, new IPEndPoint(IPAddress.Parse(dnsAddress), 53), 2000, out reason);
        }

        /// <summary>
        /// localAddress binds the socket to the tunnel's own address, so the query cannot leave
        /// by another route.
        /// </summary>
        internal static bool Check(byte[] query, string localAddress, IPEndPoint server, int timeoutMs, out string reason) {
            try {
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp)) {
                    socket.Bind(new IPEndPoint(localAddress == null ? IPAddress.Any : IPAddress.Parse(localAddress), 0));
                    socket.SendTo(query, server);
                    if (!socket.Poll(timeoutMs * 1000, SelectMode.SelectRead)) { reason = "timeout"; return false; }
                    byte[] reply = new byte[1500];
                    int length = socket.Receive(reply);
                    int questionEnd = QuestionEnd(query);
                    if (length < 12 || questionEnd < 0 || length < questionEnd || reply[0] != query[0] || reply[1] != query[1] || (reply[2] & 0x80) == 0) { reason = "invalid_reply"; return false; }
                    int rcode = reply[3] & 0x0F;
                    if (rcode != 0) { reason = "rcode_" + rcode; return false; }
                    for (int i = 12; i < questionEnd; i++) if (char.ToLowerInvariant((char)reply[i]) != char.ToLowerInvariant((char)query[i])) { reason = "invalid_reply"; return false; }
                    if ((reply[6] << 8 | reply[7]) == 0) { reason = "invalid_reply"; return false; }
                    reason = "ok";
                    return true;
                }
            } catch (SocketException) { reason = "socket_error"; return false; }
        }

        /// <summary>
        /// The end of the first question: its labels, the root byte, then type and class.
        /// </summary>
        private static int QuestionEnd(byte[] query) {
            int at = 12;
            while (at < query.Length && query[at] != 0) at += query[at] + 1;
            return at + 5 <= query.Length ? at + 5 : -1;
        }
    }
}
