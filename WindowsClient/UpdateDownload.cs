using System;
using System.IO;
using System.Net;
using System.Text;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Downloads one signed release into a fresh cache folder and checks its size and hash. The
    /// signed manifest is kept beside it, so the folder can be checked again before installing.
    /// </summary>
    internal sealed class UpdateDownload {
        private readonly object gate = new object();
        private HttpWebRequest current;
        private bool cancelled;

        /// <summary>
        /// Runs on a worker thread and returns the prepared folder. On failure or cancel the folder
        /// is removed; a cancel comes out as OperationCanceledException.
        /// </summary>
        internal string Run(UpdateRelease release, Action<long> progressBytes) {
            string directory = Path.Combine(UpdateCache.Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try {
                HttpWebRequest request = UpdateProtocol.Request(release.Url);
                lock (gate) { if (cancelled) throw new OperationCanceledException(); current = request; }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
                    // Redirects are not followed, so a 3xx arrives here and counts as a failure.
                    if (response.StatusCode != HttpStatusCode.OK) throw new IOException("Update download failed: " + (int)response.StatusCode);
                    using (Stream input = response.GetResponseStream())
                    using (FileStream output = new FileStream(Path.Combine(directory, "TORNELIX-Windows-" + release.Version + "-Setup.exe"), FileMode.CreateNew, FileAccess.ReadWrite)) {
                        byte[] buffer = new byte[65536];
                        long total = 0; int count;
                        while ((count = input.Read(buffer, 0, buffer.Length)) > 0) {
                            lock (gate) if (cancelled) throw new OperationCanceledException();
                            // More bytes than the manifest announced is not the signed release.
                            if (total + count > release.Bytes) throw new IOException("Update larger than announced");
                            output.Write(buffer, 0, count);
                            total += count;
                            progressBytes(total);
                        }
                        UpdateProtocol.VerifyFile(output, release);
                    }
                }
                File.WriteAllText(Path.Combine(directory, "release.json"), release.Envelope, new UTF8Encoding(false));
                return directory;
            } catch (Exception error) {
                UpdateCache.Remove(directory);
                bool stopped; lock (gate) stopped = cancelled;
                if (stopped && !(error is OperationCanceledException)) throw new OperationCanceledException("Update download cancelled", error);
                throw;
            } finally { lock (gate) current = null; }
        }

        /// <summary>
        /// Called from the UI thread while Run works: it aborts the request in flight.
        /// </summary>
        internal void Cancel() {
            lock (gate) { cancelled = true; if (current != null) current.Abort(); }
        }
    }
}
