/*
 * Runs the update download, update cache and release check against the test servers, along with
 * the country list, flag painting and QR row rules. Served rebuilds the served release locally, so
 * its expected size and SHA-256 are known without asking the server. The download tests share
 * UpdateCache.Root and assert that it holds no folders after a failed or cancelled run. The
 * release check is throttled through a static field, which the throttle test resets by reflection
 * before it starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using TorneLix.WindowsClient;
using Xunit;

namespace TorneLix.Tests {
    /// <summary>
    /// The update classes against the stand-in's downloads host, and the UI classes' rules.
    /// </summary>
    public class UpdateAndUiTests {
        /// <summary>
        /// The release the stand-in serves: 300000 bytes where byte i is (i * 7 + 3) % 256.
        /// </summary>
        private static UpdateRelease Served() {
            // Fills the bytes with the formula from the summary, for example byte 1 is (7 + 3) %
            // 256 = 10 and byte 37 is 262 % 256 = 6.
            byte[] bytes = new byte[300000];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)((i * 7 + 3) % 256);
            string hash;
            // The hash is lowercase hex with the dashes that BitConverter inserts removed, 64
            // characters in all.
            using (var sha = SHA256.Create()) hash = BitConverter.ToString(sha.ComputeHash(bytes)).Replace("-", "").ToLowerInvariant();
            return new UpdateRelease { Version = "0.2.0-beta.21", Url = "https://downloads.example/static/downloads/jalmelio-windows/0.2.0-beta.21/TORNELIX-Windows-0.2.0-beta.21-Setup.exe",
                Hash = hash, Bytes = bytes.Length, Code = 21, Envelope = "{\"payload\":\"\",\"signature\":\"\"}" };
        }

        [Fact]
        public void DownloadKeepsTheReleaseOnlyWhenSizeAndHashMatch() {
            UpdateRelease release = Served();
            var seen = new List<long>();
            // Run gets the release and a progress callback that receives byte counts, and returns
            // the folder it kept.
            string folder = new UpdateDownload().Run(release, seen.Add);
            Assert.Equal(release.Bytes, seen.Last());
            // The kept folder must be a direct child of the cache root.
            Assert.Equal(Path.GetFullPath(UpdateCache.Root), Path.GetDirectoryName(folder));
            Assert.Equal(release.Bytes, new FileInfo(Path.Combine(folder, "TORNELIX-Windows-0.2.0-beta.21-Setup.exe")).Length);
            Assert.Equal(release.Envelope, File.ReadAllText(Path.Combine(folder, "release.json")));
            // The manifest is unsigned here, so the folder is never handed to the installer.
            Assert.ThrowsAny<Exception>(() => UpdateCache.Validate(folder));
            UpdateCache.Remove(folder);
            Assert.False(Directory.Exists(folder));

            // A hash that cannot match the served bytes makes Run throw CryptographicException.
            release.Hash = new string('0', 64);
            Assert.Throws<CryptographicException>(() => new UpdateDownload().Run(release, b => { }));
            // A declared size smaller than what the server sends makes Run throw IOException.
            release = Served(); release.Bytes = 1024;
            Assert.Throws<IOException>(() => new UpdateDownload().Run(release, b => { }));
            // Neither failed run may leave a folder in the cache.
            Assert.Empty(Directory.GetDirectories(UpdateCache.Root));
        }

        [Fact]
        public void CancelStopsTheDownloadAndLeavesNothing() {
            var download = new UpdateDownload();
            // Cancelling from inside the first progress callback must abort the running download
            // with OperationCanceledException.
            Assert.Throws<OperationCanceledException>(() => download.Run(Served(), bytes => download.Cancel()));
            Assert.Empty(Directory.GetDirectories(UpdateCache.Root));
        }

        [Fact]
        public void UpdateCacheTouchesNothingOutsideItsRoot() {
            string outside = FoundationTests.Folder();
            File.WriteAllText(Path.Combine(outside, "keep.txt"), "x");
            // Validate rejects a folder outside the root, the root's own parent reached through
            // "..", and null.
            Assert.Throws<IOException>(() => UpdateCache.Validate(outside));
            Assert.Throws<IOException>(() => UpdateCache.Validate(Path.Combine(UpdateCache.Root, "..")));
            Assert.Throws<IOException>(() => UpdateCache.Validate(null));
            // Remove on a folder outside the root, or on null, must do nothing, which the
            // surviving keep.txt proves.
            UpdateCache.Remove(outside);
            UpdateCache.Remove(null);
            Assert.True(File.Exists(Path.Combine(outside, "keep.txt")));
        }

        [Fact]
        public void ReleaseCheckThrottlesItselfAndCannotTrustAnUnsignedManifest() {
            // MainForm's ticks may have made this process's first automatic check already.
            typeof(ReleaseNotice).GetField("nextAutomatic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, DateTime.MinValue);
            // The callback may run on another thread, so answers are added under a lock and each
            // answer releases one semaphore count.
            var answers = new List<Tuple<UpdateRelease, string>>();
            using (var answered = new SemaphoreSlim(0)) {
                Action<UpdateRelease, string> done = (release, error) => { lock (answers) answers.Add(Tuple.Create(release, error)); answered.Release(); };
                // The first automatic check answers with no release and an error.
                ReleaseNotice.Check(done, false);
                Assert.True(answered.Wait(20000));
                Assert.Null(answers[0].Item1); Assert.NotNull(answers[0].Item2);
                // A second automatic check right after the first is throttled, so no answer
                // arrives within 1.5 seconds.
                ReleaseNotice.Check(done, false);
                Assert.False(answered.Wait(1500));
                // Passing true bypasses the throttle and still yields an error, for two answers in
                // all.
                ReleaseNotice.Check(done, true);
                Assert.True(answered.Wait(20000));
                Assert.Equal(2, answers.Count); Assert.NotNull(answers[1].Item2);
            }
        }

        [Fact]
        public void CountryListStartsWithAutoAndFindsAnyCode() {
            // The server's country list is loaded first, since availability comes from it.
            using (var api = new ClientApi()) Assert.True(ServerCountries.Refresh(api));
            List<CountryChoice> all = CountryFlags.Filter("");
            // With an empty filter, AUTO comes first, then the two countries the server offers, JP
            // and RU.
            Assert.Equal(new[] { "AUTO", "JP", "RU" }, all.Take(3).Select(c => c.Code));
            Assert.Contains(all, c => c.Code == "US" && !c.Available);
            Assert.True(CountryFlags.Find("AUTO").Available);
            // An unknown code still gets a choice with a name, marked unavailable.
            CountryChoice unknown = CountryFlags.Find("ZZ");
            Assert.Equal("ZZ", unknown.Code); Assert.False(unknown.Available); Assert.NotNull(unknown.Name);
            Assert.NotNull(CountryFlags.Find(null).Name);
            Assert.Equal(new[] { "JP" }, CountryFlags.Filter("jap").Select(c => c.Code));
            // Under the Russian language, country names are matched in Russian.
            Assert.Equal(new[] { "RU" }, FoundationTests.WithLanguage("ru", () => CountryFlags.Filter("росс").Select(c => c.Code).ToArray()));
            Assert.Empty(CountryFlags.Filter("nowhere"));
            using (var bitmap = new System.Drawing.Bitmap(40, 30)) using (var g = System.Drawing.Graphics.FromImage(bitmap)) {
                // Painting into a 2×2 rectangle must not throw for a real flag, AUTO or an unknown
                // code.
                foreach (string code in new[] { "JP", "AUTO", "ZZ" }) CountryFlags.Paint(g, code, new System.Drawing.Rectangle(0, 0, 2, 2));
                CountryFlags.Paint(g, "JP", new System.Drawing.Rectangle(0, 0, 40, 30));
                Assert.Equal(System.Drawing.Color.White.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
            }
        }

        [Fact]
        public void QrRowsAreASquareOfAQrSizeOrNothing() {
            // A 21×21 grid of '1' is accepted. Twenty rows, characters other than 0 and 1, or a
            // 22×22 square each give an empty result.
            string row = new string('1', 21);
            string square = string.Join("\n", Enumerable.Repeat(row, 21));
            Assert.Equal(21, QrMatrix.Rows(square).Length);
            Assert.Empty(QrMatrix.Rows(null));
            Assert.Empty(QrMatrix.Rows(string.Join("\n", Enumerable.Repeat(row, 20))));
            Assert.Empty(QrMatrix.Rows(square.Replace('1', '2')));
            Assert.Empty(QrMatrix.Rows(string.Join("\n", Enumerable.Repeat(new string('0', 22), 22))));
        }
    }
}
