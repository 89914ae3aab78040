/*
 * Finds installed games in launcher manifest files and the Windows uninstall registry, and turns
 * each into an InstalledGame carrying the route-category ids it needs. Scan drives the work: it
 * reads manifests in the library folders found by SteamLibraries, attaches library-cache icons to
 * those entries, parses ParseEpicItem's manifest files, then adds titles recognised from uninstall
 * entries. It keeps the first entry per id and sorts the result. Make is the one place where
 * platform and title-name rules become the Needs list. Results are cached for sixty seconds, and
 * SteamRoot is set as a side effect of locating the libraries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace TorneLix.WindowsClient
{
    // What the user actually has installed, mapped onto the routing categories
    // the website offers (platform launchers + the few games that need their
    // own service).
    internal sealed class InstalledGame
    {
        internal string Id;            // "steam:570", "epic:Rocket", "bnet:<name>"
        internal string Name;
        internal string Platform;      // steam | epic | bnet | riot
        /// <summary>
        /// Filled by Make with the platform's service id first and then any extra ids, without
        /// duplicates.
        /// </summary>
        internal string[] Needs;       // route-category ids: launcher + extras
        /// <summary>
        /// One of two fixed texts that Make chooses, depending on whether the title needs extra
        /// services.
        /// </summary>
        internal string Note;
        internal string IconPath;      // local exe/png used for the icon
    }

    internal static class InstalledGames
    {
        static DateTime cacheAt = DateTime.MinValue;
        static List<InstalledGame> cache;
        /// <summary>
        /// Set by SteamLibraries when it finds a root; Scan reads it, and SteamRootPath forces a
        /// lookup while it is still null.
        /// </summary>
        internal static string SteamRoot;
        /// <summary>
        /// Unknown platforms give null, so Make adds no launcher entry for them.
        /// </summary>
        internal static string PlatformService(string platform)
        {
            switch (platform)
            {
                case "steam": return "g-steam";
                case "epic": return "g-epic";
                case "bnet": return "g-bnet";
                case "riot": return "g-riot";
                default: return null;
            }
        }

        internal static string PlatformName(string platform)
        {
            switch (platform)
            {
                case "steam": return "Steam";
                case "epic": return "Epic Games";
                case "bnet": return "Battle.net";
                case "riot": return "Riot Games";
                default: return platform;
            }
        }

        // Titles whose own traffic goes through a dedicated service on the site
        internal static string[] ExtraServices(string name)
        {
            // A null name is treated as empty. \bcod\b matches cod only as a whole word, so names
            // that merely contain those letters inside a longer word do not match.
            if (Regex.IsMatch(name ?? "", @"call of duty|warzone|modern warfare|black ops|\bcod\b", RegexOptions.IgnoreCase))
                return new[] { "g-cod" };
            return new string[0];
        }

        /// <summary>
        /// Example: platform "bnet", with a name matching the extra-services pattern, gives an Id
        /// of "bnet:" plus the key and Needs of g-bnet then g-cod. An unknown platform with an
        /// ordinary name gives an empty Needs. The name must not be null because it is trimmed.
        /// </summary>
        internal static InstalledGame Make(string platform, string key, string name)
        {
            var needs = new List<string>();
            string service = PlatformService(platform);
            if (service != null) needs.Add(service);
            foreach (var e in ExtraServices(name))
                if (!needs.Contains(e)) needs.Add(e);
            return new InstalledGame {
                Id = platform + ":" + key, Name = name.Trim(), Platform = platform, Needs = needs.ToArray(),
                Note = ExtraServices(name).Length > 0 ? "домены издателя известны" : "идёт вместе с платформой"
            };
        }

        internal static List<string> ParseLibraryPaths(string vdf)
        {
            // Grab every "path" value of the VDF; each is a library root.
            var paths = new List<string>();
            // Matches each quoted "path" key followed by a quoted value. Doubled backslashes are
            // collapsed, so the stored form D:\\Lib becomes D:\Lib.
            foreach (Match m in Regex.Matches(vdf ?? "", "\"path\"\\s+\"([^\"]+)\""))
                paths.Add(m.Groups[1].Value.Replace(@"\\", @"\"));
            return paths;
        }

        internal static InstalledGame ParseSteamManifest(string acf)
        {
            // Takes the first appid and name found in the text. A manifest lacking either yields
            // null, as do runtime and tool entries rejected by name or id below.
            var app = Regex.Match(acf ?? "", "\"appid\"\\s+\"(\\d+)\"");
            var name = Regex.Match(acf ?? "", "\"name\"\\s+\"([^\"]+)\"");
            if (!app.Success || !name.Success) return null;
            string n = name.Groups[1].Value;
            if (Regex.IsMatch(n, @"^(Steamworks|Steam Linux Runtime|Proton|Steam Controller|Steam Deck)", RegexOptions.IgnoreCase)) return null;
            if (app.Groups[1].Value == "228980") return null; // Steamworks Common Redistributables
            return Make("steam", app.Groups[1].Value, n);
        }

        internal static InstalledGame ParseEpicItem(string json)
        {
            try
            {
                var obj = new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(json) as Dictionary<string, object>;
                if (obj == null) return null;
                object name, app;
                // Items without a display name or app name are dropped. bIsApplication removes an
                // item only when it is present and explicitly false.
                if (!obj.TryGetValue("DisplayName", out name) || !obj.TryGetValue("AppName", out app)) return null;
                object isGame;
                if (obj.TryGetValue("bIsApplication", out isGame) && isGame is bool && !(bool)isGame) return null;
                string display = Convert.ToString(name);
                if (string.IsNullOrWhiteSpace(display)) return null;
                var game = Make("epic", Convert.ToString(app), display);
                object dir, exe;
                // The icon path is set only when both install values exist and the combined file
                // is present. A failure here keeps the game, just without an icon.
                if (obj.TryGetValue("InstallLocation", out dir) && obj.TryGetValue("LaunchExecutable", out exe)
                    && dir != null && exe != null)
                {
                    try
                    {
                        string icon = Path.Combine(Convert.ToString(dir), Convert.ToString(exe));
                        if (File.Exists(icon)) game.IconPath = icon;
                    }
                    catch (Exception) { }
                }
                return game;
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Example: "C:\Games\x.exe",0 first loses its leading quote, giving C:\Games\x.exe",0. The
        /// ,0 suffix is cut because it is an optional minus sign and digits, and the second trim
        /// removes the leftover quote, giving C:\Games\x.exe if that file exists. The comma must
        /// lie past the third character to count as an index. Blank input or a missing file gives
        /// null.
        /// </summary>
        internal static string CleanIconPath(string v)
        {
            if (string.IsNullOrWhiteSpace(v)) return null;
            v = v.Trim().Trim('"');
            int comma = v.LastIndexOf(',');
            if (comma > 2 && Regex.IsMatch(v.Substring(comma + 1), @"^\s*-?\d+\s*$")) v = v.Substring(0, comma);
            v = v.Trim().Trim('"');
            try { return File.Exists(v) ? v : null; } catch (Exception) { return null; }
        }

        /// <summary>
        /// The icon is attached only to titles the two-argument overload accepts. It may still be
        /// null when DisplayIcon does not clean to an existing file.
        /// </summary>
        internal static InstalledGame FromUninstall(string name, string publisher, string displayIcon)
        {
            var game = FromUninstall(name, publisher);
            if (game != null) game.IconPath = CleanIconPath(displayIcon);
            return game;
        }

        internal static InstalledGame FromUninstall(string name, string publisher)
        {
            // Entries for the launchers and the named client components themselves are dropped by
            // name before the publisher test. The publisher then decides the platform, and the
            // display name serves as both key and name.
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(publisher)) return null;
            if (Regex.IsMatch(name, @"^(Battle\.net|Riot Client|Riot Vanguard|Blizzard (Agent|Battle))", RegexOptions.IgnoreCase)) return null;
            if (name.IndexOf("Vanguard", StringComparison.OrdinalIgnoreCase) >= 0) return null;
            if (Regex.IsMatch(publisher, "Riot Games", RegexOptions.IgnoreCase)) return Make("riot", name, name);
            if (Regex.IsMatch(publisher, "Blizzard Entertainment|Activision", RegexOptions.IgnoreCase)) return Make("bnet", name, name);
            return null;
        }

        internal static List<InstalledGame> Scan(bool force)
        {
            // With force false, a result less than 60 seconds old is returned as the same list
            // object.
            if (!force && cache != null && (DateTime.UtcNow - cacheAt).TotalSeconds < 60) return cache;
            var found = new List<InstalledGame>();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Ids compare case-insensitively and the first one wins. The order of the sources
            // below therefore sets precedence: ParseSteamManifest results, then ParseEpicItem
            // results, then uninstall entries.
            Action<InstalledGame> add = delegate(InstalledGame g) { if (g != null && seen.Add(g.Id)) found.Add(g); };
            try
            {
                foreach (var library in SteamLibraries())
                {
                    string apps = Path.Combine(library, "steamapps");
                    if (!Directory.Exists(apps)) continue;
                    foreach (var manifest in Directory.GetFiles(apps, "appmanifest_*.acf"))
                    {
                        // A manifest that cannot be read or parsed is skipped without stopping the
                        // others.
                        try { add(ParseSteamManifest(File.ReadAllText(manifest))); } catch (Exception) { }
                    }
                }
            }
            catch (Exception) { }
            // Steam's own library-cache image per app (what the launcher uses)
            try
            {
                // Depends on SteamLibraries having run in the loop above to set SteamRoot.
                // Substring(6) removes the six-character "steam:" prefix from the Id, leaving the
                // app id used in the cached file name.
                string steamRoot = SteamRoot;
                if (steamRoot != null)
                    foreach (var g in found)
                        if (g.Platform == "steam")
                        {
                            string p = Path.Combine(steamRoot, "appcache", "librarycache", g.Id.Substring(6) + "_icon.jpg");
                            if (File.Exists(p)) g.IconPath = p;
                        }
            }
            catch (Exception) { }
            // Epic: its own manifests already know the real name/id and launcher exe
            try
            {
                string manifestsDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "Epic", "EpicGamesLauncher", "Data", "Manifests");
                if (Directory.Exists(manifestsDir))
                    foreach (var item in Directory.GetFiles(manifestsDir, "*.item"))
                    {
                        try { add(ParseEpicItem(File.ReadAllText(item))); } catch (Exception) { }
                    }
            }
            catch (Exception) { }
            try
            {
                // Entries are gathered from all four hive and view combinations, so the same title
                // can appear more than once; the seen set keeps the first.
                foreach (var g in UninstallGames()) add(g); // Riot/Battle.net titles from the uninstall list
            }
            catch (Exception) { }
            // Sorts by platform id in ordinal order, then by name ignoring case under the current
            // culture, so the list is grouped by launcher.
            found.Sort(delegate(InstalledGame a, InstalledGame b)
            {
                int p = string.Compare(a.Platform, b.Platform, StringComparison.Ordinal);
                return p != 0 ? p : string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase);
            });
            cache = found; cacheAt = DateTime.UtcNow;
            return found;
        }

        /// <summary>
        /// SteamLibraries is called only for its side effect of setting SteamRoot. If no
        /// installation is found, SteamRoot stays null and every call repeats the lookup.
        /// </summary>
        internal static string SteamRootPath() { if (SteamRoot == null) SteamLibraries(); return SteamRoot; }
        private static List<string> SteamLibraries()
        {
            var libraries = new List<string>();
            string steam = null;
            // For each registry view, the per-user SteamPath is tried before the machine
            // InstallPath, and the first hit ends the loop. Forward slashes in the per-user value
            // are converted to backslashes.
            foreach (var view in new[] { RegistryView.Registry32, RegistryView.Registry64 })
            {
                try
                {
                    using (var key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view).OpenSubKey(@"Software\Valve\Steam"))
                    {
                        object path = key == null ? null : key.GetValue("SteamPath");
                        if (path is string && !string.IsNullOrEmpty((string)path)) steam = ((string)path).Replace('/', '\\');
                    }
                }
                catch (Exception) { }
                if (steam != null) break;
                // Steam is registered on the machine, not for the account: a service-hosted
                // app running as another account (SYSTEM) has no HKCU entry, or a stale one
                // from a previous login.
                try
                {
                    using (var machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view).OpenSubKey(@"SOFTWARE\Valve\Steam"))
                    {
                        object installed = machine == null ? null : machine.GetValue("InstallPath");
                        if (installed is string && !string.IsNullOrEmpty((string)installed)) steam = (string)installed;
                    }
                }
                catch (Exception) { }
                if (steam != null) break;
            }
            if (steam == null)
            {
                // Used only when no registry value was found: a Steam folder under the 32-bit
                // Program Files directory.
                string pf = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                if (!string.IsNullOrEmpty(pf) && Directory.Exists(Path.Combine(pf, "Steam"))) steam = Path.Combine(pf, "Steam");
            }
            // With no root, the list is empty and SteamRoot is left as it was.
            if (steam == null) return libraries;
            // The root is always the first library. Extra library paths from libraryfolders.vdf
            // follow, skipping exact case-sensitive duplicates, and an unreadable file only loses
            // those extra libraries.
            libraries.Add(steam);
            SteamRoot = steam;
            try
            {
                string vdf = Path.Combine(steam, "steamapps", "libraryfolders.vdf");
                if (File.Exists(vdf))
                    foreach (var path in ParseLibraryPaths(File.ReadAllText(vdf)))
                        if (!libraries.Contains(path)) libraries.Add(path);
            }
            catch (Exception) { }
            return libraries;
        }

        private static IEnumerable<InstalledGame> UninstallGames()
        {
            var list = new List<InstalledGame>();
            foreach (var hive in new[] { RegistryHive.LocalMachine, RegistryHive.CurrentUser })
                foreach (var view in new[] { RegistryView.Registry64, RegistryView.Registry32 })
                {
                    try
                    {
                        using (var root = RegistryKey.OpenBaseKey(hive, view).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
                        {
                            if (root == null) continue;
                            foreach (var sub in root.GetSubKeyNames())
                            {
                                try
                                {
                                    using (var key = root.OpenSubKey(sub))
                                    {
                                        // Each subkey's display name, publisher and icon go
                                        // through FromUninstall; a key that fails to open or read
                                        // is skipped on its own.
                                        var game = FromUninstall(key.GetValue("DisplayName") as string, key.GetValue("Publisher") as string, key.GetValue("DisplayIcon") as string);
                                        if (game != null) list.Add(game);
                                    }
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            return list;
        }
    }
}
