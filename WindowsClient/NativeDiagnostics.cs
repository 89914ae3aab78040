using System;
using System.Collections.Generic;
using System.ServiceProcess;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Facts about the tunnel path for traces and failures. Nothing here may throw: it runs inside
    /// failure handling and on timer threads.
    /// </summary>
    internal static class NativeFacts {
        internal static string ServiceStatus() {
            try { using (ServiceController query = new ServiceController("TorneLixNativeBeta")) return query.Status.ToString(); }
            catch (Exception error) { return error.GetType().Name; }
        }

        internal static long HandshakeAge() {
            try { return NativeAwgEngine.HandshakeAgeSeconds(); } catch (Exception) { return -1; }
        }
    }

    internal static class NativeFailureFacts {
        /// <summary>
        /// Adds what the trace report needs to explain a failed start: the phase it reached, how
        /// long it ran, the service state and the age of the last handshake.
        /// </summary>
        internal static void Attach(Exception error, DateTime startedUtc) {
            try {
                error.Data["phase"] = NativeAwgEngine.StartPhase;
                error.Data["elapsed_ms"] = (long)(DateTime.UtcNow - startedUtc).TotalMilliseconds;
                error.Data["service"] = NativeFacts.ServiceStatus();
                error.Data["handshake_age_s"] = NativeFacts.HandshakeAge();
                error.Data["timing"] = NativeAwgEngine.LastTiming;
            } catch (Exception) { }
        }
    }

    internal static class NativeDiagnostics {
        /// <summary>
        /// Only the kind of uplink (ethernet, wireless80211, …), never an address, so a trace can
        /// tell a network change without identifying the network.
        /// </summary>
        internal static string NetworkKind() {
            string identity = NetworkIdentity.Describe();
            return identity.Length == 0 ? "none" : identity.Split('|')[0].ToLowerInvariant();
        }

        internal static Dictionary<string, object> Read() {
            Dictionary<string, object> facts = new Dictionary<string, object>();
            facts["service"] = NativeFacts.ServiceStatus();
            facts["handshake_age_s"] = NativeFacts.HandshakeAge();
            try { facts["gateway_ping"] = NativeAwgEngine.PingGateway(1500); } catch (Exception) { }
            try { facts["gateway_dns"] = NativeAwgEngine.ProbeGatewayDns(); } catch (Exception) { }
            return facts;
        }
    }
}
