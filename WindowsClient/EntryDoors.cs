#nullable disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web.Script.Serialization;
using System.Collections;

namespace TorneLix.WindowsClient
{
    // Several addresses (doors) for one server. When one door fails, the client
    // moves on to another one of the same offer instead of giving up.
    //
    // Everything here is pure and static apart from the shared rotation. The
    // success rule lives in IsDoorFault: cancellation, a server answer, an
    // expired access and a network that is down are NOT a fault of this address.
    internal static class EntryDoors {
        internal const int MaxDoors = 8;
        // For how long a failed address is passed over.
        internal const long RetryAfterMs = 60000;
        // The same address is not left right after a successful switch.
        internal const long MinSwitchMs = 10000;
        // How long to stay on a door other than the first one before returning to the first.
        internal const long ReturnHomeAfterMs = 600000;
        // How long to keep trying the current address before switching, with and
        // without another address left to switch to.
        internal const long BudgetWithAlternativeMs = 8000;
        internal const long BudgetWithoutAlternativeMs = 25000;

        // The two exit ids a server may offer.
        internal const string DirectId = "direct";
        internal const string CountryId = "country";
        // The exit named by the offer: the country exit wins when it is offered,
        // otherwise direct, otherwise none.
        internal static string ExitId(List<EntryDoor> doors) {
            foreach (EntryDoor door in doors) if (door.Id == CountryId) return CountryId;
            foreach (EntryDoor door in doors) if (door.Id == DirectId) return DirectId;
            return null;
        }

        // The first door of the chosen exit goes first. The rest keep their order
        // as the reserve.
        internal static List<EntryDoor> PreferExit(List<EntryDoor> doors) {
            string exit = ExitId(doors);
            List<EntryDoor> ordered = new List<EntryDoor>(doors.Count);
            // With ids unique, as Parse leaves them, this only moves one door. With no exit, no id
            // is null, so the order stays as given.
            foreach (EntryDoor door in doors) if (door.Id == exit) { ordered.Add(door); break; }
            foreach (EntryDoor door in doors) if (door.Id != exit) ordered.Add(door);
            return ordered;
        }
        private static readonly System.Text.RegularExpressions.Regex IdPattern =
            new System.Text.RegularExpressions.Regex(@"^[A-Za-z0-9_.-]{1,32}$",
                System.Text.RegularExpressions.RegexOptions.CultureInvariant);
        /// <summary>
        /// [0-9] rather than \d keeps the match to ASCII digits, which int.Parse reads. With at
        /// most three digits per label and five for the port, the parses below cannot overflow.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex EndpointPattern =
            new System.Text.RegularExpressions.Regex(@"^[0-9]{1,3}(?:\.[0-9]{1,3}){3}:[0-9]{1,5}$",
                System.Text.RegularExpressions.RegexOptions.CultureInvariant);

        internal static EntryDoor Door(string id, string name, string endpoint) {
            if (id == null || !IdPattern.IsMatch(id)) return null;
            if (string.IsNullOrEmpty(name) || name.Length > 48) return null;
            // A name has to stay on a single line.
            if (name.IndexOf('\n') >= 0 || name.IndexOf('\r') >= 0) return null;
            if (endpoint == null || !EndpointPattern.IsMatch(endpoint)) return null;
            int colon = endpoint.LastIndexOf(':');
            string host = endpoint.Substring(0, colon);
            foreach (string label in host.Split('.')) {
                // A label such as 300 passes the pattern and is rejected here. Leading zeros pass,
                // so "010" reads as 10.
                if (int.Parse(label) > 255) return null;
            }
            int port = int.Parse(endpoint.Substring(colon + 1));
            // This rejects port 0 and anything above 65535, such as 99999.
            if (port < 1 || port > 65535) return null;
            if (host == "0.0.0.0" || host.StartsWith("127.", StringComparison.Ordinal)
                || host.StartsWith("224.", StringComparison.Ordinal) || host == "255.255.255.255") return null;
            // Internal and link-local ranges are never a door.
            if (host.StartsWith("10.90.0.", StringComparison.Ordinal)
                || host.StartsWith("198.18.", StringComparison.Ordinal)
                || host.StartsWith("169.254.", StringComparison.Ordinal)) return null;
            int first = int.Parse(host.Split('.')[0]);
            // Together with the checks above, this rejects 0.x.x.x and everything from 224 up.
            if (first == 0 || first >= 224) return null;
            return new EntryDoor(id, name, host, port);
        }

        // The doors rows off the wire into the validated list, at most MaxDoors, no two with
        // the same id. Two doors on one host are kept as two different doors.
        internal static List<EntryDoor> Parse(IEnumerable<KeyValuePair<string, string>[]> rows) {
            List<EntryDoor> result = new List<EntryDoor>();
            if (rows == null) return result;
            foreach (KeyValuePair<string, string>[] row in rows) {
                // Only kept doors count toward the cap. Rows that fail validation take no slot,
                // and every row after the eighth kept door is ignored.
                if (result.Count >= MaxDoors) break;
                string id = null, name = null, endpoint = null;
                if (row != null) foreach (KeyValuePair<string, string> field in row) {
                    // When a key repeats in a row, the last value wins. A null row leaves all
                    // three fields null, and Door rejects it.
                    if (field.Key == "id") id = field.Value;
                    else if (field.Key == "name") name = field.Value;
                    else if (field.Key == "endpoint") endpoint = field.Value;
                }
                EntryDoor door = Door(id, name, endpoint);
                if (door == null) continue;
                bool duplicate = false;
                // On a repeated id the first door stays.
                foreach (EntryDoor kept in result) if (kept.Id == door.Id) duplicate = true;
                if (!duplicate) result.Add(door);
            }
            return result;
        }

        // Why the attempt failed, for the report to the server.
        internal static string Classify(bool cancelled, bool api, bool accessExpired,
                bool network, bool io) {
            // The order decides ties: an expired access that is also an API failure reports
            // "access".
            if (cancelled) return "cancelled";
            if (accessExpired) return "access";
            if (api) return "api";
            if (!network) return "network_down";
            if (!io) return "other";
            // An I/O failure on a working network: the address is the cause.
            return "door";
        }

        internal static bool IsDoorFault(bool cancelled, bool api, bool accessExpired,
                bool network, bool io) {
            // This is true exactly when Classify returns "door".
            return !cancelled && !api && !accessExpired && network && io;
        }

        // A monotonic millisecond clock. Only a difference between two calls means
        // anything, never the absolute value.
        internal static long NowMs {
            // Multiplying before dividing keeps sub-second precision. With a Frequency of
            // 10,000,000, a timestamp of 25,000,000 gives 2,500 ms.
            get { return Stopwatch.GetTimestamp() * 1000 / Stopwatch.Frequency; }
        }

        // One rotation for the app's whole lifetime, across reconnects.
        internal static readonly Rotation Doors = new Rotation();

        // Which address is serving and which already failed. It may be used from several
        // threads, so every operation holds the same gate.
        internal sealed class Rotation {
            private readonly object gate = new object();
            private readonly Dictionary<string, long> failedAt = new Dictionary<string, long>();
            private List<EntryDoor> lastDoors = new List<EntryDoor>();
            private string current;
            /// <summary>
            /// -1 means no door has been chosen yet, and both timers then report nothing to wait
            /// for.
            /// </summary>
            private long lastSwitchAt = -1;

            // Optional: which door to start with on a fresh start, and a score for ranking
            // the reserve. Left unset, the rotation keeps the server's order.
            internal Func<string, ICollection<string>, string> Hint;
            internal Func<string, double> Score;
            private bool noHint;

            // The endpoint of the first door of the last offer.
            internal string FirstDoorEndpoint {
                get { lock (gate) return lastDoors.Count == 0 ? null : lastDoors[0].Endpoint; }
            }

            internal EntryDoor Choose(IList<EntryDoor> doors, long now) {
                lock (gate) {
                    // The offer is copied even when the pick comes back null.
                    lastDoors = new List<EntryDoor>(doors);
                    string before = current;
                    EntryDoor chosen = Pick(doors, now);
                    // Only a change of door restarts the switch timer; picking the same door again
                    // keeps the old time. After BeginFresh any pick counts as a switch.
                    if (chosen != null && chosen.Id != before) lastSwitchAt = now;
                    return chosen;
                }
            }

            // How long a door switch has to wait: a door is never left inside MinSwitchMs of
            // switching to it. Zero when a door may be switched now.
            internal long SwitchDelay(long now) {
                lock (gate) {
                    if (lastSwitchAt < 0 || now < lastSwitchAt) return 0;
                    // Switched at 5,000 and now 12,000 leaves 10,000 - 7,000 = 3,000 ms.
                    long left = MinSwitchMs - (now - lastSwitchAt);
                    return left > 0 ? left : 0;
                }
            }

            // After ReturnHomeAfterMs on a door other than the first one, with no switch in
            // that time, it is time to try the first door again. Before any door is chosen
            // there is nothing to return to.
            internal bool ReturnHomeDue(long now) {
                lock (gate) {
                    // Already on the first door means there is nothing to return to.
                    if (lastDoors.Count == 0 || current == null || current == lastDoors[0].Id) return false;
                    if (lastSwitchAt < 0 || now < lastSwitchAt) return false;
                    return now - lastSwitchAt >= ReturnHomeAfterMs;
                }
            }

            // The current address can be given up on only if another one is actually on offer.
            internal bool HasAlternative(long now) {
                lock (gate) {
                    foreach (EntryDoor door in lastDoors) {
                        if (door.Id == current) continue;
                        // With no current door, any door that is not blocked counts.
                        if (!failedAt.TryGetValue(door.Id, out long at) || now - at >= RetryAfterMs || now < at)
                            return true;
                    }
                    return false;
                }
            }

            // The host of the first door of the last offer. Null until a door is offered.
            internal string FirstDoorHost {
                get { lock (gate) return lastDoors.Count == 0 ? null : lastDoors[0].Host; }
            }

            // The next pick skips the hint and starts from the first door, whose earlier
            // failure is forgotten.
            internal void PreferFirst() {
                lock (gate) {
                    if (lastDoors.Count > 0) failedAt.Remove(lastDoors[0].Id);
                    noHint = true;
                }
            }

            // A full connect restarts from the server's order. The previous failures stay
            // where they are.
            internal void BeginFresh() { lock (gate) current = null; }

            // The id of the first door of the last offer.
            internal string FirstDoorId {
                get { lock (gate) return lastDoors.Count == 0 ? null : lastDoors[0].Id; }
            }

            // Pushes the next return to the first door out by the full interval.
            internal void PostponeReturn(long now) { lock (gate) lastSwitchAt = now; }

            /// <summary>
            /// Without a current door this does nothing.
            /// </summary>
            internal void FailedCurrent(long now) { lock (gate) { if (current != null) failedAt[current] = now; } }
            internal void OkCurrent() { lock (gate) { if (current != null) failedAt.Remove(current); } }
            internal string CurrentId { get { lock (gate) return current; } }

            internal void Reset() {
                // The switch time and the PreferFirst flag survive this.
                lock (gate) { failedAt.Clear(); current = null; lastDoors = new List<EntryDoor>(); }
            }

            // The reserve rank: best known endpoint first. With fewer than three doors there is
            // nothing to choose between, and with no scores known the server's order stands.
            private IList<EntryDoor> RankSpares(IList<EntryDoor> doors) {
                // Once ranked, the first door picked may not be doors[0].
                if (Score == null || doors.Count < 3) return doors;
                return DoorRating.Order(doors, Score);
            }

            private EntryDoor Pick(IList<EntryDoor> doors, long now) {
                // Clearing current makes ReturnHomeDue false and FailedCurrent a no-op until a
                // door is chosen.
                if (doors.Count == 0) { current = null; return null; }
                // On a fresh start the hint may name the first door, unless it failed recently.
                if (current == null && Hint != null && !noHint) {
                    List<string> order = new List<string>();
                    foreach (EntryDoor d in doors) order.Add(d.Id);
                    string want = null;
                    // A hint that throws is treated as no hint.
                    try { want = Hint(doors[0].Id, order); } catch (Exception) { want = null; }
                    if (want != null) foreach (EntryDoor door in doors) {
                        if (door.Id != want) continue;
                        if (failedAt.TryGetValue(door.Id, out long hintedAt)
                                && now - hintedAt < RetryAfterMs && now >= hintedAt) continue;
                        current = door.Id;
                        return door;
                    }
                }
                // PreferFirst affects only this one pick.
                noHint = false;
                // The first door in rank order that has not failed recently.
                foreach (EntryDoor door in RankSpares(doors)) {
                    // A failure stamped later than now does not block the door, so a clock step
                    // back cannot lock a door out for longer than RetryAfterMs.
                    if (failedAt.TryGetValue(door.Id, out long at) && now - at < RetryAfterMs && now >= at) continue;
                    current = door.Id;
                    return door;
                }
                // Everything is blocked: reset and start over from the first address. Better than giving up.
                failedAt.Clear();
                current = doors[0].Id;
                return doors[0];
            }
        }
    }
}
