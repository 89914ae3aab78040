/*
 * Validates a routing policy and compiles it into an ordered list of domain rules that decide, for
 * each host, whether traffic goes direct or through the VPN. Compile first deep-copies the input
 * with Snapshot, then checks the mode, the seven named rule flags and each domain rule. In smart
 * mode it appends game and user-listed direct domains, and it always sorts the rules so the more
 * specific ones are tried first. In smart mode a NativeSmartSnapshot, parsed from a hash-checked
 * base64 envelope, answers hosts that no rule matched, and falls back to sorted IPv4 ranges when
 * no hostname is given. Host normalization is shared by both classes, so rules, snapshot domains
 * and queried hosts are compared in one form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace TorneLix.WindowsClient {
internal sealed class NativeRoutingPolicy {
    /// <summary>
    /// AddGames reads these switches; when one is false, the game domains or the user's own list
    /// are left out.
    /// </summary>
    internal static bool GamesEnabledForTests = true;
    internal static bool OwnListForTests = true;
    private readonly DomainRule[] domains;
    private readonly NativeSmartSnapshot smart;
    internal readonly long Revision;
    /// <summary>
    /// True when a smart snapshot exists or any rule routes direct; RequireFullTunnelCompatible
    /// rejects any policy where this is set.
    /// </summary>
    internal readonly bool NeedsDirectRouting;
    private NativeRoutingPolicy(long revision, DomainRule[] rules, NativeSmartSnapshot snapshot) {
        Revision = revision; domains = rules; smart = snapshot;
        NeedsDirectRouting = snapshot != null;
        foreach (DomainRule rule in rules) if (rule.Route == "direct") NeedsDirectRouting = true;
    }
    /// <summary>
    /// Copies the policy and each of its domain rules, so Compile can normalize rule domains and
    /// append rules without touching the caller's object. Null input returns null, but missing rule
    /// collections or a null rule throw.
    /// </summary>
    internal static PolicyInfo Snapshot(PolicyInfo input) {
        if (input == null) return null;
        PolicyInfo copy = new PolicyInfo { Revision = input.Revision, RoutingMode = input.RoutingMode };
        if (input.Rules == null || input.DomainRules == null) throw JsonData.Invalid();
        foreach (var pair in input.Rules) copy.Rules.Add(pair.Key, pair.Value);
        foreach (DomainRule rule in input.DomainRules) {
            if (rule == null) throw JsonData.Invalid();
            copy.DomainRules.Add(new DomainRule { Domain = rule.Domain, Match = rule.Match, Route = rule.Route });
        }
        return copy;
    }
    internal static NativeRoutingPolicy Compile(PolicyInfo input) { return Compile(input, null); }
    internal static void AddGames(PolicyInfo policy, bool isSmart) { AddGames(policy, isSmart, OwnListForTests ? OwnDirect.Effective() : null); }
    /// <summary>
    /// Only smart mode gets extra rules. Three sources are appended in turn: GameDirect.OwnDomains,
    /// then the supplied own list, then ExceptionSets.GamesDomains when enabled. Each batch goes
    /// through GameDirect.Extra together with the rules gathered so far.
    /// </summary>
    internal static void AddGames(PolicyInfo policy, bool isSmart, IList<string> ownList) {
        if (!isSmart) return;
        policy.DomainRules.AddRange(GameDirect.Extra(policy.DomainRules, GameDirect.OwnDomains));
        if (ownList != null && ownList.Count > 0) {
            string[] owned = new string[ownList.Count]; ownList.CopyTo(owned, 0);
            policy.DomainRules.AddRange(GameDirect.Extra(policy.DomainRules, owned));
        }
        if (GamesEnabledForTests) {
            List<string> allowed = ExceptionSets.GamesDomains();
            if (allowed.Count > 0) policy.DomainRules.AddRange(GameDirect.Extra(policy.DomainRules, allowed.ToArray()));
        }
    }
    internal static NativeRoutingPolicy Compile(PolicyInfo input, NativeSmartSnapshot snapshot) {
        PolicyInfo policy = Snapshot(input);
        // The revision must be at least 1.
        if (policy == null || policy.Revision < 1) throw Unsupported();
        bool isSmart = policy.RoutingMode == "smart_ru_direct";
        // A smart policy needs a snapshot; the only other accepted mode is custom, which must come
        // without one.
        if (isSmart ? snapshot == null : (policy.RoutingMode != "custom" || snapshot != null)) throw Unsupported();
        string[] required = new[] { "youtube", "telegram", "whatsapp", "steam", "games", "ru", "rest" };
        // Exactly these seven names must be present, so a matching count plus one lookup per name
        // rules out both extra and missing keys.
        if (policy.Rules.Count != required.Length) throw JsonData.Invalid();
        bool route;
        foreach (string name in required) {
            if (!policy.Rules.TryGetValue(name, out route)) throw JsonData.Invalid();
            // Custom mode cannot turn a category off, so any false flag makes the policy
            // unsupported.
            if (!isSmart && !route) throw Unsupported();
        }
        // The 200-rule cap counts only rules from the input; rules that AddGames appends later are
        // not counted.
        if (policy.DomainRules.Count > 200) throw JsonData.Invalid();
        HashSet<string> identities = new HashSet<string>();
        foreach (DomainRule rule in policy.DomainRules) {
            // Normalizes the domain in place on the copy; Host throws on an empty, overlong or
            // IP-literal domain. The identity key includes the match type, so one domain may
            // appear once as full and once as domain.
            rule.Domain = Host(rule.Domain);
            if ((rule.Match != "full" && rule.Match != "domain") ||
                (rule.Route != "vpn" && rule.Route != "direct") ||
                !identities.Add(rule.Match + ":" + rule.Domain)) {
                throw JsonData.Invalid();
            }
        }
        // These rules are added after validation, so they skip the match, route and duplicate
        // checks above.
        AddGames(policy, isSmart);
        // The sort order decides which rule IsDirect hits first: full-match rules before domain
        // rules, then more labels first, then longer names. For example, the domain rules
        // a.example.com and example.com sort with a.example.com first, so it overrides its parent.
        policy.DomainRules.Sort((a, b) => {
            if (a.Match != b.Match) return a.Match == "full" ? -1 : 1;
            int labels = b.Domain.Split('.').Length.CompareTo(a.Domain.Split('.').Length);
            return labels != 0 ? labels : b.Domain.Length.CompareTo(a.Domain.Length);
        });
        return new NativeRoutingPolicy(policy.Revision, policy.DomainRules.ToArray(), snapshot);
    }
    internal bool IsDirect(string host) { return IsDirect(host, null); }
    /// <summary>
    /// Returns the route of the first matching rule in sorted order. A domain rule matches the name
    /// itself or any name ending in a dot plus that name, so example.com matches cdn.example.com
    /// but not badexample.com. When no rule matches, or no host is given, the smart snapshot
    /// decides; without a snapshot the result is false.
    /// </summary>
    internal bool IsDirect(string host, string ipv4) {
        if (string.IsNullOrEmpty(host)) return smart != null && smart.IsDirect(null, ipv4);
        // A host that fails normalization throws here instead of returning false.
        host = Host(host);
        foreach (DomainRule rule in domains) {
            bool matches = host == rule.Domain ||
                (rule.Match == "domain" && host.EndsWith("." + rule.Domain, StringComparison.Ordinal));
            if (matches) return rule.Route == "direct";
        }
        return smart != null && smart.IsDirect(host, ipv4);
    }
    internal void RequireFullTunnelCompatible() { if (NeedsDirectRouting) throw Unsupported(); }
    /// <summary>
    /// Lowercases the value, drops one trailing dot and requires every label to be 1 to 63 letters,
    /// digits or inner hyphens. The 254 limit leaves room for a trailing dot before the 253 limit
    /// that applies after it is removed. IP literals are rejected.
    /// </summary>
    internal static string Host(string value) {
        if (string.IsNullOrEmpty(value) || value.Length > 254) throw JsonData.Invalid();
        value = value.ToLowerInvariant();
        if (value.EndsWith(".", StringComparison.Ordinal)) value = value.Substring(0, value.Length - 1);
        System.Net.IPAddress parsed;
        if (value.Length > 253 || System.Net.IPAddress.TryParse(value, out parsed)) throw JsonData.Invalid();
        foreach (string label in value.Split('.'))
            if (!Regex.IsMatch(label, "^[a-z0-9](?:[a-z0-9-]{0,61}[a-z0-9])?$")) throw JsonData.Invalid();
        return value;
    }
    /// <summary>
    /// Raised for modes, flags and full-tunnel checks that this build cannot handle; the message
    /// text is given in two languages.
    /// </summary>
    private static ApiFailure Unsupported() {
        return new ApiFailure("native_policy_not_ready", I18n.Text(
            "Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO.",
            "This connection's routing rules are not supported by this AmneziaWG build yet. Use the released JALMELIO version."));
    }
}
/// <summary>
/// Holds the direct domains, the VPN override domains and the sorted, non-overlapping direct IPv4
/// ranges from one verified snapshot, plus that snapshot's hash.
/// </summary>
internal sealed class NativeSmartSnapshot {
    private readonly HashSet<string> direct, overrides;
    private readonly Range[] ranges;
    internal readonly string Sha256;
    /// <summary>
    /// Canonical envelope that Parse rebuilds from the version, the hash and the base64 data;
    /// Envelope parses it again on each call.
    /// </summary>
    private string envelopeJson;
    internal object Envelope() { return JsonData.Parse(envelopeJson, 3145728); }
    private NativeSmartSnapshot(HashSet<string> direct, HashSet<string> overrides, Range[] ranges, string hash) {
        this.direct = direct; this.overrides = overrides; this.ranges = ranges; Sha256 = hash;
    }
    /// <summary>
    /// Accepts only an envelope with exactly three keys: version 1, sha256 and data. The data must
    /// be canonical base64 (re-encoding gives the same text), decode to between 1 byte and 2 MiB,
    /// match the lowercase hex SHA-256 and be strict UTF-8. The inner JSON must have exactly five
    /// keys, version 1 and default_route set to vpn.
    /// </summary>
    internal static NativeSmartSnapshot Parse(object envelope) {
        Dictionary<string, object> map = JsonData.Map(envelope);
        if (map.Count != 3 || JsonData.Number(JsonData.Get(map, "version"), 1, 1) != 1) throw JsonData.Invalid();
        string hash = JsonData.Text(map, "sha256", 64), data = JsonData.Text(map, "data", 2800000);
        if (hash.Length != 64) throw JsonData.Invalid();
        byte[] decoded;
        try { decoded = Convert.FromBase64String(data); } catch (FormatException) { throw JsonData.Invalid(); }
        if (decoded.Length == 0 || decoded.Length > 2097152 || Convert.ToBase64String(decoded) != data) throw JsonData.Invalid();
        using (SHA256 digest = SHA256.Create()) {
            if (BitConverter.ToString(digest.ComputeHash(decoded)).Replace("-", "").ToLowerInvariant() != hash) throw JsonData.Invalid();
        }
        string json;
        try { json = new UTF8Encoding(false, true).GetString(decoded); }
        catch (DecoderFallbackException) { throw JsonData.Invalid(); }
        Dictionary<string, object> snapshot = JsonData.Map(JsonData.Parse(json, 2097152));
        if (snapshot.Count != 5 || JsonData.Number(JsonData.Get(snapshot, "version"), 1, 1) != 1 ||
            JsonData.Text(snapshot, "default_route", 8) != "vpn") throw JsonData.Invalid();
        HashSet<string> directDomains = Domains(JsonData.Get(snapshot, "direct_domains"), false);
        HashSet<string> vpnOverrides = Domains(JsonData.Get(snapshot, "vpn_overrides"), true);
        IList entries = JsonData.List(JsonData.Get(snapshot, "direct_ipv4"));
        if (entries.Count == 0 || entries.Count > 100000) throw JsonData.Invalid();
        List<Range> parsed = new List<Range>(entries.Count);
        foreach (object entry in entries) {
            string[] entryParts = JsonData.Str(entry, 18).Split('/');
            int prefix;
            if (entryParts.Length != 2 || !int.TryParse(entryParts[1], NumberStyles.None,
                CultureInfo.InvariantCulture, out prefix) || prefix < 1 || prefix > 32 ||
                entryParts[1] != prefix.ToString(CultureInfo.InvariantCulture)) throw JsonData.Invalid();
            uint start = Ipv4(entryParts[0]), mask = uint.MaxValue << (32 - prefix);
            if ((start & mask) != start) throw JsonData.Invalid();
            parsed.Add(new Range { Start = start, End = start | ~mask });
        }
        // Sorting by start and rejecting any range that begins at or before the previous end keeps
        // the ranges disjoint, which the binary search in IsDirect relies on.
        parsed.Sort((a, b) => a.Start.CompareTo(b.Start));
        for (int i = 1; i < parsed.Count; i++)
            if (parsed[i].Start <= parsed[i - 1].End) throw JsonData.Invalid();
        return new NativeSmartSnapshot(directDomains, vpnOverrides, parsed.ToArray(), hash) {
            envelopeJson = JsonData.Serialize(ConfigBuilder.Obj("version", 1, "sha256", hash, "data", data))
        };
    }
    /// <summary>
    /// Accepts a response only if it has six keys and schema 1, and if it matches the config's
    /// access id, generation, policy revision and smart routing mode. It then parses the response's
    /// snapshot envelope.
    /// </summary>
    internal static NativeSmartSnapshot ParseResponse(string json, EngineConfig config) {
        if (config == null || config.SourcePolicy == null || config.SourcePolicy.RoutingMode != "smart_ru_direct") throw JsonData.Invalid();
        Dictionary<string, object> response = JsonData.Map(JsonData.Parse(json, 3145728));
        if (response.Count != 6 || JsonData.Number(JsonData.Get(response, "schema"), 1, 1) != 1 ||
            JsonData.Id(JsonData.Get(response, "access_id")) != config.AccessId ||
            JsonData.Number(JsonData.Get(response, "generation"), 1, int.MaxValue) != config.Generation ||
            JsonData.Number(JsonData.Get(response, "policy_revision"), 1, long.MaxValue) != config.SourcePolicy.Revision ||
            JsonData.Text(response, "routing_mode", 24) != config.SourcePolicy.RoutingMode) throw JsonData.Invalid();
        return Parse(JsonData.Get(response, "snapshot"));
    }
    /// <summary>
    /// Every entry must already be normalized, since raw must equal what Host returns, and
    /// duplicates are rejected. Only the overrides list may be empty, and no list may hold more
    /// than 100000 entries.
    /// </summary>
    private static HashSet<string> Domains(object value, bool emptyAllowed) {
        IList values = JsonData.List(value);
        if (values.Count == 0 && !emptyAllowed || values.Count > 100000) throw JsonData.Invalid();
        HashSet<string> result = new HashSet<string>(StringComparer.Ordinal);
        foreach (object item in values) {
            string raw = JsonData.Str(item, 253), normalized = NativeRoutingPolicy.Host(raw);
            if (raw != normalized || !result.Add(normalized)) throw JsonData.Invalid();
        }
        return result;
    }
    /// <summary>
    /// Tests the host and then each parent suffix: for a.cdn.example.com it checks
    /// a.cdn.example.com, cdn.example.com, example.com and com.
    /// </summary>
    private static bool Suffix(HashSet<string> set, string host) {
        while (true) {
            if (set.Contains(host)) return true;
            int split = host.IndexOf('.');
            if (split < 0) return false;
            host = host.Substring(split + 1);
        }
    }
    /// <summary>
    /// A hostname is direct when it or a parent is in the direct set and neither it nor a parent is
    /// an override. Without a hostname, the IPv4 address is looked up by binary search over the
    /// disjoint sorted ranges; a missing or malformed address throws.
    /// </summary>
    internal bool IsDirect(string hostname, string ipv4) {
        if (!string.IsNullOrEmpty(hostname)) {
            string host = NativeRoutingPolicy.Host(hostname);
            return Suffix(direct, host) && !Suffix(overrides, host);
        }
        uint value = Ipv4(ipv4);
        int low = 0, high = ranges.Length - 1;
        while (low <= high) {
            int middle = low + (high - low) / 2;
            Range range = ranges[middle];
            if (value < range.Start) high = middle - 1;
            else if (value > range.End) low = middle + 1;
            else return true;
        }
        return false;
    }
    private static uint Ipv4(string value) {
        if (string.IsNullOrEmpty(value)) throw JsonData.Invalid();
        string[] parts = value.Split('.');
        if (parts.Length != 4) throw JsonData.Invalid();
        uint result = 0;
        foreach (string part in parts) {
            byte octet;
            if (!byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out octet) ||
                part != octet.ToString(CultureInfo.InvariantCulture)) throw JsonData.Invalid();
            result = (result << 8) | octet;
        }
        return result;
    }
    private struct Range { internal uint Start, End; }
}
}
