using System; using System.Collections.Generic; using System.Diagnostics; using System.Drawing; using System.IO; using System.Threading; using System.Threading.Tasks; using System.Web.Script.Serialization; using System.Windows.Forms; using System.Globalization; using Microsoft.Web.WebView2.WinForms; using Microsoft.Web.WebView2.Core;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Hosts one browser pane showing dialog.html. Messages posted before the page has loaded are
    /// held and delivered once navigation completes.
    /// </summary>
    internal sealed class HtmlPane : IDisposable {
        private readonly WebView2 view;
        private readonly Action<Dictionary<string, object>> onMessage;
        private readonly Action<Exception> onFailed;
        /// <summary>
        /// Serialize and DeserializeObject both refuse text over 2,097,152 characters. This
        /// includes the backdrop data URL, which is sent through this serializer.
        /// </summary>
        private readonly JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = 1024 * 1024 * 2 };
        /// <summary>
        /// Holds at most one pending state message, the latest.
        /// </summary>
        private readonly List<string> queue = new List<string>();
        /// <summary>
        /// Holds every pending event, in order. Both lists are guarded by the lock on queue.
        /// </summary>
        private readonly List<string> events = new List<string>();
        private string last;
        private string backdrop;
        private bool ready;
        private bool disposed;
        internal Control View { get { return view; } }
        internal bool Ready { get { return ready; } }
        internal event Action Loaded;
        internal static bool Available {
            get {
                string directory = AppDomain.CurrentDomain.BaseDirectory;
                // All four files must sit beside the executable; otherwise no pane is created and
                // callers get null.
                return File.Exists(Path.Combine(directory, "ui", "dialog.html")) && File.Exists(Path.Combine(directory, "Microsoft.Web.WebView2.WinForms.dll")) && File.Exists(Path.Combine(directory, "Microsoft.Web.WebView2.Core.dll")) && File.Exists(Path.Combine(directory, "WebView2Loader.dll"));
            }
        }
        internal HtmlPane(Action<Dictionary<string, object>> messages, Action<Exception> failed) {
            onMessage = messages;
            onFailed = failed;
            // Same user data folder as HtmlWarmup, so both use one browser profile.
            CoreWebView2CreationProperties properties = new CoreWebView2CreationProperties { UserDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORNELIX", "webview2") };
            view = new WebView2 { BackColor = Theme.Bg, DefaultBackgroundColor = Color.FromArgb(8, 13, 23), CreationProperties = properties, Visible = true };
            // Solid clear colour: with a fully transparent alpha the browser has nothing
            // of its own to composite, so it never raises a paint — the failure mode
            // where a child window ends up a solid, unpainted colour.
            view.CoreWebView2InitializationCompleted += delegate(object s, CoreWebView2InitializationCompletedEventArgs e) {
                Log("init success=" + e.IsSuccess + " " + (e.InitializationException == null ? "" : e.InitializationException.Message));
                if (!e.IsSuccess) Fail(e.InitializationException);
                else try { Init(); } catch (Exception error) { Fail(error); }
            };
        }

        internal static void Log(string text) {
            try {
                // Writes only when the variable is set, and a failed write is swallowed so logging
                // never breaks the pane.
                if (Environment.GetEnvironmentVariable("JALMELIO_PANE_LOG") != null)
                    File.AppendAllText(Path.Combine(Path.GetTempPath(), "jalmelio-pane.log"), DateTime.Now.ToString("HH:mm:ss.fff") + " " + text + Environment.NewLine);
            } catch (Exception) { }
        }

        internal void Start() {
            Log("start handle=" + view.IsHandleCreated + " parent=" + (view.Parent != null));
            // No environment options are needed (the client ships no devtools switch), so a
            // default environment is passed explicitly rather than through the options
            // overload, whose interface cast fails on some WebView2 loader versions.
            view.EnsureCoreWebView2Async(null);
        }

        private void Fail(Exception error) {
            // Ignored after Dispose, so a late failure cannot tear down a pane a second time.
            if (!disposed && onFailed != null) onFailed(error);
        }

        private void Init() {
            CoreWebView2 web = view.CoreWebView2;
            web.Settings.AreDefaultContextMenusEnabled = false;
            web.Settings.AreBrowserAcceleratorKeysEnabled = false;
            web.Settings.IsZoomControlEnabled = false;
            web.Settings.IsStatusBarEnabled = false;
            web.Settings.AreDevToolsEnabled = false;
            web.SetVirtualHostNameToFolderMapping("jalmelio.local", ShellHost.UiFolder, CoreWebView2HostResourceAccessKind.Allow);
            web.NavigationStarting += delegate(object s, CoreWebView2NavigationStartingEventArgs n) {
                // Cancels any relative URI or any other host, so the pane only ever shows the
                // mapped UI folder.
                Uri uri; if (!Uri.TryCreate(n.Uri, UriKind.Absolute, out uri) || uri.Host != "jalmelio.local") n.Cancel = true;
            };
            // Popups are marked handled and never open a window.
            web.NewWindowRequested += delegate(object s, CoreWebView2NewWindowRequestedEventArgs n) { n.Handled = true; };
            web.WebMessageReceived += delegate(object s, CoreWebView2WebMessageReceivedEventArgs m) {
                // Reads as a dictionary, never by item: on .NET 4.8 the serializer
                // returns a Dictionary, which is not an IList, so an item of the action
                // is neither a string nor an object and every command is refused.
                Dictionary<string, object> message = null;
                // Malformed JSON, or JSON that is not an object, leaves message null and it is
                // dropped.
                try { message = json.DeserializeObject(m.WebMessageAsJson) as Dictionary<string, object>; } catch (Exception) { }
                // Zoom reading is host state (both the pane and the shell block Ctrl+scroll).
                if (message != null && message.ContainsKey("a") && (message["a"] as string) == "vp") {
                    // "vp" is consumed here and never reaches onMessage. A missing or
                    // unconvertible "w" is ignored.
                    try { object w; if (message.TryGetValue("w", out w)) ShellHost.LogViewportOnce(view, Convert.ToDouble(w, CultureInfo.InvariantCulture)); } catch (Exception) { }
                    return;
                }
                if (message != null && onMessage != null) onMessage(message);
            };
            web.NavigationCompleted += delegate(object s, CoreWebView2NavigationCompletedEventArgs n) {
                Log("nav ok=" + n.IsSuccess);
                if (!n.IsSuccess) { if (!ready) Fail(new IOException("dialog page failed to load")); return; }
                // ready is set first, so Post and Send from here on go straight to the page rather
                // than into the lists Flush is draining.
                ready = true; Flush();
                if (!view.Visible) view.Visible = true;
                Action h = Loaded; if (h != null) h();
            };
            web.Navigate("https://jalmelio.local/dialog.html");
        }

        internal async Task<string> Eval(string code) {
            // Returns null on any failure, including before the browser core exists.
            try { return await view.CoreWebView2.ExecuteScriptAsync(code); } catch (Exception) { return null; }
        }

        internal void FocusPage() { try { view.Focus(); } catch (Exception) { } }

        // The pane is a child with its own handle, so whole-window captures (GDI
        // screenshot, WM_PRINT) miss its content. The compositor renders it instead.
        internal Task Capture(string file) { return CaptureAsync(file); }

        private async Task CaptureAsync(string file) {
            // FileMode.Create overwrites an existing file.
            using (FileStream stream = new FileStream(file, FileMode.Create))
                await view.CoreWebView2.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, stream);
        }

        internal void Post(object value) {
            string next = json.Serialize(value);
            // An identical consecutive state is skipped. last is updated even while queued, so a
            // repeat of a queued state is not queued twice.
            if (next == last) return; last = next;
            // Before the page is ready only the newest state is kept; earlier ones are discarded.
            if (!ready) { lock (queue) { queue.Clear(); queue.Add(next); } return; }
            try { view.CoreWebView2.PostWebMessageAsJson(next); } catch (Exception) { }
        }

        // Every event is delivered, because each one carries its own epoch; latest
        // state messages collapse above, otherwise a burst would grow without bound.
        internal void Send(object value) {
            string next = json.Serialize(value);
            if (!ready) { lock (queue) { events.Add(next); } return; }
            try { view.CoreWebView2.PostWebMessageAsJson(next); } catch (Exception) { }
        }

        /// <summary>
        /// Clears the repeat check, so the next Post is delivered even if unchanged.
        /// </summary>
        internal void Forget() { last = null; }

        // The dialog's pane starts as a compositor frame of its parent, so it reads
        // as that window's plane before its own page has painted.
        internal void SetBackdrop(string src) {
            // Kept so Flush can send it if the page is not ready yet.
            backdrop = src;
            if (ready && src != null)
                try { view.CoreWebView2.PostWebMessageAsJson(json.Serialize(new Dictionary<string, object> { { "t", "bg" }, { "src", src } })); } catch (Exception) { }
        }

        /// <summary>
        /// Order on load: backdrop first, then the latest state, then events in arrival order.
        /// </summary>
        private void Flush() {
            if (backdrop != null)
                try { view.CoreWebView2.PostWebMessageAsJson(json.Serialize(new Dictionary<string, object> { { "t", "bg" }, { "src", backdrop } })); } catch (Exception) { }
            // Copied under the lock and posted outside it, so a failing post never holds the lock.
            List<string> pending; lock (queue) { pending = new List<string>(queue); queue.Clear(); }
            foreach (string item in pending) try { view.CoreWebView2.PostWebMessageAsJson(item); } catch (Exception) { }
            lock (queue) { pending = new List<string>(events); events.Clear(); }
            foreach (string item in pending) try { view.CoreWebView2.PostWebMessageAsJson(item); } catch (Exception) { }
        }

        /// <summary>
        /// disposed is set before the view goes, so failures raised during disposal are ignored.
        /// </summary>
        public void Dispose() { disposed = true; try { view.Dispose(); } catch (Exception) { } }
    }
}
