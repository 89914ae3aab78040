using System;
using System.IO;
using System.Net;
using System.Threading;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// The release check. MainForm asks every second; an automatic check goes to the network at
    /// most every six hours, one at a time, and offers a version only once per run, or "Later"
    /// would reopen the dialog on the next tick. A manual check always asks and always answers.
    /// </summary>
    internal static class ReleaseNotice {
        private static readonly object gate = new object();
        private static bool running;
        private static DateTime nextAutomatic = DateTime.MinValue;
        private static int offered;

        /// <summary>
        /// done gets the newer release, or null when this build is current, and an error text when
        /// the check failed. It runs on a worker thread.
        /// </summary>
        internal static void Check(Action<UpdateRelease, string> done, bool manual) {
            lock (gate) {
                if (!manual && (running || DateTime.UtcNow < nextAutomatic)) return;
                if (!manual) { running = true; nextAutomatic = DateTime.UtcNow.AddHours(6); }
            }
            ThreadPool.QueueUserWorkItem(delegate {
                UpdateRelease release = null; string error = null;
                try { release = Fetch(); if (release.Code <= UpdateProtocol.CurrentCode) release = null; }
                catch (Exception failure) { error = failure.Message; }
                if (!manual) lock (gate) {
                    running = false;
                    if (release != null && release.Code <= offered) return;
                    if (release != null) offered = release.Code;
                }
                done(release, error);
            });
        }

        /// <summary>
        /// The manifest is accepted only with a valid signature for the key in UpdateProtocol.
        /// </summary>
        private static UpdateRelease Fetch() {
            using (HttpWebResponse response = (HttpWebResponse)UpdateProtocol.Request(UpdateProtocol.ManifestUrl).GetResponse()) {
                if (response.StatusCode != HttpStatusCode.OK) throw new IOException("Update manifest unavailable: " + (int)response.StatusCode);
                using (Stream stream = response.GetResponseStream()) return UpdateProtocol.Parse(UpdateProtocol.ReadLimited(stream, 131072));
            }
        }
    }
}
