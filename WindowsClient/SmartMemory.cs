using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace TorneLix.WindowsClient
{
    // A small, durable memory of which entry door succeeded last on each network.
    // Once several doors exist, re-racing the same dead door first on every
    // ordinary connect means every ordinary connect pays its full probe budget
    // before getting on. This is a per-network optimization, not a replacement
    // for probing.

    internal static class DoorMemory
    {
        /// <summary>
        /// At most this many networks are remembered. Trim evicts the least recently touched record
        /// beyond this count, and Parse stops taking records once it is reached.
        /// </summary>
        internal const int MaxNetworks = 16;
        // How long after the primary door was seen to fail the remembered door
        // is still preferred over it.
        internal const long FirstFailureWindowMs = 6L * 60L * 60L * 1000L;
        // How long a record is kept since it was last updated.
        internal const long KeepMs = 14L * 24L * 60L * 60L * 1000L;

        /// <summary>
        /// Returns the remembered door id to try ahead of the primary one, or null. The remembered
        /// door must differ from the primary and still be known, the primary must have failed
        /// within the last six hours, and the remembered success must be at most fourteen days old.
        /// Stamps later than nowMs count as no match.
        /// </summary>
        internal static string PreferFor(IDictionary<string, NetworkDoorRecord> map, string net, string firstDoorId,
                                         ICollection<string> knownIds, long nowMs)
        {
            NetworkDoorRecord rec;
            if (map == null || string.IsNullOrEmpty(net) || firstDoorId == null || knownIds == null)
                return null;
            if (!map.TryGetValue(net, out rec))
                return null;
            // Remembering the same door that goes first anyway, or an id no longer in
            // the set this session would have raced at all, changes nothing.
            if (string.IsNullOrEmpty(rec.Good) || rec.Good == firstDoorId || !knownIds.Contains(rec.Good))
                return null;
            // The primary door has not failed recently enough to be overruled.
            if (rec.FirstFailedAt <= 0 || nowMs < rec.FirstFailedAt || nowMs - rec.FirstFailedAt > FirstFailureWindowMs)
                return null;
            if (nowMs < rec.GoodAt || nowMs - rec.GoodAt > KeepMs)
                return null;
            return rec.Good;
        }

        /// <summary>
        /// Creates the record on first use. Any success becomes the remembered door, even one from
        /// the primary itself, which PreferFor then ignores.
        /// </summary>
        internal static void RecordSuccess(IDictionary<string, NetworkDoorRecord> map, string net,
                                           string doorId, string firstDoorId, long nowMs)
        {
            if (map == null || string.IsNullOrEmpty(net) || string.IsNullOrEmpty(doorId))
                return;
            NetworkDoorRecord rec;
            if (!map.TryGetValue(net, out rec))
            {
                rec = new NetworkDoorRecord();
                map[net] = rec;
            }
            rec.Good = doorId;
            rec.GoodAt = nowMs;
            // Only a success from the primary door itself clears its failure record.
            if (doorId == firstDoorId)
                rec.FirstFailedAt = 0;
            Trim(map, nowMs);
        }

        internal static void RecordFailure(IDictionary<string, NetworkDoorRecord> map, string net,
                                           string doorId, string firstDoorId, long nowMs)
        {
            // Only the primary door failing is meaningful — a later door already
            // having lost, or two raced at the same moment, says nothing stronger
            // than what that door would have recorded anyway.
            if (map == null || string.IsNullOrEmpty(net) || string.IsNullOrEmpty(doorId) ||
                doorId != firstDoorId)
            {
                return;
            }
            NetworkDoorRecord rec;
            if (!map.TryGetValue(net, out rec))
            {
                rec = new NetworkDoorRecord();
                map[net] = rec;
            }
            // Only the latest failure time is kept, so each new primary failure restarts the
            // six-hour window.
            rec.FirstFailedAt = nowMs;
            Trim(map, nowMs);
        }

        /// <summary>
        /// This runs in two passes. It first drops records untouched for over fourteen days, then
        /// evicts the oldest by Newest until at most MaxNetworks remain. A record stamped later
        /// than nowMs is not aged out by the first pass.
        /// </summary>
        internal static void Trim(IDictionary<string, NetworkDoorRecord> map, long nowMs)
        {
            var stale = new List<string>();
            foreach (var pair in map)
            {
                // Recency of the record *as a whole* — a primary failure this
                // device recognized must keep that record alive just as much as a
                // success from some other door would.
                if (nowMs >= Newest(pair.Value) && nowMs - Newest(pair.Value) > KeepMs)
                    stale.Add(pair.Key);
            }
            foreach (var k in stale)
                map.Remove(k);
            while (map.Count > MaxNetworks)
            {
                string oldestKey = null;
                long oldest = long.MaxValue;
                foreach (var pair in map)
                {
                    long used = Newest(pair.Value);
                    if (used < oldest)
                    {
                        oldest = used;
                        oldestKey = pair.Key;
                    }
                }
                if (oldestKey == null)
                    break;
                map.Remove(oldestKey);
            }
        }

        /// <summary>
        /// A record's last touch time is the later of its success and primary-failure stamps. It is
        /// 0 when neither is set.
        /// </summary>
        private static long Newest(NetworkDoorRecord rec)
        {
            long newest = rec.GoodAt;
            if (rec.FirstFailedAt > newest)
                newest = rec.FirstFailedAt;
            return newest;
        }

        // Plain, exact text — records carry exact door ids; the network key is
        // already a salted one-way hash, and the salt is kept alongside the records.
        internal static string Serialize(IDictionary<string, NetworkDoorRecord> map, string salt)
        {
            var sb = new StringBuilder();
            // Salt on its own, recognized only by its keyword token: "salt" can
            // never appear as a valid 16-hex network key (not valid hex), so there
            // is no ordering or validation ambiguity with the record lines below.
            sb.Append("salt\t").Append(salt).Append('\n');
            foreach (var pair in map)
            {
                var rec = pair.Value;
                // A record holding only a failure has a null Good, which is written as an empty
                // field. Parse's door-id pattern accepts that empty field.
                sb.Append(pair.Key).Append('\t')
                  .Append(rec.Good).Append('\t')
                  .Append(rec.GoodAt.ToString(CultureInfo.InvariantCulture)).Append('\t')
                  .Append(rec.FirstFailedAt.ToString(CultureInfo.InvariantCulture)).Append('\n');
            }
            return sb.ToString();
        }

        internal static Dictionary<string, NetworkDoorRecord> Parse(string text, out string salt)
        {
            salt = "";
            var map = new Dictionary<string, NetworkDoorRecord>();
            // Oversized input is ignored whole rather than parsed in part, matching the size check
            // made before reading in Open.
            if (string.IsNullOrEmpty(text) || text.Length > 16 * 1024)
                return map;
            foreach (var raw in text.Split('\n'))
            {
                // Tolerate CRLF, skip blank lines, and never treat a half-written
                // line as a record — only as nothing at all.
                var line = raw.TrimEnd('\r');
                var parts = line.Split('\t');
                if (parts.Length == 2 && parts[0] == "salt")
                {
                    // The salt must be 16 to 64 lowercase hex digits, and NewSalt produces 32. An
                    // invalid salt leaves salt empty, and Open then makes a new one.
                    Match sm = Regex.Match(parts[1], "^[0-9a-f]{16,64}$");
                    if (sm.Success)
                        salt = sm.Value;
                    continue;
                }
                // Old 3-field records (before the primary-failure fact) simply
                // fail this arity check and are skipped.
                if (parts.Length != 4)
                    continue;
                Match m = Regex.Match(parts[0], "^[0-9a-f]{16}$");
                // Keys must be exactly the 16 hex digits NetworkId yields. Valid lines after
                // MaxNetworks are dropped, and a repeated key replaces the earlier line.
                if (!m.Success || map.Count >= MaxNetworks)
                    continue;
                if (parts[1].Length > 32 || !Regex.IsMatch(parts[1], @"^[A-Za-z0-9_.-]*$"))
                    continue;
                long goodAt;
                long firstFailedAt;
                // NumberStyles.None allows digits only, so a sign, space or fraction rejects the
                // line. A value too large for long fails TryParse as well.
                if (!long.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out goodAt) ||
                    !long.TryParse(parts[3], NumberStyles.None, CultureInfo.InvariantCulture, out firstFailedAt))
                    continue;
                map[m.Value] = new NetworkDoorRecord
                {
                    Good = parts[1],
                    GoodAt = goodAt,
                    FirstFailedAt = firstFailedAt,
                };
            }
            return map;
        }

        /// <summary>
        /// Makes 16 bytes from the cryptographic random generator, returned as 32 lowercase hex
        /// digits.
        /// </summary>
        internal static string NewSalt()
        {
            var buf = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(buf);
            return Hex(buf);
        }

        /// <summary>
        /// Writes two lowercase hex digits per byte, so { 0x0a, 0xff } gives "0aff".
        /// </summary>
        internal static string Hex(byte[] bytes)
        {
            var sb = new StringBuilder();
            foreach (var b in bytes)
                sb.Append(b.ToString("x2", CultureInfo.InvariantCulture));
            return sb.ToString();
        }

        // One network identity this device can still recognize next time: a salted
        // hash of the network's description, or "" when there is none.
        internal static string NetworkId(string salt, string description)
        {
            if (string.IsNullOrEmpty(salt) || string.IsNullOrEmpty(description))
                return "";
            using (var sha = SHA256.Create())
            {
                // The "|" separator keeps the salt and the description apart in the hashed text.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(salt + "|" + description));
                // The first 16 hex digits, which are 8 bytes of the 32-byte digest, form the key
                // length Parse requires.
                return Hex(hash).Substring(0, 16);
            }
        }
    }

    /// <summary>
    /// Ok and Fail are decayed counts. Ewma is the smoothed ready time in ms and stays 0 until the
    /// first success. At is the ms stamp of the last update.
    /// </summary>
    internal sealed class DoorStat
    {
        internal double Ok;
        internal double Fail;
        internal double Ewma;
        internal long At;
    }

    // Decaying success/failure tally and connect-time average per network and door,
    // used to order the doors after the primary one.
    internal static class DoorRating
    {
        /// <summary>
        /// A tally halves every three days, so after six days untouched it weighs a quarter.
        /// </summary>
        internal const long HalfLifeMs = 3L * 24L * 60L * 60L * 1000L;
        internal const long KeepMs = 14L * 24L * 60L * 60L * 1000L;
        internal const int MaxLines = 64;

        private static double Decay(DoorStat stat, long nowMs)
        {
            // A stamp at or after nowMs, as after the clock steps back, means no decay rather than
            // growth.
            if (nowMs <= stat.At)
                return 1d;
            return Math.Pow(0.5, (nowMs - stat.At) / (double)HalfLifeMs);
        }

        /// <summary>
        /// A failure weighs 15 against 10 for a success. Once there is more than half a decayed
        /// success, slowness costs one point per second of average ready time, capped at 8. For
        /// example, Ok 2, Fail 1, three days old, Ewma 3000 gives 1*10 - 0.5*15 - 3 = -0.5. An
        /// unknown door scores 0.
        /// </summary>
        internal static double Score(DoorStat stat, long nowMs)
        {
            if (stat == null)
                return 0d;
            double decay = Decay(stat, nowMs);
            double ok = stat.Ok * decay;
            double fail = stat.Fail * decay;
            double score = ok * 10d - fail * 15d;
            if (ok > 0.5)
                score -= Math.Min(8d, stat.Ewma / 1000d);
            return score;
        }

        internal static void Record(IDictionary<string, DoorStat> map, string key, string doorId,
                                    bool success, long readyMs, long nowMs)
        {
            if (map == null || string.IsNullOrEmpty(key) || string.IsNullOrEmpty(doorId))
                return;
            // Lines are keyed as network|door, which is the shape Parse's key pattern expects.
            string lineKey = key + "|" + doorId;
            DoorStat stat;
            if (!map.TryGetValue(lineKey, out stat))
            {
                stat = new DoorStat();
                map[lineKey] = stat;
            }
            // The old counts are decayed to now before the new outcome is added, so At always
            // marks the moment the counts hold for.
            double decay = Decay(stat, nowMs);
            stat.Ok *= decay;
            stat.Fail *= decay;
            stat.At = nowMs;
            if (success)
            {
                stat.Ok++;
                // Ready time is clamped to 0..120000 ms. The first sample seeds the average, and
                // later ones weigh 30%, so 2000 followed by 1000 gives 1700.
                double ms = Math.Max(0L, Math.Min(readyMs, 120000L));
                stat.Ewma = stat.Ewma <= 0d ? ms : stat.Ewma * 0.7 + ms * 0.3;
            }
            else
            {
                stat.Fail++;
            }
            Trim(map, nowMs);
        }

        internal static double ScoreOf(IDictionary<string, DoorStat> map, string key, string doorId, long nowMs)
        {
            DoorStat stat;
            if (map == null || string.IsNullOrEmpty(key) || !map.TryGetValue(key + "|" + doorId, out stat))
                return 0d;
            return Score(stat, nowMs);
        }

        // The primary door always stays first; the rest follow by descending score,
        // keeping their given order among equal scores.
        internal static List<EntryDoor> Order(IList<EntryDoor> doors, Func<string, double> score)
        {
            // doors[0] is never scored or moved.
            var ordered = new List<EntryDoor>(doors.Count);
            if (doors.Count == 0)
                return ordered;
            ordered.Add(doors[0]);
            var scored = new List<KeyValuePair<double, EntryDoor>>();
            for (int i = 1; i < doors.Count; i++)
            {
                double s;
                try
                {
                    s = score(doors[i].Id);
                }
                catch (Exception)
                {
                    // A throwing score callback counts as 0, like an unknown door, rather than
                    // aborting the ordering.
                    s = 0d;
                }
                scored.Add(new KeyValuePair<double, EntryDoor>(s, doors[i]));
            }
            // This is an insertion sort by descending score. The strict < never moves an item past
            // an equal one, so ties keep their given order.
            for (int i = 1; i < scored.Count; i++)
            {
                var item = scored[i];
                int j = i - 1;
                while (j >= 0 && scored[j].Key < item.Key)
                {
                    scored[j + 1] = scored[j];
                    j--;
                }
                scored[j + 1] = item;
            }
            foreach (var pair in scored)
                ordered.Add(pair.Value);
            return ordered;
        }

        /// <summary>
        /// These are the same two passes as DoorMemory.Trim, using At as the stamp and MaxLines as
        /// the cap.
        /// </summary>
        internal static void Trim(IDictionary<string, DoorStat> map, long nowMs)
        {
            var stale = new List<string>();
            foreach (var pair in map)
            {
                if (nowMs >= pair.Value.At && nowMs - pair.Value.At > KeepMs)
                    stale.Add(pair.Key);
            }
            foreach (var k in stale)
                map.Remove(k);
            while (map.Count > MaxLines)
            {
                string oldestKey = null;
                long oldest = long.MaxValue;
                foreach (var pair in map)
                {
                    if (pair.Value.At < oldest)
                    {
                        oldest = pair.Value.At;
                        oldestKey = pair.Key;
                    }
                }
                if (oldestKey == null)
                    break;
                map.Remove(oldestKey);
            }
        }

        /// <summary>
        /// Counts keep three decimals and Ewma is rounded to whole ms. At is written exactly.
        /// </summary>
        internal static string Serialize(IDictionary<string, DoorStat> map)
        {
            var sb = new StringBuilder();
            foreach (var pair in map)
            {
                var stat = pair.Value;
                sb.Append(pair.Key).Append('\t')
                  .Append(stat.Ok.ToString("0.###", CultureInfo.InvariantCulture)).Append('\t')
                  .Append(stat.Fail.ToString("0.###", CultureInfo.InvariantCulture)).Append('\t')
                  .Append(stat.Ewma.ToString("0", CultureInfo.InvariantCulture)).Append('\t')
                  .Append(stat.At.ToString(CultureInfo.InvariantCulture)).Append('\n');
            }
            return sb.ToString();
        }

        internal static Dictionary<string, DoorStat> Parse(string text)
        {
            var map = new Dictionary<string, DoorStat>();
            if (string.IsNullOrEmpty(text) || text.Length > 16 * 1024)
                return map;
            foreach (var raw in text.Split('\n'))
            {
                var line = raw.TrimEnd('\r');
                var parts = line.Split('\t');
                if (parts.Length != 5 || map.Count >= MaxLines)
                    continue;
                // The key must be a 16-hex network key, then "|", then a door id of 1 to 32
                // characters.
                if (!Regex.IsMatch(parts[0], "^[0-9a-f]{16}[|][A-Za-z0-9_.-]{1,32}$"))
                    continue;
                double ok;
                double fail;
                double ewma;
                long at;
                if (!double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out ok) ||
                    !double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out fail) ||
                    !double.TryParse(parts[3], NumberStyles.Float, CultureInfo.InvariantCulture, out ewma) ||
                    !long.TryParse(parts[4], NumberStyles.None, CultureInfo.InvariantCulture, out at))
                    continue;
                // Out-of-range values reject the line. A NaN in any of the three makes the sum
                // NaN, so one check covers all three.
                if (ok < 0d || fail < 0d || ewma < 0d || ok > 1000d || fail > 1000d || ewma > 1e6 ||
                    double.IsNaN(ok + fail + ewma))
                    continue;
                map[parts[0]] = new DoorStat
                {
                    Ok = ok,
                    Fail = fail,
                    Ewma = ewma,
                    At = at,
                };
            }
            return map;
        }
    }

    // Identifies the current local network by more than the gateway's IP address
    // alone, because two different networks really can share one — the ordinary
    // home-router default 192.168.1.1 is the canonical example. The interface kind,
    // gateway address and gateway hardware address are combined.
    internal static class NetworkIdentity
    {
        internal static string Describe()
        {
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus != OperationalStatus.Up)
                        continue;
                    // Loopback, tunnels and the client's own or other virtual
                    // adapters are never the real local network.
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                        continue;
                    string label = (ni.Name + " " + ni.Description).ToLowerInvariant();
                    if (label.Contains("jalmelio") || label.Contains("wintun") ||
                        label.Contains("amnezia") || label.Contains("wireguard") ||
                        label.Contains("tap-") || label.Contains("virtual"))
                    {
                        continue;
                    }
                    foreach (GatewayIPAddressInformation gw in ni.GetIPProperties().GatewayAddresses)
                    {
                        IPAddress addr = gw.Address;
                        if (addr == null || addr.AddressFamily != AddressFamily.InterNetwork ||
                            addr.Equals(IPAddress.Any))
                        {
                            continue;
                        }
                        return ni.NetworkInterfaceType + "|" + addr + "|" + GatewayMac(addr);
                    }
                }
            }
            catch (NetworkInformationException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            return "";
        }

        // A gateway's own hardware address separates two networks sharing an IP
        // address. Every edge case degrades to "" on its own, never to a wrong
        // identity: an unreachable gateway, a failed call, or any implausible length.
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        private static extern int SendARP(int destIp, int srcIp, byte[] macAddr, ref int physicalAddrLen);

        private static string GatewayMac(IPAddress gateway)
        {
            try
            {
                var mac = new byte[6];
                int len = 6;
                // GetAddressBytes returns network order, and reading those bytes as an Int32 keeps
                // them in that order in memory, which is the layout SendARP takes.
                int destIp = BitConverter.ToInt32(gateway.GetAddressBytes(), 0);
                // A nonzero return is an error code. Only a full 6-byte hardware address is used.
                if (SendARP(destIp, 0, mac, ref len) != 0 || len != 6)
                    return "";
                return DoorMemory.Hex(mac);
            }
            catch (DllNotFoundException)
            {
                return "";
            }
            catch (EntryPointNotFoundException)
            {
                return "";
            }
        }
    }

    // Process-lifetime holder + persistence of the door memory and door rating
    // in the given directory, so the memory outlives any one session.
    internal sealed class DoorMemorySession
    {
        private readonly string path;
        private string salt;
        private readonly string net;
        private readonly Dictionary<string, NetworkDoorRecord> map;
        private readonly string ratingPath;
        private readonly Dictionary<string, DoorStat> stats;

        /// <summary>
        /// Gives milliseconds since the Unix epoch in UTC. Every stored stamp uses this clock.
        /// </summary>
        private static long WallMs
        {
            get
            {
                return (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks / TimeSpan.TicksPerMillisecond;
            }
        }

        private DoorMemorySession(string path, string ratingPath, string salt, string net,
                                  Dictionary<string, NetworkDoorRecord> map,
                                  Dictionary<string, DoorStat> stats)
        {
            this.path = path;
            this.ratingPath = ratingPath;
            this.salt = salt;
            this.net = net;
            this.map = map;
            this.stats = stats;
        }

        internal static DoorMemorySession Open(string root)
        {
            // A new file name, never the previous release's own — files here should
            // be specific to their own content's version.
            string path = Path.Combine(root, "door-memory-v3.txt");
            string salt = "";
            var map = new Dictionary<string, NetworkDoorRecord>();
            try
            {
                // Files over 16 KiB are skipped unread, which leaves an empty memory.
                if (File.Exists(path) && new FileInfo(path).Length <= 16 * 1024)
                    map = DoorMemory.Parse(File.ReadAllText(path), out salt);
            }
            catch (IOException)
            {
                map = new Dictionary<string, NetworkDoorRecord>();
            }
            catch (UnauthorizedAccessException)
            {
                map = new Dictionary<string, NetworkDoorRecord>();
            }
            // A salt this device has never used before (ordinary first launch, or a
            // file this release does not recognize) — generated fresh and persisted
            // with the next save.
            if (salt.Length == 0)
                salt = DoorMemory.NewSalt();
            string ratingPath = Path.Combine(root, "door-rating-v1.txt");
            var stats = new Dictionary<string, DoorStat>();
            try
            {
                if (File.Exists(ratingPath) && new FileInfo(ratingPath).Length <= 16 * 1024)
                    stats = DoorRating.Parse(File.ReadAllText(ratingPath));
            }
            catch (IOException)
            {
                stats = new Dictionary<string, DoorStat>();
            }
            catch (UnauthorizedAccessException)
            {
                stats = new Dictionary<string, DoorStat>();
            }
            // The network id is made with the salt just settled. Records loaded without a valid
            // salt line can never match it, and they remain until aged out or evicted.
            return new DoorMemorySession(path, ratingPath, salt,
                                         DoorMemory.NetworkId(salt, NetworkIdentity.Describe()), map, stats);
        }

        private string Scoped()
        {
            // The key also covers the primary door's own endpoint, so a changed
            // primary door starts a fresh memory.
            string firstEp = EntryDoors.Doors.FirstDoorEndpoint ?? "";
            // Hashing again with a "scope|" prefix gives a key distinct from net itself under the
            // same salt.
            if (net.Length != 0)
                return DoorMemory.NetworkId(salt, "scope|" + net + "|" + firstEp);
            return "";
        }

        internal bool HasNetwork { get { return net.Length > 0; } }

        // Put the session's in-memory state into EntryDoors' own hint and score
        // slots for the upcoming probe — the remembered *id*, never a remembered
        // endpoint.
        internal void InstallHint()
        {
            // Both lambdas read Scoped() and WallMs at call time, so they follow the current
            // primary endpoint and the current clock.
            EntryDoors.Doors.Hint = (string firstId, ICollection<string> ids) =>
                DoorMemory.PreferFor(map, Scoped(), firstId, ids, WallMs);
            EntryDoors.Doors.Score = doorId => DoorRating.ScoreOf(stats, Scoped(), doorId, WallMs);
        }

        internal void Succeeded(string doorId, long readyMs)
        {
            DoorMemory.RecordSuccess(map, Scoped(), doorId, EntryDoors.Doors.FirstDoorId, WallMs);
            DoorRating.Record(stats, Scoped(), doorId, true, readyMs, WallMs);
            // Every outcome is saved at once, so it is not lost if the process ends before any
            // later save.
            Save();
        }

        internal void Failed(string doorId, long spentMs)
        {
            DoorMemory.RecordFailure(map, Scoped(), doorId, EntryDoors.Doors.FirstDoorId, WallMs);
            // On failure, Record ignores spentMs, so the ready-time average is not updated.
            DoorRating.Record(stats, Scoped(), doorId, false, spentMs, WallMs);
            Save();
        }

        private void Save()
        {
            // No network identity at all (see NetworkIdentity.Describe) means
            // nothing can be recognized next time anyway.
            if (net.Length == 0)
                return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Write-temp-then-replace to avoid torn files.
                string tmp = path + ".new";
                File.WriteAllText(tmp, DoorMemory.Serialize(map, salt));
                // File.Replace needs an existing destination, so the first save moves the temp
                // file into place instead.
                if (File.Exists(path))
                    File.Replace(tmp, path, null);
                else
                    File.Move(tmp, path);
                // The rating file is written after the memory file, and each is replaced on its
                // own.
                string ratingTmp = ratingPath + ".new";
                File.WriteAllText(ratingTmp, DoorRating.Serialize(stats));
                if (File.Exists(ratingPath))
                    File.Replace(ratingTmp, ratingPath, null);
                else
                    File.Move(ratingTmp, ratingPath);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
