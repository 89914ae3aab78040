/*
 * Builds an optional full diagnostic report as one text, with separately masked sections for the
 * system, network, connection, account and log tail. Collect writes everything into one
 * StringBuilder. The helper S starts each section, and closeSection cuts the finished slice out of
 * the shared buffer and masks it. Because of this, the final S("Готово") call is required to store
 * the last section. Each probe catches its own exceptions and writes the exception type name in
 * place of the data. GameDirect supplies the game domains that are routed directly, skipping any
 * the server's rules already name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Text;
using Microsoft.Web.WebView2.Core;

namespace TorneLix.WindowsClient
{
    /// <summary>Маскирование для отчётов: убираем всё, что могло бы выдать конфиг, ключ, пароль или куку.
    /// Публичный адрес, порт и версии оставляем — без них отчёт теряет смысл.</summary>
    internal static class DiagMask
    {
        /// <summary>
        /// Rules are applied in array order by Mask. The first two keep the key name and separator
        /// and hide only the value, while every later rule replaces its whole match with ***. The
        /// base64 rule covers a 32-byte key, which encodes to 44 characters, but it also hides any
        /// other run of 42 or more such characters.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex[] Rules = new[]
        {
            // конфиги и ключи целиком
            new System.Text.RegularExpressions.Regex(
                @"(?im)^\s*(PrivateKey|PresharedKey|PublicKey|Password|Passwd|Secret|Token|Authorization|Cookie|Set-Cookie)\s*[:=].*$",
                System.Text.RegularExpressions.RegexOptions.CultureInvariant),
            // пары вида token=..., password: ...
            new System.Text.RegularExpressions.Regex(
                @"(?i)(jalmelio_session|csrftoken|sessionid|access_token|refresh_token|api[_-]?key|secret|password|passwd|pass|token|pwd)(""?\s*[:=]\s*""?)[^\s"",;&]+",
                System.Text.RegularExpressions.RegexOptions.CultureInvariant),
            new System.Text.RegularExpressions.Regex(
                @"(?i)\b(Bearer|Basic)\s+[A-Za-z0-9._~+/=-]{8,}", System.Text.RegularExpressions.RegexOptions.CultureInvariant),
            // длинные base64-похожие строки (ключи WireGuard в других видах)
            new System.Text.RegularExpressions.Regex(
                @"[A-Za-z0-9+/]{42,}={0,2}", System.Text.RegularExpressions.RegexOptions.CultureInvariant),
            new System.Text.RegularExpressions.Regex(
                @"[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}", System.Text.RegularExpressions.RegexOptions.CultureInvariant),
            // MAC-адреса
            new System.Text.RegularExpressions.Regex(
                @"(?i)\b([0-9a-f]{2}[:-]){5}[0-9a-f]{2}\b", System.Text.RegularExpressions.RegexOptions.CultureInvariant),
        };

        /// <summary>
        /// Null input becomes an empty string. "Password = abc" turns into "Password: ***", because
        /// rule 0 rewrites the whole line. "token=xyz&amp;a=1" turns into "token=***&amp;a=1",
        /// because rule 1's value stops at &amp;, quotes, commas, semicolons and whitespace.
        /// Running the function again on its own output leaves it unchanged.
        /// </summary>
        internal static string Mask(string text)
        {
            if (text == null) return "";
            string t = Rules[0].Replace(text, m => m.Groups[1].Value + ": ***");
            t = Rules[1].Replace(t, m => m.Groups[1].Value + m.Groups[2].Value + "***");
            for (int i = 2; i < Rules.Length; i++) t = Rules[i].Replace(t, "***");
            return t;
        }
    }

    /// <summary>Полный отчёт: текст, разделы и код отчёта.</summary>
    internal sealed class FullDiagReport
    {
        /// <summary>
        /// Id is a random GUID that is independent of the human-readable Code.
        /// </summary>
        internal Guid Id = Guid.NewGuid();
        internal string Code;
        internal string Text;          // замаскированный целиком
        internal string Summary;
        /// <summary>
        /// Keys are system, network, connection, account and logs. Each value is masked on its own,
        /// apart from Text.
        /// </summary>
        internal Dictionary<string, string> Sections = new Dictionary<string, string>();
    }

    internal static class FullDiag
    {
        // collector for the optional Full diagnostics. Every piece is guarded, so a failure never
        // takes the dialog down, and the text is masked before it is returned.
        internal static string NewCode()
        {
            // The code has the form ZD-XXXX-XXXX. The 32-letter alphabet leaves out I, O, 0 and 1,
            // giving 32^8 = 2^40 possible codes.
            var rnd = new Random();
            const string ABC = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            var sb = new StringBuilder("ZD-");
            for (int i = 0; i < 8; i++) { if (i == 4) sb.Append('-'); sb.Append(ABC[rnd.Next(ABC.Length)]); }
            return sb.ToString();
        }

        /// <summary>
        /// Output is decoded with code page 866. Any failure to start or read returns the exception
        /// type name in parentheses instead of throwing.
        /// </summary>
        private static string Run(string exe, string args, int ms)
        {
            try
            {
                var psi = new System.Diagnostics.ProcessStartInfo(exe, args)
                {
                    UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.GetEncoding(866),
                };
                using (var p = System.Diagnostics.Process.Start(psi))
                {
                    // ReadToEnd blocks until the process closes its output, so the timeout below
                    // only applies after all output has been read.
                    string o = p.StandardOutput.ReadToEnd();
                    if (!p.WaitForExit(ms)) { try { p.Kill(); } catch (Exception) { } }
                    return o;
                }
            }
            catch (Exception e) { return "(" + e.GetType().Name + ")"; }
        }

        /// <summary>
        /// The whole file is read and only the last lines are kept. For example, a 1000-line log
        /// with lines = 300 starts at index 700, and a shorter file is returned whole.
        /// </summary>
        private static string Tail(string path, int lines)
        {
            try
            {
                if (!File.Exists(path)) return "(нет файла)";
                var all = File.ReadAllLines(path);
                int from = Math.Max(0, all.Length - lines);
                var b = new StringBuilder();
                for (int i = from; i < all.Length; i++) b.AppendLine(all[i]);
                return b.ToString();
            }
            catch (Exception e) { return "(" + e.GetType().Name + ")"; }
        }

        // store root of the app, used for the test marker and the connection trace.
        internal static FullDiagReport Collect(Action<int, int, string> progress,
                                               string account, string termText, string country,
                                               bool online, int? pingMs, string errorFirstLines,
                                               string storeRoot, string[] otherVpns)
        {
            bool isTest = false;
            // The report is a test only when a diag-test file exists under storeRoot. A null root
            // or any I/O error leaves isTest false.
            try { isTest = storeRoot != null && File.Exists(Path.Combine(storeRoot, "diag-test")); } catch (Exception) { }
            var rep = new FullDiagReport { Code = NewCode() };
            // Index 8 is the start of the second group, so "ZD-ABCD-EFGH" becomes "ZD-TEST-EFGH",
            // keeping only its last four characters.
            if (isTest) rep.Code = "ZD-TEST-" + rep.Code.Substring(8);
            var sb = new StringBuilder();
            // These locals are shared by the two closures below. step counts progress calls, while
            // curKey and curStart mark the section currently being written.
            int step = 0; string curKey = null; int curStart = 0;
            // finish the section we were writing: keep its text for the context pack.
            Action closeSection = () => {
                // Only the slice from curStart to the current end of the buffer is stored, so
                // header lines written before the first section never reach Sections.
                if (curKey != null) rep.Sections[curKey] = DiagMask.Mask(sb.ToString(curStart, sb.Length - curStart));
                curKey = null;
            };
            Action<string> S = new Action<string>(title => {
                closeSection();
                // S is called six times, so progress goes from 0 to 5 with a fixed total of 6.
                progress(step++, 6, title);
                sb.AppendLine(); sb.AppendLine("==== " + title + " ====");
                // Any title not listed here gets a null key, so its text appears in Text but is
                // never stored as a section.
                curKey = (title == "Система" ? "system" : title == "Сеть" ? "network" : title == "Подключение" ? "connection" : title == "Аккаунт" ? "account" : title == "Журнал приложения" ? "logs" : null);
                curStart = sb.Length;
            });
            if (isTest) sb.AppendLine("TEST REPORT - sent by the developer to check the channel, please ignore");
            sb.AppendLine("TORNELIX full diagnostics · code " + rep.Code + " · " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss zzz"));

            S("Система");
            sb.AppendLine("App: 0.2.0-beta.20" + (Environment.Is64BitProcess ? " x64" : " x86"));
            sb.AppendLine("Windows: " + Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " 64-bit" : " 32-bit"));
            sb.AppendLine("Culture: " + CultureInfo.CurrentUICulture.Name + " · Time zone: " + TimeZoneInfo.Local.Id + " · Language of the app: " + I18n.Language);
            try { sb.AppendLine("WebView2 Runtime: " + CoreWebView2Environment.GetAvailableBrowserVersionString(null, null)); }
            catch (Exception e) { sb.AppendLine("WebView2 Runtime: not found (" + e.GetType().Name + ")"); }
            try
            {
                var drv = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory));
                // Bytes are divided by 1 MiB with integer division, so fractions are dropped.
                sb.AppendLine("System drive free: " + drv.AvailableFreeSpace / (1024 * 1024) + " MB of " + drv.TotalSize / (1024 * 1024) + " MB");
            }
            catch (Exception) { }
            try { sb.AppendLine("Elevated: " + new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator)); } catch (Exception) { }

            S("Сеть");
            try
            {
                foreach (var a in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Loopback is skipped. Every other adapter is listed, including those that are
                    // down.
                    if (a.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                    var prop = a.GetIPProperties();
                    // MTU stays "?" when the adapter has no IPv4 properties.
                    string mtu = "?"; try { mtu = prop.GetIPv4Properties().Mtu.ToString(); } catch (Exception) { }
                    var gw = new List<string>(); foreach (var g in prop.GatewayAddresses) gw.Add(g.Address.ToString());
                    var dns = new List<string>(); foreach (var d in prop.DnsAddresses) dns.Add(d.ToString());
                    sb.AppendLine(a.Name + " | " + a.NetworkInterfaceType + " | " + a.OperationalStatus + " | mtu " + mtu
                        + " | gw " + string.Join(",", gw.ToArray()) + " | dns " + string.Join(",", dns.ToArray())
                        + " | " + a.Description);
                }
            }
            catch (Exception e) { sb.AppendLine("(adapters: " + e.GetType().Name + ")"); }
            sb.AppendLine("Other VPN adapters: " + (otherVpns == null || otherVpns.Length == 0 ? "none" : string.Join(", ", otherVpns)));
            // DNS names and a plain HTTPS request to the server
            {
                try
                {
                    var sw = System.Diagnostics.Stopwatch.StartNew();
                    // The stopwatch includes only name resolution. The report keeps the address
                    // count and hides the addresses themselves.
                    var h = Dns.GetHostAddresses(new Uri("https://service.example").Host);
                    sb.AppendLine("DNS " + new Uri("https://service.example").Host + ": " + h.Length + " address(es) in " + sw.ElapsedMilliseconds + " ms");
                }
                catch (Exception e) { sb.AppendLine("DNS server name: FAILED " + e.GetType().Name); }
                // The resolution time of these public names can be compared with the server's to
                // tell a general DNS problem from one specific to the server.
                foreach (var host in new[] { "www.microsoft.com", "www.google.com", "one.one.one.one" })
                {
                    try { var sw = System.Diagnostics.Stopwatch.StartNew(); Dns.GetHostAddresses(host); sb.AppendLine("DNS " + host + ": ok " + sw.ElapsedMilliseconds + " ms"); }
                    catch (Exception e) { sb.AppendLine("DNS " + host + ": FAILED " + e.GetType().Name); }
                }
                try
                {
                    var sw = System.Diagnostics.Stopwatch.StartNew();
                    var req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("https://service.example/");
                    req.Method = "HEAD"; req.Timeout = 7000;
                    // A WebException that carries a response still records its HTTP status code,
                    // such as 404. Without a response, the WebExceptionStatus name is written
                    // instead, for example Timeout after the 7000 ms limit.
                    try { using (var r = (System.Net.HttpWebResponse)req.GetResponse()) sb.AppendLine("Server HEAD: " + (int)r.StatusCode + " in " + sw.ElapsedMilliseconds + " ms"); }
                    catch (System.Net.WebException we) { var r = we.Response as System.Net.HttpWebResponse; sb.AppendLine("Server HEAD: " + (r == null ? we.Status.ToString() : ((int)r.StatusCode).ToString()) + " in " + sw.ElapsedMilliseconds + " ms"); }
                }
                catch (Exception e) { sb.AppendLine("Server HEAD: FAILED " + e.GetType().Name); }
            }
            sb.AppendLine(); sb.AppendLine("-- route print --");
            // The routing table is appended without a trailing newline check, so the next section
            // header starts on its own line only because S writes a blank line first.
            sb.Append(Run(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "route.exe"), "print", 8000));

            S("Подключение");
            sb.AppendLine("Selected country: " + country + " · online: " + online + (pingMs.HasValue ? " · latency " + pingMs.Value + " ms" : ""));
            if (!string.IsNullOrEmpty(errorFirstLines)) { sb.AppendLine("Last error:"); sb.AppendLine(errorFirstLines); }
            try
            {
                // When the cache is empty, the report says "(not measured yet)", and a failure
                // skips the line entirely.
                var cached = ServerCountries.CachedPings();
                var parts = new List<string>();
                foreach (var kv in cached) parts.Add(kv.Key + "=" + kv.Value + "ms");
                sb.AppendLine("Pings by country: " + (parts.Count == 0 ? "(not measured yet)" : string.Join(", ", parts.ToArray())));
            }
            catch (Exception) { }
            sb.AppendLine("Games go direct: " + GameDirect.Enabled);
            sb.AppendLine("Own direct list: " + OwnDirect.Load().Count + " domains");
            sb.AppendLine("-- connection trace (tail) --");
            // With a null storeRoot, Path.Combine returns the bare file name, which is resolved
            // against the current directory.
            string trace = Tail(Path.Combine(storeRoot ?? "", "connection-trace.json"), 40);
            // The last 40 lines are additionally capped at their final 6000 characters.
            sb.AppendLine(trace.Length > 6000 ? trace.Substring(trace.Length - 6000) : trace);

            S("Аккаунт");
            // The account is written as given. If it is shaped like an e-mail address, the e-mail
            // rule later turns it into ***.
            sb.AppendLine("Account: " + account + " · term: " + termText);

            S("Журнал приложения");
            sb.Append(Tail(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORNELIX", "logs", "web.log"), 300));

            // This call closes and stores the logs section and reports the last progress step. Its
            // null key means the "Готово" header itself belongs to no section.
            S("Готово");
            // The whole text is masked in one pass, separately from the per-section masking.
            rep.Text = DiagMask.Mask(sb.ToString());
            rep.Summary = "full diagnostics " + rep.Code;
            return rep;
        }
    }

    /// <summary>Games bypass the tunnel unless the user turns the option off.</summary>
    internal static class GameDirect
    {
        // on or off, decided by whether any game rule is switched on
        internal static bool Enabled
        {
            // The value is read fresh from ExceptionSets on every access and is not cached here.
            get { return ExceptionSets.GamesAnyOn(); }
        }

        internal static void SetEnabled(bool on)
        {
            // Switching the games group in ExceptionSets is what Enabled later reads back.
            ExceptionSets.SetGroup("games", on);
        }

        // Extra rules to add to the profile: only domains the server did not already put there.
        internal static List<DomainRule> Extra(IEnumerable<DomainRule> serverRules)
        {
            // This overload uses the built-in Domains list, not OwnDomains.
            return Extra(serverRules, Domains);
        }

        // Same, for a list of domains chosen by the caller.
        internal static List<DomainRule> Extra(IEnumerable<DomainRule> serverRules, string[] domains)
        {
            // Matching is exact and case-sensitive, so "Battle.net" from the server would not
            // suppress "battle.net" here.
            var have = new HashSet<string>(StringComparer.Ordinal);
            foreach (var r in serverRules) have.Add(r.Domain);
            var list = new List<DomainRule>();
            foreach (var d in domains)
                if (!have.Contains(d)) list.Add(new DomainRule { Domain = d, Match = "domain", Route = "direct" });
            return list;
        }

        internal static readonly string[] Domains = new[] { "demonware.net", "activision.com", "callofduty.com",
            "call-of-duty.com", "activision.net", "battle.net", "blizzard.com", "blzddist1-a.akamaihd.net",
            "steampowered.com", "steamcommunity.com", "steamgames.com", "steamstatic.com", "steamserver.net", "valvesoftware.com",
            "epicgames.com", "fortnite.com", "unrealengine.com", "epicgames.dev",
            "riotgames.com", "leagueoflegends.com", "valorant.com", "playvalorant.com", "pvp.net" };
        internal static readonly string[] OwnDomains = new[] { "vendor-site.example", "service.example" };
    }
}
