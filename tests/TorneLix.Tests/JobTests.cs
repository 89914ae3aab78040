/*
 * Each test clears the app folder with App.Reset and its own device id, then starts MainForm
 * through App. It drives the form with page messages, sign-in card messages and dialog answers,
 * and reads private MainForm fields by reflection to know when work has settled. Reset must come
 * before new App(), because the form reads that folder while it starts. Server-side effects are
 * checked through Stand.Received, filtered by device_id. Because that list also holds earlier
 * requests, tests count before acting and compare differences. Disk effects are checked by reading
 * files under TestHome.App with the app's own classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorneLix.WindowsClient;
using Xunit;

namespace TorneLix.Tests {
    /// <summary>
    /// One test a job of notes/jobs.md that can run here, through MainForm as Program starts it,
    /// against the API server's stand-in.
    /// </summary>
    public class JobTests {
        /// <summary>
        /// session.dat is present after a sign-in and absent after sign-out or after a dead saved
        /// session is dropped.
        /// </summary>
        private static string Session { get { return Path.Combine(TestHome.App, "session.dat"); } }

        /// <summary>
        /// The app's file as another program holds it while reading (a scanner, a backup): it
        /// cannot be read, only written.
        /// </summary>
        private static FileStream Held(string name) { return new FileStream(Path.Combine(TestHome.App, name), FileMode.Open, FileAccess.Read, FileShare.Write); }

        /// <summary>
        /// The first run uses a normal folder, where the page engine fails. The second replaces the
        /// folder with a file, so no store can be made. Both runs must end at errorPanel.
        /// </summary>
        [Fact]
        public void StartShowsTheProgramsOwnCardWhenThePageEngineCannotStart() {
            App.Reset("6a1f0000-0000-4000-8000-000000000101");
            // Disposing App sets realExit and closes the form, so the second App below starts a
            // new form instead of finding this one hidden in the tray.
            using (var app = new App()) {
                // errorPanel stays null until the program shows its own card, so waiting for it to
                // be non-null is the signal.
                app.Until(() => app.Field<Panel>("errorPanel") != null);
                Assert.Null(app.Field<SessionInfo>("session"));
                // The card's texts sit two levels below the panel, so SelectMany flattens the
                // second level. The expected text comes from the same I18n.Text pair, so the check
                // holds in any active language.
                Assert.Contains(App.On(() => app.Field<Panel>("errorPanel").Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Select(c => c.Text).ToArray()), t => t == I18n.Text("Не удалось открыть окно", "The window could not open"));
            }
            // The app's folder cannot be made: there is no store, and the start still shows the card.
            Directory.Delete(TestHome.App, true);
            // An empty file at the folder's path makes creating the directory fail, which leaves
            // the form without a ProtectedStore.
            File.WriteAllText(TestHome.App, "");
            // The finally block deletes the file, so the next test's Reset can create the folder
            // again.
            try {
                using (var app = new App()) {
                    app.Until(() => app.Field<Panel>("errorPanel") != null);
                    Assert.Null(app.Field<ProtectedStore>("store"));
                }
            } finally { File.Delete(TestHome.App); }
        }

        [Fact]
        public void SignInSavesTheSessionAndThePasswordWhenAsked() {
            App.Reset("6a1f0000-0000-4000-8000-000000000102");
            using (var app = new App()) {
                // This is the same precondition SignIn waits for: the store is loaded and nothing
                // is busy.
                app.Until(() => !app.Busy && app.Field<ProtectedStore>("store") != null);
                // A wrong password with remember set must leave session null once busy clears.
                app.Card(false, "a", "login", "user", "anna", "pass", "wrong", "remember", true);
                app.Until(() => !app.Busy);
                Assert.Null(app.Field<SessionInfo>("session"));
                // The user name is sent capitalised, but the session and the saved-password key
                // both come back in lower case.
                app.SignIn("Anna", "anna-pass-1", true);
                Assert.Equal("anna", app.Field<SessionInfo>("session").Username);
                Assert.True(File.Exists(Session));
                // SavedAccounts reads the folder on its own, so the check sees what reached disk,
                // not the form's memory.
                var saved = new SavedAccounts(TestHome.App);
                Assert.Equal("anna-pass-1", saved.Read()["anna"]);
                // Card ends with Idle, so the savedRemove handler has already run when the next
                // line reads the file.
                app.Card(false, "a", "savedRemove", "name", "anna");
                Assert.Empty(saved.Read());
            }
        }

        /// <summary>
        /// The saved session and the queued report are written before the form exists, so start
        /// must pick up both.
        /// </summary>
        [Fact]
        public void SavedSignInIsRestoredAtStartAndSendsTheQueuedReport() {
            App.Reset("6a1f0000-0000-4000-8000-000000000103");
            // The login runs outside the form, and ProtectedStore saves the exported session in
            // the form the app reads at start.
            using (var api = new ClientApi()) { api.Login("boris", "boris-pass-2", ""); new ProtectedStore().SaveSession(api.ExportSession()); }
            // Guid format "N" gives 32 hex digits without dashes. For example, an id starting
            // 3F2A9C01 yields the code ZD-3F2A-9C01.
            string id = Guid.NewGuid().ToString("N").ToUpperInvariant(), code = "ZD-" + id.Substring(0, 4) + "-" + id.Substring(4, 4);
            // The queue file holds the code on its first line and the report body after it.
            File.WriteAllText(Path.Combine(TestHome.App, "diag-queue.txt"), code + "\nqueued full report");
            using (var app = new App()) {
                app.Until(() => app.Field<SessionInfo>("session") != null && !app.Busy);
                Assert.Equal("boris", app.Field<SessionInfo>("session").Username);
                // The file disappears once it is sent. Only then is the server's "full" list
                // checked for this code.
                app.Until(() => !File.Exists(Path.Combine(TestHome.App, "diag-queue.txt")));
                Assert.Contains(Stand.Received("full"), r => (string)r["code"] == code);
            }
        }

        [Fact]
        public void DeadSavedSignInIsDroppedAndSignInIsShown() {
            App.Reset("6a1f0000-0000-4000-8000-000000000104");
            // Logging out after exporting makes the saved session one the server rejects when the
            // form restores it.
            using (var api = new ClientApi()) { api.Login("boris", "boris-pass-2", ""); new ProtectedStore().SaveSession(api.ExportSession()); api.Logout(); }
            using (var app = new App()) {
                // The form deletes session.dat after the restore fails.
                app.Until(() => !File.Exists(Session));
                Assert.Null(app.Field<SessionInfo>("session"));
                // Sign-in is shown, or the program's own card where the page engine cannot start.
                app.Until(() => app.Field<bool>("loginWanted") || app.Field<Panel>("errorPanel") != null);
            }
        }

        [Fact]
        public void QrSignInIsCompletedByThePhonesApproval() {
            App.Reset("6a1f0000-0000-4000-8000-000000000105");
            using (var app = new App()) {
                app.Until(() => !app.Busy && app.Field<ProtectedStore>("store") != null);
                // The flow is built on the UI thread, with the form as its first argument.
                BrowserLoginFlow flow = App.On(() => new BrowserLoginFlow(app.Form, true));
                bool ready = false, completed = false;
                // The handlers are attached in the same UI call, before Start, so a Ready raised
                // during Start is not missed.
                App.On(() => { flow.Ready += () => ready = true; flow.Completed += () => completed = true; flow.Start(); return 0; });
                app.Until(() => ready);
                Assert.NotEmpty(flow.Rows);
                // Stand.Approve plays the phone's part, approving the flow's code for the given
                // account.
                Stand.Approve(flow.Code, "vera");
                app.Until(() => completed);
                // Call posts through BeginInvoke and returns at once, so the next line polls for
                // the result.
                app.Call("CompleteBrowserLogin", flow.VerifiedSession);
                app.Until(() => app.Field<SessionInfo>("session") != null && !app.Busy);
                Assert.Equal("vera", app.Field<SessionInfo>("session").Username);
                Assert.True(File.Exists(Session));
                flow.Dispose();
            }
        }

        [Fact]
        public void ConnectTakesItsLeaseAndConfigThenStopsAtTheWindowsServiceAndSendsTheReport() {
            const string device = "6a1f0000-0000-4000-8000-000000000106";
            App.Reset(device);
            // This gives the account a positive term so connecting is allowed. The tests below use
            // -1 for an ended term and 0.01 for one about to end.
            Stand.Term("lena", 30);
            using (var app = new App()) {
                app.SignIn("lena", "lena-pass-7");
                // Smart mode asked offline is applied by this connect.
                app.Page("a", "smartmode", "on", true);
                // The lease and report counts are taken now, because the server's lists also hold
                // requests from earlier tests.
                int leases = Stand.Received("leases").Count(l => (string)l["device_id"] == device), reports = Stand.Received("reports").Count(r => (string)r["device_id"] == device);
                app.Page("a", "connect");
                // Connecting stops at the Windows service, so the wait ends once connecting and
                // busy are false and errorReport is set. It allows up to 90 s.
                app.Until(() => !app.Field<bool>("connecting") && !app.Busy && app.Field<string>("errorReport") != null, 90000);
                Assert.False(app.Field<bool>("online"));
                var taken = Stand.Received("leases").Where(l => (string)l["device_id"] == device).ToList();
                Assert.Equal(leases + 1, taken.Count);
                // Exactly one new lease is taken, and its last record is "ended", so the failed
                // connect released it.
                Assert.Equal("ended", taken.Last()["state"]);
                string trace = File.ReadAllText(Path.Combine(TestHome.App, "connection-trace.json"));
                // Stages are matched as compact JSON text such as "stage":"config_fetch", so the
                // trace must be written without spaces around the colon.
                foreach (string stage in new[] { "session_allocate", "config_fetch", "config_build", "engine_prepare", "door_attempt", "failure", "disconnect" }) Assert.Contains("\"stage\":\"" + stage + "\"", trace);
                Assert.True(SmartWant.Seen());
                app.Page("a", "diagSend");
                app.Until(() => Stand.Received("reports").Count(r => (string)r["device_id"] == device) == reports + 1);
                // A door restart while the window is locked in the tray reconnects without asking for the PIN.
                new PinGate(TestHome.App).Set("1234");
                // Close only hides to the tray, since realExit is false. Setting online to true by
                // reflection makes TryDoorRestart treat the link as up.
                App.On(() => { app.Form.Close(); typeof(MainForm).GetField("online", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(app.Form, true); return 0; });
                app.Call("TryDoorRestart", true);
                // A second new lease, with no PIN dialog answered, shows the restart reconnected
                // while locked.
                app.Until(() => Stand.Received("leases").Count(l => (string)l["device_id"] == device) == leases + 2 && !app.Field<bool>("connecting") && !app.Busy, 90000);
            }
        }

        [Fact]
        public void ConnectWithTheTermEndedSendsTheUserToPayment() {
            App.Reset("6a1f0000-0000-4000-8000-000000000107");
            // A term of -1 makes the account already expired when it signs in.
            Stand.Term("oleg", -1);
            using (var app = new App()) {
                app.SignIn("oleg", "oleg-pass-8");
                // CanConnect is read only after expiresAtMs has loaded, so it reflects the ended
                // term.
                app.Until(() => app.Field<double?>("expiresAtMs").HasValue);
                Assert.False(app.Field<SupportInfo>("support").CanConnect);
                app.Page("a", "connect");
                // Mono opens no browser, so the program shows the address it was sent to.
                Assert.Contains("https://account.example/payments/", App.Answer(DialogResult.OK));
                Assert.False(app.Field<bool>("connecting"));
            }
        }

        [Fact]
        public void EndingTermIsAnnouncedInTheTray() {
            App.Reset("6a1f0000-0000-4000-8000-000000000119");
            // A term of 0.01 is close enough to its end for the form to raise its warning.
            Stand.Term("ivan", 0.01);
            try {
                using (var app = new App()) {
                    app.SignIn("ivan", "ivan-pass-6");
                    app.Until(() => app.Field<bool>("warningShown"));
                    Assert.True(App.On(() => app.Field<NotifyIcon>("tray").Visible));
                }
            } finally { Stand.Term("ivan", 30); }
        }

        [Fact]
        public void CopyPutsThePagesTextOnTheClipboard() {
            App.Reset("6a1f0000-0000-4000-8000-000000000120");
            using (var app = new App()) {
                // Page waits for the UI thread to go idle, so the clipboard is already set when it
                // is read.
                app.Page("a", "copy", "text", "https://account.example/vpn/", "ok", "copied");
                // Clipboard needs an STA thread, so it is read on the UI thread, which StartUi
                // makes STA.
                Assert.Equal("https://account.example/vpn/", App.On(() => Clipboard.GetText()));
            }
        }

        [Fact]
        public void ChosenCountryIsKeptForTheNextConnect() {
            App.Reset("6a1f0000-0000-4000-8000-000000000108");
            using (var app = new App()) {
                app.Until(() => !app.Busy && app.Field<ProtectedStore>("store") != null);
                app.Page("a", "country", "code", "RU");
                Assert.Equal("RU", app.Field<string>("countryCode"));
                // After a second message with "russia", the stored preference read back is still
                // RU.
                app.Page("a", "country", "code", "russia");
                Assert.Equal("RU", CountryPreference.Load());
            }
        }

        [Fact]
        public void OwnSitesAreAddedAndRemoved() {
            App.Reset("6a1f0000-0000-4000-8000-000000000109");
            using (var app = new App()) {
                // A comma-separated entry, with one full address carrying scheme and path and one
                // bare domain, is stored as two bare host names in the given order.
                app.Page("a", "ownadd", "v", "https://sber.ru/login, ozon.ru");
                Assert.Equal(new[] { "sber.ru", "ozon.ru" }, OwnDirect.Load());
                app.Page("a", "ownrem", "v", "sber.ru");
                Assert.Equal(new[] { "ozon.ru" }, OwnDirect.Load());
                // A site added while another program reads the list is refused, not saved over it.
                using (Held("own-direct.txt")) app.Page("a", "ownadd", "v", "mail.ru");
                Assert.Equal(new[] { "ozon.ru" }, OwnDirect.Load());
            }
        }

        [Fact]
        public void ServicesGroupsAndGamesAreToggledAndReset() {
            App.Reset("6a1f0000-0000-4000-8000-000000000110");
            using (var app = new App()) {
                app.Page("a", "svc", "id", "s-gosuslugi", "on", false);
                Assert.False(ExceptionSets.IsOn("s-gosuslugi"));
                // With the services file held, switching the group on fails, and the service
                // switched off above stays off.
                using (Held("exception-services.txt")) app.Page("a", "grp", "id", "banks", "on", true);
                Assert.False(ExceptionSets.IsOn("s-gosuslugi"));
                app.Page("a", "grp", "id", "banks", "on", true);
                Assert.Equal("all", ExceptionSets.GroupState(ExceptionSets.FindGroup("banks")));
                app.Page("a", "game", "id", "steam:570", "on", false);
                Assert.False(ExceptionSets.IsGameOn("steam:570"));
                app.Page("a", "exopen");
                app.Page("a", "exreset");
                Assert.True(ExceptionSets.IsOn("s-gosuslugi"));
                Assert.True(ExceptionSets.IsGameOn("steam:570"));
                // After exreset the service and game are on again and the group reads "some", so
                // the default has only part of the group on.
                Assert.Equal("some", ExceptionSets.GroupState(ExceptionSets.FindGroup("banks")));
            }
        }

        [Fact]
        public void SmartModeWishIsKeptUntilTheNextConnect() {
            App.Reset("6a1f0000-0000-4000-8000-000000000111");
            using (var app = new App()) {
                app.Page("a", "smartmode", "on", true);
                Assert.True(SmartWant.Get());
                app.Page("a", "smartmode", "on", false);
                Assert.False(SmartWant.Get());
            }
        }

        [Fact]
        public void LanguageChangesWithoutRestart() {
            App.Reset("6a1f0000-0000-4000-8000-000000000112");
            using (var app = new App()) {
                try {
                    // Index 5 selects "fr", and the finally block's index 0 selects "system".
                    app.Page("a", "lang", "index", 5);
                    Assert.Equal("fr", I18n.Preference);
                    Assert.Equal("fr", File.ReadAllText(Path.Combine(TestHome.App, "language.txt")));
                    // The tray menu's second item must show the text I18n.Text returns now, so the
                    // menu was rebuilt without a restart.
                    Assert.Equal(I18n.Text("Завершить работу", "Quit"), App.On(() => app.Field<NotifyIcon>("tray").ContextMenuStrip.Items[1].Text));
                } finally { app.Page("a", "lang", "index", 0); }
                Assert.Equal("system", I18n.Preference);
            }
        }

        [Fact]
        public void NoticesAreShownAndMarkedRead() {
            App.Reset("6a1f0000-0000-4000-8000-000000000113");
            using (var app = new App()) {
                app.SignIn("vera", "vera-pass-5");
                // The visible window polls by itself; the page's bell reads the count.
                app.Until(() => app.Field<NoticeFeed>("noticeFeed") != null);
                app.Page("a", "notices");
                // Without the page the notices open in the native list.
                Assert.StartsWith(I18n.Text("Уведомления", "Notifications"), App.Answer(DialogResult.Cancel));
                // Closing the list polls again and replaces the feed; it is taken once that poll has landed.
                app.Until(() => app.Field<Form>("noticeDialog") == null && !app.Field<bool>("noticePending"));
                NoticeFeed feed = app.Field<NoticeFeed>("noticeFeed");
                Assert.Equal(3, feed.Items.Count);
                app.Page("a", "noticeRead", "id", "103");
                // The test polls the same feed object it read above for the item to turn read.
                app.Until(() => !feed.Items.Single(i => i.Id == "103").Unread);
                // A separate login confirms the server itself marked the notice read.
                using (var api = new ClientApi()) { api.Login("vera", "vera-pass-5", ""); Assert.False(api.Notifications().Items.Single(i => i.Id == "103").Unread); }
            }
        }

        [Fact]
        public void SignOutEndsTheSessionAndRemovesThePin() {
            App.Reset("6a1f0000-0000-4000-8000-000000000114");
            using (var app = new App()) {
                app.SignIn("pavel", "pavel-pass-4");
                // The session is exported before logout so the test can later show it is dead.
                string saved = App.On(() => app.Field<ClientApi>("api").ExportSession());
                new PinGate(TestHome.App).Set("1234");
                app.Page("a", "logout");
                // Sign-out asks for confirmation first; OK accepts it.
                App.Answer(DialogResult.OK);
                app.Until(() => app.Field<SessionInfo>("session") == null && !app.Busy);
                Assert.False(File.Exists(Session));
                Assert.False(new PinGate(TestHome.App).Exists);
                // Importing the old session and calling Session must fail with status 401.
                using (var api = new ClientApi()) { api.ImportSession(saved); Assert.Equal(401, Assert.Throws<ApiFailure>(() => api.Session()).Status); }
            }
        }

        [Fact]
        public void PinIsSetAndAForgottenPinIsRecoveredWithThePassword() {
            App.Reset("6a1f0000-0000-4000-8000-000000000115");
            using (var app = new App()) {
                app.SignIn("anna", "anna-pass-1");
                app.Page("a", "pin");
                // The field names are PinDialog's private fields, filled through reflection; the
                // same four digits go into entry and confirm.
                App.Press<PinDialog>("proceed", "entry", "4321", "confirm", "4321");
                app.Until(() => new PinGate(TestHome.App).Exists);
            }
            // There is no Reset between the two apps, so this start finds the saved session and
            // the PIN from the first run.
            using (var app = new App()) {
                // The saved sign-in waits for the PIN; "forgot" asks for the account's password.
                App.Press<PinDialog>("forgotButton");
                // Proceeding with the account password removes the PIN and completes the restored
                // sign-in.
                App.Press<PinRecoveryDialog>("proceed", "password", "anna-pass-1");
                app.Until(() => app.Field<SessionInfo>("session") != null && !app.Busy);
                Assert.False(new PinGate(TestHome.App).Exists);
                Assert.Equal("anna", app.Field<SessionInfo>("session").Username);
            }
        }

        [Fact]
        public void ManualUpdateCheckSaysItCouldNotCheckAnUnsignedRelease() {
            App.Reset("6a1f0000-0000-4000-8000-000000000116");
            using (var app = new App()) {
                app.Until(() => !app.Busy && app.Field<ProtectedStore>("store") != null);
                app.Page("a", "update");
                // An unsigned release makes the manual check report that it could not check.
                Assert.Contains(I18n.Text("Не удалось проверить обновления", "Couldn't check for updates"), App.Answer(DialogResult.OK));
            }
        }

        [Fact]
        public void ClosedWindowHidesToTheTrayAndComesBackForASecondLaunch() {
            App.Reset("6a1f0000-0000-4000-8000-000000000117");
            using (var app = new App()) {
                app.SignIn("boris", "boris-pass-2");
                // A plain Close, without realExit, only hides the window and locks it again.
                App.On(() => { app.Form.Close(); return 0; });
                Assert.False(App.On(() => app.Form.Visible));
                Assert.False(app.Field<bool>("unlocked"));
                Assert.True(App.On(() => app.Field<NotifyIcon>("tray").Visible));
                // The call is made from a fresh non-UI thread, as a second launch would make it,
                // so ActivateFromAnotherLaunch must reach the UI thread by itself.
                new System.Threading.Thread(() => app.Form.ActivateFromAnotherLaunch()).Start();
                app.Until(() => app.Form.Visible && app.Field<bool>("unlocked"));
            }
        }

        [Fact]
        public void StartWithWindowsSignalConnectsByItself() {
            const string device = "6a1f0000-0000-4000-8000-000000000118";
            App.Reset(device);
            Stand.Term("ivan", 30);
            using (var api = new ClientApi()) { api.Login("ivan", "ivan-pass-6", ""); new ProtectedStore().SaveSession(api.ExportSession()); }
            // The autostart file holds "1".
            File.WriteAllText(Path.Combine(TestHome.App, "autostart"), "1");
            int signals = 1, leases = Stand.Received("leases").Count(l => (string)l["device_id"] == device);
            // The startup signal is true only on its first read. Interlocked.Exchange sets signals
            // to 0 and returns the old value: 1 the first time, then 0.
            using (var app = new App(() => System.Threading.Interlocked.Exchange(ref signals, 0) == 1)) {
                // A new lease for this device shows the form started a connect with no page
                // message.
                app.Until(() => Stand.Received("leases").Count(l => (string)l["device_id"] == device) > leases, 60000);
                // The test waits for the connect and the pending auto-launch to settle before
                // disposing.
                app.Until(() => !app.Field<bool>("connecting") && !app.Field<bool>("autoLaunchPending") && !app.Busy, 60000);
            }
        }
    }
}
