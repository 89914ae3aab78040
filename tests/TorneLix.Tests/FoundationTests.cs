/*
 * Tests the shared helpers directly with fixed inputs: JsonData, I18n and GeneratedTranslations,
 * OwnDirect, ExceptionSets, PinGate, SavedAccounts, RestartBudget and SilenceWatch. Folder gives
 * PinGate and SavedAccounts an empty directory under TestHome.Root for each case. OwnDirect and
 * ExceptionSets are process-wide, so they are cleared before and after use. WithLanguage restores
 * the language preference after each lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TorneLix.WindowsClient;
using Xunit;

namespace TorneLix.Tests {
    /// <summary>
    /// The shared classes many files rest on, and the rules of the first commit's files that
    /// compile with them.
    /// </summary>
    public class FoundationTests {
        /// <summary>
        /// Every refused JsonData read must fail with ApiFailure code invalid_response, not with
        /// another exception type.
        /// </summary>
        private static void Invalid(Action read) { Assert.Equal("invalid_response", Assert.Throws<ApiFailure>(read).Code); }

        [Fact]
        public void JsonDataRefusesWhatTheCallersMustNotSee() {
            // The second argument is a size limit, so the 7-character object fails at 6. A
            // trailing comma and null input fail too.
            Invalid(() => JsonData.Parse("{\"a\":1}", 6));
            Invalid(() => JsonData.Parse("{\"a\":1,}", 100));
            Invalid(() => JsonData.Parse(null, 100));
            var map = JsonData.Map(JsonData.Parse("{\"n\":5,\"d\":1.5,\"b\":true,\"big\":5000000000,\"id\":\"{0f8fad5b-d9cb-469f-a165-70867728950e}\",\"s\":\"abc\",\"l\":[1]}", 1000));
            // Map returns an already mapped dictionary as the same instance.
            Assert.Same(map, JsonData.Map(map));
            // Number accepts only integers inside the given bounds, including values beyond int
            // range. A double, a bool, or 5 outside 6..9 are refused.
            Assert.Equal(5, JsonData.Number(JsonData.Get(map, "n"), 1, 5));
            Assert.Equal(5000000000L, JsonData.Number(JsonData.Get(map, "big"), 0, long.MaxValue));
            Invalid(() => JsonData.Number(JsonData.Get(map, "n"), 6, 9));
            Invalid(() => JsonData.Number(JsonData.Get(map, "d"), 0, 9));
            Invalid(() => JsonData.Number(JsonData.Get(map, "b"), 0, 9));
            // Id refuses a GUID written in braces.
            Invalid(() => JsonData.Id(JsonData.Get(map, "id")));
            Invalid(() => JsonData.Get(map, "missing"));
            // Text with a maximum of 2 refuses the 3-character value. List refuses a string and
            // accepts a one-element array.
            Invalid(() => JsonData.Text(map, "s", 2));
            Invalid(() => JsonData.List(JsonData.Get(map, "s")));
            Assert.Single(JsonData.List(JsonData.Get(map, "l")));
            Assert.True(JsonData.HasControls("a\u0007b"));
            // Serialize writes compact JSON with no spaces.
            Assert.Equal("{\"rules\":{\"ru\":true}}", JsonData.Serialize(ConfigBuilder.Obj("rules", new Dictionary<string, bool> { { "ru", true } })));
        }

        [Fact]
        public void FailuresAreNamedByTheirCodeAndTranslatedByTheirText() {
            Assert.Equal("Неверный логин или пароль.", WithLanguage("ru", () => I18n.Error(new ApiFailure(401, "invalid_login", "x"))));
            // An unknown code falls back to its message, which the tables translate.
            Assert.Equal("The session has changed.", WithLanguage("en", () => I18n.Error(new ApiFailure("session_changed", "Сеанс изменился."))));
            // An exception without a known code gets the generic message, so its own text, token
            // included, is never shown.
            Assert.Equal("The operation failed. Try again or open error diagnostics.", WithLanguage("en", () => I18n.Error(new IOException("token=abc123 no such text"))));
            // ApiFailure derives from IOException, so IOException handlers also catch API
            // failures.
            Assert.IsAssignableFrom<IOException>(new ApiFailure("network_error", "x"));
            // Start with Windows retries only what may heal by itself.
            Assert.True(MainForm.MayRetryAutoStart(new ApiFailure("network_error", "x")));
            Assert.True(MainForm.MayRetryAutoStart(new ApiFailure(503, "request_failed", "x")));
            Assert.False(MainForm.MayRetryAutoStart(new ApiFailure(401, "login_required", "x")));
            Assert.False(MainForm.MayRetryAutoStart(new ApiFailure(403, "network_error", "x")));
        }

        [Fact]
        public void TranslationsFallBackFromLanguageToEnglishToTheCallersText() {
            // Text takes the Russian source, the English text and a language. For Russian it
            // returns the source, and for a known German entry the translation, not the English.
            // For an unknown source it returns the caller's English, or the source when that is
            // null. An unknown language code uses the English table.
            Assert.Equal("Неверный PIN-код", GeneratedTranslations.Text("Неверный PIN-код", "Incorrect PIN", "ru"));
            Assert.NotEqual("Incorrect PIN", GeneratedTranslations.Text("Неверный PIN-код", "Incorrect PIN", "de"));
            Assert.Equal("Caller's text", GeneratedTranslations.Text("Нет такой строки", "Caller's text", "de"));
            Assert.Equal("Нет такой строки", GeneratedTranslations.Text("Нет такой строки", null, "de"));
            Assert.Equal("The session has changed.", GeneratedTranslations.Text("Сеанс изменился.", "x", "xx"));
            // Texts the generated tables lack come from ExtraTranslations, not as English.
            Assert.NotEqual("A calm, clear VPN", GeneratedTranslations.Text("Спокойный и понятный VPN", "A calm, clear VPN", "de"));
            // Resolve with system maps a regional culture to its base language, and an unsupported
            // culture to en.
            Assert.Equal("de", GeneratedTranslations.Resolve("system", "de-AT"));
            Assert.Equal("en", GeneratedTranslations.Resolve("system", "xx-YY"));
            // Portal links carry the interface language; other hosts are left as they are.
            Assert.Equal("https://account.example/register/?lang=" + I18n.Language, I18n.PortalUrl(new Uri("https://account.example/register/")));
            Assert.Equal("https://t.me/x", I18n.PortalUrl(new Uri("https://t.me/x")));
        }

        [Fact]
        public void OwnDirectKeepsOnlyDistinctDomainsUpToItsLimit() {
            OwnDirect.Clear();
            string error;
            // Normalize drops scheme, www, port, path and query and lowercases the rest. IPv4 and
            // bracketed IPv6 give null with the error ip, and an IDN becomes punycode.
            Assert.Equal("example.com", OwnDirect.Normalize("https://www.Example.com:8443/path?q", out error));
            Assert.Null(OwnDirect.Normalize("10.1.2.3", out error)); Assert.Equal("ip", error);
            Assert.Null(OwnDirect.Normalize("[::1]", out error)); Assert.Equal("ip", error);
            Assert.Equal("xn--d1acufc.xn--p1ai", OwnDirect.Normalize("домен.рф", out error));
            string shown;
            // Add returns an empty string on success, dup when the text normalizes to a stored
            // domain, and bad when it cannot be parsed.
            Assert.Equal("", OwnDirect.Add("sber.ru", out shown));
            Assert.Equal("dup", OwnDirect.Add("https://sber.ru/", out shown));
            Assert.Equal("bad", OwnDirect.Add("not a domain", out shown));
            // The loop fills up to Max, counting what is already stored, so the next Add returns
            // full. Remove then frees one slot.
            for (int i = OwnDirect.Load().Count; i < OwnDirect.Max; i++) OwnDirect.Add("site" + i + ".example", out shown);
            Assert.Equal("full", OwnDirect.Add("one-more.example", out shown));
            Assert.True(OwnDirect.Remove("sber.ru"));
            Assert.Equal(OwnDirect.Max - 1, OwnDirect.Load().Count);
            OwnDirect.Clear();
        }

        [Fact]
        public void ExceptionGroupsFollowTheirServicesAndGamesNeedAnOwnedGame() {
            ExceptionSets.Clear();
            // After Clear the gov group reads as some. SetGroup turns it to all.
            var gov = ExceptionSets.FindGroup("gov");
            Assert.Equal("some", ExceptionSets.GroupState(gov));
            Assert.True(ExceptionSets.SetGroup("gov", true));
            Assert.Equal("all", ExceptionSets.GroupState(gov));
            // Turning one service off drops its domain from EnabledDomains. An unknown group id
            // makes SetGroup return false.
            Assert.True(ExceptionSets.SetService("s-gosuslugi", false));
            Assert.False(ExceptionSets.IsOn("s-gosuslugi"));
            Assert.DoesNotContain("gosuslugi.ru", ExceptionSets.EnabledDomains());
            Assert.False(ExceptionSets.SetGroup("no-such-group", true));
            // A launcher that an installed game needs goes direct only while one such game is on.
            var games = new List<InstalledGame> { new InstalledGame { Id = "steam:570", Needs = new[] { "g-steam" } } };
            // Only the third argument differs between these calls. The Steam domain appears only
            // while it returns true for the game, while battle.net appears either way.
            Assert.Contains("steampowered.com", ExceptionSets.ComputeGames(id => true, games, id => true));
            Assert.DoesNotContain("steampowered.com", ExceptionSets.ComputeGames(id => true, games, id => false));
            Assert.Contains("battle.net", ExceptionSets.ComputeGames(id => true, games, id => false));
            ExceptionSets.Clear();
            // Clear turns the service that was switched off back on.
            Assert.True(ExceptionSets.IsOn("s-gosuslugi"));
        }

        [Fact]
        public void PinLocksOutAfterFiveWrongTriesEvenForTheRightPin() {
            // Each PinGate gets its own folder, so no lockout carries over from other runs. A
            // non-digit PIN throws. Five wrong tries start a wait of 1 to 30 s, during which the
            // right PIN and Disable both fail, and the PIN stays set.
            string root = Folder();
            var pin = new PinGate(root);
            Assert.Throws<ArgumentException>(() => pin.Set("12a4"));
            pin.Set("1234");
            Assert.True(pin.Verify("1234"));
            for (int i = 0; i < 5; i++) Assert.False(pin.Verify("9999"));
            Assert.InRange(pin.WaitSeconds, 1, 30);
            Assert.False(pin.Verify("1234"));
            Assert.False(pin.Disable("1234"));
            Assert.True(pin.Exists);
        }

        [Fact]
        public void SavedAccountsHoldTwentyNamesIgnoringCase() {
            // Names are keyed ignoring case, so the second save replaces the first value and the
            // upper-case key reads it. A control character in a name throws IOException.
            var saved = new SavedAccounts(Folder());
            saved.Save("Anna", "one");
            saved.Save("anna", "two");
            Assert.Equal("two", saved.Read()["ANNA"]);
            Assert.Throws<IOException>(() => saved.Save("bad\u0001name", "x"));
            // With the first name and user1..user19 there are 20 entries, so a new name throws.
            // Resaving an existing name in another case is still allowed, and 19 remain after the
            // removal.
            for (int i = 1; i < 20; i++) saved.Save("user" + i, "p");
            Assert.Throws<IOException>(() => saved.Save("user20", "p"));
            saved.Save("ANNA", "three");
            saved.Remove("anna");
            Assert.Equal(19, saved.Read().Count);
        }

        [Fact]
        public void RestartsAreBudgetedAndSilenceNeedsThreeMisses() {
            var budget = new RestartBudget();
            // Three restarts fit in the window, so a fourth at 300000 ms is refused. A take at
            // WindowMs, measured from the first take at 0, is allowed again.
            Assert.True(budget.TryTake(0)); Assert.True(budget.TryTake(60000)); Assert.True(budget.TryTake(120000));
            Assert.False(budget.TryTake(300000));
            Assert.True(budget.TryTake(RestartBudget.WindowMs));
            var silence = new SilenceWatch();
            // Observe returns true only on the third false in a row. A true resets the count, and
            // after firing the count starts over, so the next false returns false.
            Assert.False(silence.Observe(false)); Assert.False(silence.Observe(false));
            Assert.False(silence.Observe(true));
            Assert.False(silence.Observe(false)); Assert.False(silence.Observe(false));
            Assert.True(silence.Observe(false));
            Assert.False(silence.Observe(false));
        }

        /// <summary>
        /// Each call creates a new directory under TestHome.Root, so the stores built on it start
        /// empty.
        /// </summary>
        internal static string Folder() {
            string path = Path.Combine(TestHome.Root, "case-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Selects a language for one read and restores the previous preference even when the read
        /// throws, so other tests see the setting they expect.
        /// </summary>
        internal static T WithLanguage<T>(string language, Func<T> read) {
            string before = I18n.Preference;
            I18n.Select(language);
            try { return read(); } finally { I18n.Select(before); }
        }
    }
}
