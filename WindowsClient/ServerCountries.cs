/*
 * Keeps a shared, lock-guarded list of server countries, starting as JP and RU, which Refresh
 * replaces with rows parsed from the API's locations JSON, at most once per ten minutes through
 * RefreshIfStale. A row may carry a probe host and port; Measure and PingAll time TCP connects to
 * them on background threads, Measure for a single automatic choice and PingAll into a per-country
 * cache reused for 30 seconds. PickAuto picks the fastest available automatic country other than
 * RU, falling back to JP, and LocationFor uses it for the "AUTO" selection while passing explicit
 * codes through only when they are available.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// ProbeHost stays empty and ProbePort zero when no acceptable probe was given, and Measure and
    /// PingAll then skip the row.
    /// </summary>
    internal sealed class CountryRow {
        internal string Code, ProbeHost = "";
        internal int ProbePort;
        internal bool Available, Auto;
    }

    internal static class ServerCountries {
        /// <summary>
        /// Ten minutes in milliseconds, compared with the millisecond clock that Refresh and
        /// RefreshIfStale derive from Stopwatch ticks.
        /// </summary>
        private const long StaleMs = 10 * 60 * 1000;
        private static readonly object gate = new object();
        private static List<CountryRow> rows = Defaults();
        /// <summary>
        /// -1 means no successful refresh yet, so the first RefreshIfStale call always refreshes.
        /// </summary>
        private static long refreshedAt = -1;
        private static readonly Regex CodePattern = new Regex("^[A-Z]{2}$", RegexOptions.CultureInvariant);
        /// <summary>
        /// Captures a dotted four-number host and a port; the port range is checked in Parse.
        /// </summary>
        private static readonly Regex ProbePattern = new Regex("^([0-9]{1,3}(?:\\.[0-9]{1,3}){3}):([0-9]{1,5})$", RegexOptions.CultureInvariant);

        internal static List<CountryRow> Defaults() {
            return new List<CountryRow> { new CountryRow { Code = "JP", Available = true, Auto = true }, new CountryRow { Code = "RU", Available = true, Auto = false } };
        }
        /// <summary>
        /// A shallow copy, so callers iterate without holding the lock while the CountryRow objects
        /// themselves stay shared.
        /// </summary>
        internal static List<CountryRow> Rows { get { lock (gate) return new List<CountryRow>(rows); } }
        internal static bool IsAvailable(string code) {
            // "AUTO" counts as available without looking at the rows.
            if (code == "AUTO") return true;
            foreach (CountryRow row in Rows) if (row.Code == code) return row.Available;
            return false;
        }
        internal static bool IsValidSelection(string code) { return code == "AUTO" || (code != null && CodePattern.IsMatch(code)); }

        internal static List<CountryRow> Parse(string json) {
            List<CountryRow> result = new List<CountryRow>();
            try {
                Dictionary<string, object> root = JsonData.Map(JsonData.Parse(json, 256 * 1024));
                foreach (object item in JsonData.List(JsonData.Get(root, "locations"))) {
                    Dictionary<string, object> map = item as Dictionary<string, object>;
                    object value;
                    // Entries that are not objects or lack a two-letter uppercase code are skipped
                    // rather than failing the whole parse.
                    if (map == null || !map.TryGetValue("code", out value) || !(value is string)
                        || !CodePattern.IsMatch((string)value)) continue;
                    CountryRow row = new CountryRow { Code = (string)value };
                    // Missing or non-boolean flags count as false.
                    row.Available = map.TryGetValue("available", out value) && value is bool && (bool)value;
                    // RU is never marked automatic, whatever the server sends.
                    row.Auto = map.TryGetValue("auto", out value) && value is bool && (bool)value && row.Code != "RU";
                    if (map.TryGetValue("probe", out value) && value is string) {
                        Match match = ProbePattern.Match((string)value);
                        // The probe is kept only when it matches the pattern, its port is between
                        // 1 and 65535 and EntryDoors.Door returns non-null; otherwise the row is
                        // still added, without a probe.
                        int port; if (match.Success && int.TryParse(match.Groups[2].Value, out port) && port >= 1 && port <= 65535
                            && EntryDoors.Door("p", "p", (string)value) != null) {
                            row.ProbeHost = match.Groups[1].Value; row.ProbePort = port;
                        }
                    }
                    result.Add(row);
                }
            } catch (ApiFailure) { return new List<CountryRow>(); }
            catch (ArgumentException) { return new List<CountryRow>(); }
            catch (InvalidOperationException) { return new List<CountryRow>(); }
            return result;
        }
        internal static bool Refresh(ClientApi api) {
            try {
                List<CountryRow> fresh = Parse(api.LocationsJson());
                // The new list is accepted only if it holds an available JP row, so an empty or
                // failed response keeps the previous rows.
                bool jpAlive = false; foreach (CountryRow row in fresh) if (row.Code == "JP" && row.Available) jpAlive = true;
                if (!jpAlive) return false;
                // Ticks divided by ticks per millisecond give a millisecond clock; with a
                // Frequency of 10,000,000 the divisor is 10,000.
                lock (gate) { rows = fresh; refreshedAt = Stopwatch.GetTimestamp() / (Stopwatch.Frequency / 1000); }
                return true;
            } catch (ApiFailure) { } catch (System.IO.IOException) { } catch (System.Net.WebException) { }
            return false;
        }
        internal static void RefreshIfStale(ClientApi api) {
            long now = Stopwatch.GetTimestamp() / (Stopwatch.Frequency / 1000);
            // A failed Refresh leaves refreshedAt unchanged, so the next call tries again.
            bool stale; lock (gate) stale = refreshedAt < 0 || now - refreshedAt > StaleMs;
            if (stale) Refresh(api);
        }

        /// <summary>
        /// True only if the connect completes within timeoutMs; on a timeout the client is disposed
        /// as the method returns.
        /// </summary>
        internal static bool TcpReachable(string host, int port, int timeoutMs) {
            try {
                using (TcpClient client = new TcpClient()) {
                    IAsyncResult connection = client.BeginConnect(host, port, null, null);
                    if (!connection.AsyncWaitHandle.WaitOne(timeoutMs)) return false;
                    client.EndConnect(connection);
                    return true;
                }
            } catch (SocketException) { return false; } catch (ObjectDisposedException) { return false; }
        }

        /// <summary>
        /// Starts one background thread per eligible row, each timing a single TCP connect capped
        /// at 1500 ms, then waits for them; rows that fail or time out are missing from the result.
        /// </summary>
        internal static Dictionary<string, int> Measure(IList<CountryRow> list) {
            Dictionary<string, int> result = new Dictionary<string, int>();
            List<Thread> workers = new List<Thread>();
            object gateResult = new object();
            foreach (CountryRow row in list) {
                if (row.Code == "RU" || !row.Available || !row.Auto || row.ProbeHost.Length == 0) continue;
                CountryRow target = row;
                Thread worker = new Thread(delegate() {
                    Stopwatch timer = Stopwatch.StartNew();
                    try {
                        using (TcpClient client = new TcpClient()) {
                            IAsyncResult connection = client.BeginConnect(target.ProbeHost, target.ProbePort, null, null);
                            if (connection.AsyncWaitHandle.WaitOne(1500)) {
                                client.EndConnect(connection);
                                // Workers write concurrently, so each write to result is taken
                                // under gateResult.
                                lock (gateResult) result[target.Code] = (int)timer.ElapsedMilliseconds;
                            }
                        }
                    } catch (SocketException) { } catch (ObjectDisposedException) { }
                });
                worker.IsBackground = true; worker.Start(); workers.Add(worker);
            }
            Stopwatch wait = Stopwatch.StartNew();
            // The 1800 ms budget is shared: if the first Join waits 1500 ms, the next thread gets
            // at most 300 ms, and once the budget is spent no further joins happen.
            foreach (Thread worker in workers) { long remaining = 1800 - wait.ElapsedMilliseconds; if (remaining > 0) worker.Join((int)remaining); }
            // Copied under the lock because workers still running may write into result after the
            // wait ends.
            lock (gateResult) return new Dictionary<string, int>(result);
        }

        /// <summary>
        /// pingCache holds a median connect time in ms per country and pingAt the raw Stopwatch
        /// tick time of the last attempt; both are guarded by locking pingCache.
        /// </summary>
        private static readonly Dictionary<string, int> pingCache = new Dictionary<string, int>();
        private static readonly Dictionary<string, long> pingAt = new Dictionary<string, long>();
        internal static Dictionary<string, int> PingAll(IList<CountryRow> list, bool force) {
            List<Thread> workers = new List<Thread>();
            long now = Stopwatch.GetTimestamp();
            foreach (CountryRow row in list) {
                if (!row.Available || row.ProbeHost.Length == 0) continue;
                lock (pingCache) {
                    // Without force, a country attempted within the last 30 seconds is skipped; 30
                    // times Frequency is 30 seconds in ticks.
                    long when; if (!force && pingAt.TryGetValue(row.Code, out when) && now - when < 30 * Stopwatch.Frequency) continue;
                }
                CountryRow target = row;
                Thread worker = new Thread(delegate() {
                    List<int> samples = new List<int>();
                    // Three connect attempts, each capped at 2000 ms; failed or timed-out attempts
                    // add no sample.
                    for (int i = 0; i < 3; i++) {
                        Stopwatch t = Stopwatch.StartNew();
                        try { using (TcpClient c = new TcpClient()) { IAsyncResult a = c.BeginConnect(target.ProbeHost, target.ProbePort, null, null);
                            if (a.AsyncWaitHandle.WaitOne(2000)) { c.EndConnect(a); samples.Add((int)t.ElapsedMilliseconds); } } }
                        catch (SocketException) { } catch (ObjectDisposedException) { }
                    }
                    lock (pingCache) {
                        pingAt[target.Code] = Stopwatch.GetTimestamp();
                        // With no samples the old value is dropped; otherwise the median is
                        // stored, so samples 40, 90 and 55 sort to 40, 55, 90 and index 1 gives
                        // 55, while with two samples index 1 takes the larger.
                        if (samples.Count == 0) pingCache.Remove(target.Code);
                        else { samples.Sort(); pingCache[target.Code] = samples[samples.Count / 2]; }
                    }
                });
                worker.IsBackground = true; worker.Start(); workers.Add(worker);
            }
            Stopwatch wait = Stopwatch.StartNew();
            // Waits at most 6500 ms in total, longer than three 2000 ms attempts; the returned
            // copy may still hold older values for countries whose workers have not finished.
            foreach (Thread w in workers) { long r = 6500 - wait.ElapsedMilliseconds; if (r > 0) w.Join((int)r); }
            return CachedPings();
        }
        internal static Dictionary<string, int> CachedPings() { lock (pingCache) return new Dictionary<string, int>(pingCache); }

        /// <summary>
        /// Takes the lowest ms among available automatic rows other than RU that have a
        /// non-negative ping; a tie keeps the earlier row, and with no candidate JP is returned
        /// even if it is unavailable.
        /// </summary>
        internal static string PickAuto(IList<CountryRow> list, IDictionary<string, int> pings) {
            string best = null; int bestMs = 0;
            foreach (CountryRow row in list) {
                if (row.Code == "RU" || !row.Available || !row.Auto || pings == null) continue;
                int ms; if (!pings.TryGetValue(row.Code, out ms) || ms < 0) continue;
                if (best == null || ms < bestMs) { best = row.Code; bestMs = ms; }
            }
            return best ?? "JP";
        }
        /// <summary>
        /// An explicit code is returned only if available, otherwise a 409 ApiFailure is thrown;
        /// for "AUTO" the current rows are measured and timing gets text such as "JP=42ms KR=down".
        /// </summary>
        internal static string LocationFor(string selected, out string timing) {
            timing = "";
            if (selected != "AUTO") {
                if (IsAvailable(selected)) return selected;
                throw new ApiFailure(409, "country_unavailable", "Выбранная страна сейчас недоступна.");
            }
            List<CountryRow> list = Rows;
            Dictionary<string, int> pings = Measure(list);
            System.Text.StringBuilder timings = new System.Text.StringBuilder();
            foreach (CountryRow row in list) {
                if (row.Code == "RU" || !row.Available || !row.Auto || row.ProbeHost.Length == 0) continue;
                // Each timed row appears once, as its measured ms or "down" when Measure returned
                // nothing for it.
                int ms; timings.Append(row.Code).Append('=').Append(pings.TryGetValue(row.Code, out ms) ? ms + "ms" : "down").Append(' ');
            }
            timing = timings.ToString().Trim();
            return PickAuto(list, pings);
        }
    }
}
