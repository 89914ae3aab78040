using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Events waiting for upload, per account. Flush runs on the UI thread, so the upload goes to
    /// the pool, one at a time; a failed upload keeps its events for the next flush.
    /// </summary>
    internal sealed class EventUpload {
        private const int Limit = 500;
        private readonly object gate = new object();
        private readonly string kind;
        private readonly List<KeyValuePair<string, Dictionary<string, object>>> pending = new List<KeyValuePair<string, Dictionary<string, object>>>();
        private bool uploading;
        internal EventUpload(string kind) { this.kind = kind; }

        internal void Add(string username, Dictionary<string, object> item) {
            lock (gate) {
                // The oldest events go first when the server has been unreachable for long.
                if (pending.Count >= Limit) pending.RemoveAt(0);
                pending.Add(new KeyValuePair<string, Dictionary<string, object>>(username, item));
            }
        }

        /// <summary>
        /// Only the signed-in account's events are sent with its session.
        /// </summary>
        internal void Flush(ProtectedStore store, ClientApi api, string username) {
            List<Dictionary<string, object>> batch = new List<Dictionary<string, object>>();
            lock (gate) {
                if (uploading || store == null || api == null) return;
                foreach (KeyValuePair<string, Dictionary<string, object>> item in pending) if (item.Key == username && batch.Count < 200) batch.Add(item.Value);
                if (batch.Count == 0) return;
                uploading = true;
            }
            ThreadPool.QueueUserWorkItem(delegate {
                bool sent = false;
                try { api.SubmitEvents(store.DeviceId, kind, batch); sent = true; }
                catch (Exception error) { ShellHost.DiagLog(kind + " upload failed: " + error.GetType().Name); }
                lock (gate) {
                    if (sent) pending.RemoveAll(item => batch.Contains(item.Value));
                    uploading = false;
                }
            });
        }
    }

    /// <summary>
    /// The trace of each connection attempt: every stage with its time, kept as JSON lines in
    /// connection-trace.json (the full report reads its tail) and uploaded to the server.
    /// </summary>
    internal static class ConnectionTrace {
        private const long FileLimit = 256 * 1024;
        private static readonly object fileGate = new object();
        private static readonly EventUpload upload = new EventUpload("trace");

        /// <summary>
        /// Lease renewals and server checks are traced only when the marker file is present,
        /// like the diag-test marker of the full report.
        /// </summary>
        internal static bool Detailed {
            get { try { return File.Exists(Path.Combine(ProtectedStore.Folder, "trace-detailed")); } catch (Exception) { return false; } }
        }

        internal static void Event(ProtectedStore store, string username, Guid connection, string stage, long elapsedMs, Dictionary<string, object> details) {
            Dictionary<string, object> item = ConfigBuilder.Obj("at", Now(), "connection", connection.ToString("D"), "stage", stage, "ms", elapsedMs, "details", details ?? new Dictionary<string, object>());
            Append(store, item);
            upload.Add(username, item);
        }

        internal static void Report(ProtectedStore store, string username, Guid connection, string text) {
            Dictionary<string, object> item = ConfigBuilder.Obj("at", Now(), "connection", connection.ToString("D"), "stage", "report", "text", EngineHost.Sanitize(text));
            Append(store, item);
            upload.Add(username, item);
        }

        /// <summary>
        /// The exception's type and masked message, the facts the engine attached, then the same
        /// for each inner exception.
        /// </summary>
        internal static string ExceptionFacts(Exception error) {
            StringBuilder text = new StringBuilder();
            for (Exception current = error; current != null; current = current.InnerException) {
                if (text.Length > 0) text.Append("\ninner: ");
                text.Append(current.GetType().Name).Append(": ").Append(EngineHost.Sanitize(current.Message));
                ApiFailure failure = current as ApiFailure;
                if (failure != null) text.Append(" [").Append(failure.Code).Append(' ').Append(failure.Status).Append(']');
                foreach (DictionaryEntry fact in current.Data) text.Append("\n  ").Append(fact.Key).Append('=').Append(EngineHost.Sanitize(Convert.ToString(fact.Value, CultureInfo.InvariantCulture)));
            }
            return text.ToString();
        }

        internal static void Flush(ProtectedStore store, ClientApi api, string username) { upload.Flush(store, api, username); }

        /// <summary>
        /// Appends one line. Past the size limit only the newer half is kept, so the file never
        /// grows without bound and its tail stays current.
        /// </summary>
        private static void Append(ProtectedStore store, Dictionary<string, object> item) {
            if (store == null) return;
            string path = Path.Combine(store.Root, "connection-trace.json");
            lock (fileGate) {
                try {
                    File.AppendAllText(path, JsonData.Serialize(item) + "\n", new UTF8Encoding(false));
                    if (new FileInfo(path).Length > FileLimit) {
                        string[] lines = File.ReadAllLines(path);
                        File.WriteAllLines(path, new List<string>(lines).GetRange(lines.Length / 2, lines.Length - lines.Length / 2).ToArray(), new UTF8Encoding(false));
                    }
                } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        internal static string Now() { return DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture); }
    }

    /// <summary>
    /// One event per connection outcome: stage, error code, location, transport and version, and
    /// no keys or browsing history, as the settings text promises.
    /// </summary>
    internal static class ConnectionTelemetry {
        private static readonly EventUpload upload = new EventUpload("telemetry");

        internal static void Event(ProtectedStore store, string username, string stage, bool success, string code, long elapsedMs, string location) {
            upload.Add(username, ConfigBuilder.Obj("at", ConnectionTrace.Now(), "stage", stage, "ok", success, "code", code, "ms", elapsedMs, "location", location,
                "transport", BuildFlavor.TelemetryTransport, "version", ClientPolicy.Header));
        }

        internal static void Flush(ProtectedStore store, ClientApi api, string username) { upload.Flush(store, api, username); }
    }
}
