using System;
using System.Diagnostics;
using System.IO;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Blocks traffic outside the tunnel while a tunnel is torn down, restarted or taken over and
    /// the user still wants protection. It is not a permanent kill switch: Hold does nothing
    /// unless protection is wanted, and Unwant lifts any block, so a disconnect never leaves the
    /// computer offline. The block is Windows Firewall's outbound default turned to block, with
    /// this app and the tunnel service allowed through.
    /// </summary>
    internal static class LeakGuard {
        private const string RuleName = "TORNELIX leak guard";
        private static readonly object gate = new object();
        private static readonly string Marker = Path.Combine(ProtectedStore.Folder, "leak-guard.on");
        private static bool wanted, held;

        /// <summary>
        /// A block left by a crashed run is lifted before anything else, or the computer would
        /// stay offline.
        /// </summary>
        static LeakGuard() { if (File.Exists(Marker)) { held = true; Lift(); } }

        internal static bool Wanted { get { lock (gate) return wanted; } }
        internal static void Want() { lock (gate) wanted = true; }
        internal static void Unwant() { lock (gate) { wanted = false; if (held) Lift(); } }
        internal static void Hold() { lock (gate) { if (wanted && !held) Block(); } }
        internal static void Release() { lock (gate) { if (held) Lift(); } }

        private static void Block() {
            try {
                Directory.CreateDirectory(Path.GetDirectoryName(Marker));
                File.WriteAllText(Marker, "1");
                held = true;
                foreach (string program in new[] { Process.GetCurrentProcess().MainModule.FileName, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "amneziawg.exe") })
                    Netsh("advfirewall firewall add rule name=\"" + RuleName + "\" dir=out action=allow program=\"" + program + "\"");
                Netsh("advfirewall set allprofiles firewallpolicy blockinbound,blockoutbound");
                ShellHost.DiagLog("leak guard: held");
            } catch (Exception error) { ShellHost.DiagLog("leak guard hold failed: " + error.GetType().Name); Lift(); }
        }

        private static void Lift() {
            try {
                Netsh("advfirewall set allprofiles firewallpolicy blockinbound,allowoutbound");
                Netsh("advfirewall firewall delete rule name=\"" + RuleName + "\"");
                File.Delete(Marker);
                held = false;
                ShellHost.DiagLog("leak guard: released");
            } catch (Exception error) { ShellHost.DiagLog("leak guard release failed: " + error.GetType().Name); }
        }

        /// <summary>
        /// Without Windows' netsh there is no firewall to set, and the guard only keeps its state.
        /// </summary>
        private static void Netsh(string arguments) {
            string netsh = Path.Combine(Environment.SystemDirectory, "netsh.exe");
            if (!File.Exists(netsh)) return;
            ProcessStartInfo start = new ProcessStartInfo(netsh, arguments) { UseShellExecute = false, CreateNoWindow = true };
            using (Process process = Process.Start(start)) if (!process.WaitForExit(10000)) throw new TimeoutException("netsh");
        }
    }
}
