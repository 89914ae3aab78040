/*
 * A WinForms main window for a VPN client that signs a user in, keeps the account session, and
 * starts and stops a tunnel engine on request. Sign-in can use a password with an optional
 * verification code, a browser or QR dialog, or a saved session that may sit behind a PIN.
 * Connecting asks the server for a device-session lease, builds an engine config from the returned
 * access, and starts the engine, moving to another entry address ("door") when one fails. Slow
 * work goes through Run, which sets busy, runs on the thread pool and returns to the UI thread
 * through BeginInvoke. A one-second Tick keeps the deadline, lease and engine checks current and
 * refreshes status every 30 ticks. Pages are drawn either natively into body or, when the WebView2
 * files are present, by a web shell that receives a state dictionary and sends action messages
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Owns the API client and the engine for the window's whole life; Dispose disposes both, and
    /// OnClosing stops the engine and releases the lease before that.
    /// </summary>
    sealed class MainForm : PremiumForm {
        /// <summary>
        /// store and pin stay null until Initialize or a sign-in creates them, which is why many
        /// methods test store != null or pin == null before using them.
        /// </summary>
        readonly ClientApi api; readonly IConnectionEngine engine; ProtectedStore store; PinGate pin;
        /// <summary>
        /// leaseGate guards leaseSession, leaseDeadline and heartbeatDue, which the connect worker,
        /// the tick worker and the UI thread all read and write; editingAccess is the access whose
        /// policy SavePolicy uploads.
        /// </summary>
        SessionInfo session; AccessInfo access; AccessInfo editingAccess; readonly object leaseGate;
        /// <summary>
        /// leaseDeadline and heartbeatDue are milliseconds on clock (a Stopwatch started with the
        /// form), not wall time, so changes to the system clock do not move them.
        /// </summary>
        Guid leaseSession; double leaseDeadline; double heartbeatDue;
        /// <summary>
        /// supportObservation pairs a SupportInfo with the clock time its request began; it is
        /// volatile because worker threads replace it while the UI thread reads it.
        /// </summary>
        DevicesInfo inventory; SupportInfo support; volatile SupportObservation supportObservation;
        string statusUrl, errorReport; Guid reportId;
        /// <summary>
        /// These attempt fields feed tracing and telemetry: attemptStarted is the baseline for
        /// elapsed milliseconds, and traceConnection is reused as the device-session id of the
        /// attempt.
        /// </summary>
        double attemptStarted; string attemptLocation = "AUTO"; Guid traceConnection; string lastNetwork;
        string attemptStage = "connect_start";
        readonly Stopwatch clock = Stopwatch.StartNew();
        /// <summary>
        /// Local-clock time at which access ends; null means no timed term, and RemainingSeconds
        /// then returns -1.
        /// </summary>
        double? expiresAtMs;
        /// <summary>
        /// busy is set only by Run; dirty marks unsaved rule edits; rendering makes the language
        /// list ignore selection changes made by code; unlocked means the PIN has been passed.
        /// </summary>
        bool busy, unlocked, online, dirty, rendering, warningShown, pinDialogShowing;
        volatile bool closing;
        SatinPanel headerPanel;
        int selectedTab;
        int ticks;
        Button languageButton;
        readonly Panel body, navigation;
        readonly List<Button> navigationButtons = new List<Button>();
        FlowLayoutPanel flow;
        Label stateLabel, termLabel, slotsLabel, noticeLabel;
        Label pingLabel;
        Button connectButton, refreshButton, saveButton;
        CountryButton countryButton;
        CountryPicker countryPicker;
        string countryCode = "JP";
        ModePicker mode;
        readonly Dictionary<string, CheckBox> checks = new Dictionary<string, CheckBox>();
        ListBox domainList; Button removeDomainButton; Label domainEmptyLabel; List<DomainRule> draftDomains = new List<DomainRule>();
        /// <summary>
        /// autoLaunchPending marks a pending automatic connect; autoRetryAt is the clock time
        /// before which AutoStartTick will not try again.
        /// </summary>
        readonly NotifyIcon tray; readonly System.Windows.Forms.Timer timer; readonly System.Windows.Forms.Timer autoTimer; volatile bool autoLaunchPending; double autoRetryAt;
        readonly RestartBudget restartBudget = new RestartBudget(); readonly SilenceWatch silence = new SilenceWatch();
        /// <summary>
        /// watchRequest is written by the probe worker with Interlocked and read and reset on the
        /// next tick; nextWatchMs is on the EntryDoors.NowMs scale and limits probes to one every
        /// 15 seconds.
        /// </summary>
        volatile bool doorsActive; long nextWatchMs; int watchRequest;
        bool realExit, showingDevices, showingAccount;
        readonly StartupIntentGate startupIntent = new StartupIntentGate();
        /// <summary>
        /// Supplied by the caller and polled every 3 seconds by AutoStartTick; a true result means
        /// a new startup signal arrived.
        /// </summary>
        readonly Func<bool> takeStartupSignal;
        /// <summary>
        /// The SupportInfo whose expiry was last converted, so UpdateDeadline recomputes
        /// expiresAtMs only when a different object arrives.
        /// </summary>
        SupportInfo lastTimedSupport; bool updateDialogOpen;
        // Интерфейс на WebView2. tariffWebFailed — встроенная страница тарифа не открылась:
        // тогда оплата — в браузере. shellHost == null — нативный интерфейс.
        ShellHost shellHost; bool shellFailed, shellShown, shellWorking;
        /// <summary>
        /// Cached shell strings together with the language they were loaded for; ShellStrings
        /// reloads them when the language changes.
        /// </summary>
        Dictionary<string, string> shellStrings; string shellStringsLanguage;
        bool tariffWebFailed;
        // Объявления сервиса (колокольчик в заголовке).
        string[] shellWebPaths = new string[0];
        /// <summary>
        /// noticeGeneration is the API session generation the current feed belongs to; its start
        /// value of -1 makes the first poll clear and adopt the current generation.
        /// </summary>
        bool noticePending; double noticeDue; NoticeFeed noticeFeed; long noticeGeneration = -1; Form noticeDialog;
        /// <summary>
        /// One support response plus the clock time its request began, kept together so the expiry
        /// can be measured from the request start.
        /// </summary>
        sealed class SupportObservation { internal SupportInfo Value; internal double StartedMs; }
        /// <summary>
        /// Derives from IOException but is treated by ShowError as a signal to redraw without a
        /// message box, since the page itself shows that access has ended.
        /// </summary>
        sealed class TermEndedException : IOException { internal TermEndedException() : base(I18n.Text("Срок доступа закончился. Откройте «Тариф и оплата».", "Access expired. Open “Plan and payment”.")) { } }
        /// <summary>
        /// A lease counts only while an id is held and the local clock is still before the deadline
        /// computed by ObserveLease.
        /// </summary>
        bool LeaseValid() { lock (leaseGate) return leaseSession != Guid.Empty && clock.Elapsed.TotalMilliseconds < leaseDeadline; }
        /// <summary>
        /// Rejects responses for a lease that has since been replaced, and turns an "ended" state
        /// into an error after zeroing the deadline. The deadline uses the server's own (expiry −
        /// now) gap added to the local request start, so clock skew between the machines has no
        /// effect. For example, a request sent at 10,000 ms whose reply has expiry 30 s after
        /// server-now gives a deadline of 40,000 ms, and HeartbeatSeconds 10 puts the next
        /// heartbeat at 20,000 ms. A negative gap is clamped to 0.
        /// </summary>
        void ObserveLease(Guid id, DeviceSessionResult value, double started) { lock (leaseGate) { if (leaseSession != id) throw new OperationCanceledException(); if (value.State == "ended") { leaseDeadline = 0; throw new IOException(I18n.Text("Сеанс завершён. Подключитесь снова.","Session ended. Connect again.")); } leaseDeadline = started + Math.Max(0, (value.ExpiresAtUtc.Value - value.ServerNowUtc.Value).TotalMilliseconds); heartbeatDue = started + value.HeartbeatSeconds * 1000; } }
        /// <summary>
        /// Clears the lease under the lock and returns the old id so the caller can release it. It
        /// also drops access and statusUrl, which stops the status polling in Tick.
        /// </summary>
        Guid DetachLease() { Guid id; lock (leaseGate) { id = leaseSession; leaseSession = Guid.Empty; leaseDeadline = 0; } access = null; statusUrl = null; return id; }
        /// <summary>
        /// Sends a disconnect for the given lease id; an empty id or a missing store does nothing,
        /// and every error is swallowed so release never stops a shutdown or a logout.
        /// </summary>
        void ReleaseCaptured(Guid id) { if (id != Guid.Empty && store != null) { try { api.NetworkChanged(); api.DeviceSession(store.DeviceId, id, "disconnect", "JP", false); } catch (Exception) {} } }
        void ReleaseLease() { ReleaseCaptured(DetachLease()); }
        /// <summary>
        /// The lease is detached at once on the calling thread, so LeaseValid turns false at once,
        /// while the network call runs on the thread pool and does not hold the UI thread.
        /// </summary>
        void QueueRelease() { Guid ended = DetachLease(); ThreadPool.QueueUserWorkItem(delegate { ReleaseCaptured(ended); }); }
        /// <summary>
        /// Stops the engine and releases the lease synchronously; it is used from worker threads
        /// and from OnClosing, where finishing before returning matters.
        /// </summary>
        void StopAndRelease() { if (leaseSession != Guid.Empty) { TraceStage("disconnect"); } engine.Stop(); ReleaseLease(); }
        internal MainForm() : this(null) { }
        /// <summary>
        /// The engine type comes from BuildFlavor, and the saved country choice is loaded before
        /// any page is drawn.
        /// </summary>
        internal MainForm(Func<bool> takeStartupSignal) { this.takeStartupSignal = takeStartupSignal; api = new ClientApi(); engine = BuildFlavor.CreateEngine(); leaseGate = new object();
            countryCode = CountryPreference.Load(); Text = "TORNELIX"; BackColor = Theme.Bg; ForeColor = Theme.Text; Font = Theme.Normal; ClientSize = new Size(460, 760); FormBorderStyle = FormBorderStyle.FixedSingle; MaximizeBox = false; StartPosition = FormStartPosition.CenterScreen; AutoScaleMode = AutoScaleMode.Dpi;
            string icon = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets", "app.ico"); if (File.Exists(icon)) Icon = new Icon(icon);
            // headerPanel is kept in a field so ShowShell and HideShell can hide and restore it
            // around the web shell.
            headerPanel = new SatinPanel { Dock = DockStyle.Top, Width = ClientSize.Width, Height = 93, Padding = new Padding(20,18,20,12) }; Panel header = headerPanel;
            string logo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets", "logo.png");
            if (File.Exists(logo)) { PictureBox logoBox = new PictureBox { Image = TransparentLogo(logo), BackColor = Color.Transparent, SizeMode = PictureBoxSizeMode.Zoom }; logoBox.SetBounds(20, 12, 65, 65); header.Controls.Add(logoBox); }
            Label title = Theme.Label("TORNELIX", 18, true); title.SetBounds(97, 23, 230, 30); header.Controls.Add(title);
            title.SetBounds(97, 26, 220, 42); title.AutoEllipsis = false;
            // Язык — кнопка справа от названия: код текущего языка и список переводов.
            Button langButton = new Button {
                Text = I18n.Language.ToUpperInvariant(),
                BackColor = Theme.Card, ForeColor = Theme.Text, FlatStyle = FlatStyle.Flat,
                Font = new Font("Segoe UI", 10f, FontStyle.Bold),
                AccessibleName = I18n.Text("Язык приложения", "App language"),
                Size = new Size(52, 43), Location = new Point(ClientSize.Width - 122, 25),
                Anchor = AnchorStyles.Top | AnchorStyles.Right, Cursor = Cursors.Hand
            };
            langButton.FlatAppearance.BorderSize = 0;
            // The button is passed to the menu so the language list drops down right under it.
            langButton.Click += delegate { ShowLanguageMenu(langButton); };
            header.Controls.Add(langButton);
            languageButton = langButton;
            // The bell is stored in refreshButton; clicking it polls notices with open=true, which
            // skips the 60-second wait and shows the result.
            refreshButton = new NoticeBellButton { Text = "🔔", BackColor = Theme.Card, ForeColor = Theme.Text, FlatStyle = FlatStyle.Flat, AccessibleName = I18n.Text("Уведомления", "Notifications") }; refreshButton.Font = new Font("Segoe UI", 18f); refreshButton.Size = new Size(43, 43); refreshButton.Location = new Point(ClientSize.Width - 62, 25); refreshButton.Anchor = AnchorStyles.Top | AnchorStyles.Right; refreshButton.Click += delegate { PollNotices(true); }; header.Controls.Add(refreshButton);
            navigation = new SatinPanel { Dock = DockStyle.Bottom, Height = 67, BackColor = Theme.Card }; TableLayoutPanel navTable = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(10, 8, 10, 8) };
            string[] tabNames = { I18n.Text("Главная", "Home"), I18n.Text("Тариф", "Plan"), I18n.Text("Настройки", "Settings") };
            // tab is a copy of i for each pass, because a for-loop variable is shared by all
            // closures and every button would otherwise select tab 3.
            for (int i = 0; i < 3; i++) { int tab = i; navTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333f)); Button item = Theme.Button(tabNames[i], false); item.Dock = DockStyle.Fill; item.Margin = new Padding(3); item.Click += delegate { SelectTab(tab); }; navTable.Controls.Add(item, i, 0); navigationButtons.Add(item); }
            navigation.Controls.Add(navTable);
            // The Fill body is added before the two docked bars so the docking layout gives it
            // only the space left after the header and navigation.
            body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(20, 8, 20, 10) }; Controls.Add(body); Controls.Add(navigation); Controls.Add(header);
            // Quit needs the PIN and sets realExit so OnClosing really closes instead of hiding.
            // Minimizing hides to the tray only while signed in.
            tray = new NotifyIcon { Icon = Icon, Text = "TORNELIX", Visible = false }; ContextMenuStrip menu = new ContextMenuStrip(); menu.Items.Add(I18n.Text("Открыть TORNELIX","Open TORNELIX"), null, delegate { Reveal(); }); menu.Items.Add(I18n.Text("Завершить работу","Quit"), null, delegate { if (EnsureUnlocked()) { realExit = true; Close(); } }); tray.ContextMenuStrip = menu; tray.DoubleClick += delegate { Reveal(); }; Resize += delegate { if (WindowState == FormWindowState.Minimized && session != null) HideToTray(); }; FormClosing += OnClosing;
            timer = new System.Windows.Forms.Timer { Interval = 1000 }; timer.Tick += Tick;
            // A --autostart argument marks the launch as automatic, and the startup intent is
            // recorded as requested.
            autoLaunchPending = Array.IndexOf(Environment.GetCommandLineArgs(), "--autostart") >= 0;
            if (autoLaunchPending) startupIntent.TryRequest(true);
            // autoTimer runs every 3 seconds from the start, even before sign-in, and does nothing
            // while no request is pending.
            autoTimer = new System.Windows.Forms.Timer { Interval = 3000 }; autoTimer.Tick += delegate { AutoStartTick(); }; autoTimer.Start();
            // Initialize and the release check run on Shown, so any PIN or update dialog has a
            // visible owner window.
            Shown += delegate { Initialize(); CheckRelease();
                // BeginInvoke puts the post-update message after the Shown handler, so it appears
                // over the finished window.
                if (Array.IndexOf(Environment.GetCommandLineArgs(), "--update-complete") >= 0) { BeginInvoke(new Action(delegate { MessageBox.Show(this, I18n.Text("TORNELIX обновлён до версии ","TORNELIX updated to ") + "0.2.0-beta.20" + I18n.Text(". Можно подключаться.",". You're ready to connect."), "TORNELIX", MessageBoxButtons.OK, MessageBoxIcon.Information); })); } };
        }
        /// <summary>
        /// May be called from another thread when the app is launched a second time; it marshals
        /// itself onto the UI thread and then shows the window.
        /// </summary>
        internal void ActivateFromAnotherLaunch() { if (InvokeRequired) { BeginInvoke(new Action(ActivateFromAnotherLaunch)); return; } Reveal(); }
        /// <summary>
        /// Creates the store and PIN gate first, because everything after uses them. With a saved
        /// session it imports it and asks for the PIN; cancelling a PIN prompt closes the app, then
        /// the account is loaded on a worker, with failures going to SavedSessionFailed. Without a
        /// saved session it shows the login form. If the store itself cannot be opened, the login
        /// form shows that error.
        /// </summary>
        void Initialize() { try { store = new ProtectedStore(); pin = new PinGate(store.Root); string saved = store.LoadSession(); if (saved != null) { api.ImportSession(saved); if (!EnsureUnlocked()) { if (pin.Exists) { realExit = true; Close(); } return; } Page(); TextLine(I18n.Text("Загрузка аккаунта…","Loading account…"), 21, true, 50); Run(delegate { session = api.Session(); LoadAccount(); }, delegate { Render(); timer.Start(); }, SavedSessionFailed); } else { autoLaunchPending = false; ShowLogin(null); } } catch (Exception error) { ShowLogin(I18n.Text("Сохранённый вход недоступен. Войдите снова. ","Saved sign-in is unavailable. Sign in again. ") + I18n.Error(error)); } }
        void SavedSessionFailed(Exception error) { ApiFailure failure = error as ApiFailure;
            // Only an authorization failure (401, 403 or session_mismatch) discards the stored
            // session; other errors leave it for a retry.
            if (failure != null && (failure.Status == 401 || failure.Status == 403 || failure.Code == "session_mismatch")) { autoLaunchPending = false; api.Clear(); store.ClearSession(); session = null; ShowLogin(I18n.Error(error)); return; }
            // A temporary error during autostart schedules another try 15 seconds later; session
            // is set to null so AutoStartTick calls Initialize again rather than connecting.
            if (autoLaunchPending && MayRetryAutoStart(error)) { session = null; autoRetryAt = clock.Elapsed.TotalMilliseconds + 15000; }
            else autoLaunchPending = false;
            // The navigation is hidden because no session is loaded for the tab pages to use.
            navigation.Visible = false; timer.Stop(); Page();
            TextLine(I18n.Text("Не удалось загрузить аккаунт","Couldn't load your account"), 22, true, 60); TextLine(I18n.Text("Проверьте интернет. Сохранённый вход остаётся на устройстве.","Check your connection. Your saved sign-in remains on this device."), 11, false, 65);
            ActionButton(I18n.Text("Повторить","Retry"), true, delegate { Initialize(); }, 44);
            ActionButton(I18n.Text("Другой аккаунт","Another account"), false, delegate { api.Clear(); session = null; store.ClearSession(); ShowLogin(null); }, 42); }
        /// <summary>
        /// Needs the PIN and a confirmation. The worker stops the engine and releases the lease
        /// before the server logout, and api.Clear runs in finally so local credentials go even
        /// when the logout call fails. Both outcomes end in CompleteLogout.
        /// </summary>
        void Logout() { if (busy || !EnsureUnlocked()) return; if (MessageBox.Show(this, I18n.Text("VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин.","VPN will disconnect. Then you can select a saved account or enter another username."), I18n.Text("Выйти из аккаунта?","Sign out?"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return; Run(delegate { StopAndRelease(); try { api.Logout(); } finally { api.Clear(); } }, delegate { CompleteLogout(); }, delegate { CompleteLogout(); }); }
        /// <summary>
        /// Resets every account-bound field and removes the stored session and the PIN, so the next
        /// user starts from a clean login form.
        /// </summary>
        void CompleteLogout() { online = false; session = null; access = null; inventory = null; support = null; supportObservation = null; expiresAtMs = null; statusUrl = null; unlocked = false; dirty = false; errorReport = null; store.ClearSession(); pin.Clear(); ShowLogin(null); }
        void AutoStartTick() {
            // A startup signal is taken here only once store exists; whether it becomes a pending
            // request depends on the saved autostart setting and on startupIntent.
            if (!closing && store != null && takeStartupSignal != null && takeStartupSignal()) {
                try { if (startupIntent.TryRequest(new AutoStartSettings(store.Root).Enabled)) autoLaunchPending = true; }
                catch (Exception) { startupIntent.CancelByUser(); }
            }
            // A pending autostart waits while the app is busy, closing or showing a PIN prompt, or
            // until autoRetryAt has passed.
            if (!autoLaunchPending || closing || busy || pinDialogShowing || clock.Elapsed.TotalMilliseconds < autoRetryAt) return;
            // Being online already fulfils the request.
            if (online) { autoLaunchPending = false; return; }
            if (store == null) return;
            try {
                // The setting is read again because the user may have switched it off since the
                // request was made.
                if (!new AutoStartSettings(store.Root).Enabled) { autoLaunchPending = false; return; }
                // With no network the request stays pending and is retried on a later tick without
                // using up the 15-second wait.
                if (!NetworkInterface.GetIsNetworkAvailable()) return;
                // The next retry time is set before trying, so later ticks do not start a second
                // attempt while this one runs.
                autoRetryAt = clock.Elapsed.TotalMilliseconds + 15000;
                // Without a session it goes back through Initialize, which loads the saved
                // account; the connect comes on a later tick.
                if (session == null) { Initialize(); return; }
                // A locked window gives up on the automatic connect, since autostart does not open
                // a PIN prompt by itself.
                if (!unlocked) { autoLaunchPending = false; return; }
                ToggleConnect(true);
            } catch (Exception) { autoLaunchPending = false; }
        }
        /// <summary>
        /// Retries only failures that look temporary. For ApiFailure: status 0 with network_error
        /// or request_timeout, 429, or 500 to 504 inclusive; so 503 retries, 505 and 404 do not.
        /// For WebException: timeout, connect failure, name resolution failure or a closed
        /// connection. Any other exception type returns false.
        /// </summary>
        internal static bool MayRetryAutoStart(Exception error) {
            ApiFailure failure = error as ApiFailure;
            if (failure != null) return failure.Status == 0 && (failure.Code == "network_error" || failure.Code == "request_timeout") || failure.Status == 429 || failure.Status >= 500 && failure.Status <= 504;
            WebException web = error as WebException; return web != null && (web.Status == WebExceptionStatus.Timeout || web.Status == WebExceptionStatus.ConnectFailure || web.Status == WebExceptionStatus.NameResolutionFailure || web.Status == WebExceptionStatus.ConnectionClosed);
        }
        void ChooseSavedAccount(TextBox user, TextBox password, CheckBox remember) {
            if (store == null) return;
            // A chosen account fills both fields and ticks "remember", so signing in keeps that
            // password saved.
            try { using (SavedAccountsDialog dialog = new SavedAccountsDialog(new SavedAccounts(store.Root))) { if (dialog.ShowDialog(this) == DialogResult.OK) { user.Text = dialog.SelectedUser; password.Text = dialog.SelectedPassword; remember.Checked = true; } } }
            catch (Exception) { if (MessageBox.Show(this, I18n.Text("Не удалось открыть сохранённые пароли. Удалить это локальное хранилище? Аккаунты на сервере останутся.","Couldn't open saved passwords. Remove this local vault? Server accounts will remain."), "TORNELIX", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) { try { new SavedAccounts(store.Root).Reset(); } catch (IOException) { MessageBox.Show(this, I18n.Text("Не удалось очистить хранилище.","Couldn't clear the vault.")); } } }
        }
        /// <summary>
        /// Starts a fresh native page: it hides the shell unless the shell itself is working, sets
        /// the layout direction for Arabic, closes the country picker, and disposes all body
        /// controls. The label fields are cleared so UpdateIndicators does not write into disposed
        /// labels.
        /// </summary>
        FlowLayoutPanel Page() {
            if (!shellWorking) HideShell();
            RightToLeft = I18n.Language == "ar" ? RightToLeft.Yes : RightToLeft.No;
            RightToLeftLayout = I18n.Language == "ar";
            if (countryPicker != null) countryPicker.Dismiss();
            stateLabel = termLabel = slotsLabel = noticeLabel = pingLabel = null;
            while (body.Controls.Count > 0) body.Controls[0].Dispose();
            flow = new SatinFlowPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(0), BackColor = Theme.Bg };
            body.Controls.Add(flow);
            bool fitting = false;
            // Stretches every child to the page width and centres the PowerButton through its left
            // margin. fitting blocks re-entry, because changing widths raises Layout again. With a
            // width of 418 and a button of 190, the left margin becomes 114.
            Action fit = delegate {
                if (fitting || flow.IsDisposed) return;
                fitting = true;
                try {
                    int available = Math.Max(100, flow.ClientSize.Width - 2);
                    foreach (Control child in flow.Controls) { if (child is PowerButton) child.Margin = new Padding(Math.Max(0, (available - child.Width) / 2), child.Margin.Top, 0, child.Margin.Bottom); else child.Width = Math.Max(100, available - child.Margin.Horizontal); }
                } finally { fitting = false; }
            };
            flow.SizeChanged += delegate { fit(); }; flow.Layout += delegate { fit(); };
            // The same flow is stored in the field and returned, so callers can add controls
            // directly.
            return flow; }
        // Тёмные пиксели логотипа становятся прозрачными: альфа растёт с яркостью пикселя.
        static Image TransparentLogo(string file) {
            try {
                using (Bitmap source = new Bitmap(file)) {
                    Bitmap output = new Bitmap(source.Width, source.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    // Each pixel's alpha is the smaller of its own alpha and (brightest channel −
                    // 5) × 8 clamped to 0–255: channel 5 gives 0, 20 gives 120, and 37 or more
                    // gives full opacity.
                    for (int y = 0; y < source.Height; y++) for (int x = 0; x < source.Width; x++) {
                        Color color = source.GetPixel(x, y); int drive = Math.Max(color.R, Math.Max(color.G, color.B));
                        int luminous = Math.Min(255, Math.Max(0, (drive - 5) * 8));
                        output.SetPixel(x, y, Color.FromArgb(Math.Min(color.A, luminous), color));
                    }
                    // The returned bitmap is new and owned by the caller; the source file is
                    // released by the using block.
                    return output; }
            } catch (Exception) { return Image.FromFile(file); } }
        /// <summary>
        /// Falls back to the body's inner width when no flow exists, for example after the tariff
        /// web view replaced it; it is never below 100.
        /// </summary>
        int PageWidth { get { return Math.Max(100, flow != null ? flow.ClientSize.Width - 2 : body.ClientSize.Width - body.Padding.Horizontal - 4); } }
        Label TextLine(string text, float size, bool bold, int height) { Label label = Theme.Label(text, size, bold);
            // The height grows to fit the wrapped text: the measured height plus 8, or the
            // requested height if that is larger. If no flow exists, the label is returned without
            // being added anywhere.
            if (flow == null || flow.IsDisposed) return label; label.AutoEllipsis = false; int requiredHeight = TextRenderer.MeasureText(text ?? "", label.Font, new Size(PageWidth, 0), TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak).Height + 8; label.Size = new Size(PageWidth, Math.Max(height, requiredHeight)); label.Margin = new Padding(0, 0, 0, 9); flow.Controls.Add(label); return label; }
        Button ActionButton(string text, bool primary, EventHandler action, int height) { Button button = Theme.Button(text, primary);
            // Like TextLine, it returns an unattached button when there is no flow, so callers may
            // use it without checking.
            if (flow == null || flow.IsDisposed) return button; button.Size = new Size(PageWidth, height); button.Margin = new Padding(0, 0, 0, 9); button.Click += action; flow.Controls.Add(button); return button; }
        // Выпадающий список со всеми переводами.
        void LanguageSection() {
            TextLine(I18n.Text("Язык приложения","App language"), 10, true, 23);
            ComboBox languages = new ComboBox {
                DropDownStyle = ComboBoxStyle.DropDownList, Font = Font
            };
            languages.Items.AddRange(GeneratedTranslations.Names);
            languages.Width = PageWidth;
            languages.Margin = new Padding(0, 0, 0, 14);
            // An unknown preference gives IndexOf −1, which is clamped to the first entry.
            languages.SelectedIndex = Math.Max(0, Array.IndexOf(GeneratedTranslations.Codes, I18n.Preference));
            languages.SelectedIndexChanged += delegate {
                // rendering is set while code resets the selection, so that change does not run
                // this handler again.
                if (busy || rendering) return;
                // With unsaved rule edits the change is refused and the previous language is
                // selected again under rendering.
                if (dirty && MessageBox.Show(this, I18n.Text("Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён.", "Save your rule changes or reopen this tab first. Language was not changed."), "TORNELIX", MessageBoxButtons.OK) == DialogResult.OK) { rendering = true; languages.SelectedIndex = Math.Max(0, Array.IndexOf(GeneratedTranslations.Codes, I18n.Preference)); rendering = false; return; }
                // I18n.Select stores the preference; only file-access errors are caught and
                // undone, and any other exception is rethrown.
                try { I18n.Select(GeneratedTranslations.Codes[Math.Max(0, languages.SelectedIndex)]); }
                catch (Exception error) { if (!(error is IOException) && !(error is UnauthorizedAccessException)) throw; MessageBox.Show(this, I18n.Text("Не удалось сохранить язык. Проверьте доступ к папке приложения.", "Could not save the language. Check access to the app folder."), "TORNELIX"); rendering = true; languages.SelectedIndex = Math.Max(0, Array.IndexOf(GeneratedTranslations.Codes, I18n.Preference)); rendering = false; return; }
                // Язык меняется перерисовкой — и навигацию с меню трея обновить.
                navigationButtons[0].Text = I18n.Text("Главная","Home"); navigationButtons[1].Text = I18n.Text("Тариф","Plan"); navigationButtons[2].Text = I18n.Text("Настройки","Settings");
                tray.ContextMenuStrip.Items[0].Text = I18n.Text("Открыть TORNELIX","Open TORNELIX"); tray.ContextMenuStrip.Items[1].Text = I18n.Text("Завершить работу","Quit");
                // Render rebuilds the whole page so every string is redrawn in the new language.
                Render(); };
            flow.Controls.Add(languages);
        }
        // Переключение языка из заголовка: меню со всеми переводами.
        void ShowLanguageMenu(Control anchor) {
            // Ignored during work or a rebuild, like the settings list.
            if (busy || rendering) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            // index is copied for each item so each menu entry selects its own language.
            for (int i = 0; i < GeneratedTranslations.Codes.Length; i++) { int index = i; menu.Items.Add(GeneratedTranslations.Names[i], null, delegate { ChangeLanguage(index); }); }
            menu.Show(anchor, new Point(0, anchor.Height));
        }
        /// <summary>
        /// The same path as the settings list, plus updating the code shown on the header button;
        /// unsaved rule edits block it.
        /// </summary>
        void ChangeLanguage(int index) {
            if (dirty) { MessageBox.Show(this, I18n.Text("Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён.", "Save your rule changes or reopen this tab first. Language was not changed."), "TORNELIX", MessageBoxButtons.OK); return; }
            try { I18n.Select(GeneratedTranslations.Codes[Math.Max(0, index)]); }
            catch (Exception error) { if (!(error is IOException) && !(error is UnauthorizedAccessException)) throw; MessageBox.Show(this, I18n.Text("Не удалось сохранить язык. Проверьте доступ к папке приложения.", "Could not save the language. Check access to the app folder."), "TORNELIX"); return; }
            navigationButtons[0].Text = I18n.Text("Главная","Home"); navigationButtons[1].Text = I18n.Text("Тариф","Plan"); navigationButtons[2].Text = I18n.Text("Настройки","Settings");
            if (languageButton != null) languageButton.Text = I18n.Language.ToUpperInvariant();
            tray.ContextMenuStrip.Items[0].Text = I18n.Text("Открыть TORNELIX","Open TORNELIX"); tray.ContextMenuStrip.Items[1].Text = I18n.Text("Завершить работу","Quit");
            Render(); }
        void ActionPair(string left, Action first, string right, Action second) {
            // Two buttons of equal width side by side in one row, with a 4-pixel gap on each side
            // of the split.
            TableLayoutPanel table = new TableLayoutPanel { Width = PageWidth, Height = 46,
                ColumnCount = 2, Margin = new Padding(0, 0, 0, 8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50)); table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            Button a = Theme.Button(left, false); Button b = Theme.Button(right, false); a.Dock = b.Dock = DockStyle.Fill; a.Margin = new Padding(0, 0, 4, 0); b.Margin = new Padding(4, 0, 0, 0);
            a.Click += delegate { first(); }; b.Click += delegate { second(); };
            table.Controls.Add(a, 0, 0); table.Controls.Add(b, 1, 0); flow.Controls.Add(table); }
        /// <summary>
        /// A borderless TextBox inside a rounded panel; focus toggles the panel's Active highlight,
        /// and clicking the panel focuses the field.
        /// </summary>
        TextBox Input(bool password) {
            RoundedInputPanel box = new RoundedInputPanel { Width = PageWidth, Height = 48, Margin = new Padding(0, 0, 0, 12), BackColor = Theme.Bg };
            TextBox field = new TextBox { Font = new Font("Segoe UI", 12f), BackColor = Theme.Card, ForeColor = Theme.Text, BorderStyle = BorderStyle.None, UseSystemPasswordChar = password };
            field.SetBounds(14, 13, Math.Max(60, PageWidth - 28), 26); field.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            field.GotFocus += delegate { box.Active = true; box.Invalidate(); }; field.LostFocus += delegate { box.Active = false; box.Invalidate(); };
            box.Controls.Add(field); box.Click += delegate { field.Focus(); }; flow.Controls.Add(box); return field; }
        /// <summary>
        /// Leaves the signed-in state: hides the shell, drops notices, cancels any autostart, stops
        /// the tick timer and hides the tabs before building the form.
        /// </summary>
        void ShowLogin(string message, bool otpRequired = false, string previousUser = null) { HideShell(); ClearNotices(); autoLaunchPending = false; navigation.Visible = false; refreshButton.Enabled = false; timer.Stop(); Page();
            TextLine(I18n.Text("Войти в аккаунт","Sign in"), 24, true, 45); TextLine(I18n.Text("Почта или логин","Email or username"), 10, false, 21);
            TextBox username = Input(false); username.MaxLength = 150; username.Text = previousUser ?? ""; TextLine(I18n.Text("Пароль","Password"), 10, false, 21);
            TextBox password = Input(true); password.MaxLength = 1024; CheckBox remember = new CheckBox { Text = I18n.Text("Сохранить пароль на этом компьютере","Save password on this computer"), Height = 30, ForeColor = Theme.Text, BackColor = Theme.Bg, AutoSize = false, Margin = new Padding(0, 0, 0, 7) }; flow.Controls.Add(remember);
            // hasSaved starts as true, so if the vault cannot be read the button still appears and
            // leads to the reset offer in ChooseSavedAccount; unexpected exception types are
            // rethrown.
            bool hasSaved = true; try { hasSaved = store != null && new SavedAccounts(store.Root).Read().Count > 0; } catch (Exception error) { if (!(error is IOException) && !(error is System.Security.Cryptography.CryptographicException) && !(error is UnauthorizedAccessException)) throw; } if (hasSaved) ActionButton(I18n.Text("Сохранённые аккаунты","Saved accounts"), false, delegate { ChooseSavedAccount(username, password, remember); }, 38);
            // The code field appears only after the server asked for one.
            TextBox otp = null; if (otpRequired) { TextLine(I18n.Text("Проверочный код","Verification code"), 10, false, 21); otp = Input(false); otp.MaxLength = 64; }
            Button login = ActionButton(I18n.Text("Войти","Sign in"), true, delegate {
                // Clicks while busy, or with an empty username or password, do nothing.
                if (busy || string.IsNullOrWhiteSpace(username.Text) || password.Text.Length == 0) return;
                string user = username.Text.Trim(), pass = password.Text, code = otp == null ? "" : otp.Text.Trim(); bool savePassword = remember.Checked;
                // On success the password box is cleared and store and pin are created if
                // Initialize failed earlier. The session is saved, and the vault stores or forgets
                // the password according to the checkbox. Then a second Run loads the account;
                // this works because Run clears busy before it calls done. On failure the form is
                // rebuilt with the username kept and the code field shown once it has been
                // required.
                Run(delegate { session = api.Login(user, pass, code); }, delegate { password.Clear(); if (store == null) store = new ProtectedStore(); if (pin == null) pin = new PinGate(store.Root); unlocked = true; store.SaveSession(api.ExportSession()); try { SavedAccounts accounts = new SavedAccounts(store.Root); if (savePassword) accounts.Save(session.Username, pass); else accounts.Remove(session.Username); } catch (Exception) { MessageBox.Show(this, I18n.Text("Вход выполнен, но сохранить выбор пароля не удалось.","Signed in, but couldn't save your password preference.")); } Run(LoadAccount, delegate { Render(); timer.Start(); }, ShowError); }, delegate(Exception error) { password.Clear(); ApiFailure failure = error as ApiFailure; ShowLogin(I18n.Error(error), otpRequired || (failure != null && failure.Code == "otp_required"), user); }); }, 48);
            // Pressing Enter signs in.
            AcceptButton = login;
            if (!otpRequired) ActionPair(I18n.Text("Создать аккаунт","Create account"), delegate { OpenSafe("https://portal.example/register/"); }, I18n.Text("Забыли пароль?","Forgot password?"), delegate { OpenSafe("https://portal.example/password/reset/"); });
            // The browser dialog returns a verified session, which is imported and then checked
            // with api.Session on a worker.
            if (!otpRequired) ActionButton(I18n.Text("Другие способы входа","Other sign-in methods"), false, delegate { if (busy) return; using (BrowserLoginDialog other = new BrowserLoginDialog(false)) { if (other.ShowDialog(this) != DialogResult.OK) return; api.ImportSession(other.VerifiedSession); }
                    // Success stores the session the same way as a password sign-in; failure
                    // clears the imported session so nothing partial remains.
                    Run(delegate { session = api.Session(); }, delegate { if (store == null) store = new ProtectedStore(); if (pin == null) pin = new PinGate(store.Root); unlocked = true; store.SaveSession(api.ExportSession()); Run(LoadAccount, delegate { Render(); timer.Start(); }, ShowError); }, delegate(Exception error) { api.Clear(); session = null; ShowLogin(I18n.Error(error)); }); }, 44);
            // The same flow as the browser sign-in, with the dialog in QR mode.
            if (!otpRequired) ActionButton(I18n.Text("Войти по QR-коду","Sign in with QR"), false, delegate { if (busy) return; using (BrowserLoginDialog qr = new BrowserLoginDialog(true)) { if (qr.ShowDialog(this) != DialogResult.OK) return; api.ImportSession(qr.VerifiedSession); }
                    Run(delegate { session = api.Session(); }, delegate { if (store == null) store = new ProtectedStore(); if (pin == null) pin = new PinGate(store.Root); unlocked = true; store.SaveSession(api.ExportSession()); Run(LoadAccount, delegate { Render(); timer.Start(); }, ShowError); }, delegate(Exception error) { api.Clear(); session = null; ShowLogin(I18n.Error(error)); }); }, 44);
            // The message goes through EngineHost.Sanitize before it is shown, in red.
            if (!string.IsNullOrEmpty(message)) { Label line = TextLine(EngineHost.Sanitize(message), 10, false, 72); line.ForeColor = Color.Salmon; }
            LanguageSection();
            username.Focus(); }
        /// <summary>
        /// Returns true at once when already unlocked; returns false while a prompt is already open
        /// or before the PIN gate exists. Without a PIN the window counts as unlocked.
        /// pinDialogShowing stops the tray, tick and shell paths from stacking a second prompt.
        /// </summary>
        bool EnsureUnlocked() { if (unlocked) return true; if (pinDialogShowing || pin == null) return false;
            if (!pin.Exists) { unlocked = true; return true; }
            pinDialogShowing = true;
            try {
                using (PinDialog prompt = new PinDialog(pin, false, false)) {
                    if (prompt.ShowDialog(this) == DialogResult.OK) { unlocked = true; return true; }
                    if (prompt.Forgot) {
                        // Recovery replaces the session, so it is refused while a worker may still
                        // be using the old one.
                        if (busy) { MessageBox.Show(this, I18n.Text("Дождитесь завершения текущей операции и повторите восстановление PIN.","Wait for the current operation to finish, then recover your PIN."), "TORNELIX"); return false; }
                        using (PinRecoveryDialog recovery = new PinRecoveryDialog(api.CachedUsername)) {
                            if (recovery.ShowDialog(this) != DialogResult.OK) return false;
                            // Recovery reloads the profile, so unsaved rule edits need a
                            // confirmation before they are dropped.
                            if (dirty && MessageBox.Show(this, I18n.Text("Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?","Recovery reloads your profile and discards unsaved rule changes. Continue?"), I18n.Text("Несохранённые настройки","Unsaved settings"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
                            pin.Clear();
                            // The PIN is cleared first, then the recovered session replaces the
                            // current one in memory and on disk.
                            api.ImportSession(recovery.VerifiedSession); store.SaveSession(recovery.VerifiedSession);
                            access = null; dirty = false; unlocked = true;
                            // После восстановления PIN профиль обновляем как при входе.
                            BeginInvoke(new Action(RefreshAccount));
                            return true;
                        }
                    }
                    return false;
                }
            } finally { pinDialogShowing = false; }
        }
        /// <summary>
        /// Hiding to the tray locks the window, so showing it again asks for the PIN.
        /// </summary>
        void HideToTray() { unlocked = false; tray.Visible = true; Hide(); }
        /// <summary>
        /// Restores the previous pinDialogShowing value instead of clearing it, so this also works
        /// while another prompt is open.
        /// </summary>
        bool CreatePin() { bool wasPinDialog = pinDialogShowing; pinDialogShowing = true; try { using (PinDialog create = new PinDialog(pin, true, false)) return create.ShowDialog(this) == DialogResult.OK; } finally { pinDialogShowing = wasPinDialog; } }
        /// <summary>
        /// Shows the window first so the PIN prompt has an owner; if unlocking fails it goes back
        /// to the tray, otherwise the tray icon is removed.
        /// </summary>
        void Reveal() { if (closing || pinDialogShowing) return; Show(); WindowState = FormWindowState.Normal; Activate(); if (session != null && !EnsureUnlocked()) { if (session != null) HideToTray(); return; } tray.Visible = false; }
        /// <summary>
        /// The user's close button only hides the window while signed in. A real close stops both
        /// timers, stops the engine and releases the lease synchronously, and clears credentials
        /// before the window goes.
        /// </summary>
        void OnClosing(object sender, FormClosingEventArgs e) { if (!realExit && session != null && e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; HideToTray(); return; } closing = true; autoLaunchPending = false; autoTimer.Stop(); timer.Stop(); tray.Visible = false; StopAndRelease(); api.Clear(); tray.Dispose(); timer.Dispose(); }
        /// <summary>
        /// closing is set first so pending BeginInvoke callbacks and loops see it and stop before
        /// the timers, tray, engine and API are disposed.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) { closing = true; if (timer != null) timer.Dispose(); if (autoTimer != null) autoTimer.Dispose(); if (tray != null) { tray.Visible = false; tray.Dispose(); } engine.Dispose(); api.Dispose(); }
            base.Dispose(disposing); }
        /// <summary>
        /// Runs on a worker: support is fetched first, then the device inventory.
        /// </summary>
        void LoadAccount() { FetchSupport(); inventory = api.Devices(); }
        void RefreshAccount() { if (busy || session == null || !EnsureUnlocked()) return;
            // Unsaved rule edits are kept: the page is redrawn only when clean, otherwise only the
            // indicators are refreshed.
            Run(LoadAccount, delegate { UpdateDeadline(support);
                if (!dirty) Render(); else UpdateIndicators(); }, ShowError); }
        /// <summary>
        /// The dispatcher for all signed-in pages. Without a session it shows the login form; the
        /// web shell is used when available. Otherwise a native page is built for the selected tab,
        /// then the deadline and indicators fill in its live labels.
        /// </summary>
        void Render() { RightToLeft = I18n.Language == "ar" ? RightToLeft.Yes : RightToLeft.No;
            RightToLeftLayout = I18n.Language == "ar";
            if (session == null) { ShowLogin(null); return; }
            if (TryShell()) return;
            navigation.Visible = true; refreshButton.Enabled = !busy; AcceptButton = null; rendering = true; Page();
            // The selected tab gets the inverted colours.
            for (int i = 0; i < navigationButtons.Count; i++) { navigationButtons[i].BackColor = i == selectedTab ? Theme.Platinum : Theme.Card; navigationButtons[i].ForeColor = i == selectedTab ? Theme.Bg : Theme.Text; }
            stateLabel = null; termLabel = null; slotsLabel = null; noticeLabel = null;
            if (selectedTab == 0) ConnectionPage();
            else if (selectedTab == 1) TariffPage();
            else if (showingDevices) ShowDevices();
            else if (showingAccount) DevicesPage();
            else SettingsPage();
            rendering = false; UpdateDeadline(support); UpdateIndicators(); }
        /// <summary>
        /// Pressing the current settings tab again leaves a sub-page. Moving to another tab with
        /// unsaved rule edits needs confirmation, and leaving drops those edits.
        /// </summary>
        void SelectTab(int selected) { if (busy || session == null || !EnsureUnlocked()) return; if (selectedTab == selected) { if (selected == 2 && (showingDevices || showingAccount)) { showingDevices = showingAccount = false; Render(); } return; } if (dirty && MessageBox.Show(this, I18n.Text("Изменения правил ещё не сохранены. Перейти без сохранения?","Your rule changes are not saved. Leave without saving?"), I18n.Text("Несохранённые настройки","Unsaved settings"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            dirty = false; showingDevices = showingAccount = false; selectedTab = selected; Render(); }
        /// <summary>
        /// Scrolling is off on this page because arrange shrinks the power button to fit the space
        /// left.
        /// </summary>
        void ConnectionPage() { flow.AutoScroll = false;
            TextLine(I18n.Text("Ваше подключение","Your connection"), 20, true, 32).Margin = new Padding(0, 0, 0, 5);
            stateLabel = TextLine(online ? I18n.Text("●  VPN подключён","●  VPN connected") : I18n.Text("○  VPN выключен","○  VPN disconnected"), 13, true, 26);
            stateLabel.ForeColor = online ? Theme.Mint : Theme.Muted;
            pingLabel = null;
            // State is 2 when online, 1 while busy, 3 after an error, and 0 otherwise; the left
            // margin centres the 190-pixel button.
            PowerButton button = new PowerButton { Text = online ? I18n.Text("Отключить VPN","Disconnect VPN") : I18n.Text("Подключить VPN","Connect VPN"), Width = 190, Height = 212, State = online ? 2 : busy ? 1 : errorReport != null ? 3 : 0, Margin = new Padding(Math.Max(0, (PageWidth - 190) / 2), 0, 0, 4 ) };
            button.Click += delegate { ToggleConnect(); }; flow.Controls.Add(button); connectButton = button;
            // termLabel points at the card's countdown label, so UpdateIndicators updates it each
            // second.
            AccessCard access = new AccessCard(I18n.Text("Осталось доступа","Access remaining"), I18n.Text("Тариф и оплата","Plan and payment"), delegate { SelectTab(1); }); access.Width = PageWidth; access.Margin = new Padding(0, 0, 0, 8); termLabel = access.Remaining; flow.Controls.Add(access);
            slotsLabel = null;
            TableLayoutPanel locationRow = new TableLayoutPanel { Width = PageWidth, Height = 56, ColumnCount = 2, Margin = new Padding(0, 0, 0, 6), BackColor = Theme.Bg };
            locationRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            locationRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            CountryButton country = new CountryButton { CountryCode = countryCode, Dock = DockStyle.Fill, Margin = new Padding(0, 0, 4, 0), Enabled = !busy, Compact = true }; countryButton = country;
            country.Click += delegate { ShowCountries(country); };
            Button diagnosticsButton = Theme.Button(I18n.Text("Диагностика","Diagnostics"), false); diagnosticsButton.Dock = DockStyle.Fill; diagnosticsButton.Margin = new Padding(4, 0, 0, 0); diagnosticsButton.Click += delegate { ShowDiagnostics(); };
            locationRow.Controls.Add(country, 0, 0); locationRow.Controls.Add(diagnosticsButton, 1, 0); flow.Controls.Add(locationRow);
            noticeLabel = TextLine("", 10, false, 44); noticeLabel.ForeColor = Theme.Muted; noticeLabel.Margin = new Padding(0, 0, 0, 6); noticeLabel.TextAlign = ContentAlignment.MiddleCenter;
            // The button takes the height left after the other rows, clamped to 120–212, with
            // width = height − 22. For example, a client height of 600 with 450 used by other rows
            // and a 4-pixel margin gives 600 − 450 − 4 − 4 = 142 high and 120 wide.
            Action arrange = delegate { if (flow.IsDisposed || button.IsDisposed) return; int fixedHeight = 0; foreach (Control child in flow.Controls) if (child != button) fixedHeight += child.Height + child.Margin.Vertical; int buttonHeight = Math.Min(212, Math.Max(120, flow.ClientSize.Height - fixedHeight - button.Margin.Vertical - 4)); if (button.Height != buttonHeight) { button.Height = buttonHeight; button.Width = buttonHeight - 22; } button.Margin = new Padding(Math.Max(0, (flow.ClientSize.Width - button.Width) / 2), 0, 0, 4); };
            flow.SizeChanged += delegate { arrange(); };
            arrange();
        }
        void ShowCountries(CountryButton anchor) {
            // A second click on the country button closes an open picker.
            if (countryPicker != null) { countryPicker.Dismiss(); return; }
            if (busy) return;
            // Страна ставится в конфиг AmneziaWG при запуске — смена на лету ненадёжна.
            if (online) { MessageBox.Show(I18n.Text("Отключите VPN, чтобы выбрать другую страну.","Disconnect VPN to choose another country.")); return; }
            CountryPicker picker = new CountryPicker(anchor, online ? engine.CurrentLatencyMs : null, delegate(string code) {
                try { CountryPreference.Save(code); } catch (IOException error) { ShowError(error); return; } catch (UnauthorizedAccessException error) { ShowError(error); return; }
                // The preference is saved first; the in-memory code and the button change only
                // when the save succeeded.
                countryCode = code; anchor.CountryCode = code; anchor.AccessibleDescription = anchor.Caption; anchor.Invalidate(); });
            countryPicker = picker;
            Point location = body.PointToClient(anchor.PointToScreen(new Point(0, anchor.Height + 4)));
            int height = Math.Min(420, body.ClientSize.Height - location.Y - 7);
            // Below 230 pixels of room under the button, the picker is up to 350 high and pinned
            // to the bottom. With a body 600 high and a top at 500, the room is 93, so height =
            // 350 and top = 242.
            if (height < 230) { height = Math.Min(350, body.ClientSize.Height - 16); location.Y = Math.Max(8, body.ClientSize.Height - height - 8); }
            picker.SetBounds(8, location.Y, body.ClientSize.Width - 16, height);
            // Cleared only if this picker is still the current one, so closing an old picker does
            // not forget a newer one.
            picker.Closed += delegate { if (countryPicker == picker) countryPicker = null; };
            body.Controls.Add(picker); picker.BringToFront(); picker.FocusList(); }
        string PolicyCaption() { return "TORNELIX · " + I18n.Text("правила аккаунта","account rules"); }
        /// <summary>
        /// A click by the user cancels any autostart intent, so an automatic attempt does not
        /// reconnect against their choice.
        /// </summary>
        void ToggleConnect() { startupIntent.CancelByUser(); autoLaunchPending = false; ToggleConnect(false); }
        void ToggleConnect(bool automatic) { if (!EnsureUnlocked()) return;
            // When online this disconnects at once; the lease is released in the background.
            if (online) { engine.Stop(); online = false; QueueRelease(); Render(); return; }
            if (busy) return;
            string[] vpnAdapters = VpnConflict.Find();
            // Автоподключение идёт без пользователя: вместо окна — пауза и подсказка.
            if (automatic && (vpnAdapters.Length > 0 || (support != null && support.Enforced && RemainingSeconds() == 0))) { autoLaunchPending = false; Render(); TextLine(I18n.Text("Автоподключение приостановлено. Проверьте другой VPN и срок доступа.","Automatic connection paused. Check other VPNs and your access plan."), 11, false, 64); return; }
            // The default answer is No, so pressing Enter does not connect past the warning.
            if (vpnAdapters.Length > 0 && MessageBox.Show(this, I18n.Text("Обнаружены активные VPN-адаптеры: ","Active VPN adapters detected: ") + string.Join(", ", vpnAdapters) + "\n\n" + I18n.Text("Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?","Disconnect the other VPN before connecting to JALMELIO to avoid conflicting routes. Adapter names may differ from application names. Connect anyway?"), I18n.Text("Проверьте другие VPN","Check other VPNs"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // With enforced access at zero seconds the button opens the payment page instead of
            // connecting.
            if (support != null && support.Enforced && RemainingSeconds() == 0) { OpenSafe("https://portal.example/payments/"); return; }
            errorReport = null; if (stateLabel != null) stateLabel.Text = I18n.Text("Подключаемся…","Connecting…");
            if (connectButton != null) connectButton.Text = I18n.Text("Подключение…","Connecting…");
            Run(delegate {
                double requestStarted;
                attemptStarted = clock.Elapsed.TotalMilliseconds;
                attemptLocation = countryCode;
                traceConnection = Guid.NewGuid();
                TraceStage("connect_start");
                attemptStage = "support_check";
                FetchSupport();
                // Support is fetched again on the worker, so a term that ended since the last tick
                // stops the attempt before a lease is requested.
                if (!support.CanConnect) throw new TermEndedException();
                attemptStage = "session_allocate";
                TraceStage("session_allocate");
                Guid clientSession = traceConnection;
                // The lease id is set under the lock before the first request, so ObserveLease
                // accepts its replies; a disconnect meanwhile changes leaseSession and makes
                // ObserveLease cancel the attempt.
                lock (leaseGate) { leaseSession = clientSession; leaseDeadline = 0; }
                Stopwatch readyWait = Stopwatch.StartNew();
                requestStarted = clock.Elapsed.TotalMilliseconds;
                ServerCountries.RefreshIfStale(api);
                string timing;
                // timing is filled by LocationFor; for AUTO it is traced together with the chosen
                // location.
                string location = ServerCountries.LocationFor(countryCode, out timing);
                if (countryCode == "AUTO" && timing.Length > 0) TraceStage("auto_timing", ConfigBuilder.Obj(new object[] { "timing", timing, "pick", location }));
                DeviceSessionResult deviceResult;
                while (true) {
                    // Each round checks for closing and for a cancelled automatic request before
                    // asking the server again.
                    if (closing || (automatic && !autoLaunchPending)) throw new OperationCanceledException();
                    requestStarted = clock.Elapsed.TotalMilliseconds;
                    deviceResult = api.DeviceSession(store.DeviceId, clientSession, "connect", location, true);
                    ObserveLease(clientSession, deviceResult, requestStarted);
                    // Waiting continues until the session is ready and its access says the config
                    // is ready.
                    if (deviceResult.State == "ready" && deviceResult.Access != null && deviceResult.Access.ConfigReady) break;
                    // After 45 seconds of waiting the attempt ends with a "try again" message
                    // rather than polling forever.
                    if (readyWait.ElapsedMilliseconds > 45000) throw new IOException(I18n.Text("Доступ ещё готовится. Повторите подключение через несколько секунд.","Access is being prepared. Try connecting again in a few seconds."));
                    TraceStage("session_allocate");
                    Thread.Sleep(ConnectionPreparation.PollDelay(true, readyWait.ElapsedMilliseconds));
                }
                access = deviceResult.Access;
                attemptStage = "config_fetch";
                TraceStage("config_fetch");
                // The config comes with the session reply when present; otherwise it is fetched
                // separately.
                string configText = deviceResult.BootstrapConfig ?? api.ManagedConfig(access, store.DeviceId);
                attemptStage = "config_build";
                TraceStage("config_build");
                DoorMemorySession doorMemory = DoorMemorySession.Open(store.Root);
                doorMemory.InstallHint();
                EntryDoors.Doors.BeginFresh();
                // Each build gets a free local port and a new secret.
                EngineConfig config = ConfigBuilder.Build(configText, access, EngineHost.FreePort(), EngineHost.NewSecret());
                Action fetchRules = null;
                // Smart routing also needs the rules snapshot, fetched by Fetch alongside the
                // status.
                if (config.SourcePolicy.RoutingMode == "smart_ru_direct") { attemptStage = "smart_rules_fetch"; fetchRules = delegate { config.NativeSnapshot = api.NativeSmartConfig(access, config); }; }
                // Terms that arrived with the session reply are timed from that request's start;
                // otherwise from now, just before they are fetched.
                double termsRequested = deviceResult.BootstrapTerms != null ? requestStarted : clock.Elapsed.TotalMilliseconds;
                SupportInfo freshSupport = ConnectionPreparation.Fetch(fetchRules, delegate { return deviceResult.BootstrapTerms ?? api.Status(config.StatusUrl); });
                // The support is recorded even when access ended, so the page shows the real term.
                if (!freshSupport.CanConnect) { SetSupport(freshSupport, termsRequested); throw new TermEndedException(); }
                SetSupport(freshSupport, termsRequested);
                statusUrl = config.StatusUrl;
                // This deadline is measured from the terms' request start and fixed for this
                // attempt.
                AccessDeadline connectDeadline = new AccessDeadline(freshSupport, termsRequested);
                if (closing || (automatic && !autoLaunchPending)) throw new OperationCanceledException();
                attemptStage = "engine_prepare";
                TraceStage("engine_prepare");
                // Passed to the engine as its go-ahead check: false once closing, once an
                // automatic request is cancelled, once the lease lapses, or once the deadline says
                // no.
                Func<bool> mayConnect = delegate { return !closing && (!automatic || autoLaunchPending) && LeaseValid() && connectDeadline.MayConnect(clock.Elapsed.TotalMilliseconds); };
                Stopwatch attemptTimer = Stopwatch.StartNew();
                string doorName;
                while (true) {
                    // With another door to fall back to, the engine gets 8 seconds to start; with
                    // none left it gets 25.
                    if (config.DoorsActive) config.StartBudgetMs = EntryDoors.Doors.HasAlternative(EntryDoors.NowMs) ? 8000 : 25000;
                    Stopwatch doorTimer = Stopwatch.StartNew();
                    doorName = config.DoorsActive ? EntryDoors.Doors.CurrentId : "single";
                    try {
                        engine.Start(store.Root, config, mayConnect);
                        // A working door is recorded both in the rotation and in the stored door
                        // memory together with its start time.
                        if (config.DoorsActive) { EntryDoors.Doors.OkCurrent(); doorMemory.Succeeded(doorName, doorTimer.ElapsedMilliseconds); }
                        TraceStage("door_attempt", ConfigBuilder.Obj(new object[] { "door", doorName, "ms", doorTimer.ElapsedMilliseconds, "ok", true, "timing", NativeAwgEngine.LastTiming }));
                        break;
                    } catch (OperationCanceledException) {
                        // A cancel that is not caused by closing means the lease or term check
                        // refused; it becomes TermEndedException, which ShowError handles with a
                        // redraw and no dialog.
                        if (!closing) throw new TermEndedException();
                        throw;
                    } catch (Exception error) {
                        bool network = NetworkInterface.GetIsNetworkAvailable();
                        TraceStage("door_attempt", ConfigBuilder.Obj(new object[] { "door", doorName, "ms", doorTimer.ElapsedMilliseconds, "ok", false, "error", error.GetType().Name, "class", EntryDoors.Classify(false, error is ApiFailure, false, network, error is IOException), "timing", NativeAwgEngine.LastTiming }));
                        // Only a door fault with doors active moves to another door; any other
                        // error ends the attempt.
                        if (!config.DoorsActive || !EntryDoors.IsDoorFault(false, error is ApiFailure, false, network, error is IOException)) throw;
                        EntryDoors.Doors.FailedCurrent(EntryDoors.NowMs);
                        doorMemory.Failed(doorName, doorTimer.ElapsedMilliseconds);
                        // The attempt ends when no other door is available or after 75 seconds in
                        // total.
                        if (!EntryDoors.Doors.HasAlternative(EntryDoors.NowMs) || attemptTimer.ElapsedMilliseconds > 75000) throw;
                        engine.Stop();
                        // The switch delay is slept in slices of 500 ms or less so closing is
                        // noticed quickly; a delay of 1,200 sleeps 500, 500 and 200.
                        for (long delay = EntryDoors.Doors.SwitchDelay(EntryDoors.NowMs); delay > 0 && !closing; delay -= 500) Thread.Sleep((int)Math.Min(delay, 500));
                        if (closing || (automatic && !autoLaunchPending)) throw new OperationCanceledException();
                        NativeSmartSnapshot snapshot = config.NativeSnapshot;
                        // A new config brings a fresh port and secret for the next door, and the
                        // rules snapshot already fetched is carried over.
                        config = ConfigBuilder.Build(configText, access, EngineHost.FreePort(), EngineHost.NewSecret());
                        config.NativeSnapshot = snapshot;
                    }
                }
                // A cancel arriving after the engine started stops the engine before giving up.
                if (closing || (automatic && !autoLaunchPending)) { engine.Stop(); throw new OperationCanceledException(); }
                doorsActive = config.DoorsActive;
                api.NetworkChanged();
            }, delegate { UpdateDeadline(support); if (!engine.Running || !LeaseValid() || (support != null && support.Enforced && RemainingSeconds() == 0)) { StopAndRelease(); online = false; ShowError(support != null && support.Enforced && RemainingSeconds() == 0 ? new TermEndedException() : new IOException(I18n.Text("Подключение прервалось. Повторите попытку.","Connection interrupted. Try again."))); return; }
                RecordConnectionEvent("connected", true, ""); TraceStage("connected");
                // ticks = 29 makes the next tick the 30th, so status and heartbeat are refreshed
                // one second after connecting; door probing starts 15 seconds later.
                silence.Reset(); nextWatchMs = EntryDoors.NowMs + 15000; autoLaunchPending = false; online = true; ticks = 29; warningShown = false; Render(); }, delegate(Exception error) {
                // Cancels and ended terms are not counted as failures; other errors are recorded
                // with their stage, and trace and telemetry are sent at once.
                if (!(error is OperationCanceledException) && !(error is TermEndedException)) { RecordConnectionEvent(attemptStage, false, error is WebException ? "network_error" : "connection_failed"); TraceStage("failure", ConfigBuilder.Obj(new object[] { "stage", attemptStage, "error", error.GetType().Name })); ConnectionTrace.Report(store, session.Username, traceConnection, "stage=" + attemptStage + "\n" + ConnectionTrace.ExceptionFacts(error)); ConnectionTrace.Flush(store, api, session.Username); }
                // A temporary error in an automatic attempt retries after 15 seconds without a
                // dialog.
                StopAndRelease(); online = false; if (automatic && autoLaunchPending && MayRetryAutoStart(error)) { autoRetryAt = clock.Elapsed.TotalMilliseconds + 15000; Render(); return; } autoLaunchPending = false; ShowError(error); });
        }
        // Срок принимается только из ответа, чьё наблюдение совпадает с ним по ссылке.
        void UpdateDeadline(SupportInfo next) {
            if (next == null) return;
            SupportObservation observation = supportObservation;
            // Only the response recorded as the current observation is used, so a stale object
            // passed in cannot set a deadline from the wrong request time.
            if (observation == null || !ReferenceEquals(observation.Value, next)) return;
            if (next.Term != null && next.Term.ExpiresAtUtc.HasValue) {
                // The expiry is converted once per support object; repeated calls with the same
                // object keep expiresAtMs, so Tick can call this every second.
                if (!ReferenceEquals(lastTimedSupport, next)) expiresAtMs = new AccessDeadline(next, observation.StartedMs).ExpiresAtMs;
            } else if (!ReferenceEquals(lastTimedSupport, next)) expiresAtMs = null;
            lastTimedSupport = next;
        }
        void SetSupport(SupportInfo value, double requestStarted) {
            // The observation is published before support, so UpdateDeadline finds the matching
            // request time for a new support object.
            supportObservation = new SupportObservation { Value = value, StartedMs = requestStarted };
            support = value;
        }
        void SetSupport(SupportInfo value) { SetSupport(value, clock.Elapsed.TotalMilliseconds); }
        void FetchSupport() { double requestStarted = clock.Elapsed.TotalMilliseconds; SetSupport(api.Support(), requestStarted); }
        /// <summary>
        /// Rounds up and stops at zero: 10,500 ms left gives 11, an expiry already past gives 0,
        /// and no expiry gives −1.
        /// </summary>
        long RemainingSeconds() { if (!expiresAtMs.HasValue) return -1; return (long)Math.Max(0, Math.Ceiling((expiresAtMs.Value - clock.Elapsed.TotalMilliseconds) / 1000)); }
        void TraceStage(string stage) { TraceStage(stage, new Dictionary<string, object>()); }
        /// <summary>
        /// Does nothing without a session or before the first connect attempt; write errors are
        /// dropped so tracing never breaks a connection.
        /// </summary>
        void TraceStage(string stage, Dictionary<string, object> details) { if (session == null || traceConnection == Guid.Empty) return;
            try { ConnectionTrace.Event(store, session.Username, traceConnection, stage, (long)(clock.Elapsed.TotalMilliseconds - attemptStarted), details); } catch (Exception) { } }
        void RecordConnectionEvent(string stage, bool success, string code) { if (session == null) return;
            // Each event is sent at once, with the elapsed time since the attempt began and the
            // chosen location.
            ConnectionTelemetry.Event(store, session.Username, stage, success, code, (long)(clock.Elapsed.TotalMilliseconds - attemptStarted), attemptLocation); ConnectionTelemetry.Flush(store, api, session.Username); }
        /// <summary>
        /// An ended term only clears the error report and redraws.
        /// </summary>
        void ShowError(Exception error) { if (error is TermEndedException) { errorReport = null; UpdateDeadline(support); Render(); return; }
            if (error is OperationCanceledException || closing) return;
            // The report comes from the engine's own diagnostics; a new reportId marks it as a
            // separate error when sent.
            errorReport = engine.Diagnostics(error.Message); reportId = Guid.NewGuid();
            if (!dirty) Render();
            // The message box appears only when the window is visible and unlocked, so a window in
            // the tray does not show it.
            if (Visible && unlocked) MessageBox.Show(this, I18n.Error(error), "TORNELIX", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        void UpdateIndicators() {
            PushShellState(false);
            // Latency is shown only while online; the picker and the country button get null
            // otherwise.
            if (countryPicker != null) countryPicker.SetLatency(online ? engine.CurrentLatencyMs : null);
            if (countryButton != null && !countryButton.IsDisposed) { countryButton.LatencyMs = online ? engine.CurrentLatencyMs : null; countryButton.Invalidate(); }
            if (pingLabel != null && !pingLabel.IsDisposed) { int? latency = engine.CurrentLatencyMs; pingLabel.Text = online ? I18n.Text("Пинг до сервера: ", "Server ping: ") + (latency.HasValue ? latency.Value + I18n.Text(" мс", " ms") : "—") : I18n.Text("Пинг появится после подключения", "Latency appears after connecting"); }
            long remaining = RemainingSeconds(); if (connectButton != null && !busy && !online) connectButton.Text = support != null && support.Enforced && remaining == 0 ? I18n.Text("Оплатить доступ","Pay for access") : I18n.Text("Подключить VPN","Connect VPN");
            // The countdown shows a dash with no term, "Unlimited" with no expiry, otherwise days
            // and hh:mm:ss; 93,784 seconds shows as 1 d 02:03:04.
            if (termLabel != null) { if (support == null || support.Term == null) termLabel.Text = "—"; else if (remaining < 0) termLabel.Text = I18n.Text("Без ограничения","Unlimited"); else { TimeSpan value = TimeSpan.FromSeconds(remaining); termLabel.Text = (value.Days > 0 ? value.Days + I18n.Text(" д  "," d  ") : "") + value.Hours.ToString("00") + ":" + value.Minutes.ToString("00") + ":" + value.Seconds.ToString("00"); } }
            if (slotsLabel != null && inventory != null) slotsLabel.Text = I18n.Text("Устройства и настройки аккаунта","Devices and account settings");
            // The note under the button follows this order: ended access, then 30 minutes or less
            // left, then online, then the idle prompt.
            if (noticeLabel != null) noticeLabel.Text = remaining == 0 ? I18n.Text("Срок доступа закончился. Нажмите «Тариф и оплата».","Access expired. Open “Plan and payment”.") : remaining > 0 && remaining <= 1800 ? I18n.Text("Скоро отключение. Продление — в разделе «Тариф и оплата».","Access expires soon. Renew in “Plan and payment”.") : online ? I18n.Text("VPN работает. Окно можно свернуть.","VPN is running. You can minimize this window.") : I18n.Text("Нажмите кнопку, чтобы подключиться.","Press the button to connect."); }
        void WatchDoors() {
            // Запрос фоновой проверки: 1 — обрыв, 2 — возврат на первый адрес.
            int source = Interlocked.Exchange(ref watchRequest, 0);
            // A request set by the probe worker is handled first, on the UI thread, since
            // restarting needs it.
            if (source == 1) { TryDoorRestart(true); return; }
            if (source == 2) { TryDoorRestart(false); return; }
            long now = EntryDoors.NowMs;
            // Probing runs only while online with doors active, not busy or closing, and at most
            // once every 15 seconds.
            if (!online || !doorsActive || busy || closing || now < nextWatchMs) return;
            nextWatchMs = now + 15000;
            ThreadPool.QueueUserWorkItem(delegate {
                try {
                    // The probe runs on the thread pool and reports back only through
                    // watchRequest, which the next tick reads.
                    bool healthy = engine.ProbeTunnel();
                    if (silence.Observe(healthy)) { Interlocked.Exchange(ref watchRequest, 1); return; }
                    if (healthy && EntryDoors.Doors.ReturnHomeDue(EntryDoors.NowMs)) {
                        string first = EntryDoors.Doors.FirstDoorHost;
                        // Return to the first door is requested only when its host accepts TCP on
                        // port 443 within 1.5 seconds; otherwise it is postponed.
                        if (first != null && ServerCountries.TcpReachable(first, 443, 1500)) { EntryDoors.Doors.PreferFirst(); Interlocked.Exchange(ref watchRequest, 2); }
                        else EntryDoors.Doors.PostponeReturn(EntryDoors.NowMs);
                    }
                } catch (Exception) { }
            });
        }
        // Переход между адресами из тика: обрыв (failed) или возврат на первый адрес.
        bool TryDoorRestart(bool failed) {
            if (!online || busy || closing) return false;
            // restartBudget limits how often restarts happen; false tells the caller nothing was
            // done, so Tick falls back to a normal stop.
            if (!restartBudget.TryTake(EntryDoors.NowMs)) return false;
            // Only a failure marks the current door bad; a return home leaves it as it is.
            if (failed) EntryDoors.Doors.FailedCurrent(EntryDoors.NowMs);
            TraceStage(failed ? "door_restart" : "door_return_home");
            StopAndRelease(); online = false; silence.Reset(); Render();
            // Reconnects without cancelling the autostart intent, unlike a button press. It goes on
            // with the user's own connection, so a window locked in the tray asks for no PIN here:
            // the lock is lifted for this call only.
            bool wasUnlocked = unlocked; unlocked = true;
            try { ToggleConnect(false); } finally { unlocked = wasUnlocked; }
            return true;
        }
        void Tick(object sender, EventArgs e) {
            // Each second: notices and the update check, then deadline and labels, then door
            // watching, then the engine and lease checks.
            PollNotices(false);
            CheckRelease();
            UpdateDeadline(support); UpdateIndicators(); WatchDoors(); long remaining = RemainingSeconds(); bool expired = support != null && support.Enforced && remaining == 0;
            // Acts when the app thinks it is online but the engine stopped or the lease lapsed, or
            // when access ended while anything still runs.
            if ((online && (!engine.Running || !LeaseValid())) || (expired && (online || engine.Running))) {
                // A stopped engine with a valid lease and time left is first handled by a door
                // restart; only if that is refused does the connection end.
                if (online && doorsActive && !expired && !engine.Running && LeaseValid() && TryDoorRestart(true)) return;
                // An ended term clears the error; an unexpected stop is recorded and gets an
                // engine diagnostics report. The page is redrawn only when clean.
                engine.Stop(); online = false; QueueRelease(); if (expired) errorReport = null; else { RecordConnectionEvent("unexpected_stop", false, "connection_lost"); TraceStage("engine_exit"); errorReport = engine.Diagnostics(I18n.Text("VPN-движок неожиданно завершился.","The VPN engine stopped unexpectedly.")); reportId = Guid.NewGuid(); } if (!dirty) Render();
            }
            // The tray balloon appears once per connection, since connect resets warningShown.
            if (support != null && support.Enforced && remaining > 0 && remaining <= 1800 && !warningShown) { warningShown = true; tray.Visible = true; tray.ShowBalloonTip(12000, I18n.Text("TORNELIX · срок доступа","TORNELIX · access expires"), I18n.Text("До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления.","Less than 30 minutes remaining. Contact the owner to renew."), ToolTipIcon.Info); }
            // Every 30th tick, and only when idle and signed in, trace is flushed and a background
            // refresh starts; telemetry is flushed every 60th tick.
            if ((++ticks % 30) != 0 || busy || session == null) return; if (ticks % 60 == 0) ConnectionTelemetry.Flush(store, api, session.Username); ConnectionTrace.Flush(store, api, session.Username); bool wasOnline = online;
            Run(delegate {
                // While online the lease heartbeat is sent when due, and status is read from
                // statusUrl. A status that forbids connecting stops at once, and 403, 404 or 410
                // stop the connection before the error goes on to fail.
                if (wasOnline && !string.IsNullOrEmpty(statusUrl)) { try { Guid tickSession; bool renew; lock (leaseGate) { tickSession = leaseSession; renew = clock.Elapsed.TotalMilliseconds >= heartbeatDue; } if (renew) { double leaseStarted = clock.Elapsed.TotalMilliseconds; DeviceSessionResult lease=api.DeviceSession(store.DeviceId,tickSession,"heartbeat","JP",false); ObserveLease(tickSession,lease,leaseStarted); if (ConnectionTrace.Detailed) TraceStage("lease_renew"); } double statusStarted = clock.Elapsed.TotalMilliseconds; SetSupport(api.Status(statusUrl), statusStarted); if (!support.CanConnect){StopAndRelease();online=false;} } catch (ApiFailure failure) { if (failure.Status == 403 || failure.Status == 404 || failure.Status == 410) { StopAndRelease(); online = false; } throw; } }
                else FetchSupport();
                inventory = api.Devices();
                ServerCountries.RefreshIfStale(api);
                if (online) engine.RefreshLatency();
                string kind = NativeDiagnostics.NetworkKind();
                // A change of network kind is traced once per change while connected.
                if (online && kind != lastNetwork) {
                    TraceStage("network_change", ConfigBuilder.Obj(new object[] { "network", kind }));
                    lastNetwork = kind;
                }
                if (online && ConnectionTrace.Detailed) {
                    Dictionary<string, object> path = NativeDiagnostics.Read();
                    path["network"] = kind;
                    // Data beyond the network entry counts as a result of "ok".
                    path["result"] = path.Count > 1 ? "ok" : "unknown";
                    TraceStage("server_check", path);
                } }, delegate { try { store.SaveSession(api.ExportSession()); } catch (IOException) { } UpdateDeadline(support); if (!dirty && Visible && unlocked && countryPicker == null) Render(); else UpdateIndicators(); }, delegate(Exception error) { UpdateDeadline(support); UpdateIndicators(); if (wasOnline && !online) ShowError(error); }, true); }
        void PinSettingsSection() {
            TextLine(I18n.Text("Защита приложения","App protection"), 11, true, 26);
            Label status = TextLine(pin != null && pin.Exists ? I18n.Text("PIN включён: запрашивается при открытии приложения.","PIN enabled: required when opening the app.") : I18n.Text("PIN выключен. Вход в аккаунт защищён паролем.","PIN disabled. Account sign-in uses your password."), 10, false, 48); status.ForeColor = Theme.Muted;
            Button toggle = null, change = null;
            // refresh reads toggle and change, which are set below; it runs only from their
            // clicks, when both already exist.
            Action refresh = delegate { bool enabled = pin != null && pin.Exists; status.Text = enabled ? I18n.Text("PIN включён: запрашивается при открытии приложения.","PIN enabled: required when opening the app.") : I18n.Text("PIN выключен. Вход в аккаунт защищён паролем.","PIN disabled. Account sign-in uses your password."); toggle.Text = enabled ? I18n.Text("Отключить PIN-код","Disable PIN") : I18n.Text("Включить PIN-код","Enable PIN"); change.Visible = enabled; };
            toggle = ActionButton(pin != null && pin.Exists ? I18n.Text("Отключить PIN-код","Disable PIN") : I18n.Text("Включить PIN-код","Enable PIN"), false, delegate { if (busy || !EnsureUnlocked()) return;
                        // With a PIN set, the dialog in its second mode must succeed before the
                        // state changes; without one, a new PIN is created.
                        if (pin.Exists) { using (PinDialog ask = new PinDialog(pin, false, true)) { if (ask.ShowDialog(this) != DialogResult.OK) return; } }
                        else if (!CreatePin()) return; unlocked = true; refresh(); }, 38);
            change = ActionButton(I18n.Text("Сменить PIN-код","Change PIN"), false, delegate { if (busy || !EnsureUnlocked()) return; CreatePin(); refresh(); }, 36);
            change.Visible = pin != null && pin.Exists;
        }
        /// <summary>
        /// Builds the settings list in this order: account and help, language, app, PIN, autostart,
        /// then the build description.
        /// </summary>
        void SettingsPage() { TextLine(I18n.Text("Настройки","Settings"), 25, true, 43); TextLine(I18n.Text("Аккаунт и помощь","Account and help"), 11, true, 24).ForeColor = Theme.Muted;
            ActionButton(I18n.Text("Личный кабинет","My account"), false, delegate { showingAccount = true; Render(); }, 48);
            ActionButton(I18n.Text("Поделиться приложением","Share the app"), false, delegate { ShareProject(); }, 48);
            ActionButton(I18n.Text("Помощь","Help"), false, delegate { OpenSafe("https://portal.example/support/"); }, 48);
            TextLine(I18n.Text("Приложение","Application"), 11, true, 24).ForeColor = Theme.Muted;
            LanguageSection();
            ActionButton(I18n.Text("Приложение и обновления","App and updates"), false, delegate { ApplicationSettings(); }, 48);
            PinSettingsSection();
            TextLine(I18n.Text("Подключение","Connection"), 11, true, 24).ForeColor = Theme.Muted;
            AutoStartRow();
            TextLine(BuildFlavor.Description, 11, false, 100);
        }
        /// <summary>
        /// Enables the save button, which shows that there are unsaved edits.
        /// </summary>
        void MarkDirty() { dirty = true; if (saveButton != null) { saveButton.Enabled = true; saveButton.Text = I18n.Text("Сохранить изменения","Save changes"); } }
        /// <summary>
        /// The list height is min(96, count × 24 + 8): 3 rules give 80, 5 or more give 96. The list
        /// and remove button are hidden when empty and the empty note shows.
        /// </summary>
        void UpdateDomainList() { domainList.Items.Clear(); foreach (DomainRule rule in draftDomains) domainList.Items.Add(rule.Domain + (rule.Route == "vpn" ? "  · VPN" : I18n.Text("  · напрямую","  · direct"))); domainList.Visible = draftDomains.Count > 0; domainList.Height = Math.Min(96, draftDomains.Count * 24 + 8); if (removeDomainButton != null && !removeDomainButton.IsDisposed) removeDomainButton.Visible = draftDomains.Count > 0; if (domainEmptyLabel != null && !domainEmptyLabel.IsDisposed) domainEmptyLabel.Visible = draftDomains.Count == 0; }
        /// <summary>
        /// Limited to 100 rules; a rule for the same domain is replaced instead of added twice.
        /// </summary>
        void AddDomain() { if (busy || draftDomains.Count >= 100) return; using (DomainDialog dialog = new DomainDialog(api)) if (dialog.ShowDialog(this) == DialogResult.OK) { draftDomains.RemoveAll(rule => rule.Domain == dialog.Selected.Domain); draftDomains.Add(dialog.Selected); UpdateDomainList(); MarkDirty(); } }
        /// <summary>
        /// The policy is built from the draft and the checkboxes with the revision it was edited
        /// from. Custom rules are compiled locally on the worker before upload, so an invalid set
        /// fails before it reaches the server. A running tunnel keeps its rules until the next
        /// connect.
        /// </summary>
        void SavePolicy() { if (!dirty || busy || !EnsureUnlocked()) return; PolicyInfo policy = new PolicyInfo { Revision = editingAccess.Policy.Revision, RoutingMode = mode.SelectedIndex == 0 ? "smart_ru_direct" : "custom", DomainRules=new List<DomainRule>(draftDomains) }; foreach (var item in checks) policy.Rules.Add(item.Key, item.Value.Checked); Run(delegate { if (policy.RoutingMode == "custom") NativeRoutingPolicy.Compile(policy); editingAccess.Policy = api.SavePolicy(editingAccess, policy); access = editingAccess; }, delegate { dirty = false; Render(); if (online) MessageBox.Show(this, I18n.Text("Настройки сохранены. Они применятся при следующем подключении VPN.","Settings saved. They will apply the next time you connect to VPN."), "TORNELIX", MessageBoxButtons.OK, MessageBoxIcon.Information); }, ShowError); }
        void CheckRelease() { CheckRelease(false); }
        /// <summary>
        /// The check's callback may come from another thread, so it marshals and exits if the
        /// window is gone. updateDialogOpen stops a second dialog. Declining, or unsaved edits,
        /// delete the prepared update; starting the runner closes the app for real.
        /// </summary>
        void CheckRelease(bool manual) { if (updateDialogOpen || closing) return; if (busy) { if (manual) MessageBox.Show(this, I18n.Text("Дождитесь завершения подключения и повторите.","Wait for the current connection operation, then try again."), "TORNELIX"); return; } ReleaseNotice.Check(delegate(UpdateRelease release, string error) { if (IsDisposed || !IsHandleCreated) return; try { BeginInvoke(new Action(delegate { if (IsDisposed || closing || updateDialogOpen) return; if (release == null) { if (manual) MessageBox.Show(this, error == null ? I18n.Text("Установлена актуальная версия TORNELIX.","TORNELIX is up to date.") : I18n.Text("Не удалось проверить обновления. Проверьте интернет и повторите позже.","Couldn't check for updates. Check your connection and try again."), "TORNELIX", MessageBoxButtons.OK, error == null ? MessageBoxIcon.Information : MessageBoxIcon.Warning); return; } updateDialogOpen = true; try { using (UpdateDialog dialog = new UpdateDialog(release)) { if (dialog.ShowDialog(this) != DialogResult.OK) return; if (busy || (dirty && MessageBox.Show(this, I18n.Text("Есть несохранённые изменения. Перезапустить без их сохранения?","There are unsaved changes. Restart without saving them?"), "TORNELIX", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)) { UpdateCache.Remove(dialog.PreparedDirectory); return; } try { UpdateDialog.LaunchRunner(dialog.PreparedDirectory); realExit = true; Close(); } catch (Exception) { UpdateCache.Remove(dialog.PreparedDirectory); MessageBox.Show(this, I18n.Text("Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже.","Couldn't start installation. The app will keep running. Try updating again later."), "TORNELIX", MessageBoxButtons.OK, MessageBoxIcon.Warning); } } } finally { updateDialogOpen = false; } })); } catch (InvalidOperationException) { } }, manual); }
        // --- Страница тарифа во встроенном браузере ---
        bool TryTariffWeb() { if (tariffWebFailed || session == null) return false;
            // The error callback switches to the native page for good and redraws if the plan tab
            // is still open.
            try { Control web = TariffWeb.Create(api.BrowserCookies(), I18n.Language, delegate(Exception error) { tariffWebFailed = true; if (selectedTab == 1 && !IsDisposed && !closing) Render(); });
                // The native flow is removed and disposed, and flow becomes null so later TextLine
                // and ActionButton calls create nothing visible.
                FlowLayoutPanel page = flow; body.Controls.Remove(page); page.Dispose(); flow = null;
                body.Controls.Add(web);
                // Any error while creating the view also falls back to the native page from then
                // on.
                return true; } catch (Exception) { tariffWebFailed = true; return false; } }
        void TariffPage() { if (TryTariffWeb()) return;
            TextLine(I18n.Text("Тариф","Plan"), 25, true, 43);
            // The end date is shown in local time in the current UI culture.
            string until = support != null && support.Term != null && support.Term.ExpiresAtUtc.HasValue ? support.Term.ExpiresAtUtc.Value.ToLocalTime().ToString("d MMMM yyyy", System.Globalization.CultureInfo.CurrentUICulture) : null;
            TextLine(I18n.Text("ВАШ ДОСТУП","YOUR ACCESS"), 10, true, 22).ForeColor = Theme.Muted; TextLine(until != null ? I18n.Text("до ","until ") + until : I18n.Text("Без ограничения срока","No expiry"), 18, true, 36);
            termLabel = TextLine("—", 13, false, 28); termLabel.ForeColor = Theme.Muted;
            TextLine(I18n.Text("Устройство — это телефон, компьютер, планшет или ТВ. Выберите число устройств и срок на странице оплаты.","A device is a phone, computer, tablet or TV. Choose the number of devices and the term on the payment page."), 10, false, 76).ForeColor = Theme.Muted;
            ActionButton(I18n.Text("Выбрать тариф и оплатить","Choose a plan and pay"), true, delegate { OpenSafe("https://portal.example/payments/"); }, 48); }
        void DevicesPage() { ActionButton(I18n.Text("Назад в настройки","Back to settings"), false, delegate { showingAccount = false; Render(); }, 40);
            TextLine(I18n.Text("Личный кабинет","My account"), 25, true, 40); TextLine(session.Username, 12, false, 28).ForeColor = Theme.Muted;
            slotsLabel = TextLine("—", 11, false, 34);
            ActionButton(I18n.Text("Профиль и вход","Profile and sign-in"), false, delegate { AccountProfile(); }, 48);
            ActionButton(I18n.Text("Тариф и оплата","Plan and payment"), false, delegate { OpenSafe("https://portal.example/payments/"); }, 48);
            ActionButton(I18n.Text("Мои устройства","My devices"), false, delegate { ShowDevices(); }, 48);
            ActionButton(I18n.Text("Поддержка","Support"), false, delegate { OpenSafe("https://portal.example/support/"); }, 48);
            // Управление — только для владельца.
            if (session.Role == "owner") ActionButton(I18n.Text("Управление сервисом","Service management"), false, delegate { OwnerTools(); }, 48);
        }
        // Профиль и вход: почта, способы входа, сменить аккаунт.
        void AccountProfile() { Page();
            ActionButton(I18n.Text("Назад в кабинет","Back to account"), false, delegate { Render(); }, 40);
            TextLine(I18n.Text("Профиль и вход","Profile and sign-in"), 23, true, 42); TextLine(session.Username, 12, false, 30).ForeColor = Theme.Muted;
            ActionButton(I18n.Text("Почта и способы входа","Email and sign-in methods"), false, delegate { OpenSafe("https://portal.example/profile/"); }, 48);
            ActionButton(I18n.Text("Сообщения от JALMELIO","Messages from JALMELIO"), false, delegate { OpenSafe("https://portal.example/messages/"); }, 48);
            ActionButton(I18n.Text("Сменить аккаунт / выйти","Switch account / sign out"), false, delegate { Logout(); }, 48);
            TextLine(I18n.Text("Сохранённые аккаунты доступны на экране входа.","Saved accounts are available on the sign-in screen."), 10, false, 48).ForeColor = Theme.Muted;
        }
        // Управление (только для владельца).
        void OwnerTools() { if (session == null || session.Role != "owner") return; Page();
            ActionButton(I18n.Text("Назад в кабинет","Back to account"), false, delegate { Render(); }, 40);
            TextLine(I18n.Text("Управление сервисом","Service management"), 23, true, 42);
            ActionButton(I18n.Text("Управление","Management"), false, delegate { OpenSafe("https://portal.example/management/"); }, 48);
            ActionButton(I18n.Text("Ошибки и диагностика","Errors and diagnostics"), false, delegate { OpenSafe("https://portal.example/management/diagnostics/"); }, 48);
            ActionButton(I18n.Text("Клиенты и оплаты","Customers and payments"), false, delegate { OpenSafe("https://portal.example/billing/"); }, 48);
            ActionButton(I18n.Text("Доступы и сроки","Access and expiry"), false, delegate { OpenSafe("https://portal.example/"); }, 48);
        }
        void ApplicationSettings() { Page();
            ActionButton(I18n.Text("Назад в настройки","Back to settings"), false, delegate { Render(); }, 40);
            TextLine(I18n.Text("Приложение","Application"), 23, true, 42); TextLine("TORNELIX · 0.2.0-beta.20", 12, false, 30).ForeColor = Theme.Muted;
            ActionButton(I18n.Text("Проверить обновления","Check for updates"), false, delegate { CheckRelease(true); }, 48);
            ActionButton(I18n.Text("Что нового","What's new"), false, delegate { OpenSafe("https://portal.example/windows/"); }, 48);
            ActionButton(I18n.Text("О приложении","About"), false, delegate { ShowAbout(); }, 48);
        }
        /// <summary>
        /// The row exists only once the store does. Unchecking cancels the startup intent at once,
        /// before the save runs; the box stays disabled until the save finishes and the page is
        /// redrawn.
        /// </summary>
        void AutoStartRow() { if (store != null) { CheckBox auto = new CheckBox { Text = I18n.Text("Подключать VPN при входе в Windows","Connect VPN when signing in to Windows"), AutoSize = false, Height = 52, Width = PageWidth, ForeColor = Theme.Text, Font = Theme.Normal, Checked = new AutoStartSettings(store.Root).Enabled };
                    auto.CheckedChanged += delegate { bool wanted = auto.Checked; auto.Enabled = false; if (!wanted) { startupIntent.CancelByUser(); autoLaunchPending = false; }
                        Run(delegate { new AutoStartSettings(store.Root).SetEnabled(wanted); }, delegate { Render(); }, delegate(Exception error) { Render(); MessageBox.Show(this, I18n.Error(error), "TORNELIX", MessageBoxButtons.OK, MessageBoxIcon.Warning); }); };
                    flow.Controls.Add(auto); TextLine(I18n.Text("После входа в Windows, с сохранённым аккаунтом. При PIN-защите сначала разблокируйте приложение. Ручное отключение действует до следующего входа в Windows.","After Windows sign-in, using your saved account. With PIN protection, unlock the app first. Manual disconnect lasts until the next Windows sign-in."), 10, false, 78).ForeColor = Theme.Muted; }
        }
        void ShowAbout() {
            using (PremiumForm about = new PremiumForm { Text = I18n.Text("О приложении","About"), ClientSize = new Size(360, 180), BackColor = Theme.Bg, ForeColor = Theme.Text, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false }) {
                Label name = Theme.Label("TORNELIX · 0.2.0-beta.20", 15, true); name.SetBounds(20, 20, 320, 32); about.Controls.Add(name);
                Label author = Theme.Label(I18n.Text("Приложение и оформление JALMELIO.\nAmneziaWG и Wintun — лицензии в комплекте. Права сторонних компонентов сохраняются.","App and design by JALMELIO.\nAmneziaWG and Wintun — licenses included. Third-party component rights are retained."), 9, false); author.ForeColor = Theme.Muted; author.SetBounds(20, 61, 320, 62); about.Controls.Add(author);
                LinkLabel source = new LinkLabel { Text = I18n.Text("Лицензии и исходный код","Licenses and source code"), LinkColor = Theme.Muted, ActiveLinkColor = Theme.Text, Font = new Font("Segoe UI", 9f), BackColor = Theme.Bg }; source.SetBounds(20, 139, 320, 24); source.LinkClicked += delegate { OpenSafe("https://portal.example/windows/"); }; about.Controls.Add(source);
                about.ShowDialog(this); }
        }
        /// <summary>
        /// Free slots are skipped; each other device shows its name, or its code when the name is
        /// blank, with a status line.
        /// </summary>
        void ShowDevices() { showingDevices = true; Page(); stateLabel = termLabel = slotsLabel = noticeLabel = null; ActionButton(I18n.Text("Назад в кабинет","Back to account"), false, delegate { showingDevices = false; Render(); }, 36);
            TextLine(I18n.Text("Ваши устройства","Your devices"), 25, true, 43); slotsLabel = TextLine("—", 11, true, 34);
            if (inventory != null) foreach (DeviceInfo device in inventory.Devices) { if (device.Availability == "free") continue; SatinPanel item = new SatinPanel { Width = PageWidth, Height = 65, BackColor = Theme.Card, Margin = new Padding(0, 0, 0, 7) }; Label name = Theme.Label(string.IsNullOrWhiteSpace(device.Name) ? device.Code : device.Name, 11, true); name.SetBounds(12, 10, PageWidth - 24, 25); item.Controls.Add(name); string status = device.Availability == "unavailable" ? I18n.Text("Подготавливается","Preparing") : device.ConnectionStatus == "online" ? I18n.Text("Сейчас подключено","Connected now") : I18n.Text("Отключено","Disconnected"); Label state = Theme.Label(status, 9, false); state.ForeColor = device.ConnectionStatus == "online" ? Theme.Mint : Theme.Muted; state.SetBounds(12, 36, PageWidth - 24, 22); item.Controls.Add(state); flow.Controls.Add(item); }
            if (inventory != null && inventory.Capacity.Free > 0) TextLine(I18n.Text("Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения.","Use the same account on other devices. A slot is released after disconnecting."), 10, false, 48).ForeColor = Theme.Muted;
            UpdateIndicators(); }
        /// <summary>
        /// If the clipboard is unavailable, the link is selected so the user can copy it by hand.
        /// </summary>
        void ShareProject() { if (!EnsureUnlocked()) return; using (PremiumForm dialog = new PremiumForm { Text = I18n.Text("Поделиться TORNELIX","Share TORNELIX"), ClientSize = new Size(390, 155), BackColor = Theme.Bg, ForeColor = Theme.Text, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false }) { Label caption = Theme.Label(I18n.Text("Ссылка на проект и скачивание приложения","Project and app download link"), 10, false); caption.SetBounds(15, 12, 360, 24); dialog.Controls.Add(caption); TextBox link = new TextBox { Text = "https://portal.example/vpn/", ReadOnly = true, Font = Theme.Normal, BackColor = Theme.Card, ForeColor = Theme.Text }; link.SetBounds(15, 46, 360, 28); dialog.Controls.Add(link); Button copy = Theme.Button(I18n.Text("Скопировать ссылку","Copy link"), true); copy.SetBounds(15, 94, 360, 40); copy.Click += delegate { try { Clipboard.SetText("https://portal.example/vpn/"); copy.Text = I18n.Text("Ссылка скопирована", "Link copied"); } catch (ExternalException) { link.Focus(); link.SelectAll(); copy.Text = I18n.Text("Нажмите Ctrl+C", "Press Ctrl+C"); } }; dialog.Controls.Add(copy); dialog.ShowDialog(this); } }
        /// <summary>
        /// Without an error report only a message is shown.
        /// </summary>
        void ShowDiagnostics() { if (!EnsureUnlocked()) return; if (errorReport == null) { MessageBox.Show(this, I18n.Text("Ошибок подключения нет. Если что-то не работает, откройте Настройки → Помощь.","No connection errors. If something is not working, open Settings → Help."), "TORNELIX", MessageBoxButtons.OK, MessageBoxIcon.Information); return; } using (PremiumForm dialog = new PremiumForm { Text = I18n.Text("Диагностика запуска","Startup diagnostics"), ClientSize = new Size(480, 370), BackColor = Theme.Bg, ForeColor = Theme.Text, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false }) { TextBox text = new TextBox { Multiline = true, ReadOnly = true, Text = errorReport, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Theme.Card, ForeColor = Theme.Text }; FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, Padding = new Padding(8) }; Button copy = Theme.Button(I18n.Text("Скопировать", "Copy"), false); copy.Width = 140; copy.Height = 33; copy.Click += delegate { Clipboard.SetText(errorReport); }; bottom.Controls.Add(copy); Button send = Theme.Button(I18n.Text("Отправить владельцу", "Send to owner"), true); send.Width = 240; send.Height = 33;
                    // The report and its id are captured at click time so a later error cannot
                    // replace what is sent; a failure enables the button again.
                    send.Click += delegate { if (busy) return; send.Enabled = false; string report = errorReport; Guid id = reportId; Run(delegate { api.SubmitDiagnostics(store.DeviceId, id, report); }, delegate { dialog.Close(); MessageBox.Show(this, I18n.Text("Отчёт отправлен в кабинет владельца.", "Report sent to the owner’s account."), "TORNELIX"); }, delegate(Exception failure) { send.Enabled = true; MessageBox.Show(dialog, I18n.Error(failure)); }); };
                    bottom.Controls.Add(send); dialog.Controls.Add(text); dialog.Controls.Add(bottom); dialog.ShowDialog(this); } }
        /// <summary>
        /// The single path for background work, refused while busy or closing. A foreground run
        /// disables the page and tabs; a background run keeps them usable and enables the connect
        /// button only while online, so a disconnect stays possible.
        /// </summary>
        void Run(Action work, Action done, Action<Exception> fail, bool background = false) { if (busy || closing) return; busy = true; UseWaitCursor = !background; PushShellState(false); if (!background) { body.Enabled = false; navigation.Enabled = false; } refreshButton.Enabled = false; if (connectButton is PowerButton) { ((PowerButton)connectButton).State = 1; connectButton.Invalidate(); } if (connectButton != null) connectButton.Enabled = background && online;
            // work runs on the thread pool; the result is returned through BeginInvoke unless the
            // window is closing or gone.
            ThreadPool.QueueUserWorkItem(delegate { Exception failure = null; try { work(); } catch (Exception error) { failure = error; } if (closing || IsDisposed) return; try { BeginInvoke(new Action(delegate {
                if (closing) return;
                // busy is cleared before done or fail runs, so they may start the next Run
                // themselves.
                busy = false;
                UseWaitCursor = false;
                PushShellState(false);
                body.Enabled = true;
                navigation.Enabled = true;
                refreshButton.Enabled = session != null;
                if (connectButton != null && !connectButton.IsDisposed) connectButton.Enabled = true;
                // fail gets either the worker's exception or one thrown by done, so done errors
                // are reported the same way.
                if (failure != null) { fail(failure); return; }
                try { done(); } catch (Exception error) { fail(error); }
            })); } catch (InvalidOperationException) { } }); }
        /// <summary>
        /// Opens only absolute https links with no user info and the default port, on one of three
        /// allowed hosts; anything else is ignored.
        /// </summary>
        internal static void OpenSafe(string url) { Uri uri; if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Scheme != "https" || !string.IsNullOrEmpty(uri.UserInfo) || !uri.IsDefaultPort) return;
            if (uri.Host != "portal.example" && uri.Host != "t.me" && uri.Host != "wa.me") return;
            // If the browser cannot start, the address is shown so it can be opened by hand; other
            // exception types are rethrown.
            try { Process.Start(new ProcessStartInfo(I18n.PortalUrl(uri)) { UseShellExecute = true }); } catch (Exception error) { if (!(error is Win32Exception) && !(error is InvalidOperationException)) throw; MessageBox.Show(I18n.Text("Не удалось открыть браузер. Адрес: ", "Could not open the browser. Address: ") + uri.AbsoluteUri, "TORNELIX"); } }
        // --- Интерфейс на WebView2 (движок Microsoft Edge) ---
        bool ShellActive { get { return shellShown && shellHost != null && shellHost.View.Visible; } }
        // Неполная сборка без этих файлов оставляет рабочий нативный интерфейс.
        static bool ShellFilesPresent() {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // All four files must be present: the page and the three WebView2 libraries.
            return File.Exists(Path.Combine(folder, "ui", "index.html")) && File.Exists(Path.Combine(folder, "Microsoft.Web.WebView2.WinForms.dll")) && File.Exists(Path.Combine(folder, "Microsoft.Web.WebView2.Core.dll")) && File.Exists(Path.Combine(folder, "WebView2Loader.dll"));
        }
        /// <summary>
        /// The shell is used only when signed in and unlocked. Any error while creating or showing
        /// it switches back to native pages, and shellFailed stays set, so it is not tried again.
        /// </summary>
        bool TryShell() { if (shellFailed || session == null || !unlocked) { HideShell(); return false; }
            try { if (shellHost == null) { if (!ShellFilesPresent()) { shellFailed = true; return false; } CreateShell(); } ShowShell(); PushShellState(true); return true; }
            catch (Exception) { shellFailed = true; DisposeShell(); HideShell(); return false; } }
        void CreateShell() { shellHost = new ShellHost(api.BrowserCookies(), OnShellMessage,
                delegate(Exception error) { shellFailed = true; if (!IsDisposed && IsHandleCreated) BeginInvoke(new Action(delegate { DisposeShell(); HideShell(); if (session != null) Render(); })); });
            Controls.Add(shellHost.WebView); Controls.Add(shellHost.View); }
        void DisposeShell() { ShellHost host = shellHost; shellHost = null;
            // Errors while disposing the host are dropped, since the shell is being abandoned
            // anyway.
            if (host != null) { try { Controls.Remove(host.View); Controls.Remove(host.WebView); host.Dispose(); } catch (Exception) { } } }
        void ShowShell() { if (headerPanel != null) headerPanel.Visible = false; navigation.Visible = false; body.Visible = false; shellHost.View.Visible = true; shellHost.View.BringToFront();
            // The first show turns the fixed window into a resizable one sized from the screen's
            // work area: 1920 × 1040 gives 1280 × 800 (width min(1280, 1860), height min(800,
            // max(700, 940))).
            if (!shellShown) { shellShown = true; Rectangle work = Screen.FromControl(this).WorkingArea; FormBorderStyle = FormBorderStyle.Sizable; MaximizeBox = true; MinimumSize = new Size(500, 700); ClientSize = new Size(Math.Min(1280, Math.Max(520, work.Width - 60)), Math.Min(800, Math.Max(700, work.Height - 100))); CenterToScreen(); } }
        void HideShell() { if (shellHost != null) { try { shellHost.View.Visible = false; shellHost.WebView.Visible = false; } catch (Exception) { } }
            if (headerPanel != null) headerPanel.Visible = true; body.Visible = true;
            // Leaving the shell restores the fixed 460 × 760 native window.
            if (shellShown) { shellShown = false; if (WindowState != FormWindowState.Normal) WindowState = FormWindowState.Normal; MinimumSize = Size.Empty; FormBorderStyle = FormBorderStyle.FixedSingle; MaximizeBox = false; ClientSize = new Size(460, 760); CenterToScreen(); } }
        // Подписи шелла: ключи из ui/strings.txt, переведённые через I18n; для русского и
        // при недоступном файле — пустой словарь.
        Dictionary<string, string> ShellStrings() { string language = I18n.Language;
            // The dictionary is reused while the language is unchanged.
            if (shellStrings != null && shellStringsLanguage == language) return shellStrings;
            Dictionary<string, string> loaded = new Dictionary<string, string>();
            if (language != "ru") try {
                foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ui", "strings.txt"), Encoding.UTF8)) {
                    // Only lines with exactly one tab count; the first part is the key and the
                    // Russian text, so I18n.Text translates it from the second part. A repeated
                    // key keeps its last line.
                    string[] parts = line.Split('\t'); if (parts.Length == 2) loaded[parts[0]] = I18n.Text(parts[0], parts[1]); }
            } catch (IOException) { } shellStrings = loaded; shellStringsLanguage = language; return loaded; }
        void PushShellState(bool force) {
            // Does nothing unless the shell is shown and signed in; force is passed on to
            // PostState.
            if (shellHost == null || !shellShown || session == null) return;
            long remaining = RemainingSeconds();
            bool expired = support != null && support.Enforced && remaining == 0;
            // AUTO is shown under Japan's name with an "(auto)" suffix.
            string countryValue = countryCode == "AUTO" ? "JP" : countryCode;
            var state = new Dictionary<string, object>();
            state["online"] = online;
            state["busy"] = busy;
            // An error counts only while offline.
            state["hasError"] = errorReport != null && !online;
            state["countryCode"] = countryCode;
            state["countryName"] = CountryFlags.Find(countryValue).Name + (countryCode == "AUTO" ? I18n.Text(" (авто)"," (auto)") : "");
            state["pingMs"] = online ? (int?)engine.CurrentLatencyMs : null;
            DateTime? donePaid = support == null || support.Term == null ? (DateTime?)null : support.Term.ExpiresAtUtc;
            state["untilText"] = donePaid.HasValue ? donePaid.Value.ToLocalTime().ToString(I18n.Language == "ru" ? "d MMM yyyy г." : "d MMM yyyy", System.Globalization.CultureInfo.CurrentUICulture) : null;
            state["expired"] = expired;
            // unlimited means a term exists with no expiry; no term at all gives false.
            state["unlimited"] = support != null && support.Term != null && !donePaid.HasValue;
            // Одна подсказка под кнопкой: срок кончился > скоро заканчивается > ошибка подключения.
            string note = null;
            if (expired) note = I18n.Text("Срок доступа закончился. Нажмите «Тариф и оплата».", "Access expired. Open “Plan and payment”.");
            else if (remaining > 0 && remaining <= 1800) note = I18n.Text("Скоро отключение. Продление — на вкладке «Тариф».", "Access expires soon. Renew on the “Plan” tab.");
            else if (errorReport != null && !online && !busy) note = I18n.Text("Не удалось подключиться. Подробности — в «Диагностике».", "Could not connect. See “Diagnostics” for details.");
            state["notice"] = note;
            state["version"] = "0.2.0-beta.20";
            state["username"] = session.Username;
            state["role"] = session.Role;
            // PIN и автозапуск читаются из хранилища; недоступное состояние даёт false.
            bool pinOn = false, autoOn = false;
            try { pinOn = pin != null && pin.Exists; } catch (Exception) { }
            try { autoOn = store != null && new AutoStartSettings(store.Root).Enabled; } catch (Exception) { }
            state["pinEnabled"] = pinOn;
            state["autostart"] = autoOn;
            state["langCode"] = I18n.Language;
            state["langs"] = GeneratedTranslations.Names;
            state["langIndex"] = Math.Max(0, Array.IndexOf(GeneratedTranslations.Codes, I18n.Preference));
            state["i18n"] = ShellStrings();
            state["shareUrl"] = "https://portal.example/vpn/";
            state["unread"] = noticeFeed != null ? noticeFeed.Unread : 0;
            List<object> countries = new List<object>();
            foreach (CountryChoice c in CountryFlags.Filter("")) {
                // The detail text: Japan for AUTO, a Russian IP for RU, a local exit for other
                // available countries except Japan, and "not available" for the rest.
                string detail = c.Code == "AUTO" ? I18n.Text("Сервер в Японии","Server in Japan")
                    : c.Code == "RU" ? I18n.Text("Российский IP","Russian IP")
                    : c.Available && c.Code != "JP" ? I18n.Text("Выход в этой стране","Exit in this country")
                    : c.Available ? I18n.Text("Сервер в Японии","Server in Japan")
                    : I18n.Text("Пока недоступно","Not available yet");
                countries.Add(new Dictionary<string, object> { { "code", c.Code }, { "name", c.Name }, { "available", c.Available }, { "detail", detail } });
            }
            state["countries"] = countries;
            Dictionary<string, object> devices = new Dictionary<string, object>();
            List<object> tiles = new List<object>();
            if (inventory != null && inventory.Devices != null) foreach (DeviceInfo d in inventory.Devices) {
                if (d.Availability == "free") continue;
                string status = d.Availability == "unavailable" ? I18n.Text("Подготавливается","Preparing") : d.ConnectionStatus == "online" ? I18n.Text("Сейчас подключено","Connected now") : I18n.Text("Не подключено","Not connected");
                tiles.Add(new Dictionary<string, object> { { "name", string.IsNullOrWhiteSpace(d.Name) ? d.Code : d.Name }, { "status", status }, { "online", d.ConnectionStatus == "online" } });
            }
            devices["list"] = tiles;
            // The capacity text is added only when inventory, devices and capacity are all
            // present; the hint needs at least one free slot.
            if (inventory != null && inventory.Devices != null && inventory.Capacity != null) { devices["capText"] = I18n.Text("Устройств: ","Devices: ") + inventory.Capacity.Used + " / " + inventory.Capacity.Total;
                if (inventory.Capacity.Free > 0) devices["hint"] = I18n.Text("Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения.",
                    "Sign in with the same account on other devices. A slot is freed when a device disconnects."); }
            state["devices"] = devices;
            shellHost.PostState(state, force);
        }
        void PostNotices() { if (shellHost == null || noticeFeed == null) return;
            List<object> items = new List<object>();
            // Each notice is sent with its unread flag, so the page can mark unread items.
            foreach (NoticeItem item in noticeFeed.Items) items.Add(new Dictionary<string, object> { { "id", item.Id }, { "title", item.Title }, { "body", item.Body }, { "url", item.Url }, { "unread", item.Unread } });
            shellHost.Post(new Dictionary<string, object> { { "t", "notices" }, { "items", items } }); }
        // Короткое подтверждение действия внутри шелла.
        void ShellToast(string text) { if (shellHost != null) shellHost.Post(new Dictionary<string, object> { { "t", "toast" }, { "text", text } }); }
        /// <summary>
        /// Returns null when the key is missing or the value is not a string.
        /// </summary>
        static string Msg(Dictionary<string, object> m, string key) { object v; return m.TryGetValue(key, out v) && v is string ? (string)v : null; }
        /// <summary>
        /// Returns 0 when the key is missing, null or cannot be converted; a string "3" gives 3.0
        /// through invariant-culture parsing.
        /// </summary>
        static double Number(Dictionary<string, object> m, string key) { object v; if (m.TryGetValue(key, out v) && v != null) { try { return Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture); } catch (Exception) { } } return 0; }
        // Сообщения страницы — действия интерфейса.
        void OnShellMessage(Dictionary<string, object> m) {
            // The action is read from key "a"; a message without it, or with an unknown action, is
            // ignored.
            string act = Msg(m, "a"); if (act == null) return;
            try {
                switch (act) {
                    // The page asks for a full state when it has loaded.
                    case "ready": PushShellState(true); break;
                    case "connect": ToggleConnect(); break;
                    case "country": ChooseCountry(Msg(m, "code")); break;
                    // The error report is sent to the page only after the PIN check.
                    case "diagnostics": if (!EnsureUnlocked()) break; shellHost.Post(new Dictionary<string, object> { { "t", "diag" }, { "text", errorReport } }); break;
                    case "diagSend": SendDiagnostics(); break;
                    case "notices": PollNotices(true); break;
                    case "noticeRead": ReadNoticeFromShell(Msg(m, "id")); break;
                    case "autostart": SetAutostartFromShell(m.ContainsKey("on") && m["on"] is bool && (bool)m["on"]); break;
                    case "pin": TogglePin(); break;
                    // Changing the PIN needs an existing PIN and the unlock first.
                    case "pinChange": if (busy || !EnsureUnlocked() || pin == null || !pin.Exists) break; CreatePin(); PushShellState(true); break;
                    // The index arrives as a number and is truncated to an int.
                    case "lang": ChangeLanguage((int)Number(m, "index")); break;
                    case "copy": try { Clipboard.SetText(Msg(m, "text") ?? ""); ShellToast(Msg(m, "ok") ?? ""); }
                        catch (ExternalException) { } break;
                    // Только внутренний путь сервиса.
                    case "openUrl": { string path = Msg(m, "url"); if (path != null && path.StartsWith("/") && !path.StartsWith("//")) OpenSafe("https://portal.example" + path); break; }
                    case "logout": Logout(); break;
                    case "update": CheckRelease(true); break;
                    case "web": shellHost.Navigate(Msg(m, "path"), I18n.Language); break;
                    // Passes the on flag and the x, y, w, h values from the page to SetRect; a
                    // missing value gives 0.
                    case "rect": shellHost.SetRect(m.ContainsKey("on") && m["on"] is bool && (bool)m["on"], Number(m, "x"), Number(m, "y"), Number(m, "w"), Number(m, "h")); break;
                    case "theme": shellHost.SetTheme(Msg(m, "v")); break;
                }
            } catch (Exception error) { if (error is OutOfMemoryException) throw; ShellToast(I18n.Error(error)); }
        }
        void ChooseCountry(string code) {
            // Codes not accepted by ServerCountries are ignored.
            if (busy || code == null || !ServerCountries.IsValidSelection(code)) return;
            // Страна ставится в конфиг AmneziaWG только при запуске — смена на лету ненадёжна.
            if (online) { ShellToast(I18n.Text("Отключите VPN, чтобы выбрать другую страну.", "Disconnect VPN to choose another country.")); return; }
            try { CountryPreference.Save(code); } catch (IOException error) { ShowError(error); return; } catch (UnauthorizedAccessException error) { ShowError(error); return; }
            // The preference is saved first; the in-memory code changes only after that succeeded.
            countryCode = code; PushShellState(true); }
        /// <summary>
        /// The report and id are captured before the worker starts, so a newer error cannot replace
        /// them.
        /// </summary>
        void SendDiagnostics() { if (busy || errorReport == null || store == null) return; string report = errorReport; Guid id = reportId;
            Run(delegate { api.SubmitDiagnostics(store.DeviceId, id, report); },
                delegate { shellHost.Post(new Dictionary<string, object> { { "t", "closeDiag" } }); ShellToast(I18n.Text("Отчёт отправлен в кабинет владельца.", "Report sent to the owner’s account.")); },
                delegate(Exception failure) { ShellToast(I18n.Error(failure)); }); }
        /// <summary>
        /// The session generation at request time goes with the read call; the result comes back
        /// through BeginInvoke.
        /// </summary>
        void ReadNoticeFromShell(string id) { if (id == null || noticeFeed == null) return; long expected = api.SessionGeneration;
            ThreadPool.QueueUserWorkItem(delegate { bool saved = false; try { api.ReadNotification(id, expected); saved = true; } catch (Exception) { } if (closing || IsDisposed) return;
                try { BeginInvoke(new Action(delegate { if (!saved) { ShellToast(I18n.Text("Не удалось сохранить. Повторите.", "Could not save. Retry.")); return; }
                    // The local item is marked read and the unread count lowered, never below
                    // zero.
                    foreach (NoticeItem item in noticeFeed.Items) if (item.Id == id && item.Unread) { item.Unread = false; if (noticeFeed.Unread > 0) noticeFeed.Unread--; }
                    PushShellState(true); })); } catch (InvalidOperationException) { } }); }
        /// <summary>
        /// Turning autostart off cancels the startup intent at once, before the setting is saved.
        /// </summary>
        void SetAutostartFromShell(bool wanted) { if (busy || store == null) return; if (!wanted) { startupIntent.CancelByUser(); autoLaunchPending = false; }
            Run(delegate { new AutoStartSettings(store.Root).SetEnabled(wanted); }, delegate { PushShellState(true); },
                delegate(Exception error) { PushShellState(true); ShellToast(I18n.Error(error)); }); }
        // Включение и отключение PIN из шелла; сам код PIN нигде не показывается.
        void TogglePin() { if (busy || !EnsureUnlocked() || pin == null) return;
            // A cancelled dialog still pushes state, so the page's switch returns to the real
            // value.
            if (pin.Exists) { using (PinDialog ask = new PinDialog(pin, false, true)) { if (ask.ShowDialog(this) != DialogResult.OK) { PushShellState(true); return; } } }
            else if (!CreatePin()) { PushShellState(true); return; }
            unlocked = true; PushShellState(true); }
        // --- Объявления сервиса (колокольчик): опрос раз в 60 секунд ---
        void ClearNotices() { if (noticeDialog != null && !noticeDialog.IsDisposed) noticeDialog.Close(); noticeFeed = null; noticeDue = 0; SetNoticeBadge(0); }
        void PollNotices(bool open) {
            // Background polls run only while the window is visible; a poll with open=true also
            // works when the window is hidden.
            if (session == null || closing || (!open && !Visible)) return;
            long expected = api.SessionGeneration;
            // A new session generation drops the old feed before anything else, so another
            // account's notices are never shown.
            if (noticeGeneration != expected) { ClearNotices(); noticeGeneration = expected; }
            // Only one poll runs at a time, and a background poll waits 60 seconds after the last
            // one.
            if (noticePending) return;
            if (!open && clock.Elapsed.TotalMilliseconds < noticeDue) return;
            if (open && !EnsureUnlocked()) return;
            // The next due time is set when the request starts, not when it ends.
            noticePending = true; noticeDue = clock.Elapsed.TotalMilliseconds + 60000;
            ThreadPool.QueueUserWorkItem(delegate { NoticeFeed result = null; Exception failure = null;
                try { result = api.Notifications(); } catch (Exception error) { failure = error; }
                if (closing || IsDisposed) return;
                // A result from an older session generation is discarded.
                try { BeginInvoke(new Action(delegate { noticePending = false; if (closing || session == null || api.SessionGeneration != expected) return;
                    if (failure == null) { noticeFeed = result; SetNoticeBadge(result.Unread); }
                    // An open request shows an error message on failure; on success it goes to the
                    // shell when active, otherwise to the native dialog.
                    if (open) { if (failure != null) { MessageBox.Show(this, I18n.Text("Не удалось обновить уведомления. Проверьте интернет и повторите.","Could not update notifications. Check your connection and retry."), "TORNELIX"); return; } if (ShellActive) PostNotices(); else ShowNotices(); } })); }
                catch (InvalidOperationException) { } });
        }
        /// <summary>
        /// The unread count goes into the bell's badge and its accessible name, then into the shell
        /// state.
        /// </summary>
        void SetNoticeBadge(int count) { NoticeBellButton bell = refreshButton as NoticeBellButton; if (bell != null) { bell.Unread = count; bell.AccessibleName = I18n.Text("Уведомления", "Notifications") + (count > 0 ? ": " + count : ""); bell.Invalidate(); } PushShellState(false); }
        /// <summary>
        /// expected fixes the session generation, so opening, marking or following a notice after a
        /// session change does nothing.
        /// </summary>
        void ShowNotices() { if (noticeFeed == null || !EnsureUnlocked()) return; long expected = api.SessionGeneration;
            using (PremiumForm dialog = new PremiumForm { Text = I18n.Text("Уведомления", "Notifications"), ClientSize = new Size(410, 450), BackColor = Theme.Bg, ForeColor = Theme.Text, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false }) {
                noticeDialog = dialog;
                ListBox list = new ListBox { Dock = DockStyle.Fill, BackColor = Theme.Card, ForeColor = Theme.Text, Font = Theme.Normal, IntegralHeight = false, BorderStyle = BorderStyle.None, ItemHeight = 32 };
                foreach (NoticeItem item in noticeFeed.Items) list.Items.Add(item);
                Button open = Theme.Button(I18n.Text("Открыть сообщение", "Open message"), true); open.Dock = DockStyle.Bottom; open.Height = 48; open.Enabled = list.Items.Count > 0;
                // An empty feed shows a placeholder text and leaves the open button disabled.
                if (list.Items.Count == 0) list.Items.Add(I18n.Text("Уведомлений пока нет", "No notifications yet")); else list.SelectedIndex = 0;
                Action show = delegate { NoticeItem item = list.SelectedItem as NoticeItem; if (item == null || api.SessionGeneration != expected) return;
                    using (PremiumForm detail = new PremiumForm { Text = item.Title, ClientSize = new Size(410, 380), BackColor = Theme.Bg, ForeColor = Theme.Text, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false }) {
                        TextBox text = new TextBox { Text = item.Body, Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, BackColor = Theme.Card, ForeColor = Theme.Text, Font = Theme.Normal, BorderStyle = BorderStyle.None };
                        Button read = Theme.Button(I18n.Text("Прочитано", "Mark as read"), true); read.Dock = DockStyle.Bottom; read.Height = 46;
                        // Marking read runs on the thread pool; success marks the item and closes
                        // the detail dialog, failure enables the button again with a message.
                        read.Click += delegate { read.Enabled = false; ThreadPool.QueueUserWorkItem(delegate { bool saved = false; try { api.ReadNotification(item.Id, expected); saved = true; } catch (Exception) { } try { if (!detail.IsDisposed) detail.BeginInvoke(new Action(delegate { if (detail.IsDisposed || api.SessionGeneration != expected) return; if (saved) { item.Unread = false; detail.DialogResult = DialogResult.OK; } else { read.Enabled = true; MessageBox.Show(detail, I18n.Text("Не удалось сохранить. Повторите.", "Could not save. Retry.")); } })); } catch (InvalidOperationException) { } }); };
                        detail.Controls.Add(text); detail.Controls.Add(read);
                        // The section link appends the item's path to the portal address, which
                        // OpenSafe then checks.
                        if (!string.IsNullOrEmpty(item.Url)) { Button link = Theme.Button(I18n.Text("Открыть раздел", "Open section"), false); link.Dock = DockStyle.Bottom; link.Height = 46; link.Click += delegate { if (api.SessionGeneration == expected) OpenSafe("https://portal.example" + item.Url); }; detail.Controls.Add(link); }
                        detail.ShowDialog(dialog); }
                    // Putting the same item back into the list makes the ListBox redraw it with
                    // its new read state.
                    if (!list.IsDisposed && list.SelectedIndex >= 0) { int index = list.SelectedIndex; list.Items[index] = item; }
                };
                open.Click += delegate { show(); };
                list.DoubleClick += delegate { show(); };
                dialog.Controls.Add(list); dialog.Controls.Add(open);
                dialog.ShowDialog(this); }
            // After the dialog closes, the due time is reset so the next poll runs at once and the
            // badge is refreshed.
            noticeDialog = null; noticeDue = 0; PollNotices(false); }
    }
}
