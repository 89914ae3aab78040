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
    /// <summary>
    /// Standalone payments view with the same cookie and link rules as ShellHost, always in the
    /// dark theme.
    /// </summary>
    internal static class TariffWeb {
        internal static Control Create(Dictionary<string, string> cookies, string language, Action<Exception> failed) {
            string origin = "https://portal.example";
            string host = new Uri(origin).Host;
            var view = new WebView2 { Dock = DockStyle.Fill, BackColor = Theme.Bg, DefaultBackgroundColor = Theme.Bg };
            // Creation properties must be set before EnsureCoreWebView2Async starts
            // initialization.
            view.CreationProperties = new CoreWebView2CreationProperties {
                UserDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORNELIX", "webview2")
            };
            view.CoreWebView2InitializationCompleted += delegate(object sender, CoreWebView2InitializationCompletedEventArgs e) {
                // Initialization errors and setup errors both end up in failed and are never
                // thrown to the caller.
                if (!e.IsSuccess) { failed(e.InitializationException); return; }
                try {
                    CoreWebView2 core = view.CoreWebView2;
                    core.Settings.AreDevToolsEnabled = false;
                    core.Settings.IsStatusBarEnabled = false;
                    core.Settings.AreBrowserAcceleratorKeysEnabled = false;
                    core.Settings.UserAgent = core.Settings.UserAgent + " TorneLix-Windows/0.2.0-beta.20";
                    // Profile may not be supported by the installed runtime. That failure is
                    // ignored, and the attribute script below still forces the dark theme.
                    try { core.Profile.PreferredColorScheme = CoreWebView2PreferredColorScheme.Dark; } catch (Exception) { }
                    // Runs in every new document before its own scripts, so the theme holds across
                    // navigations.
                    core.AddScriptToExecuteOnDocumentCreatedAsync("document.documentElement.setAttribute('data-jalmelio-theme','dark');");
                    // A null cookie map throws here and is reported through failed.
                    foreach (KeyValuePair<string, string> cookie in cookies) {
                        CoreWebView2Cookie cc = core.CookieManager.CreateCookie(cookie.Key, cookie.Value, host, "/");
                        cc.IsSecure = true;
                        // All cookies are Secure. Only the session cookie is hidden from page
                        // script.
                        cc.IsHttpOnly = cookie.Key == "jalmelio_session";
                        core.CookieManager.AddOrUpdateCookie(cc);
                    }
                    core.NavigationStarting += delegate(object s, CoreWebView2NavigationStartingEventArgs n) {
                        Uri uri;
                        // A URI that does not parse is cancelled outright and never handed to
                        // OpenExternal.
                        if (!Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) { n.Cancel = true; return; }
                        // Only https on the exact portal host stays in the view. Anything else,
                        // including http on the same host, goes to OpenExternal, which drops
                        // non-https.
                        if (uri.Scheme == "https" && uri.Host == host) return;
                        n.Cancel = true;
                        OpenExternal(uri);
                    };
                    core.NewWindowRequested += delegate(object s, CoreWebView2NewWindowRequestedEventArgs n) {
                        // Always handled, so no popup window is ever created. Same-host targets
                        // load in this view instead.
                        n.Handled = true;
                        Uri uri;
                        if (Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) {
                            if (uri.Scheme == "https" && uri.Host == host) core.Navigate(uri.AbsoluteUri);
                            else OpenExternal(uri);
                        }
                    };
                    // The tariff header goes only on this first request. Later in-view navigations
                    // do not carry it.
                    core.NavigateWithWebResourceRequest(core.Environment.CreateWebResourceRequest(
                        origin + "/payments/?app=1&lang=" + Uri.EscapeDataString(language), "GET", null,
                        "X-Jalmelio-Tariff-App: 1"));
                } catch (Exception x) { failed(x); }
            };
            // Not awaited. The result arrives through CoreWebView2InitializationCompleted.
            view.EnsureCoreWebView2Async(null);
            return view;
        }

        private static readonly string[] ExternalHosts = new[] { "pay.fk.money", "pay.freekassa.net", "pay.fk.life", "paymentt.kassa.ai", "fmt.me", "t.me", "wa.me" };
        private static void OpenExternal(Uri uri) {
            // No null check: both callers pass only URIs that parsed.
            if (uri.Scheme != "https" || !string.IsNullOrEmpty(uri.UserInfo) || !uri.IsDefaultPort) return;
            // Hosts must match exactly, so subdomains of listed hosts are not opened. Unlisted
            // hosts are dropped silently.
            if (Array.IndexOf(ExternalHosts, uri.Host) < 0 && uri.Host != new Uri("https://portal.example").Host) return;
            try { System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true }); }
            catch (Exception) { }
        }
    }
}
