/*
 * Hosts two WebView2 controls. One is a shell that shows a local UI page from a folder mapped to a
 * virtual host. The other starts hidden and shows remote pages of the portal origin, laid over a
 * rectangle that the shell reports. Setup runs in a chain: the constructor starts the shell,
 * InitShell starts the web view, and InitWeb installs cookies, marks the view ready and replays a
 * navigation requested earlier. JSON messages from the shell page go to the onMessage callback.
 * Outgoing messages are queued until the shell finishes navigating, then flushed. Navigations that
 * leave each view's allowed host are cancelled and may be handed to OpenExternal, which opens only
 * allowlisted https hosts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace TorneLix.WindowsClient {
    internal sealed class ShellHost : IDisposable {
        private readonly WebView2 shell, web;
        /// <summary>
        /// The length limit applies to both directions: an oversized incoming message is dropped by
        /// the catch in WebMessageReceived, while an oversized Post or PostState throws to its
        /// caller.
        /// </summary>
        private readonly JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = 4194304 };
        private readonly Action<Dictionary<string, object>> onMessage;
        private readonly Action<Exception> onFailed;
        private readonly Dictionary<string, string> cookies;
        private readonly string origin;
        private readonly string host;
        /// <summary>
        /// Hosts other than the origin host that OpenExternal may open, matched exactly against
        /// uri.Host, so subdomains do not match.
        /// </summary>
        private static readonly string[] ExternalHosts = new[] { "pay.fk.money", "pay.freekassa.net", "pay.fk.life", "paymentt.kassa.ai", "fmt.me", "t.me", "wa.me" };
        private bool shellReady;
        private bool webReady;
        private bool disposed;
        private string theme = "dark";
        /// <summary>
        /// Holds only the latest path requested before the web view is ready; later requests
        /// overwrite it.
        /// </summary>
        private string pendingWeb;
        private string pendingLanguage = "ru";
        private string currentWeb;
        /// <summary>
        /// The serialized last state message, used to skip duplicates and to protect that state
        /// from being pruned out of the queue.
        /// </summary>
        private string lastState;
        /// <summary>
        /// Guarded by lock in Post, PostState and Flush.
        /// </summary>
        private readonly List<string> queue = new List<string>();

        internal Control View { get { return shell; } }
        internal Control WebView { get { return web; } }
        internal bool Ready { get { return shellReady; } }
        internal static string UiFolder { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ui"); } }
        /// <summary>
        /// Requires both the UI entry page and the WebView2 WinForms assembly beside the
        /// executable.
        /// </summary>
        internal static bool Available {
            get {
                return File.Exists(Path.Combine(UiFolder, "index.html")) &&
                    File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Microsoft.Web.WebView2.WinForms.dll"));
            }
        }

        internal ShellHost(Dictionary<string, string> sessionCookies, Action<Dictionary<string, object>> messages, Action<Exception> failed) {
            cookies = sessionCookies; onMessage = messages; onFailed = failed;
            origin = "https://portal.example";
            host = new Uri(origin).Host;
            var props = new CoreWebView2CreationProperties {
                UserDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORNELIX", "webview2")
            };
            // Both views share the same creation properties and therefore the same user data
            // folder.
            shell = new WebView2 { Dock = DockStyle.Fill, BackColor = Theme.Bg, DefaultBackgroundColor = Color.FromArgb(7, 11, 18), CreationProperties = props };
            web = new WebView2 { Visible = false, BackColor = Theme.Bg, DefaultBackgroundColor = Color.FromArgb(7, 11, 18), CreationProperties = props };
            // Both initialization errors and exceptions thrown inside the Init methods go to Fail,
            // which stays silent after Dispose.
            shell.CoreWebView2InitializationCompleted += (s, e) => { if (!e.IsSuccess) Fail(e.InitializationException); else try { InitShell(); } catch (Exception x) { Fail(x); } };
            web.CoreWebView2InitializationCompleted += (s, e) => { if (!e.IsSuccess) Fail(e.InitializationException); else try { InitWeb(); } catch (Exception x) { Fail(x); } };
            // Only the shell is started here; the web view is started at the end of InitShell, so
            // the views initialize one after the other.
            shell.EnsureCoreWebView2Async(null);
        }

        private void Fail(Exception error) { if (!disposed) onFailed(error); }

        private void InitShell() {
            CoreWebView2 core = shell.CoreWebView2;
            core.Settings.AreDefaultContextMenusEnabled = false;
            core.Settings.AreBrowserAcceleratorKeysEnabled = false;
            core.Settings.IsZoomControlEnabled = false;
            core.Settings.IsStatusBarEnabled = false;
            core.Settings.AreDevToolsEnabled = false;
            core.SetVirtualHostNameToFolderMapping("jalmelio.local", UiFolder, CoreWebView2HostResourceAccessKind.Allow);
            core.SetVirtualHostNameToFolderMapping("jalmelio-assets.local", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets"), CoreWebView2HostResourceAccessKind.Allow);
            // Anything outside the UI virtual host is cancelled. An unparsable URI leaves uri
            // null, and OpenExternal ignores a null uri.
            core.NavigationStarting += (s, n) => { Uri uri; if (!Uri.TryCreate(n.Uri, UriKind.Absolute, out uri) || uri.Host != "jalmelio.local") { n.Cancel = true; OpenExternal(uri); } };
            // A new window is never created; the request is either opened externally or dropped.
            core.NewWindowRequested += (s, n) => { n.Handled = true; Uri uri; if (Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) OpenExternal(uri); };
            core.WebMessageReceived += (s, m) => {
                Dictionary<string, object> payload = null;
                // Invalid JSON and payloads that are not objects, such as arrays or strings, are
                // dropped silently.
                try { payload = json.DeserializeObject(m.WebMessageAsJson) as Dictionary<string, object>; } catch (Exception) { }
                if (payload != null) onMessage(payload);
            };
            // IsSuccess is not checked, so the shell counts as ready after any completed
            // navigation, and each completion flushes the queue.
            core.NavigationCompleted += delegate {
                shellReady = true;
                Flush();
            };
            core.Navigate("https://jalmelio.local/index.html");
            web.EnsureCoreWebView2Async(null);
        }

        private void InitWeb() {
            CoreWebView2 core = web.CoreWebView2;
            core.Settings.AreDefaultContextMenusEnabled = false;
            core.Settings.AreBrowserAcceleratorKeysEnabled = false;
            core.Settings.IsStatusBarEnabled = false;
            core.Settings.AreDevToolsEnabled = false;
            // Appends a client marker to the default user agent string.
            core.Settings.UserAgent = core.Settings.UserAgent + " TorneLix-Windows/0.2.0-beta.20";
            ApplyTheme();
            // Uses the theme value current at this moment; SetTheme registers further scripts
            // later.
            core.AddScriptToExecuteOnDocumentCreatedAsync("document.documentElement.setAttribute('data-jalmelio-theme','" + theme + "');");
            if (cookies != null) foreach (KeyValuePair<string, string> cookie in cookies) {
                // Cookies are scoped to the origin host with path "/" and are always marked
                // Secure. Only the session key is HttpOnly.
                CoreWebView2Cookie cc = core.CookieManager.CreateCookie(cookie.Key, cookie.Value, host, "/");
                cc.IsSecure = true; cc.IsHttpOnly = cookie.Key == "jalmelio_session"; core.CookieManager.AddOrUpdateCookie(cc);
            }
            core.NavigationStarting += (s, n) => {
                Uri uri; if (!Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) { n.Cancel = true; return; }
                // Only https on the origin host stays in the view; every other target is cancelled
                // and offered to OpenExternal.
                if (uri.Scheme == "https" && uri.Host == host) return;
                n.Cancel = true; OpenExternal(uri);
            };
            core.NewWindowRequested += (s, n) => {
                n.Handled = true; Uri uri;
                if (Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) {
                    // A same-origin popup is loaded in this view instead of a new window.
                    if (uri.Scheme == "https" && uri.Host == host) core.Navigate(uri.AbsoluteUri);
                    else OpenExternal(uri);
                }
            };
            // Set after the handlers are installed, so Navigate calls from here on go straight to
            // the view.
            webReady = true;
            // Replays the last path requested before readiness; currentWeb is cleared so Navigate
            // does not skip it. The language requested with it is used.
            if (pendingWeb != null) { string p = pendingWeb; pendingWeb = null; currentWeb = null; Navigate(p, pendingLanguage); }
        }

        private void ApplyTheme() {
            // Exceptions are ignored, so failing to set the color scheme does not stop setup.
            try { web.CoreWebView2.Profile.PreferredColorScheme = theme == "light" ? CoreWebView2PreferredColorScheme.Light : CoreWebView2PreferredColorScheme.Dark; } catch (Exception) { }
        }

        internal void SetTheme(string value) {
            // Any value other than "light", including null, becomes "dark".
            theme = value == "light" ? "light" : "dark";
            // Before the view is ready the value is only stored; InitWeb applies it.
            if (!webReady) return;
            ApplyTheme();
            try { web.CoreWebView2.ExecuteScriptAsync("document.documentElement.setAttribute('data-jalmelio-theme','" + theme + "')"); } catch (Exception) { }
            // Each call adds one more document-created script, so later pages get the new theme as
            // well.
            try { web.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync("document.documentElement.setAttribute('data-jalmelio-theme','" + theme + "');"); } catch (Exception) { }
        }
        internal void Navigate(string path, string language = "ru") {
            // Accepts only rooted paths: "/a" passes, while "a" and the protocol-relative "//x"
            // are ignored.
            if (path == null || !path.StartsWith("/") || path.StartsWith("//")) return;
            if (!webReady) { pendingWeb = path; pendingLanguage = language; return; }
            // A repeated request for the same path does nothing until ForgetPage clears
            // currentWeb.
            if (currentWeb == path) return;
            currentWeb = path;
            // For example, "/payments/x?y=1" with "en" yields origin +
            // "/payments/x?y=1&app=1&lang=en", and "/home" yields origin + "/home?lang=ru".
            string url = origin + path + (path.Contains("?") ? "&" : "?") + (path.StartsWith("/payments/") ? "app=1&" : "") + "lang=" + Uri.EscapeDataString(language);
            CoreWebView2 core = web.CoreWebView2;
            // Payment paths are loaded through a request that carries an extra header, which plain
            // Navigate cannot send.
            if (path.StartsWith("/payments/")) core.NavigateWithWebResourceRequest(core.Environment.CreateWebResourceRequest(url, "GET", null, "X-Jalmelio-Tariff-App: 1"));
            else core.Navigate(url);
        }
        internal void ForgetPage() { currentWeb = null; }
        internal void SetRect(bool on, double x, double y, double w, double h) {
            // A rectangle turned off or smaller than 20 in either dimension hides the web view.
            if (!on || w < 20 || h < 20) { web.Visible = false; return; }
            float scale = shell.DeviceDpi / 96f;
            // Shell coordinates are scaled by DPI: at 144 DPI the scale is 1.5, so x=100 becomes
            // 150 plus shell.Left. Adding shell.Left and shell.Top converts shell-relative offsets
            // into coordinates in the shell's parent.
            Rectangle r = new Rectangle((int)Math.Round(x * scale) + shell.Left, (int)Math.Round(y * scale) + shell.Top, (int)Math.Round(w * scale), (int)Math.Round(h * scale));
            web.Bounds = r;
            if (!web.Visible) web.Visible = true;
            web.BringToFront();
        }
        internal void Post(object value) {
            // Serialization happens before the readiness check, so serialization errors reach the
            // caller in both states.
            string message = json.Serialize(value);
            // Before the shell is ready, a posted message replaces everything queued except the
            // latest state, so only the newest message survives.
            if (!shellReady) { lock (queue) { queue.RemoveAll(q => q != lastState); queue.Add(message); } return; }
            try { shell.CoreWebView2.PostWebMessageAsJson(message); } catch (Exception) { }
        }
        internal void PostState(Dictionary<string, object> state, bool force) {
            string message = json.Serialize(new Dictionary<string, object> { { "t", "state" }, { "s", state } });
            // Identical state is skipped unless force is set, which resends it.
            if (!force && message == lastState) return;
            string previous = lastState;
            lastState = message;
            // State goes to the front so Flush delivers it before other queued messages; an older
            // queued state is dropped.
            if (!shellReady) { lock (queue) { queue.Remove(previous); queue.Insert(0, message); } return; }
            try { shell.CoreWebView2.PostWebMessageAsJson(message); } catch (Exception) { }
        }
        private void Flush() {
            string[] pending;
            // The queue is copied and cleared under the lock, and posting happens outside it.
            lock (queue) { pending = queue.ToArray(); queue.Clear(); }
            foreach (string item in pending) {
                try { shell.CoreWebView2.PostWebMessageAsJson(item); } catch (Exception) { }
            }
        }
        /// <summary>
        /// Writes a PNG of the shell view and overwrites any existing file.
        /// </summary>
        internal async Task Capture(string file) {
            using (FileStream stream = new FileStream(file, FileMode.Create)) {
                await shell.CoreWebView2.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, stream);
            }
        }
        internal async Task<string> Eval(string code) {
            // Returns the script result as JSON text, or null if the call throws.
            try { return await shell.CoreWebView2.ExecuteScriptAsync(code); } catch (Exception) { return null; }
        }
        /// <summary>
        /// Runs the script without awaiting it; its result and any later failure are not observed.
        /// </summary>
        internal void Script(string code) { try { shell.CoreWebView2.ExecuteScriptAsync(code); } catch (Exception) { } }

        private void OpenExternal(Uri uri) {
            // Only https links without user info and on the default port pass.
            if (uri == null || uri.Scheme != "https" || !string.IsNullOrEmpty(uri.UserInfo) || !uri.IsDefaultPort) return;
            // The host must be in the list or be the origin host itself.
            if (Array.IndexOf(ExternalHosts, uri.Host) < 0 && uri.Host != host) return;
            try { Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true }); } catch (Exception) { }
        }

        /// <summary>
        /// disposed is set first so that late initialization callbacks do not report failures.
        /// </summary>
        public void Dispose() { disposed = true; try { web.Dispose(); shell.Dispose(); } catch (Exception) { } }
    }
}
