/*
 * Exercises the Windows client's API wrapper from start to finish: password and one-time-code
 * sign-in, moving a saved session between clients, device leases, notices, routing policy,
 * diagnostics upload, browser sign-in and the outdated-client check. Each test makes its own
 * ClientApi, mostly through SignedIn, disposes it with using, and checks failures through
 * ApiFailure's Code and Status. Several tests first set server-side state with Stand calls such as
 * Term, Approve, Expire or MinCode before calling the client, so those calls must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorneLix.WindowsClient;
using Xunit;

namespace TorneLix.Tests {
    /// <summary>
    /// ClientApi against the API server's stand-in, which stubs/up starts.
    /// </summary>
    public class AccountTests {
        /// <summary>
        /// Passes an empty one-time code, so it only suits accounts whose sign-in does not ask for
        /// one; the caller owns and must dispose the returned client.
        /// </summary>
        private static ClientApi SignedIn(string user, string password) { var api = new ClientApi(); api.Login(user, password, ""); return api; }
        /// <summary>
        /// Returns only the failure code; tests that also need the HTTP status call Assert.Throws
        /// themselves.
        /// </summary>
        private static string Code(Action call) { return Assert.Throws<ApiFailure>(call).Code; }

        [Fact]
        public void SignInChecksThePasswordAndAsksForTheOneTimeCode() {
            using (var api = new ClientApi()) {
                // A wrong password fails as invalid_login with 401, before any one-time code
                // matters.
                var failure = Assert.Throws<ApiFailure>(() => api.Login("anna", "wrong", ""));
                Assert.Equal("invalid_login", failure.Code); Assert.Equal(401, failure.Status);
                // With the right password, an empty code gives otp_required and a wrong code gives
                // invalid_otp, so the two steps fail differently.
                Assert.Equal("otp_required", Code(() => api.Login("olga", "olga-pass-3", "")));
                Assert.Equal("invalid_otp", Code(() => api.Login("olga", "olga-pass-3", "111111")));
                // Read before the successful sign-in so the test can show that signing in raises
                // the generation.
                long before = api.SessionGeneration;
                // The name is given in capitals while the asserts expect it in lower case, so
                // sign-in matches names regardless of case.
                var session = api.Login("OLGA", "olga-pass-3", "246810");
                Assert.Equal("olga", session.Username);
                Assert.Equal("olga", api.CachedUsername);
                Assert.True(api.SessionGeneration > before);
                Assert.Equal("olga", api.Session().Username);
            }
        }

        [Fact]
        public void SavedSignInMovesToAnotherClientAndNeverToAnotherAccount() {
            string saved;
            // The export is taken inside the using, so the saved string must stay usable after the
            // client that made it is disposed.
            using (var api = SignedIn("anna", "anna-pass-1")) saved = api.ExportSession();
            using (var other = new ClientApi()) {
                other.ImportSession(saved);
                Assert.Equal("anna", other.CachedUsername);
                Assert.Equal("anna", other.Session().Username);
                // The import also restores the session cookie that BrowserCookies exposes.
                Assert.True(other.BrowserCookies().ContainsKey("jalmelio_session"));
                // Both text that is not base64 and a well-formed payload whose session value holds
                // a space are refused as invalid_session.
                Assert.Equal("invalid_session", Code(() => other.ImportSession("not base64!")));
                Assert.Equal("invalid_session", Code(() => other.ImportSession(Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"v\":1,\"session\":\"a b\",\"csrf\":null,\"user\":null}")))));
            }
            // The cookie is anna's while the saved name says boris: the client refuses it.
            string forged = Convert.ToBase64String(Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(Convert.FromBase64String(saved)).Replace("\"user\":\"anna\"", "\"user\":\"boris\"")));
            // The forged payload imports without error; the mismatch between cookie and name only
            // shows when Session() is called.
            using (var api = new ClientApi()) {
                api.ImportSession(forged);
                Assert.Equal("session_mismatch", Code(() => api.Session()));
            }
        }

        [Fact]
        public void SessionChecksFailWithTheStatusThatDropsTheSavedSignIn() {
            using (var api = SignedIn("boris", "boris-pass-2")) {
                string saved = api.ExportSession();
                // After Logout and Clear the cached name is null and Session() fails with 401.
                api.Logout();
                api.Clear();
                Assert.Null(api.CachedUsername);
                Assert.Equal(401, Assert.Throws<ApiFailure>(() => api.Session()).Status);
                // Re-importing the export taken before logout restores a session the server has
                // already ended, so Support fails with 401 login_required.
                api.ImportSession(saved);
                var dead = Assert.Throws<ApiFailure>(() => api.Support());
                Assert.Equal(401, dead.Status); Assert.Equal("login_required", dead.Code);
                // Disposed explicitly inside the using, so the using's own Dispose is a second
                // call; any call after disposal fails with client_closed.
                api.Dispose();
                Assert.Equal("client_closed", Code(() => api.Session()));
            }
        }

        [Fact]
        public void DeviceLeaseIsTakenKeptAndReleased() {
            // Gives the account a 30-day term; the 29-day check below leaves a day of slack.
            Stand.Term("pavel", 30);
            var device = new Guid("6a1f0000-0000-4000-8000-000000000001");
            using (var api = SignedIn("pavel", "pavel-pass-4")) {
                var support = api.Support();
                Assert.True(support.CanConnect); Assert.True(support.Term.ExpiresAtUtc > support.ServerNowUtc.AddDays(29));
                // One lease id is reused for connect, heartbeat and disconnect so they all act on
                // the same lease.
                Guid lease = Guid.NewGuid();
                DeviceSessionResult result = api.DeviceSession(device, lease, "connect", "JP", true);
                // Connect may first answer pending with the config not ready; the test then
                // repeats connect once with the same lease and expects ready.
                if (result.State == "pending") { Assert.False(result.Access.ConfigReady); result = api.DeviceSession(device, lease, "connect", "JP", true); }
                Assert.Equal("ready", result.State);
                Assert.True(result.Access.ConfigReady);
                Assert.True(result.ExpiresAtUtc > result.ServerNowUtc);
                Assert.NotNull(result.BootstrapConfig);
                Assert.True(result.BootstrapTerms.CanConnect);
                // The bootstrap config returned by connect and the managed config fetched
                // afterwards must be the same length.
                Assert.Equal(result.BootstrapConfig.Length, api.ManagedConfig(result.Access, device).Length);
                Assert.True(api.Status(result.Access.StatusUrl).CanConnect);
                Assert.Contains(api.Devices().Devices, d => d.ConnectionStatus == "online");
                Assert.Equal("ready", api.DeviceSession(device, lease, "heartbeat", "JP", false).State);
                // Once disconnected the lease stays ended: a later heartbeat on it returns ended,
                // not ready.
                Assert.Equal("ended", api.DeviceSession(device, lease, "disconnect", "JP", false).State);
                Assert.Equal("ended", api.DeviceSession(device, lease, "heartbeat", "JP", false).State);
                // A new lease for a country the server does not offer fails with
                // country_unavailable.
                Assert.Equal("country_unavailable", Code(() => api.DeviceSession(device, Guid.NewGuid(), "connect", "US", true)));
                // Built locally with ConfigReady false, so ManagedConfig refuses it with
                // access_not_ready.
                var access = new AccessInfo { Id = result.Access.Id, ConfigReady = false };
                Assert.Equal("access_not_ready", Code(() => api.ManagedConfig(access, device)));
            }
            // With the term set to -1 the account can no longer connect: Support reports
            // CanConnect false and connect fails with 403.
            Stand.Term("pavel", -1);
            using (var api = SignedIn("pavel", "pavel-pass-4")) {
                Assert.False(api.Support().CanConnect);
                Assert.Equal(403, Assert.Throws<ApiFailure>(() => api.DeviceSession(device, Guid.NewGuid(), "connect", "JP", true)).Status);
            }
        }

        [Fact]
        public void NoticesAreReadOnlyForTheAccountThatSawThem() {
            using (var api = SignedIn("vera", "vera-pass-5")) {
                NoticeFeed feed = api.Notifications();
                // The feed's Unread count must equal the number of items flagged unread.
                Assert.Equal(feed.Items.Count(i => i.Unread), feed.Unread);
                // Falls back to the first item when none is unread, which needs at least one item
                // in the feed.
                NoticeItem unread = feed.Items.FirstOrDefault(i => i.Unread) ?? feed.Items[0];
                // The generation travels with the read so a read started under one session is
                // refused after the session changes.
                long generation = api.SessionGeneration;
                api.ReadNotification(unread.Id, generation);
                Assert.False(api.Notifications().Items.Single(i => i.Id == unread.Id).Unread);
                // Signing in again, even as the same account, raises the generation, so the read
                // with the old value fails with session_changed.
                api.Login("vera", "vera-pass-5", "");
                Assert.Equal("session_changed", Code(() => api.ReadNotification(unread.Id, generation)));
            }
        }

        [Fact]
        public void PolicyIsSavedAgainstItsRevisionAndSearchNeedsTwoCharacters() {
            Stand.Term("lena", 30);
            using (var api = SignedIn("lena", "lena-pass-7")) {
                var device = new Guid("6a1f0000-0000-4000-8000-000000000002");
                DeviceSessionResult result = api.DeviceSession(device, Guid.NewGuid(), "connect", "JP", false);
                PolicyInfo current = result.Access.Policy;
                // Copies the rules into a new dictionary so editing the draft leaves current.Rules
                // unchanged.
                var draft = new PolicyInfo { Revision = current.Revision, RoutingMode = "custom", Rules = new Dictionary<string, bool>(current.Rules) };
                draft.DomainRules.Add(new DomainRule { Domain = "example.com", Match = "domain", Route = "direct" });
                PolicyInfo saved = api.SavePolicy(result.Access, draft);
                // Each save raises the revision by one, e.g. a draft at revision 4 comes back as
                // 5.
                Assert.Equal(current.Revision + 1, saved.Revision);
                Assert.Contains(saved.DomainRules, r => r.Domain == "example.com");
                // Resending the draft with its now-old revision fails with 409 policy_conflict.
                var conflict = Assert.Throws<ApiFailure>(() => api.SavePolicy(result.Access, draft));
                Assert.Equal(409, conflict.Status); Assert.Equal("policy_conflict", conflict.Code);
                draft.Revision = saved.Revision;
                // With the revision brought up to date, an IP address in place of a domain fails
                // as invalid_domain_rule.
                draft.DomainRules[0].Domain = "10.1.2.3";
                Assert.Equal("invalid_domain_rule", Code(() => api.SavePolicy(result.Access, draft)));
                // A Cyrillic query finds a matching domain in the catalog.
                Assert.Contains(api.SearchCatalog("сбер").Results, r => r.Domain == "sber.ru");
                // Only one non-space character, below the two that search needs, so it fails with
                // 400 invalid_query.
                var tooShort = Assert.Throws<ApiFailure>(() => api.SearchCatalog(" y "));
                Assert.Equal("invalid_query", tooShort.Code); Assert.Equal(400, tooShort.Status);
            }
        }

        [Fact]
        public void DiagnosticsAreSentOnceAndRefusedWhenEmptyOrTooLarge() {
            var device = new Guid("6a1f0000-0000-4000-8000-000000000003");
            Guid report = Guid.NewGuid();
            using (var api = SignedIn("anna", "anna-pass-1")) {
                api.SubmitDiagnostics(device, report, "connect failed: test " + report);
                // Same report id sent twice; Stand.Received holds exactly one report with that id,
                // so the repeat is not stored again.
                api.SubmitDiagnostics(device, report, "connect failed: test " + report);
                Assert.Single(Stand.Received("reports"), r => (string)r["report_id"] == report.ToString("D"));
                Assert.Equal(400, Assert.Throws<ApiFailure>(() => api.SubmitDiagnostics(device, Guid.NewGuid(), "")).Status);
                // A 70000-character body is refused with 413 before anything is stored.
                Assert.Equal(413, Assert.Throws<ApiFailure>(() => api.SubmitFullDiagnostics(device, Guid.NewGuid(), "ZD-ABCD-EFGH", new string('x', 70000), null)).Status);
                Guid full = Guid.NewGuid();
                // The code is built from the first eight hex digits of the report id in two
                // groups, e.g. an id starting 1a2b3c4d gives ZD-1A2B-3C4D.
                api.SubmitFullDiagnostics(device, full, "ZD-" + full.ToString("N").Substring(0, 4).ToUpperInvariant() + "-" + full.ToString("N").Substring(4, 4).ToUpperInvariant(), "full report", new Dictionary<string, string> { { "system", "x" } });
                Assert.Contains(Stand.Received("full"), r => (string)r["report_id"] == full.ToString("D"));
            }
        }

        [Fact]
        public void BrowserSignInCompletesOnceApprovedAndEndsWhenExpired() {
            using (var api = new ClientApi()) {
                // Passing true yields a Matrix for a QR code; passing false, as below, leaves it
                // null.
                BrowserLoginChallenge challenge = api.BeginBrowserLogin(true);
                Assert.StartsWith("https://account.example/", challenge.Url);
                Assert.NotEmpty(QrMatrix.Rows(challenge.Matrix));
                // Polling returns false until the challenge is approved, then true.
                Assert.False(api.PollBrowserLogin());
                Stand.Approve(challenge.Code, "boris");
                Assert.True(api.PollBrowserLogin());
                using (var other = new ClientApi()) {
                    // A session gained through browser sign-in exports and imports like a password
                    // sign-in.
                    other.ImportSession(api.ExportSession());
                    Assert.Equal("boris", other.Session().Username);
                }
                BrowserLoginChallenge second = api.BeginBrowserLogin(false);
                Assert.Null(second.Matrix);
                // Once the challenge expires, polling throws login_expired instead of returning
                // false.
                Stand.Expire(second.Code);
                var expired = Assert.Throws<ApiFailure>(() => api.PollBrowserLogin());
                Assert.Equal("login_expired", expired.Code);
            }
        }

        [Fact]
        public void AnOutdatedClientIsToldSoByEveryCall() {
            // Raises the minimum code above the client's own, so even LocationsJson, called
            // without signing in, fails with 426 client_outdated and sets ClientPolicy.Required.
            Stand.MinCode(UpdateProtocol.CurrentCode + 1);
            try {
                using (var api = new ClientApi()) {
                    var failure = Assert.Throws<ApiFailure>(() => api.LocationsJson());
                    Assert.Equal(426, failure.Status); Assert.Equal("client_outdated", failure.Code);
                    Assert.NotNull(ClientPolicy.Required);
                }
            } finally { Stand.MinCode(0); ClientPolicy.Clear(); }
        }
    }
}
