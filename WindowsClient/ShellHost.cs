using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace TorneLix.WindowsClient
{
    /// <summary>
    /// Hosts the beta UI in a WebView2 control and the embedded payment/support page in a
    /// second one.
    ///
    /// Security model:
    ///  - the UI is served from jalmelio.local -> <app>/ui (no file://)
    ///  - native capabilities are exposed through WebMessage handlers, never through objects
    ///    injected into page script
    ///  - the payment webview receives only the session cookies; no HWID, update token,
    ///    license key or device token ever crosses into the partner site
    ///  - only the partner site and the payment gateways may be opened in the browser
    /// </summary>
    internal sealed class ShellHost : IDisposable
    {
        private readonly WebView2 shell;
        private readonly WebView2 web;
        private Dictionary<string, string> cookies;
        private readonly Action<Dictionary<string, object>> onMessage;
        private readonly Action<Exception> onFailed;
        /// <summary>
        /// The same limit also bounds Serialize in Post and PostState.
        /// </summary>
        private readonly JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = 4 * 1024 * 1024 };

        private readonly string origin;
        private readonly string host;
        private bool shellReady;
        private bool webReady;
        private bool disposed;

        /// <summary>Deferred part of start-up: builds the payment engine once the login has
        /// proved valid. WebView2 engine processes are expensive to start, so this happens on
        /// first navigation of the payment/support page instead of at launch.</summary>
        private Action startWeb;
        private string pendingWeb;
        private string currentWeb;
        private string themeScriptId;
        private bool autoCurDone;
        private string theme = "dark";
        private readonly List<string> queue = new List<string>();
        private string lastAppliedTheme = "dark";
        private Task themeTask = Task.FromResult(0);
        private string lastLang = "ru";
        private string loadedLang = "ru";

        /// <summary>When the web engine last began loading. Every load phase is logged against
        /// this origin.</summary>
        private DateTime navStartedAt = DateTime.UtcNow;

        /// <summary>When we last deliberately cancelled a gateway navigation (and opened it in
        /// the browser). NavigationCompleted then arrives with status OperationCanceled, which
        /// is normal and must not be shown as a load error.</summary>
        private DateTime extCancelAt = DateTime.MinValue;

        /// <summary>Start times of partner API requests, keyed by method and path.</summary>
        private readonly Dictionary<string, DateTime> reqTimes = new Dictionary<string, DateTime>();

        internal Control View { get { return shell; } }
        internal Control WebView { get { return web; } }
        internal bool Ready { get { return shellReady; } }

        /// <summary>Gateway hosts that may be opened outside the payment webview.</summary>
        private static readonly string[] ExternalHosts = new[] {
            "pay.fk.money", "pay.freekassa.net", "pay.fk.life", "paymentt.kassa.ai",
            "payment.duckgo.io", "pay.kassa.ai", "pay.freekassa.com", "pay.freekassa.ru",
            "fmt.me", "t.me", "wa.me"
        };

        /// <summary>Off-screen position where the payment webview waits while hidden.</summary>
        private static readonly Rectangle Parked = new Rectangle(-6000, -6000, 640, 480);

        internal static string UiFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ui"); }
        }

        internal static bool Available
        {
            get
            {
                // Both the UI entry page and the WebView2 WinForms assembly must sit beside the
                // application.
                return File.Exists(Path.Combine(UiFolder, "index.html")) &&
                       File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Microsoft.Web.WebView2.WinForms.dll"));
            }
        }

        internal ShellHost(Dictionary<string, string> sessionCookies, Action<Dictionary<string, object>> messages, Action<Exception> failed)
        {
            cookies = sessionCookies;
            onMessage = messages;
            onFailed = failed;
            origin = "https://pay-portal.example";
            host = new Uri(origin).Host;

            var creationProperties = new CoreWebView2CreationProperties
            {
                UserDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORNELIX", "webview2")
            };

            shell = new WebView2
            {
                Dock = DockStyle.Fill,
                BackColor = Theme.Bg,
                DefaultBackgroundColor = Theme.Bg,
                CreationProperties = creationProperties
            };

            // Placed far off-screen on purpose: a real window rather than a 0x0 control, so the
            // engine initialises reliably, yet no pixel of it is ever hittable. Real placement
            // happens once the page has loaded.
            web = new WebView2
            {
                Visible = true,
                Bounds = Parked,
                BackColor = Theme.Bg,
                DefaultBackgroundColor = Theme.Bg,
                CreationProperties = creationProperties
            };

            shell.CoreWebView2InitializationCompleted += (s, e) =>
            {
                if (!e.IsSuccess) { Fail(e.InitializationException); return; }
                try { InitShell(); }
                catch (Exception error) { Fail(error); }
            };
            web.CoreWebView2InitializationCompleted += (s, e) =>
            {
                if (!e.IsSuccess) { Fail(e.InitializationException); return; }
                try { InitWeb(); }
                catch (Exception error) { Fail(error); }
            };
            // The runtime only: shell UI. Payments and support load on first use.
            shell.EnsureCoreWebView2Async();
        }

        private void Fail(Exception error)
        {
            // Errors arriving after Dispose are dropped.
            if (!disposed) onFailed(error);
        }

        private void InitShell()
        {
            var core = shell.CoreWebView2;
            // Milliseconds since process start, taken from the operating system's start time.
            DiagLog("startup: shell engine initialised " + (int)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalMilliseconds + " ms");
            core.Settings.AreDefaultContextMenusEnabled = false;
            core.Settings.AreBrowserAcceleratorKeysEnabled = false;
            core.Settings.IsZoomControlEnabled = false;
            core.Settings.IsStatusBarEnabled = false;
            core.Settings.AreDevToolsEnabled = false;

            core.SetVirtualHostNameToFolderMapping("jalmelio.local", UiFolder, CoreWebView2HostResourceAccessKind.Allow);
            core.SetVirtualHostNameToFolderMapping("jalmelio-assets.local",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets"),
                CoreWebView2HostResourceAccessKind.Allow);

            core.NavigationStarting += (s, n) =>
            {
                Uri uri;
                // Everything outside the UI host is cancelled; OpenExternal then decides whether
                // it opens.
                if (!Uri.TryCreate(n.Uri, UriKind.Absolute, out uri) || uri.Host != "jalmelio.local")
                {
                    n.Cancel = true;
                    OpenExternal(uri);
                }
            };

            core.NewWindowRequested += (s, n) =>
            {
                // Marked handled before parsing, so no popup window is created even when nothing
                // is opened.
                n.Handled = true;
                Uri uri;
                if (Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) OpenExternal(uri);
            };

            core.WebMessageReceived += (s, m) =>
            {
                Dictionary<string, object> data = null;
                // Malformed JSON, JSON beyond the 4 MiB limit and non-object messages are all
                // dropped.
                try { data = json.DeserializeObject(m.WebMessageAsJson) as Dictionary<string, object>; }
                catch (Exception) { return; }
                // The shell reports its CSS viewport width; handled here, not by the UI.
                if (data != null && data.ContainsKey("a") && data["a"] as string == "vp")
                {
                    try
                    {
                        object w;
                        if (data.TryGetValue("w", out w) && LogViewportOnce(shell, Convert.ToDouble(w, CultureInfo.InvariantCulture)))
                        {
                            try { web.ZoomFactor = shell.ZoomFactor; } catch (Exception) { }
                        }
                    }
                    catch (Exception) { }
                    return;
                }
                if (data == null || disposed) return;
                // Delivered after this handler returns. Disposal is checked again because it can
                // happen in between.
                try { shell.BeginInvoke(new Action(() => { if (!disposed) onMessage(data); })); } catch (Exception) { }
            };

            // The page itself is built at DOM-ready; messaging can start from there.
            core.DOMContentLoaded += (s, n) =>
            {
                DiagLog("startup: shell DOM built " + (int)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalMilliseconds + " ms");
                // DOM-ready flushes only once. Later NavigationCompleted events flush too, which
                // finds an empty queue.
                if (!shellReady)
                {
                    shellReady = true;
                    Flush();
                }
            };

            core.NavigationCompleted += (s, n) =>
            {
                shellReady = true;
                DiagLog("startup: shell page loaded " + (int)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalMilliseconds + " ms");
                Flush();
            };
            core.Navigate("https://jalmelio.local/index.html");

            // The payment engine becomes startable only after the shell engine has initialised;
            // until then StartWebEngine does nothing.
            startWeb = () =>
            {
                try { web.EnsureCoreWebView2Async(); } catch (Exception) { }
            };
        }

        private void InitWeb()
        {
            var core = web.CoreWebView2;
            core.Settings.AreDefaultContextMenusEnabled = false;
            core.Settings.AreBrowserAcceleratorKeysEnabled = false;
            core.Settings.IsStatusBarEnabled = false;
            core.Settings.AreDevToolsEnabled = false;
            // Appended to the engine's default user agent, marking every request from this app.
            core.Settings.UserAgent = core.Settings.UserAgent + " TorneLix-Windows/0.2.0-beta.20";

            // Paint the embedded page before anything else.
            ApplyTheme();
            RegisterThemeScript();

            // Set before this engine's first navigation, so the first request already carries the
            // session.
            if (cookies != null)
            {
                foreach (var pair in cookies)
                {
                    var cookie = core.CookieManager.CreateCookie(pair.Key, pair.Value, host, "/");
                    cookie.IsSecure = true;
                    // Only jalmelio_session is hidden from page script; the other session cookies
                    // stay readable there.
                    cookie.IsHttpOnly = pair.Key == "jalmelio_session";
                    core.CookieManager.AddOrUpdateCookie(cookie);
                }
            }

            core.NavigationStarting += (s, n) =>
            {
                WLog("navStart " + n.Uri);
                navStartedAt = DateTime.UtcNow;
                // Readiness flags are reset per navigation, so a "zready" from the previous
                // document cannot reveal the new one.
                awaitReady = false;
                readySeen = false;
                Uri uri;
                // Unparseable targets are cancelled outright and never handed to the browser.
                if (!Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) { n.Cancel = true; return; }
                if (uri.Scheme == "https" && uri.Host == host)
                {
                    // The server's own login page is never shown here; the native UI signs in.
                    string path = uri.AbsolutePath;
                    // Blocks "/login", "/login/" and everything below "/login/" except the
                    // "/login/tv/" subtree. So "/login/tv/x" loads, "/login/reset" is cancelled,
                    // and "/loginx" is not matched.
                    if (path == "/login/" || path == "/login" || (path.StartsWith("/login/") && !path.StartsWith("/login/tv/")))
                    {
                        n.Cancel = true;
                        WLog("server login page blocked");
                        // Reported to the native UI as "weblogin" after this handler returns, via
                        // BeginInvoke; disposal is checked again at that point.
                        try { shell.BeginInvoke(new Action(() => { if (!disposed) onMessage(new Dictionary<string, object> { { "a", "weblogin" } }); })); } catch (Exception) { }
                    }
                    return;
                }
                // External (payment/link) navigation: cancel in place and hand it to the
                // default browser.
                n.Cancel = true;
                // Stamped before OpenExternal so that the OperationCanceled following within 15 s
                // is recognised. Non-https links to the partner host also arrive here, and
                // OpenExternal drops them.
                extCancelAt = DateTime.UtcNow;
                DiagLog("external navigation to " + uri.Host + (Array.IndexOf(ExternalHosts, uri.Host) >= 0 ? " -> opened in browser" : " -> NOT in the allowed gateway list, not opened"));
                OpenExternal(uri);
                // Only listed gateways trigger the clean reload. Any other host is cancelled here
                // and not opened.
                if (Array.IndexOf(ExternalHosts, uri.Host) >= 0)
                {
                    // The page in this engine may be gone after the gateway hand-off, so ask
                    // for a clean reload instead of coming back to a blank region.
                    Task.Delay(900).ContinueWith(t =>
                    {
                        // Task.Delay continues on a thread-pool thread, so the message is
                        // marshalled back with BeginInvoke and disposal is checked there.
                        try { shell.BeginInvoke(new Action(() => { if (!disposed) { DiagLog("gateway opened: page reloaded (clean state)"); onMessage(new Dictionary<string, object> { { "a", "webretry" } }); } })); } catch (Exception) { }
                    });
                }
            };
            core.NewWindowRequested += (s, n) =>
            {
                n.Handled = true;
                Uri uri;
                if (!Uri.TryCreate(n.Uri, UriKind.Absolute, out uri)) return;
                // On-site links stay in the webview; gateways go to the browser.
                if (uri.Scheme == "https" && uri.Host == host) { core.Navigate(uri.AbsoluteUri); return; }
                OpenExternal(uri);
            };

            // JS->.NET bridge. The partner page reporting 'zready' is what allows the tariff
            // webview to be shown with real content instead of a native loading wheel.
            core.WebMessageReceived += (s, wm) =>
            {
                try
                {
                    string raw = wm.WebMessageAsJson;
                    // Matched as text on the raw JSON, not parsed. Any message containing the
                    // quoted word "zready" counts, "zready" wins when both words appear, and
                    // "zreload" matches even inside another value.
                    if (raw != null && raw.Contains("\"zready\""))
                    {
                        // If the gate is not yet armed, this only sets readySeen.
                        try { shell.BeginInvoke(new Action(() => { if (!disposed) FinishTariffReady("ready"); })); } catch (Exception) { }
                    }
                    else if (raw != null && raw.Contains("zreload"))
                    {
                        // The page asked for a fresh load.
                        try { shell.BeginInvoke(new Action(() => { if (!disposed) onMessage(new Dictionary<string, object> { { "a", "webretry" } }); })); } catch (Exception) { }
                    }
                }
                catch (Exception) { }
            };

            // Measured, not guessed, where time goes. URLs only - no query strings, which can
            // carry order and transaction numbers.
            try
            {
                core.WebResourceResponseReceived += (s, r) =>
                {
                    try
                    {
                        Uri u;
                        // Only status 200 answers from the partner host count as milestones. The
                        // preview POST maps to "preview" and the payment-method GET maps to
                        // "orders".
                        if (r.Response.StatusCode != 200 || !Uri.TryCreate(r.Request.Uri, UriKind.Absolute, out u) || u.Host != host) return;
                        if (r.Request.Method == "POST" && u.AbsolutePath == "/api/payments/calculator/preview/") PostStep("preview");
                        else if (r.Request.Method == "GET" && u.AbsolutePath == "/api/payments/freekassa/") PostStep("orders");
                    }
                    catch (Exception) { }
                };
            }
            catch (Exception) { }

            // Time to the partner API answers, per endpoint (requests and responses separately).
            try
            {
                // WebResourceRequested fires only for URLs matching an added filter, so start
                // times are recorded for payment API calls only.
                core.AddWebResourceRequestedFilter("*/api/payments/*", CoreWebView2WebResourceContext.All);
                core.WebResourceRequested += (s, rq) =>
                {
                    // Keyed by method and path without the query. Concurrent calls to the same
                    // endpoint therefore share one start time, the latest one wins, and entries
                    // are never removed.
                    try { lock (reqTimes) { reqTimes[rq.Request.Method + " " + new Uri(rq.Request.Uri).AbsolutePath] = DateTime.UtcNow; } } catch (Exception) { }
                };
            }
            catch (Exception) { }
            try
            {
                core.WebResourceResponseReceived += (s, r) =>
                {
                    try
                    {
                        int code = r.Response.StatusCode;
                        Uri u;
                        if (Uri.TryCreate(r.Request.Uri, UriKind.Absolute, out u) && u.Host == host)
                        {
                            string key = r.Request.Method + " " + u.AbsolutePath;
                            DateTime t0; bool had, api = u.AbsolutePath.StartsWith("/api/payments/");
                            lock (reqTimes) { had = reqTimes.TryGetValue(key, out t0); }
                            // One request per preview update would drown the log without
                            // adding anything, so fast successful GETs are left out.
                            if (api && (r.Request.Method == "POST" || code >= 400 || (had && (DateTime.UtcNow - t0).TotalMilliseconds > 1500)))
                                DiagLog(key + " -> " + code + (had ? " in " + (int)(DateTime.UtcNow - t0).TotalMilliseconds + " ms" : ""));
                            else if (code >= 400)
                                DiagLog(key + " -> " + code);
                        }
                    }
                    catch (Exception) { }
                };
            }
            catch (Exception) { }

            // A cosmetic stylesheet re-paints the embedded page's frame. It is added at
            // document-created, before the page's own scripts, so the first frame is already
            // right.
            try
            {
                string css = Path.Combine(UiFolder, "web-theme.css");
                string fontPath = Path.Combine(UiFolder, "fonts", "Manrope.ttf");
                if (File.Exists(css))
                {
                    // The app's design tokens come first, then the page-specific rules.
                    string tokensPath = Path.Combine(UiFolder, "tokens.css");
                    // Tokens come first so the page rules that follow win at equal specificity.
                    string cssText = (File.Exists(tokensPath) ? File.ReadAllText(tokensPath, Encoding.UTF8) + "\n" : "") + File.ReadAllText(css, Encoding.UTF8);
                    if (File.Exists(fontPath))
                        cssText = cssText.Replace("{{MANROPE}}", "data:font/ttf;base64," + Convert.ToBase64String(File.ReadAllBytes(fontPath)));
                    // Adopted into the document without waiting for <head> or <html>: a legacy
                    // page may never produce a <head>, and document-created may run before even
                    // <html> exists, so a fallback observer waits for the root element.
                    core.AddScriptToExecuteOnDocumentCreatedAsync("(function(){var css=" + json.Serialize(cssText) + ";function add(){if(window.__jalmelioTheme)return true;try{if(document.adoptedStyleSheets!==undefined){var sh=new CSSStyleSheet();sh.replaceSync(css);document.adoptedStyleSheets=document.adoptedStyleSheets.concat([sh]);window.__jalmelioTheme=1;return true;}}catch(e){}var r=document.documentElement;if(!r)return false;var s=document.createElement('style');s.textContent=css;r.appendChild(s);window.__jalmelioTheme=1;return true;}if(!add()){var o=new MutationObserver(function(){if(add())o.disconnect();});o.observe(document,{childList:true,subtree:true});}})();");
                }
            }
            catch (Exception) { }

            // Layout adjustments for the tariff page, loaded from the UI folder.
            try
            {
                string tl = Path.Combine(UiFolder, "tariff-layout.js");
                if (File.Exists(tl)) core.AddScriptToExecuteOnDocumentCreatedAsync(File.ReadAllText(tl, Encoding.UTF8));
            }
            catch (Exception) { }

            // Diagnostic only: dump the page body, its styles and a capture after each
            // navigation, to the path in JALMELIO_DUMP_WEB. Off by default.
            string dumpTo = Environment.GetEnvironmentVariable("JALMELIO_DUMP_WEB");
            if (!string.IsNullOrEmpty(dumpTo))
            {
                core.NavigationCompleted += async (s, n) =>
                {
                    try
                    {
                        // Waits 2.5 s so late layout has settled. ExecuteScriptAsync results are
                        // JSON-encoded, so the .html file holds an escaped string.
                        await Task.Delay(2500);
                        string html = await core.ExecuteScriptAsync("document.documentElement.outerHTML");
                        string css = await core.ExecuteScriptAsync("(function(){var o=[];for(var i=0;i<document.styleSheets.length;i++){try{var r=document.styleSheets[i].cssRules;for(var k=0;k<r.length;k++)o.push(r[k].cssText)}catch(e){o.push('/*blocked*/')}}return o.join('\\n')})()");
                        File.WriteAllText(dumpTo + ".html", html ?? "null");
                        // Lists up to 20 visible controls narrower or shorter than 43.5 CSS px.
                        string ms = await core.ExecuteScriptAsync("(function(){var r=document.documentElement,v=[];document.querySelectorAll('button,a,input,[role=radio],[role=button]').forEach(function(e){var b=e.getBoundingClientRect();if(b.width>0&&b.height>0&&getComputedStyle(e).visibility!='hidden'&&(b.height<43.5||b.width<43.5))v.push((e.className||e.tagName)+':'+Math.round(b.width)+'x'+Math.round(b.height))});var p=document.querySelector('.pay-button'),pb=p?p.getBoundingClientRect():null;return JSON.stringify({sh:r.scrollHeight,ch:r.clientHeight,bsh:document.body.scrollHeight,iw:innerWidth,ih:innerHeight,payBottom:pb?Math.round(pb.bottom):null,small:v.slice(0,20)})})()");
                        File.WriteAllText(dumpTo + ".m", ms ?? "null");
                        string snap = await core.ExecuteScriptAsync("(function(){var b=document.body,r=document.documentElement,m=document.querySelector('main');var cs=function(e){if(!e)return null;var s=getComputedStyle(e);return [s.display,s.visibility,s.opacity,s.color,s.backgroundColor,e.getBoundingClientRect().height|0].join('/')};return JSON.stringify({w:innerWidth,h:innerHeight,txt:(b.innerText||'').length,body:cs(b),main:cs(m),theme:r.getAttribute('data-jalmelio-theme'),dt:r.getAttribute('data-theme'),url:location.href.slice(0,60),sheets:document.styleSheets.length})})()");
                        File.WriteAllText(dumpTo + ".state", snap ?? "null");
                        try
                        {
                            using (var f = new FileStream(dumpTo + ".png", FileMode.Create))
                                await core.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, f);
                            File.WriteAllText(dumpTo + ".vis", "webVisible=" + web.Visible + " bounds=" + web.Bounds + " shellVisible=" + shell.Visible);
                        }
                        catch (Exception pe) { File.WriteAllText(dumpTo + ".pngerr", pe.Message); }
                        File.WriteAllText(dumpTo + ".css", css ?? "null");
                    }
                    catch (Exception dumpError) { File.WriteAllText(dumpTo + ".err", dumpError.ToString()); }
                };
            }

            core.NavigationCompleted += (s, n) =>
            {
                WLog("navDone ok=" + n.IsSuccess + " status=" + n.WebErrorStatus + " url=" + core.Source);
                // Load time is measured from the last NavigationStarting.
                DiagLog("page " + (n.IsSuccess ? "loaded" : "FAILED " + n.WebErrorStatus.ToString()) + " in " + (int)(DateTime.UtcNow - navStartedAt).TotalMilliseconds + " ms: " + new Uri(core.Source).AbsolutePath);
                if (disposed) return;
                // A navigation cancelled in favour of the browser is expected, not an error:
                // do not show a failure page.
                if (!n.IsSuccess && n.WebErrorStatus == CoreWebView2WebErrorStatus.OperationCanceled && (DateTime.UtcNow - extCancelAt).TotalSeconds < 15)
                { DiagLog("cancelled by us (gateway opened externally): page kept"); return; }
                if (!n.IsSuccess)
                {
                    // webLoaded false stops the nudges, park cycles and blank guard from acting on
                    // a failed page.
                    webLoaded = false;
                    ParkWeb();
                    Post(new Dictionary<string, object> { { "t", "weberr" } });
                    return;
                }
                webLoaded = true;
                // Follow the shell's zoom factor.
                try { if (Math.Abs(web.ZoomFactor - shell.ZoomFactor) > 0.01) web.ZoomFactor = shell.ZoomFactor; } catch (Exception) { }
                // Notification only: the page already renders with the matching palette.
                try { core.ExecuteScriptAsync("document.documentElement.setAttribute('data-app-theme','" + theme + "')"); } catch (Exception) { }
                // A rectangle requested while the page was loading is applied now.
                try { if (wantRect.HasValue) PlaceWeb(wantRect.Value); } catch (Exception) { }
                // Tariff goes through the readiness gate first and is only revealed once ready;
                // anything else shows its own document at once.
                if (currentWeb != null && currentWeb.StartsWith("/payments"))
                {
                    Post(new Dictionary<string, object> { { "t", "wstep" }, { "k", "page" } });
                    AwaitTariffReady();
                    return;
                }
                Post(new Dictionary<string, object> { { "t", "wstep" }, { "k", "page" } });
                Post(new Dictionary<string, object> { { "t", "webok" } });
                ParkCycle();
            };

            // Set only after every handler is registered. A path requested earlier was kept in
            // pendingWeb and is replayed now with the latest language. currentWeb is cleared so
            // Navigate does not treat that path as already shown.
            webReady = true;
            if (pendingWeb != null)
            {
                string next = pendingWeb;
                pendingWeb = null;
                currentWeb = null;
                Navigate(next, lastLang);
            }
        }

        /// <summary>Sets the embedded page's preferred colour scheme from the native theme.</summary>
        private void ApplyTheme()
        {
            try
            {
                web.CoreWebView2.Profile.PreferredColorScheme = theme == "light"
                    ? CoreWebView2PreferredColorScheme.Light
                    : CoreWebView2PreferredColorScheme.Dark;
            }
            catch (Exception) { }
        }

        private void RegisterThemeScript()
        {
            themeTask = RegisterThemeScriptAsync();
        }

        private async Task RegisterThemeScriptAsync()
        {
            try
            {
                var core = web.CoreWebView2;
                // The old id is taken before the await so a second call cannot remove it twice.
                // Navigate waits on themeTask, so no document is created between the removal and
                // the new registration.
                var oldId = themeScriptId;
                themeScriptId = null;
                if (oldId != null) core.RemoveScriptToExecuteOnDocumentCreated(oldId);
                themeScriptId = await core.AddScriptToExecuteOnDocumentCreatedAsync("(function(){var t='" + theme + "';function set(){var r=document.documentElement;if(!r)return false;r.setAttribute('data-jalmelio-theme',t);r.setAttribute('data-app-theme',t);return true;}if(!set()){var o=new MutationObserver(function(){if(set())o.disconnect();});o.observe(document,{childList:true,subtree:true});}})();");
            }
            catch (Exception) { }
        }

        /// <summary>Synchronises the embedded page with the native light/dark toggle.</summary>
        internal void SetTheme(string value)
        {
            // Any value other than "light" means dark. Before the engine exists only the field is
            // set, and InitWeb applies it.
            theme = value == "light" ? "light" : "dark";
            if (!webReady) return;
            bool changed = theme != lastAppliedTheme;
            lastAppliedTheme = theme;
            RegisterThemeScript();
            if (changed && currentWeb != null) { try { web.CoreWebView2.ExecuteScriptAsync("document.documentElement.setAttribute('data-jalmelio-theme','" + theme + "');document.documentElement.setAttribute('data-app-theme','" + theme + "')"); } catch (Exception) { } }
            else try { web.CoreWebView2.ExecuteScriptAsync("document.documentElement.setAttribute('data-jalmelio-theme','" + theme + "');document.documentElement.setAttribute('data-app-theme','" + theme + "')"); } catch (Exception) { }
        }

        internal void Navigate(string path, string language = "ru")
        {
            lastLang = language;
            // Only site-relative paths with a single leading slash are accepted; null, "payments"
            // and "//x" are ignored. lastLang is updated even for a rejected path.
            if (path == null || !path.StartsWith("/") || path.StartsWith("//")) return;
            // Before the engine exists only the newest requested path is kept, and the engine is
            // started at most once.
            if (!webReady) { pendingWeb = path; StartWebEngine(); return; }
            // Waits for the theme script registration so the new document gets the current theme.
            // The call is then repeated on the UI thread with the same arguments.
            if (!themeTask.IsCompleted)
            {
                themeTask.ContinueWith(_ => { try { shell.BeginInvoke(new Action(() => { if (!disposed) Navigate(path, language); })); } catch (Exception) { } });
                return;
            }
            // A language change forces a reload of the same path. Otherwise the same path is not
            // reloaded, and the shell is told "webok" again only if the page loaded and the tariff
            // gate is not still holding it.
            if (currentWeb == path && loadedLang != language) currentWeb = null; if (currentWeb == path)
            {
                // Already there. If that page finished loading, re-affirm it and place it again.
                if (webLoaded && !awaitReady) { Post(new Dictionary<string, object> { { "t", "webok" } }); try { if (wantRect.HasValue) PlaceWeb(wantRect.Value); } catch (Exception) { } }
                return;
            }
            currentWeb = path;
            loadedLang = language;
            // A new page may apply the automatic currency once more.
            autoCurDone = false;
            // In-place navigation keeps the page shown (Retry); a fresh one parks it first.
            if (!inPlace) { webLoaded = false; ParkWeb(); }
            inPlace = false;
            string join = path.Contains("?") ? "&" : "?";
            // With language "en", "/payments/?m=1" becomes origin +
            // "/payments/?m=1&app=1&lang=en", and "/help" becomes origin + "/help?lang=en".
            string navUrl = origin + path + join + (path.StartsWith("/payments/") ? "app=1&" : "") + "lang=" + Uri.EscapeDataString(language);
            var core = web.CoreWebView2;
            if (path.StartsWith("/payments/"))
            {
                // Tell the embedded page that it is shown inside the app.
                core.NavigateWithWebResourceRequest(core.Environment.CreateWebResourceRequest(navUrl, "GET", null, "X-Jalmelio-Tariff-App: 1"));
            }
            else
            {
                core.Navigate(navUrl);
            }
        }

        // ----- Currency persistence (survives the payment/support WebView recreation) -----
        private static string CurFile
        {
            get
            {
                return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TorneLixNativeBeta", "currency-choice.txt");
            }
        }
        /// <summary>Per UI-language default currency: Russian stays <c>RUB</c>, the euro
        /// languages default to EUR, and every other supported language to USD.</summary>
        internal static string DefaultCurrencyFor(string language)
        {
            switch (language)
            {
                case "ru": return "RUB";
                case "de": case "fr": case "it": case "es": case "pt": case "ro": return "EUR";
                default: return "USD";
            }
        }
        private static string ChosenCurrency()
        {
            // Anything other than the three known codes, or an unreadable file, counts as no saved
            // choice.
            try { if (System.IO.File.Exists(CurFile)) { string v = System.IO.File.ReadAllText(CurFile).Trim(); if (v == "RUB" || v == "EUR" || v == "USD") return v; } }
            catch (Exception) { }
            return null;
        }
        /// <summary>Restores and persists the chosen pricing currency. An empty code applies
        /// the saved choice or the per-UI-language default once; an explicit choice is
        /// remembered across embedded engine restarts and reloads.</summary>
        internal void SetCurrency(string code)
        {
            // Only RUB, EUR and USD are saved, and each explicit choice overwrites the file. Any
            // other non-empty code is neither saved nor clicked, but the buttons are still
            // reported.
            if (code == "RUB" || code == "EUR" || code == "USD") { try { System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(CurFile)); System.IO.File.WriteAllText(CurFile, code); } catch (Exception) { } }
            else if (code.Length == 0 && !autoCurDone) { autoCurDone = true; string ch = ChosenCurrency() ?? DefaultCurrencyFor(lastLang); if (ch != "RUB" || ChosenCurrency() != null) code = ch; }
            try
            {
                var core = web.CoreWebView2;
                if (code == "RUB" || code == "EUR" || code == "USD")
                    core.ExecuteScriptAsync("(function(){var b=document.querySelector('[data-currency=\"" + code + "\"]');if(b&&b.getAttribute('aria-disabled')!=='true')b.click()})()");
                // With a click pending, the report waits 700 ms so the page can update
                // aria-pressed first; with nothing clicked, 50 ms is used. The one-shot timer
                // stops and disposes itself on its first tick.
                var t = new System.Windows.Forms.Timer { Interval = code.Length == 0 ? 50 : 700 };
                t.Tick += async (a, b) => { t.Stop(); t.Dispose(); try { await PostCurrency(); } catch (Exception) { } };
                t.Start();
            }
            catch (Exception) { }
        }

        /// <summary>Reports the page's currency buttons (selected, enabled) so the native
        /// selector can reflect them without clicking.</summary>
        private async Task PostCurrency()
        {
            if (disposed || web == null || web.CoreWebView2 == null) return;
            // Each button yields "code:PE", where P is 1 when aria-pressed and E is 1 when not
            // aria-disabled. Example: "RUB:11,EUR:01,USD:00" means RUB is selected, EUR is
            // selectable and USD is disabled.
            string v = await web.CoreWebView2.ExecuteScriptAsync("(function(){return [].slice.call(document.querySelectorAll('[data-currency]')).map(function(b){return b.getAttribute('data-currency')+':'+(b.getAttribute('aria-pressed')==='true'?1:0)+(b.getAttribute('aria-disabled')==='true'?0:1)}).join(',')})()");
            if (v == null) return;
            // ExecuteScriptAsync returns its result JSON-encoded, so the surrounding quotes are
            // stripped. A page with no buttons gives an empty string.
            v = (v ?? "").Trim('"');
            Post(new Dictionary<string, object> { { "t", "cur" }, { "v", v } });
        }

        /// <summary>Forgets the current page so the next navigation to it loads again.</summary>
        internal void ForgetPage()
        {
            currentWeb = null;
        }

        // ---- Tariff readiness gate ------------------------------------------------------
        /// <summary>Holds the tariff surface hidden until the page reports that it has
        /// rendered its real layout, then reveals it - same webview, same navigation. If the
        /// page never reports, it is revealed when the bound runs out.</summary>
        private bool awaitReady;
        private bool readySeen;
        private System.Windows.Forms.Timer readyTimer;

        private void AwaitTariffReady()
        {
            awaitReady = true;
            // The page may already have reported readiness before NavigationCompleted.
            if (readySeen) { FinishTariffReady("ready-early"); return; }
            if (readyTimer != null) { readyTimer.Stop(); readyTimer.Dispose(); }
            // The gate opens by itself after 9000 ms if the page never reports. A previous timer
            // is replaced, not stacked.
            readyTimer = new System.Windows.Forms.Timer { Interval = 9000 };
            readyTimer.Tick += (s, e) => FinishTariffReady("timeout");
            readyTimer.Start();
        }

        private void FinishTariffReady(string how)
        {
            // Single-fire. NavigationCompleted and the page's own readiness race, so a
            // readiness report that arrives first is remembered.
            if (!awaitReady) { if (how == "ready") readySeen = true; return; }
            awaitReady = false;
            // Disposing the timer here keeps a late timeout from firing a second reveal.
            if (readyTimer != null) { readyTimer.Stop(); readyTimer.Dispose(); readyTimer = null; }
            DiagLog("tariff ready (" + how + ")");
            if (disposed) return;
            Post(new Dictionary<string, object> { { "t", "webok" } });
            ParkCycle();
        }

        /// <summary>Tariff load milestones: preview returned, payment methods read. Relayed to
        /// the native loader so it shows which step the page is on.</summary>
        private void PostStep(string k)
        {
            // awaitReady is checked again on the UI thread, so milestones that arrive after the
            // reveal are dropped.
            try { if (awaitReady) shell.BeginInvoke(new Action(() => { if (!disposed && awaitReady) Post(new Dictionary<string, object> { { "t", "wstep" }, { "k", k } }); })); } catch (Exception) { }
        }

        /// <summary>Logs the reported viewport once. The zoom is left unchanged, so this
        /// always returns false.</summary>
        internal static bool LogViewportOnce(WebView2 v, double cssWidth)
        {
            try
            {
                if (!vpLogged) { vpLogged = true; try { DiagLog("viewport: css width " + (int)cssWidth + ", control " + v.Width + " px, system scale " + DisplayScale.Value.ToString("F2")); } catch (Exception) { } }
                return false;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Static, so the viewport is logged once per process rather than per host.
        /// </summary>
        private static bool vpLogged;
        internal static event Action<string> Phase;

        /// <summary>Persistent diagnostic log. Paths and step names only - never HWIDs, tokens
        /// or transaction numbers.</summary>
        internal static void DiagLog(string t)
        {
            try
            {
                string d = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORNELIX", "logs");
                Directory.CreateDirectory(d);
                string p = Path.Combine(d, "web.log");
                var fi = new FileInfo(p);
                // Over 200000 bytes the log moves to web.log.1, replacing the previous one, so at
                // most two files exist. A single append can push the file just past the limit.
                if (fi.Exists && fi.Length > 200000) { try { File.Delete(p + ".1"); File.Move(p, p + ".1"); } catch (Exception) { } }
                File.AppendAllText(p, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + t + Environment.NewLine);
            }
            catch (Exception) { }
            // Also forward to the in-app log.
            try { var h = Phase; if (h != null) h(t); } catch (Exception) { }
        }


        /// <summary>Builds the payment/support engine once.</summary>
        internal void StartWebEngine()
        {
            // Cleared before invoking, so the engine is created at most once.
            if (startWeb != null && !disposed) { var a = startWeb; startWeb = null; a(); }
        }

        /// <summary>Ensures the payment/support webview uses the current verified session.</summary>
        internal void UpdateCookies(Dictionary<string, string> fresh)
        {
            // Null or empty input keeps the previous cookies. Cookies are added or updated, never
            // removed. Before the engine exists they are only stored, and InitWeb applies them.
            if (fresh == null || fresh.Count == 0) return;
            cookies = fresh;
            try
            {
                var core = web.CoreWebView2;
                if (core == null) return;
                foreach (var pair in fresh)
                {
                    var cookie = core.CookieManager.CreateCookie(pair.Key, pair.Value, host, "/");
                    cookie.IsSecure = true;
                    cookie.IsHttpOnly = pair.Key == "jalmelio_session";
                    core.CookieManager.AddOrUpdateCookie(cookie);
                }
            }
            catch (Exception) { }
        }

        // ---- Embedded-page diagnostics (JALMELIO_WEBLOG=path) --------------------------
        private static readonly string webLog = Environment.GetEnvironmentVariable("JALMELIO_WEBLOG");
        private static void WLog(string t)
        {
            if (string.IsNullOrEmpty(webLog)) return;
            try { File.AppendAllText(webLog, DateTime.Now.ToString("HH:mm:ss.fff") + " " + t + Environment.NewLine); }
            catch (Exception) { }
        }

        // ----- Embedded web surface placement -----
        // The WebView2 control is a native window placed over the shell. While hidden it is
        // parked off-screen; once loaded it is placed at the rectangle the shell asks for, and
        // timed nudges and a blank-surface guard repaint it when its surface goes stale.
        private bool webLoaded;
        private Rectangle? wantRect;
        private int cycleGen;
        private int blankRun;
        private bool inPlace;

        private void ParkWeb()
        {
            WLog("park");
            try
            {
                // Kept visible off-screen rather than hidden, matching the constructor's
                // placement.
                if (!web.Visible) web.Visible = true;
                web.Bounds = Parked;
            }
            catch (Exception) { }
        }

        private void PlaceWeb(Rectangle r)
        {
            WLog("place " + r);
            Nudge(r);
            if (!web.Visible) web.Visible = true;
            web.BringToFront();
            // Starts the blank guard if it is not yet running.
            WatchWeb(false);
            // The control's surface is rendered asynchronously. Settling windows re-apply the
            // placement so a stalled composition recovers without user interaction.
            foreach (var ms in new int[] { 350, 1200 })
            {
                var tm = new System.Windows.Forms.Timer { Interval = ms };
                // Re-applies the current wantRect rather than r, and only while the page is still
                // loaded.
                tm.Tick += (s, e) => { tm.Stop(); tm.Dispose(); if (!disposed && wantRect.HasValue && webLoaded) { try { Nudge(wantRect.Value); } catch (Exception) { } } };
                tm.Start();
            }
            try { var core = web.CoreWebView2; if (core != null) { web.Invalidate(); web.Update(); } }
            catch (Exception) { }
        }

        /// <summary>Hides and re-shows the control with a slightly larger size, then restores
        /// the wanted rectangle, forcing a fresh surface.</summary>
        private void StrongNudge(Rectangle r)
        {
            try
            {
                web.Visible = false;
                web.Visible = true;
                web.BringToFront();
                // The control is two pixels larger in both directions for 90 ms, then set back to
                // the current wantRect, which may have changed in the meantime.
                web.Bounds = new Rectangle(r.X, r.Y, r.Width + 2, r.Height + 2);
                web.Update();
                WLog("strong nudge");
                var t2 = new System.Windows.Forms.Timer { Interval = 90 };
                t2.Tick += (s, e) =>
                {
                    t2.Stop(); t2.Dispose();
                    try { if (!disposed && wantRect.HasValue) { web.Bounds = wantRect.Value; web.Invalidate(true); web.Update(); } }
                    catch (Exception) { }
                };
                t2.Start();
            }
            catch (Exception) { }
        }

        private System.Windows.Forms.Timer guard;
        private void ParkCycle()
        {
            // Guard against a stale cycle after navigating away.
            cycleGen++;
            int gen = cycleGen;
            foreach (var ms in new[] { 1200, 3500 })
            {
                var t1 = new System.Windows.Forms.Timer { Interval = ms };
                t1.Tick += async (s, e) =>
                {
                    t1.Stop(); t1.Dispose();
                    try
                    {
                        if (disposed || gen != cycleGen || !wantRect.HasValue || !webLoaded) return;
                        // Repair ONLY when the screen visibly differs from the page the engine
                        // rendered - never blindly.
                        if (!await ScreenDiffersFromPage()) return;
                        // Parked briefly, then placed again 80 ms later so the surface is
                        // recomposed.
                        web.Bounds = Parked; web.Update();
                        WLog("park cycle (screen differed from page)");
                        var t2 = new System.Windows.Forms.Timer { Interval = 80 };
                        t2.Tick += (s2, e2) => { t2.Stop(); t2.Dispose(); try { if (!disposed && wantRect.HasValue && webLoaded) { Nudge(wantRect.Value); web.BringToFront(); } } catch (Exception) { } };
                        t2.Start();
                    }
                    catch (Exception) { }
                };
                t1.Start();
            }
        }


        private async Task<bool> ScreenDiffersFromPage()
        {
            try
            {
                var core = web.CoreWebView2;
                // Under 80 px in either direction this reports no difference, so no repair runs.
                if (core == null || web.Width < 80 || web.Height < 80) return false;
                using (var ms = new System.IO.MemoryStream())
                {
                    await core.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, ms);
                    ms.Position = 0;
                    // Both images are scaled down to the same small grid before comparing.
                    using (var page = new Bitmap(ms))
                    using (var pageSmall = new Bitmap(48, 32))
                    using (var small = new Bitmap(48, 32))
                    {
                        using (var g = Graphics.FromImage(pageSmall)) { g.InterpolationMode = InterpolationMode.HighQualityBilinear; g.DrawImage(page, 0, 0, 48, 32); }
                        // The screen copy takes whatever is on top, so a window overlapping the
                        // control also counts as a difference.
                        var r = web.RectangleToScreen(web.ClientRectangle);
                        r = Rectangle.Intersect(r, Screen.FromRectangle(r).WorkingArea);
                        if (r.Width < 80 || r.Height < 80) return false;
                        using (var screen = new Bitmap(r.Width, r.Height))
                        {
                            using (var g = Graphics.FromImage(screen)) { g.CopyFromScreen(r.Location, Point.Empty, r.Size); }
                            using (var g = Graphics.FromImage(small)) { g.InterpolationMode = InterpolationMode.HighQualityBilinear; g.DrawImage(screen, 0, 0, 48, 32); }
                        }
                        double diff = 0;
                        for (int yy = 0; yy < 32; yy++) for (int xx = 0; xx < 48; xx++)
                        {
                            var c = small.GetPixel(xx, yy);
                            var p = pageSmall.GetPixel(xx, yy);
                            // Compare the screen against what the engine rendered, per channel.
                            diff += Math.Abs(c.R - p.R) + Math.Abs(c.G - p.G) + Math.Abs(c.B - p.B);
                        }
                        // diff is the mean, over the 48x32 grid, of the summed R, G and B
                        // differences per cell, so it ranges from 0 to 765. The threshold 14 is an
                        // average of under 5 per channel; a black screen over a white page gives
                        // 765.
                        diff /= (48.0 * 32.0);
                        WLog("screen vs page diff " + diff.ToString("F1"));
                        return diff > 14;
                    }
                }
            }
            catch (Exception) { return false; }
        }

        private void Nudge(Rectangle r)
        {
            // A one-pixel width change followed by the real bounds forces a resize, which repaints
            // the surface even when r is unchanged.
            web.Bounds = new Rectangle(r.X, r.Y, r.Width + 1, r.Height);
            web.Bounds = r;
            web.Invalidate(); web.Update();
        }

        /// <summary>Starts the blank-surface guard; with <paramref name="reattachFirst"/> it
        /// also schedules a reattach and a series of strong nudges.</summary>
        internal void WatchWeb(bool reattachFirst)
        {
            if (reattachFirst)
            {
                foreach (var ms in new[] { 500, 1500, 3000 })
                {
                    var tn = new System.Windows.Forms.Timer { Interval = ms };
                    tn.Tick += (s, e) => { tn.Stop(); tn.Dispose(); try { if (!disposed && wantRect.HasValue && webLoaded) StrongNudge(wantRect.Value); } catch (Exception) { } };
                    tn.Start();
                }
                var t0 = new System.Windows.Forms.Timer { Interval = 200 };
                t0.Tick += (s, e) => { t0.Stop(); t0.Dispose(); try { if (!disposed && wantRect.HasValue && webLoaded) Reattach(); } catch (Exception) { } };
                t0.Start();
            }
            // The guard is created once and ticks every second for the life of this host. Later
            // calls only add the reattach schedule.
            if (guard != null) return;
            guard = new System.Windows.Forms.Timer { Interval = 1000 };
            guard.Tick += (s, e) =>
            {
                // With nothing placed or loaded, the count restarts so stale blank ticks do not
                // carry over.
                if (disposed || !wantRect.HasValue || !webLoaded) { blankRun = 0; return; }
                try
                {
                    if (!WebLooksBlank()) { blankRun = 0; return; }
                    blankRun++;
                    // Two consecutive blank ticks are needed before any repair. From then on, runs
                    // 2 and 3 reattach, 4 reloads in place, 5 to 7 reattach, 8 reloads, and so on
                    // until a non-blank tick resets the count.
                    if (blankRun < 2) return;
                    WLog("blank seen (" + blankRun + "), repairing");
                    // Every fourth repair reloads the page in place; the others reattach.
                    if (blankRun % 4 == 0) Retry(false);
                    else Reattach();
                }
                catch (Exception error) { WLog("guard error " + error.Message); }
            };
            guard.Start();
        }

        private void Reattach()
        {
            var parent = web.Parent;
            if (parent != null)
            {
                // Removing and re-adding the control moves it to the back of the parent's z-order,
                // hence the BringToFront after it.
                parent.Controls.Remove(web);
                parent.Controls.Add(web);
            }
            web.BringToFront();
            if (wantRect.HasValue) Nudge(wantRect.Value);
            WLog("reattach");
            try
            {
                if (shell != null && shell.CoreWebView2 != null)
                    shell.CoreWebView2.ExecuteScriptAsync("try{var a=document.activeElement;if(a&&a.blur)a.blur()}catch(e){}");
            }
            catch (Exception) { }
        }

        /// <summary>Samples the on-screen region of the webview: a nearly uniform area or one
        /// with hardly any edges counts as blank.</summary>
        private bool WebLooksBlank()
        {
            var form = web.FindForm();
            // A minimized or hidden form is never sampled, so it never counts as blank.
            if (form == null || form.WindowState == FormWindowState.Minimized || !form.Visible) return false;
            var r = web.RectangleToScreen(web.ClientRectangle);
            r = Rectangle.Intersect(r, Screen.FromRectangle(r).WorkingArea);
            // Clipped to the working area. The 80 px floor also guarantees the sample list used
            // for the mean below is not empty.
            if (r.Width < 80 || r.Height < 80) return false;
            using (var screen = new Bitmap(r.Width, r.Height))
            {
                using (var g = Graphics.FromImage(screen)) { g.CopyFromScreen(r.Location, Point.Empty, r.Size); }
                var samples = new List<double>();
                double min = 255, max = 0;
                int edges = 0;
                for (int y = 4; y < r.Height - 4; y += 4)
                {
                    double prev = -1;
                    for (int x = 4; x < r.Width - 4; x += 4)
                    {
                        var c = screen.GetPixel(x, y);
                        double lum = (c.R + c.G + c.B) / 3.0;
                        samples.Add(lum);
                        if (lum < min) min = lum;
                        if (lum > max) max = lum;
                        if (prev >= 0 && Math.Abs(lum - prev) > 20) edges++;
                        prev = lum;
                    }
                }
                double mean = 0;
                foreach (double v in samples) mean += v;
                mean /= samples.Count;
                double sd = 0;
                foreach (double v in samples) sd += (v - mean) * (v - mean);
                sd = Math.Sqrt(sd / samples.Count);
                WLog("look edges=" + edges + " sd=" + sd.ToString("F1") + " range=" + (max - min).ToString("F0") + " rect=" + r);
                // Blank means very flat (standard deviation under 6 and luminance range under 30)
                // or fewer than 40 edges. An edge is a pair of row neighbours 4 px apart whose
                // luminance differs by more than 20. The 40 is absolute: a 400x300 area yields
                // 98x73 = 7154 samples and still needs only 40 edges to count as content.
                return (sd < 6 && max - min < 30) || edges < 40;
            }
        }

        internal void Renudge()
        {
            if (wantRect.HasValue && webLoaded) Nudge(wantRect.Value);
        }

        internal void HideWeb()
        {
            wantRect = null;
            ParkWeb();
        }

        internal void SetRect(bool on, double x, double y, double w, double h)
        {
            WLog("rect on=" + on + " " + w + "x" + h + " loaded=" + webLoaded);
            // Areas under 20 CSS px in either dimension count as hidden.
            if (!on || w < 20 || h < 20) { wantRect = null; ParkWeb(); return; }
            // The shell reports CSS pixels; scale them by the display factor and round to
            // whole device pixels.
            float sc = (float)DisplayScale.Value;
            // Example at scale 1.5: x=10 and w=300 give X = 15 + shell.Left and Width 450. Adding
            // the shell's offset converts shell coordinates into the parent's coordinates.
            var r = new Rectangle(
                (int)Math.Round(x * sc) + shell.Left,
                (int)Math.Round(y * sc) + shell.Top,
                (int)Math.Round(w * sc), (int)Math.Round(h * sc));
            // The control is a native rectangle and is not mirrored with a right-to-left
            // layout, so mirror it by hand.
            try
            {
                var panel = web.Parent;
                var parent = web.FindForm();
                // Mirrored only when the form is right-to-left with RightToLeftLayout on. Example:
                // panel width 1000, X 100 and Width 300 give X 600.
                if (panel != null && parent != null && parent.RightToLeft == RightToLeft.Yes && parent.RightToLeftLayout)
                    r = new Rectangle(panel.ClientSize.Width - r.X - r.Width, r.Y, r.Width, r.Height);
            }
            catch (Exception) { }
            wantRect = r;
            // Until the page has loaded, the rectangle is only remembered; NavigationCompleted
            // places it.
            if (webLoaded) { PlaceWeb(r); return; }
            ParkWeb();
        }

        internal void Retry() { Retry(true); }

        /// <summary>Reloads the current page when the UI language changes, so the embedded
        /// surface follows the selected language without leaving its page.</summary>
        internal void ReloadForLanguage(string language)
        {
            try
            {
                string cur = currentWeb;
                if (cur == null || !webReady) return;
                // Navigate honours the new language and the same page.
                lastLang = language;
                Post(new Dictionary<string, object> { { "t", "webload" } });
                Navigate(cur, language);
            }
            catch (Exception) { }
        }

        internal void Retry(bool park)
        {
            // Park normally (wait for the next clean load); otherwise retry in place so the
            // page does not flicker on a second attempt.
            inPlace = !park;
            string cur = currentWeb;
            // Clearing currentWeb makes Navigate reload even the same path. With no current page,
            // inPlace stays set for the next Navigate.
            currentWeb = null;
            if (park) { webLoaded = false; ParkWeb(); }
            if (cur != null)
            {
                Post(new Dictionary<string, object> { { "t", "webload" } });
                Navigate(cur, lastLang);
            }
        }

        /// <summary>
        /// Before the shell is ready only the newest Post survives. It clears the queue, except the
        /// latest state snapshot, and takes their place. After that, messages go straight to the
        /// shell and send errors are swallowed.
        /// </summary>
        internal void Post(object value) { string j = json.Serialize(value); if (!shellReady) { lock (queue) { queue.RemoveAll(q => q != lastState); queue.Add(j); } } else { try { shell.CoreWebView2.PostWebMessageAsJson(j); } catch (Exception) { } } }
        string lastState;
        internal void PostState(Dictionary<string, object> state, bool force)
        {
            string j = json.Serialize(new Dictionary<string, object> { { "t", "state" }, { "s", state } });
            // Identical serialized state is skipped unless forced, and lastState is updated even
            // when the message is only queued. The comparison is on the serialized text, so the
            // same values in a different key order may count as a change.
            if (!force && j == lastState) return;
            string previous = lastState;
            lastState = j;
            // Queued state goes to the front, so Flush delivers it before any message queued
            // earlier; an older queued state is dropped.
            if (!shellReady) { lock (queue) { queue.Remove(previous); queue.Insert(0, j); } } else { try { shell.CoreWebView2.PostWebMessageAsJson(j); } catch (Exception) { } }
        }

        private void Flush()
        {
            List<string> pending;
            lock (queue) { pending = new List<string>(queue); queue.Clear(); }
            foreach (string message in pending) { try { shell.CoreWebView2.PostWebMessageAsJson(message); } catch (Exception) { } }
        }

        internal async Task Capture(string file)
        {
            using (var stream = new FileStream(file, FileMode.Create))
                await shell.CoreWebView2.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, stream);
        }

        internal async Task<string> Eval(string code)
        {
            try { return await shell.CoreWebView2.ExecuteScriptAsync(code); }
            catch (Exception) { return null; }
        }

        internal void Script(string code)
        {
            try { shell.CoreWebView2.ExecuteScriptAsync(code); }
            catch (Exception) { }
        }

        private void OpenExternal(Uri uri)
        {
            if (uri == null || uri.Scheme != "https" || !string.IsNullOrEmpty(uri.UserInfo) || !uri.IsDefaultPort) return;
            if (Array.IndexOf(ExternalHosts, uri.Host) < 0 && uri.Host != host) return;
            try { Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true }); }
            catch (Exception) { }
        }

        public void Dispose()
        {
            // Set first so callbacks already queued, from BeginInvoke or one-shot timers, see it
            // and stop. Only the guard timer is stopped here; the others check disposed.
            disposed = true;
            try { if (guard != null) { guard.Stop(); guard.Dispose(); } } catch (Exception) { }
            try { web.Dispose(); shell.Dispose(); }
            catch (Exception) { }
        }
    }
}
