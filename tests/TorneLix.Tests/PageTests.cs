/*
 * Checks that the HTML pages copied beside the built program agree with the C# handlers that read
 * their messages. Handler source is read from the repository, a method body is cut out between two
 * fixed text markers, and regex capture group 1 collects the action names into sets. Those sets
 * are compared both ways with the names the pages post. The test also checks that the folders
 * ShellHost maps exist, and that strings.txt has a key for every connect stage and every exception
 * group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace TorneLix.Tests {
    /// <summary>
    /// The pages copied beside the program against the C# handlers that read their messages.
    /// </summary>
    public class PageTests {
        /// <summary>
        /// Climbs one parent at a time from the base directory until a folder holds
        /// TorneLix.csproj. The trailing separator is trimmed first because GetDirectoryName of a
        /// path ending in a separator returns the same folder, so the loop would never move up.
        /// </summary>
        internal static string Repo() {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "TorneLix.csproj"))) folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return folder;
        }

        private static string Source(string file) { return File.ReadAllText(Path.Combine(Repo(), "WindowsClient", file)); }

        /// <summary>
        /// Returns the text from the start of `from` up to, but not including, the first `to` after
        /// it. If either marker is missing, IndexOf gives -1 and Substring throws, so a renamed
        /// method fails the test loudly.
        /// </summary>
        private static string Between(string text, string from, string to) { int start = text.IndexOf(from, StringComparison.Ordinal); return text.Substring(start, text.IndexOf(to, start, StringComparison.Ordinal) - start); }

        /// <summary>
        /// Duplicate matches collapse into one entry, so a name handled in two places counts once.
        /// </summary>
        private static HashSet<string> Names(string text, string pattern) { return new HashSet<string>(Regex.Matches(text, pattern).Cast<Match>().Select(m => m.Groups[1].Value)); }

        /// <summary>
        /// Reads from the ui folder beside the built program rather than from the repository, so
        /// the test checks the copies that ship.
        /// </summary>
        private static string Page(string name) { return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ui", name)); }

        [Fact]
        public void EveryActionTheHandlersSwitchOnIsPostedAndNothingElse() {
            string main = Source("MainForm.cs");
            // The shell handler's actions are its `case "name"` labels, taken from OnShellMessage
            // up to MeasurePings, the method that follows it.
            var shell = Names(Between(main, "private void OnShellMessage", "private void MeasurePings"), "case \"(\\w+)\"");
            var dialog = Names(Between(main, "private void OnLoginMessage", "private void ShowLogin("), "action==\"(\\w+)\"");
            // The three dialog handlers use different spacing and variable names around `==`, so
            // each file gets a pattern matching its own style.
            dialog.UnionWith(Names(Between(Source("PinDialog.cs"), "private void OnPane", "private TextBox Field"), "action == \"(\\w+)\""));
            dialog.UnionWith(Names(Between(Source("UpdateDialog.cs"), "void OnPane", "void Ui("), "a==\"(\\w+)\""));
            // Anchors the sets so that a marker slice that caught nothing cannot pass the equality
            // checks below by leaving both sides empty.
            Assert.Contains("connect", shell); Assert.Contains("login", dialog); Assert.Contains("submit", dialog); Assert.Contains("primary", dialog);
            // "vp" is taken by ShellHost and HtmlPane before the handlers see anything.
            var index = Names(Page("index.html"), "\\ba:\\s*'(\\w+)'"); index.Remove("vp");
            var pane = Names(Page("dialog.html"), "\\ba:\\s*'(\\w+)'"); pane.Remove("vp");
            // The two Except checks together mean set equality: every case label is posted by the
            // page and every posted action is handled.
            Assert.Empty(shell.Except(index)); Assert.Empty(index.Except(shell));
            Assert.Empty(dialog.Except(pane)); Assert.Empty(pane.Except(dialog));
            // WebView2 refuses to map a missing folder and the window then fails to open, so every
            // folder InitShell maps must sit beside the built program.
            var mapped = Names(Between(Source("ShellHost.cs"), "private void InitShell", "core.NavigationStarting"), "FolderMapping\\(\"[^\"]+\",\\s*([^;]+?),\\s*CoreWebView2HostResourceAccessKind");
            Assert.Equal(2, mapped.Count);
            // A captured folder is either the UiFolder property or an expression ending in a
            // quoted name, resolved beside the base directory. The expression text is the failure
            // message.
            foreach (string folder in mapped)
                Assert.True(Directory.Exists(folder == "UiFolder" ? TorneLix.WindowsClient.ShellHost.UiFolder : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Regex.Match(folder, "\"(\\w+)\"\\)$").Groups[1].Value)), folder);
        }

        [Fact]
        public void StringsCarryTheRawRussianTheHostSendsInTheFormatItReads() {
            var entries = new Dictionary<string, string>();
            // Each line must be a key and a non-empty value split by one tab, or a line with no
            // tab at all.
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ui", "strings.txt"))) {
                string[] parts = line.Split('\t');
                if (parts.Length == 2) { Assert.NotEqual("", parts[1]); entries[parts[0]] = parts[1]; }
                else Assert.Single(parts);
            }
            // Every string literal that ConnectStage returns must appear as a key.
            foreach (string stage in Names(Between(Source("MainForm.cs"), "private string ConnectStage", "private void StopAndRelease"), "return \"([^\"]+)\""))
                Assert.Contains(stage, entries.Keys);
            foreach (TorneLix.WindowsClient.ExceptionSets.Group group in TorneLix.WindowsClient.ExceptionSets.All) {
                Assert.Contains(group.Name, entries.Keys);
                Assert.Contains(group.Source, entries.Keys);
            }
        }
    }
}
