/*
 * Builds a map from route-category or game ids to image data URIs for the UI. Collect fills the
 * map in priority order: image files placed in ui/icons beside the program, then the fixed
 * launcher ids found through the uninstall registry or known install paths, then each game from
 * InstalledGames.Scan. The first source to supply an id keeps it. Executables and icon files
 * become 64-pixel PNGs, cached on disk under a key derived from the file, and the finished map is
 * kept in memory for five minutes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TorneLix.WindowsClient
{
    // Find a local icon image for each installed game/launcher, cache it as a
    // tiny PNG and hand the UI a ready-to-use data URI.
    internal static class IconStore
    {
        /// <summary>
        /// Shared by all calls; Collect replaces both fields together after a full rebuild.
        /// </summary>
        static DateTime cacheAt = DateTime.MinValue;
        static Dictionary<string, object> cache;

        static string CacheDir { get {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TorneLixNativeBeta", "icons");
        } }
        static string OverrideDir { get {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ui", "icons");
        } }

        public static Dictionary<string, object> Collect(bool force)
        {
            // With force false, a map built less than five minutes ago is returned as the same
            // dictionary object, not a copy.
            if (!force && cache != null && (DateTime.UtcNow - cacheAt).TotalMinutes < 5) return cache;
            var map = new Dictionary<string, object>(StringComparer.Ordinal);
            // 1) drop-in overrides: any ui/icons/<id>.(png|jpg|svg) wins
            try
            {
                if (Directory.Exists(OverrideDir))
                {
                    foreach (var file in Directory.GetFiles(OverrideDir))
                    {
                        string ext = Path.GetExtension(file).ToLowerInvariant(), id = Path.GetFileNameWithoutExtension(file);
                        // The file name without its extension becomes the id, so a file named
                        // g-steam.png replaces the detected icon for that id. Names of 64 or more
                        // characters and other extensions are skipped.
                        if ((ext == ".svg" || ext == ".png" || ext == ".jpg") && id.Length > 0 && id.Length < 64)
                        { string u = FileUri(file); if (u != null) map[id] = u; }
                    }
                }
            }
            catch (Exception) { }
            // Skipping ids that are already present is what gives override files and earlier
            // sources priority. A failed conversion leaves the id absent, so a later source may
            // still fill it.
            Action<string, string> add = delegate(string key, string path)
            {
                if (key == null || path == null || map.ContainsKey(key)) return;
                string u = null;
                try { u = ToUri(path); } catch (Exception) { }
                if (u != null) map[key] = u;
            };
            try
            {
                // Each launcher id tries its uninstall registry entry first and then known install
                // locations; if both give null, add does nothing.
                string steam = InstalledGames.SteamRootPath();
                if (steam != null) add("g-steam", Path.Combine(steam, "steam.exe"));
                add("g-bnet", UninstallIcon("^Battle\\.net$") ?? First(
                    @"C:\Program Files (x86)\Battle.net\Battle.net Launcher.exe",
                    @"C:\Program Files (x86)\Battle.net\Battle.net.exe"));
                add("g-epic", UninstallIcon("^Epic Games Launcher$") ?? First(
                    @"C:\Program Files (x86)\Epic Games\Launcher\Portal\Binaries\Win64\EpicGamesLauncher.exe",
                    @"C:\Program Files (x86)\Epic Games\Launcher\Portal\Binaries\Win32\EpicGamesLauncher.exe"));
                add("g-riot", UninstallIcon("^Riot Client$") ?? First(
                    @"C:\Riot Games\Riot Client\RiotClientServices.exe"));
            }
            catch (Exception) { }
            try
            {
                // Uses InstalledGames' own 60-second cache. A game that needs g-cod also supplies
                // that id's icon, but only the first such game with an icon path wins.
                foreach (var g in InstalledGames.Scan(false))
                {
                    add(g.Id, g.IconPath);
                    if (g.IconPath != null && Array.IndexOf(g.Needs, "g-cod") >= 0) add("g-cod", g.IconPath);
                }
            }
            catch (Exception) { }
            // Each stage catches its own exceptions, so one failing source leaves a partial map in
            // the cache instead of an empty one.
            cache = map; cacheAt = DateTime.UtcNow;
            return map;
        }

        static string First(params string[] paths)
        {
            foreach (var path in paths) if (File.Exists(path)) return path;
            return null;
        }

        static string FileUri(string path)
        {
            var info = new FileInfo(path);
            // Files over 300 KB are rejected to keep the data URI small, and any extension other
            // than .svg or .png is labelled image/jpeg.
            if (!info.Exists || info.Length > 300 * 1024) return null;
            string ext = info.Extension.ToLowerInvariant();
            string mime = ext == ".svg" ? "image/svg+xml" : ext == ".png" ? "image/png" : "image/jpeg";
            return "data:" + mime + ";base64," + Convert.ToBase64String(File.ReadAllBytes(path));
        }

        // Prefer an actual image file; otherwise extract + downscale an
        // executable's icon into a cached 64px PNG.
        static string ToUri(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            if (ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".svg") return FileUri(path);
            if (ext != ".exe" && ext != ".ico" && ext != ".dll") return null;
            var file = new FileInfo(path);
            if (!file.Exists) return null;
            string key;
            // The key hashes the lowercased path, the file size and the last write time, keeping
            // 24 hex digits. Updating the executable changes its size or time and so produces a
            // new cache file name.
            using (var sha1 = SHA1.Create())
                key = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(
                    path.ToLowerInvariant() + "|" + file.Length + "|" + file.LastWriteTimeUtc.Ticks))).Replace("-", "").Substring(0, 24);
            string cached = Path.Combine(CacheDir, key + ".png");
            // A cache hit skips icon extraction and scaling entirely.
            if (File.Exists(cached)) return "data:image/png;base64," + Convert.ToBase64String(File.ReadAllBytes(cached));
            using (var icon = Icon.ExtractAssociatedIcon(path))
            {
                if (icon == null) return null;
                using (var bmp = icon.ToBitmap())
                using (var small = new Bitmap(64, 64, PixelFormat.Format32bppArgb))
                using (var g = Graphics.FromImage(small))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    // The extracted icon is drawn scaled to 64×64 with high-quality filtering,
                    // whatever its source size.
                    g.DrawImage(bmp, 0, 0, 64, 64);
                    byte[] png;
                    using (var ms = new MemoryStream()) { small.Save(ms, ImageFormat.Png); png = ms.ToArray(); }
                    // A failure to write the cache is ignored; the PNG is still returned and will
                    // be rebuilt on the next miss.
                    try { Directory.CreateDirectory(CacheDir); File.WriteAllBytes(cached, png); } catch (Exception) { }
                    return "data:image/png;base64," + Convert.ToBase64String(png);
                }
            }
        }

        // Icon from Windows' uninstall database — no install-drive scanning.
        static string UninstallIcon(string namePattern)
        {
            // Searches machine entries before per-user ones and the 64-bit view before the 32-bit
            // one. It returns the first matching entry whose DisplayIcon cleans to an existing
            // file, and passes over matches without a usable icon.
            Microsoft.Win32.RegistryHive[] hives = { Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryHive.CurrentUser };
            foreach (var hive in hives)
                foreach (var view in new[] { Microsoft.Win32.RegistryView.Registry64, Microsoft.Win32.RegistryView.Registry32 })
                {
                    try
                    {
                        using (var root = Microsoft.Win32.RegistryKey.OpenBaseKey(hive, view)
                            .OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
                        {
                            if (root == null) continue;
                            foreach (var sub in root.GetSubKeyNames())
                            {
                                try
                                {
                                    using (var key = root.OpenSubKey(sub))
                                    {
                                        string name = key.GetValue("DisplayName") as string;
                                        // The pattern is a regular expression, which is why
                                        // callers anchor it with ^ and $ and escape dots to
                                        // require an exact display name.
                                        if (name == null || !System.Text.RegularExpressions.Regex.IsMatch(name, namePattern,
                                            System.Text.RegularExpressions.RegexOptions.IgnoreCase)) continue;
                                        string icon = InstalledGames.CleanIconPath(key.GetValue("DisplayIcon") as string);
                                        if (icon != null) return icon;
                                    }
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            return null;
        }
    }
}
