/*
 * Keeps a user-edited list of domains to route directly, stored one per line in a text file under
 * local application data. Normalize turns free-form input such as a URL into a bare ASCII domain.
 * Parse, Add and Remove all go through Normalize, so stored entries stay normalized and unique.
 * Effective merges the saved list with the enabled exception domains for the routing policy.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace TorneLix.WindowsClient {
internal static class OwnDirect {
    /// <summary>
    /// Max limits the saved list; ApplyCap limits the merged list that Effective returns.
    /// </summary>
    internal const int Max = 100, ApplyCap = 120;
    /// <summary>
    /// Requires at least two labels, each 1 to 63 letters, digits or inner hyphens.
    /// </summary>
    private static readonly System.Text.RegularExpressions.Regex Name = new System.Text.RegularExpressions.Regex(
        "^(?:[a-z0-9](?:[a-z0-9-]{0,61}[a-z0-9])?\\.)+[a-z0-9](?:[a-z0-9-]{0,61}[a-z0-9])?$",
        System.Text.RegularExpressions.RegexOptions.CultureInvariant);
    private static string ListFile {
        get { return System.IO.Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.LocalApplicationData), "TorneLixNativeBeta", "own-direct.txt"); }
    }
    internal static string Normalize(string input, out string error) {
        error = null;
        string value = (input ?? "").Trim().ToLowerInvariant();
        if (value.Length > 4000) { error = "bad"; return null; }
        int schemeEnd = value.IndexOf("://", StringComparison.Ordinal);
        if (schemeEnd >= 0) value = value.Substring(schemeEnd + 3);
        foreach (char cut in new[] { '/', '?', '#' }) {
            int index = value.IndexOf(cut);
            if (index >= 0) value = value.Substring(0, index);
        }
        int at = value.LastIndexOf('@');
        if (at >= 0) value = value.Substring(at + 1);
        IPAddress ipv6;
        if (IPAddress.TryParse(value.Trim('[', ']'), out ipv6)) { error = "ip"; return null; }
        int colon = value.IndexOf(':');
        if (colon >= 0) value = value.Substring(0, colon);
        value = value.Trim().Trim('.');
        if (value.StartsWith("*.", StringComparison.Ordinal)) value = value.Substring(2);
        if (value.StartsWith("www.", StringComparison.Ordinal)) value = value.Substring(4);
        IPAddress ip4;
        // Also rejects digit-and-dot strings that are not valid addresses, such as 1.2.3.
        if (value.Length > 0 && (IPAddress.TryParse(value, out ip4) || Regex.IsMatch(value, "^[0-9./]+$"))) {
            error = "ip"; return null;
        }
        try {
            // Converts Unicode names to their ASCII form; a failed conversion counts as bad input.
            if (value.Length > 0) value = new IdnMapping().GetAscii(value);
        } catch (Exception) { error = "bad"; return null; }
        if (value.Length == 0 || value.Length > 253 || !Name.IsMatch(value)) { error = "bad"; return null; }
        return value;
    }
    /// <summary>
    /// Invalid lines and duplicates are skipped without error, and entries past Max are dropped.
    /// </summary>
    internal static List<string> Parse(string text) {
        List<string> list = new List<string>();
        HashSet<string> seen = new HashSet<string>(StringComparer.Ordinal);
        string[] parts = (text ?? "").Split('\n');
        string error, normalized;
        for (int index = 0; index < parts.Length; index++) {
            normalized = Normalize(parts[index], out error);
            if (normalized != null && seen.Add(normalized) && list.Count < Max) list.Add(normalized);
        }
        return list;
    }
    internal static List<string> Load() {
        try { return File.Exists(ListFile) ? Parse(File.ReadAllText(ListFile)) : new List<string>(); }
        catch (Exception) { return new List<string>(); }
    }
    private static void Save(List<string> list) {
        Directory.CreateDirectory(Path.GetDirectoryName(ListFile));
        File.WriteAllText(ListFile, string.Join("\n", list.ToArray()));
    }
    /// <summary>
    /// Returns "" on success, or else a Normalize code, "dup", "full" or "io". Reads the file
    /// directly instead of through Load, so a read failure returns "io" instead of saving an empty
    /// list over the file.
    /// </summary>
    internal static string Add(string input, out string domain) {
        string error = null;
        domain = Normalize(input, out error);
        if (domain == null) return error;
        List<string> list;
        try { list = File.Exists(ListFile) ? Parse(File.ReadAllText(ListFile)) : new List<string>(); }
        catch (Exception) { return "io"; }
        if (list.Contains(domain)) return "dup";
        if (list.Count >= Max) return "full";
        list.Add(domain);
        try { Save(list); } catch (Exception) { return "io"; }
        return "";
    }
    /// <summary>
    /// Saved entries come first, then enabled exception domains not already present, so cutting to
    /// ApplyCap drops exception domains before saved ones.
    /// </summary>
    internal static List<string> Effective() {
        List<string> result = Load();
        HashSet<string> seen = new HashSet<string>(result, StringComparer.Ordinal);
        foreach (string domain in ExceptionSets.EnabledDomains())
            if (seen.Add(domain)) result.Add(domain);
        if (result.Count > ApplyCap) result = result.GetRange(0, ApplyCap);
        return result;
    }
    internal static void Clear() { try { if (File.Exists(ListFile)) File.Delete(ListFile); } catch (Exception) { } }
    internal static bool Remove(string input) {
        string error = null;
        string normalized = Normalize(input, out error);
        if (normalized == null) return false;
        List<string> list = Load();
        if (!list.Remove(normalized)) return false;
        try { Save(list); return true; } catch (Exception) { return false; }
    }
}
}
