/*
 * Runs the main window of the Windows VPN client: it signs the user in, loads the account, and
 * drives the tunnel through a connection engine while an HTML shell shows the state. Network and
 * engine work runs on thread-pool threads through Run, which sets busy and hands results back to
 * the UI thread with BeginInvoke. A one-second timer renews the server lease, refreshes status,
 * watches the tunnel and tears it down when the lease or access term ends. Lease fields are shared
 * with worker threads under leaseGate, and volatile flags such as connecting, disconnecting,
 * closing and autoLaunchPending coordinate user presses, auto-start and retries. Login page, shell
 * page, splash and notice card are controls layered over the same form and swapped in and out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TorneLix.WindowsClient
{
 /// <summary>
 /// The form owns every piece of client state itself; other classes are reached through static
 /// helpers or the api, engine and store fields.
 /// </summary>
 internal sealed class MainForm : PremiumForm
 {
  /// <summary>
  /// Sent in the diagnostics user agent, written into reports and shown in the shell and the
  /// post-update message.
  /// </summary>
  private const string AppVersion="0.2.0-beta.20";
  /// <summary>
  /// Base for every portal link passed to OpenSafe and for the diagnostics HEAD probe; OpenSafe
  /// compares link hosts against PortalHost, so the two must name the same host.
  /// </summary>
  private const string PortalOrigin="https://account.example";
  private const string PortalHost="account.example";

  /// <summary>
  /// The API client also holds the signed-in session: ImportSession, ExportSession and Clear change
  /// it, and SessionGeneration tells callers whether it changed under them.
  /// </summary>
  private readonly ClientApi api=new ClientApi();
  /// <summary>
  /// Start, Stop, ProbeTunnel and Diagnostics are the only engine calls this form makes, and Stop
  /// may block, so the user-driven disconnect calls it off the UI thread.
  /// </summary>
  private readonly IConnectionEngine engine=BuildFlavor.CreateEngine();
  /// <summary>
  /// store and pin stay null until InitializeCore or a successful login creates them; session null
  /// means signed out, and Render then shows the login page.
  /// </summary>
  private ProtectedStore store;PinGate pin;SessionInfo session;AccessInfo access;
  // The id of the server lease held for the current tunnel and its verified end; guarded by leaseGate.
  private readonly object leaseGate=new object();
  /// <summary>
  /// Guid.Empty means no lease is held; ObserveLease rejects any answer whose id no longer matches
  /// this field.
  /// </summary>
  private Guid leaseSession=Guid.Empty;
  /// <summary>
  /// A clock time in milliseconds; 0 makes LeaseValid false even while an id is still set.
  /// </summary>
  private double leaseDeadline=0;
  /// <summary>
  /// Clock time after which the 30-second background refresh sends a heartbeat instead of only a
  /// status request.
  /// </summary>
  private double heartbeatDue;
  /// <summary>
  /// The last queued release; a new connect waits on it through WaitRelease so the old lease is
  /// given back before a new one is allocated.
  /// </summary>
  private volatile Task releasePending;
  /// <summary>
  /// Pairs a support answer with the clock time its request started, so a server-relative expiry
  /// can be turned into a local clock deadline; UpdateDeadline matches it to support by reference.
  /// </summary>
  private sealed class SupportObservation
  {
   internal SupportInfo Value;
   internal double StartedMs;
  }
  /// <summary>
  /// Marks the end of access: ShowError re-renders without a diagnostics report, and the connect
  /// failure path neither reports nor quick-retries it.
  /// </summary>
  private sealed class TermEndedException:IOException
  {internal TermEndedException():base(I18n.Text("Срок доступа закончился. Откройте «Тариф и оплата».","Access expired. Open “Plan and payment”."))
  {}}
  /// <summary>
  /// One row of the quick diagnostics list; Status is "ok", "warn", "bad", "run" or "idle", and
  /// Label is its translated caption.
  /// </summary>
  private sealed class DiagItem
  {
   internal string Id;
   internal string Title;
   internal string Detail;
   internal string Status;
   internal string Label;
   internal bool More;
  }
  private volatile bool connectAfterStop=false;   // the user pressed Connect while the previous tunnel was still disconnecting
  private int quickRetry=0;                       // automatic retries of a connect that failed right after a disconnect
  /// <summary>
  /// Starting far in the past keeps the 120-second quick-retry window closed until a real
  /// disconnect sets this value.
  /// </summary>
  private double lastStopAtMs=-1000000000;        // when the previous tunnel session ended
  private bool resumeProtection;     // the tunnel was still running when the application started
  private string shownStage="";      // what the progress screen currently says about connecting
  private DevicesInfo inventory;
  private SupportInfo support;
  /// <summary>
  /// Written by FetchSupport on worker threads and read on the UI thread, so the pair is replaced
  /// as one object instead of being changed in place.
  /// </summary>
  private volatile SupportObservation supportObservation;
  /// <summary>
  /// Set only after a successful connect; the background refresh sends heartbeats only while it is
  /// non-empty.
  /// </summary>
  private string statusUrl;
  /// <summary>
  /// Non-null means the last connect failed; the shell then shows an error notice and the
  /// diagnostics dialog offers to send this text.
  /// </summary>
  private string errorReport;
  /// <summary>
  /// A new id per report, so sending the same report again repeats the same id.
  /// </summary>
  private Guid reportId;
  /// <summary>
  /// Base time for the elapsed milliseconds stored with every trace and telemetry event of the
  /// current attempt.
  /// </summary>
  private double attemptStarted;
  private string attemptLocation="AUTO";
  // One identifier ties every connection attempt event into the single trace of a connection.
  private Guid traceConnection;
  private string lastNetwork;        // for the connection trace: log a change of the network context
  private string attemptStage="connect_start";    // the stage currently in progress, for failure reports
  private readonly Stopwatch clock=Stopwatch.StartNew();
  /// <summary>
  /// Clock time in milliseconds when access ends; null means no timed term, and RemainingSeconds
  /// then returns -1.
  /// </summary>
  private double? expiresAtMs;
  /// <summary>
  /// Set by Run for the length of one operation; a second Run while it is true is dropped.
  /// </summary>
  private bool busy;
  /// <summary>
  /// False after the window is hidden to the tray; EnsureUnlocked asks for the PIN again before any
  /// account action.
  /// </summary>
  private bool unlocked;
  private bool online;
  private bool warningShown;
  private bool pinDialogShowing;
  private volatile bool closing;
  /// <summary>
  /// Counts one-second ticks; the background refresh runs when it reaches a multiple of 30.
  /// </summary>
  private int ticks;
  private readonly Panel body;
  /// <summary>
  /// Replaced in the constructor by the saved preference; "AUTO" lets ServerCountries pick the
  /// location, and screens then show Japan.
  /// </summary>
  private string countryCode="JP";
  private readonly NotifyIcon tray;
  private readonly System.Windows.Forms.Timer timer;
  /// <summary>
  /// Every 3 s it checks the startup signal from other launches and retries a pending auto-start.
  /// </summary>
  private readonly System.Windows.Forms.Timer autoTimer;
  private volatile bool autoLaunchPending=false; // Start with Windows launch waiting for connectivity
  /// <summary>
  /// Clock time before which AutoStartTick makes no new attempt; each attempt pushes it 15 s ahead.
  /// </summary>
  private double autoRetryAt;
  /// <summary>
  /// Limits how often TryDoorRestart may tear down and rebuild the tunnel.
  /// </summary>
  private readonly RestartBudget restartBudget=new RestartBudget();
  // The receive watchdog: doorsActive, silence and nextWatchMs are UI-thread state; the watch
  // thread itself only asks (watchRequest): 1 = the current door failed, 2 = go back to the first door.
  private readonly SilenceWatch silence=new SilenceWatch();
  private volatile bool doorsActive;
  private long nextWatchMs;
  /// <summary>
  /// Set with Interlocked on a pool thread and taken with Interlocked.Exchange in WatchDoors, so
  /// each request is acted on once.
  /// </summary>
  private int watchRequest;
  /// <summary>
  /// Closing the window only hides it to the tray unless this is true; the Quit menu item and the
  /// update runner set it.
  /// </summary>
  private bool realExit;
  private readonly StartupIntentGate startupIntent=new StartupIntentGate();
  /// <summary>
  /// Supplied by the caller and polled every 3 s; true means another launch asked for the window.
  /// </summary>
  private readonly Func<bool> takeStartupSignal;
  private volatile bool connecting;
  private volatile bool userCancelConnect;
  private volatile bool disconnecting;
  /// <summary>
  /// Started at the connect press; logged as the press-to-protected time.
  /// </summary>
  private Stopwatch connectWatch;
  /// <summary>
  /// The support object that expiresAtMs was last computed from, so the same answer is not
  /// recomputed every tick.
  /// </summary>
  private SupportInfo lastTimedSupport;
  private bool updateDialogOpen;
  private volatile bool updateChecked;     // a release check has completed at least once
  private volatile bool updateAvailable;   // that check found a release newer than this build
  private bool tariffWebFailed;
  // A quiet background refresh keeps busy true but must not make the screen say "Connecting".
  private volatile bool runBackground;
  /// <summary>
  /// A connect press that arrived during a quiet background refresh; Run acts on it when that
  /// refresh ends.
  /// </summary>
  private volatile bool connectAfterRefresh;
  /// <summary>
  /// Counts quick-diagnostics runs; an answer whose run number is no longer current is dropped.
  /// </summary>
  private int diagRun;
  private FullDiagReport fullReport;
  private volatile bool fullRunning;

  private HtmlPane loginPane;
  private bool loginPaneFailed;
  private bool loginWanted;
  /// <summary>
  /// Increments each time the login state is posted, so the page can tell a new state from a
  /// repeated one.
  /// </summary>
  private int loginSeq;
  private Action<Dictionary<string,object>> loginHandler;
  private BrowserLoginFlow qrFlow;
  private BrowserLoginFlow browserFlow;
  private ShellHost shellHost;
  private bool shellFailed;
  private bool shellShown;
  private bool shellWorking;
  private Dictionary<string,string> shellStrings;
  private string shellStringsLanguage;
  /// <summary>
  /// Kept at zero length; nothing in this class fills it.
  /// </summary>
  private string[] shellWebPaths=new string[0];
  private string lastCacheText;
  private bool presized;             // the real size is already set (shown before the engine boots)
  private bool shellFromCache;       // the first screens were painted from the last state snapshot
  private string modeNote;           // what the server said when it kept the routing mode
  private bool webSessionChecking;
  /// <summary>
  /// Start of the 60-second window in which WebSessionLost counts its checks.
  /// </summary>
  private DateTime webCheckWindow=DateTime.UtcNow;
  private int webCheckCount;
  /// <summary>
  /// When the visible busy state began; after 6 s the shell state sets "hop".
  /// </summary>
  private DateTime? shellBusySince;
  private DateTime? shellOnlineSince;
  /// <summary>
  /// Allows one quiet retry of the page engine per process.
  /// </summary>
  private bool shellAutoRetried;
  /// <summary>
  /// The last busy/visible-busy pair that was logged, so each change is logged once.
  /// </summary>
  private string lastBusyLog="";
  /// <summary>
  /// MinValue until the first ready page is seen by the reveal timer.
  /// </summary>
  private DateTime readyAt=DateTime.MinValue;   // when the first screen confirmed ready
  private volatile bool shellPainted;           // the page said paint() ran after a show
  private System.Windows.Forms.Timer revealTimer;
  private DateTime revealStart=DateTime.UtcNow;
  private Panel splash;
  private SplashCard splashCard;
  private System.Windows.Forms.Timer splashTimer;
  /// <summary>
  /// splashTarget only grows; splashShown catches up one step per 450 ms.
  /// </summary>
  private int splashTarget;             // how far the actual startup has got
  private int splashShown;              // what the user sees: the next step after 0.45 s
  private DateTime splashShiftAt=DateTime.UtcNow;
  private DateTime splashChangedAt=DateTime.UtcNow;
  private Panel errorPanel;
  private bool pingBusy;
  private bool noticePending;
  private double noticeDue;
  private NoticeFeed noticeFeed;
  /// <summary>
  /// Starts at -1 so the first poll always clears notices and takes the current session generation.
  /// </summary>
  private long noticeGeneration=-1;
  private Form noticeDialog;

  // ===== Lease =====

  private bool LeaseValid()
  {
   // Both fields are read under the lock so a detach on another thread cannot be seen halfway.
   lock(leaseGate)return leaseSession!=Guid.Empty&&clock.Elapsed.TotalMilliseconds<leaseDeadline;
  }

  /// <summary>
  /// Rejects answers for a lease that was detached or replaced by throwing
  /// OperationCanceledException, which ends the connect loop or the background refresh.
  /// </summary>
  private void ObserveLease(Guid id,DeviceSessionResult value,double started)
  {
   lock(leaseGate)
   {
    if(leaseSession!=id)throw new OperationCanceledException();
    if(value.State=="ended"){leaseDeadline=0;throw new IOException(I18n.Text("Сеанс завершён. Подключитесь снова.","Session ended. Connect again."));}
    // The remaining time is counted from when the request started, not from when the answer
    // arrived, so the local deadline never lands later than the server's. Example: started 10000
    // ms, server now 12:00:00, expiry 12:05:00, giving a deadline of 10000+300000 = 310000 ms; a
    // negative remainder is clamped to 0 and the lease reads as invalid at once.
    leaseDeadline=started+Math.Max(0,(value.ExpiresAtUtc.Value-value.ServerNowUtc.Value).TotalMilliseconds);
    heartbeatDue=started+value.HeartbeatSeconds*1000;
   }
  }

  /// <summary>
  /// Clears the lease under the lock and returns the old id, so the network release can happen
  /// later or on another thread; access and statusUrl are dropped with it.
  /// </summary>
  private Guid DetachLease()
  {
   Guid id;
   lock(leaseGate){id=leaseSession;leaseSession=Guid.Empty;leaseDeadline=0;}
   access=null;
   statusUrl=null;
   return id;
  }

  /// <summary>
  /// Sends a disconnect for a captured id; nothing is sent without a lease or a store, and every
  /// error is swallowed so teardown never stops on a failed release.
  /// </summary>
  private void ReleaseCaptured(Guid id)
  {
   if(id==Guid.Empty||store==null)return;
   try{api.NetworkChanged();api.DeviceSession(store.DeviceId,id,"disconnect","JP",false);}
   catch(Exception){}
  }

  /// <summary>
  /// Synchronous; used when stopping on a worker thread or while closing.
  /// </summary>
  private void ReleaseLease(){ReleaseCaptured(DetachLease());}

  /// <summary>
  /// Detaches at once on the calling thread but sends the release on a pool thread, so the UI does
  /// not wait; the next connect waits on it through WaitRelease.
  /// </summary>
  private void QueueRelease()
  {
   Guid ended=DetachLease();
   releasePending=Task.Run(()=>ReleaseCaptured(ended));
  }

  /// <summary>
  /// Waits at most 4 s; after that the connect goes on without the release finishing.
  /// </summary>
  private void WaitRelease()
  {
   var pending=releasePending;
   if(pending!=null){try{pending.Wait(4000);}catch(Exception){}}
  }

  /// <summary>
  /// Calls up to three times. Transient failures are WebException, SocketException, an ApiFailure
  /// with code network_error or request_timeout, and an IOException that is not an ApiFailure;
  /// cancellation never counts. Between tries it calls api.NetworkChanged and sleeps 1 s, then 2 s;
  /// the third failure, any non-transient failure, closing or a user cancel rethrows. Runs on
  /// worker threads only, since it blocks.
  /// </summary>
  private T NetRetry<T>(string what,Func<T> call)
  {
   for(int attempt=1;;attempt++)
   {
    try{return call();}
    catch(Exception error)
    {
     var failure=error as ApiFailure;
     bool transient=(error is WebException||error is SocketException
      ||(failure!=null?failure.Code=="network_error"||failure.Code=="request_timeout":error is IOException))
      &&!(error is OperationCanceledException);
     if(!(error is OperationCanceledException))
      ShellHost.DiagLog("connect: "+what+" failed ("+error.GetType().Name+": "+error.Message+"), attempt "+attempt
       +(transient&&attempt<3&&!closing&&!userCancelConnect?", retrying":""));
     if(!transient||attempt>=3||closing||userCancelConnect)throw;
     try{api.NetworkChanged();}catch(Exception){}
     Thread.Sleep(1000*attempt);
    }
   }
  }

  /// <summary>
  /// Every stage before engine_prepare shows one caption; during the engine start the caption
  /// follows NativeAwgEngine.StartPhase.
  /// </summary>
  private string ConnectStage()
  {
   if(!connecting)return "";
   if(attemptStage!="engine_prepare")return "Получаем настройки…";
   if(NativeAwgEngine.StartPhase=="verify")return "Проверяем связь…";
   return "Запускаем туннель…";
  }

  /// <summary>
  /// The disconnect trace is written only while a lease exists; the engine is stopped before the
  /// lease is released, on the calling thread.
  /// </summary>
  private void StopAndRelease()
  {
   if(leaseSession!=Guid.Empty)TraceStage("disconnect");
   engine.Stop();
   ReleaseLease();
  }

  internal MainForm():this(null){}

  /// <summary>
  /// With a saved session the window starts sizable at shell size; without one it starts fixed at
  /// the 460 by 760 login size.
  /// </summary>
  internal MainForm(Func<bool> takeStartupSignal)
  {
   this.takeStartupSignal=takeStartupSignal;
   countryCode=CountryPreference.Load();
   Text="TORNELIX";
   BackColor=Theme.Bg;
   ForeColor=Theme.Text;
   Font=Theme.Normal;
   ClientSize=new Size(460,760);
   if(SavedSessionExists()){
    FormBorderStyle=FormBorderStyle.Sizable;
    MaximizeBox=true;
    try{
     var area=Screen.PrimaryScreen.WorkingArea;
     // Example at scale 1.5 with a 1920 by 1040 work area: minimum 750 by 930, client 1860 by 940,
     // because the height takes min(1200, max(930, 940)).
     double s=DisplayScale.Value;int mw=(int)Math.Min(500*s,Math.Max(360,area.Width-40));int mh=(int)Math.Min(620*s,Math.Max(420,area.Height-60));MinimumSize=new Size(mw,mh);
     ClientSize=new Size((int)Math.Min(1280*s,Math.Max(mw,area.Width-60)),(int)Math.Min(800*s,Math.Max(mh,area.Height-100)));
    }catch(Exception){}
   } else {
    FormBorderStyle=FormBorderStyle.FixedSingle;
    MaximizeBox=false;
   }
   StartPosition=FormStartPosition.CenterScreen;
   AutoScaleMode=AutoScaleMode.Dpi;
   // The HTML warmup starts only when no saved session exists, when the login page will be needed
   // first.
   Shown+=(_,__)=>{BeginInvoke((Action)(()=>{try{if(!SavedSessionExists())HtmlWarmup.Start();}catch(Exception){}}));};
   // The window stays invisible until the first screen is ready; the reveal timer fades it in.
   Opacity=0;
   StartReveal();
   string appIcon=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"assets","app.ico");
   if(File.Exists(appIcon)) Icon=new Icon(appIcon);
   ShellHost.DiagLog("startup: ctor before header "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");

   ShellHost.DiagLog("startup: ctor before body "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
   body=new Panel{Dock=DockStyle.Fill,Padding=new Padding(20,8,20,10)};
   Controls.Add(body);
   MakeSplash();
   ShellHost.DiagLog("startup: ctor before tray "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
   tray=new NotifyIcon{Icon=Icon,Text="TORNELIX",Visible=false};
   var menu=new ContextMenuStrip();
   menu.Items.Add(I18n.Text("Открыть TORNELIX","Open TORNELIX"),null,(_,__)=>Reveal());
   // Quit asks for the PIN first and sets realExit, so OnClosing stops the tunnel instead of
   // hiding the window.
   menu.Items.Add(I18n.Text("Завершить работу","Quit"),null,(_,__)=>{if(EnsureUnlocked()){realExit=true;Close();}});
   tray.ContextMenuStrip=menu;
   tray.DoubleClick+=(_,__)=>Reveal();
   // Minimizing while signed in hides the window to the tray and locks it.
   Resize+=(_,__)=>{if(WindowState==FormWindowState.Minimized && session!=null)HideToTray();};
   FormClosing+=OnClosing;
   timer=new System.Windows.Forms.Timer{Interval=1000};timer.Tick+=Tick;
   // Start with Windows: remember that this launch is automatic, so that when the login at startup
   // fails because there is no Internet, the client waits for Internet and retries by itself.
   autoLaunchPending=Array.IndexOf(Environment.GetCommandLineArgs(),"--autostart")>=0;
   // An auto-start launch registers its intent right away, before any settings are readable.
   if(autoLaunchPending)startupIntent.TryRequest(true);
   autoTimer=new System.Windows.Forms.Timer{Interval=3000};
   autoTimer.Tick+=(_,__)=>AutoStartTick();
   autoTimer.Start();
   ShellHost.DiagLog("startup: ctor before Shown hook "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
   // With a saved session the window is sized and made opaque before Initialize runs, so the
   // splash is visible during startup.
   Shown+=(_,__)=>{
    bool earlyShown=false;
    try{
     ShellHost.DiagLog("startup: Shown fired "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
     if(SavedSessionExists()){PreSizeShell();
      ShellHost.DiagLog("startup: presized "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
      Opacity=1;
      try{if(splash!=null)splash.Refresh();}catch(Exception){}
      Update();
      earlyShown=true;
      ShellHost.DiagLog("startup: window shown (early) "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms after process start");
     }
    }catch(Exception){}
    // An auto-start launch with a saved session goes straight to the tray.
    if(autoLaunchPending&&SavedSessionExists()){try{tray.Visible=true;Hide();ShellHost.DiagLog("start with Windows: window hidden in the tray");}catch(Exception){}}
    // Initialize runs from a one-shot timer, 60 ms after an early show or 1 ms otherwise, so the
    // shown window paints before the blocking start-up work.
    var initTimer=new System.Windows.Forms.Timer{Interval=earlyShown?60:1};
    initTimer.Tick+=(_,__)=>{initTimer.Stop();initTimer.Dispose();Initialize();CheckRelease();};
    initTimer.Start();
    if(Array.IndexOf(Environment.GetCommandLineArgs(),"--update-complete")>=0)BeginInvoke((Action)(()=>UiBox.Show(this,I18n.Text("TORNELIX обновлён до версии ","TORNELIX updated to ")+AppVersion+I18n.Text(". Можно подключаться.",". You're ready to connect."),"TORNELIX",MessageBoxButtons.OK,MessageBoxIcon.Information))); };
  }

  // A second launch is going to exit; surface this window instead.
  internal void ActivateFromAnotherLaunch(){ if(InvokeRequired){BeginInvoke((Action)(()=>ActivateFromAnotherLaunch()));return;} Reveal(); }

  /// <summary>
  /// Called from the first Shown timer, from AutoStartTick and from the Retry button of the
  /// load-failure notice.
  /// </summary>
  private void Initialize() { var w=Stopwatch.StartNew(); try{InitializeCore();}finally{ShellHost.DiagLog("startup: Initialize returned after "+w.ElapsedMilliseconds+" ms (UI thread)");} }
  /// <summary>
  /// Creates the store and PIN gate, then loads the saved sign-in if there is one; otherwise it
  /// drops any auto-start or resume intent and shows the login page. Any exception ends on the
  /// login page with the error text.
  /// </summary>
  private void InitializeCore() {
   try {
    store=new ProtectedStore();
    pin=new PinGate(store.Root);
    try{
     // A tunnel service still running from before is stopped while the leak guard is held, and
     // resumeProtection makes the client reconnect once the account has loaded.
     if(NativeAwgEngine.OrphanRunning()){
      ShellHost.DiagLog("startup: the tunnel service is already running (application restarted or Windows boot): taking it over");
      LeakGuard.Want();LeakGuard.Hold();NativeAwgEngine.StopOrphan();resumeProtection=true;
     }
    }catch(Exception error){ShellHost.DiagLog("startup: takeover failed: "+error.GetType().Name);}
    string saved=store.LoadSession();
    if(saved!=null) {
     api.ImportSession(saved);
     ShellHost.DiagLog("startup: saved sign-in imported "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
     // The shell is created and painted from the cached snapshot before the PIN prompt and before
     // the network answers.
     PreCreateShell();
     // EnsureUnlocked returns false here when a PIN exists and the dialog was not passed, and the
     // app then quits.
     if(!EnsureUnlocked()){if(pin.Exists){realExit=true;Close();}return;}
     PreSizeShell();
     // Runs on a worker thread; the session and support answers feed the splash steps through the
     // startup log lines.
     Action load=()=>{session=api.Session();ShellHost.DiagLog("startup: session answered "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");FetchSupport();ShellHost.DiagLog("startup: account loaded "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");};
     Run(load,()=>{Render();timer.Start();LoadDevicesLater();SendQueuedDiagnostics();
      // Resuming goes through the manual path only if the account loaded and nothing else is
      // connecting.
      if(resumeProtection&&!online&&!connecting&&!closing){ShellHost.DiagLog("connect requested by RESUME (the tunnel was up when the application started)");ToggleConnect(false);}
     },SavedSessionFailed,false);
    } else { autoLaunchPending=false;resumeProtection=false;LeakGuard.Unwant();ShowLogin(null);}
   } catch(Exception error) { ShowLogin(I18n.Text("Сохранённый вход недоступен. Войдите снова. ","Saved sign-in is unavailable. Sign in again. ")+I18n.Error(error)); }
  }

  /// <summary>
  /// Runs when loading the saved account fails. An explicit rejection (401, 403 or
  /// session_mismatch) deletes the saved sign-in and shows the login page; any other failure keeps
  /// it on disk and offers Retry or another account.
  /// </summary>
  private void SavedSessionFailed(Exception error)
  {
   var failure=error as ApiFailure;
   if(failure!=null&&(failure.Status==401||failure.Status==403||failure.Code=="session_mismatch")){autoLaunchPending=false;api.Clear();store.ClearSession();session=null;ShowLogin(I18n.Error(error));return;}
   // Start with Windows but there is still no usable connectivity: keep the saved session and
   // retry the account request when there is internet.
   if(autoLaunchPending&&MayRetryAutoStart(error)){session=null;autoRetryAt=clock.Elapsed.TotalMilliseconds+15000;}
   else autoLaunchPending=false;
   resumeProtection=false;
   if(!autoLaunchPending)LeakGuard.Unwant();
   timer.Stop();
   string title=I18n.Text("Не удалось загрузить аккаунт","Couldn't load your account");
   string bodyText=I18n.Text("Проверьте интернет. Сохранённый вход остаётся на устройстве.","Check your connection. Your saved sign-in remains on this device.");
   ShowNotice(title,bodyText,I18n.Text("Повторить","Retry"),()=>{Initialize();},I18n.Text("Другой аккаунт","Another account"),()=>{CloseNotice();api.Clear();session=null;store.ClearSession();ShowLogin(null);});
  }

  /// <summary>
  /// First takes the cross-launch startup signal and turns it into an auto-start when the setting
  /// is on. Then, when an auto-start is pending and nothing else is running, it waits for a
  /// network, sets the next attempt 15 s ahead, and loads the account if there is no session, gives
  /// up if the window is locked, or connects.
  /// </summary>
  private void AutoStartTick()
  {
   if(!closing&&store!=null&&takeStartupSignal!=null&&takeStartupSignal()){
    try{if(startupIntent.TryRequest(new AutoStartSettings(store.Root).Enabled))autoLaunchPending=true;}
    catch(Exception){startupIntent.CancelByUser();}
   }
   if(!autoLaunchPending||closing||busy||pinDialogShowing||clock.Elapsed.TotalMilliseconds<autoRetryAt)return;
   // Already connected means the auto-start has nothing left to do.
   if(online){autoLaunchPending=false;return;}
   if(store==null)return;
   try
   {
    if(!new AutoStartSettings(store.Root).Enabled){autoLaunchPending=false;return;}
    if(!NetworkInterface.GetIsNetworkAvailable())return;
    autoRetryAt=clock.Elapsed.TotalMilliseconds+15000;
    if(session==null) Initialize();
    else if(!unlocked) autoLaunchPending=false;
    else { ShellHost.DiagLog("connect requested by AUTO-START (autoLaunchPending)"); ToggleConnect(true); }
   }
   catch(Exception){autoLaunchPending=false;}
  }
  // Retry only failures that may recover without user action.
  internal static bool MayRetryAutoStart(Exception error)
  {
   var failure=error as ApiFailure;
   if(failure!=null)return failure.Status==0&&(failure.Code=="network_error"||failure.Code=="request_timeout")
    ||failure.Status==429||(failure.Status>=500&&failure.Status<=504);
   var web=error as WebException;
   return web!=null&&(web.Status==WebExceptionStatus.Timeout||web.Status==WebExceptionStatus.ConnectFailure
    ||web.Status==WebExceptionStatus.NameResolutionFailure||web.Status==WebExceptionStatus.ConnectionClosed);
  }
  // Switching language never kills the connection — only the visible window is rebuilt.
  private void ChangeLanguage(int index)
  {
   try{I18n.Select(GeneratedTranslations.Codes[Math.Max(0,index)]);}
   catch(Exception error)
   {
    if(!(error is IOException)&&!(error is UnauthorizedAccessException))throw;
    UiBox.Show(this,I18n.Text("Не удалось сохранить язык. Проверьте доступ к папке приложения.","Could not save the language. Check access to the app folder."),"TORNELIX");
    return;
   }
   tray.ContextMenuStrip.Items[0].Text=I18n.Text("Открыть TORNELIX","Open TORNELIX");
   tray.ContextMenuStrip.Items[1].Text=I18n.Text("Завершить работу","Quit");
   try{if(shellHost!=null)shellHost.ReloadForLanguage(I18n.Language);}catch(Exception){}
   Render();
  }

  /// <summary>
  /// Shrinks a small, normal window before a PIN card; it is left alone while the shell is shown,
  /// when not in the normal state, or when already at least 800 wide.
  /// </summary>
  private void PrepareForCard()
  {
   Tag="nosnap";
   if(shellShown||WindowState!=FormWindowState.Normal||ClientSize.Width>=800)return;
   var area=Screen.FromControl(this).WorkingArea;
   FormBorderStyle=FormBorderStyle.FixedSingle;
   MaximizeBox=false;
   ClientSize=new Size(Math.Min(1000,Math.Max(360,area.Width-40)),
    Math.Min(640,Math.Max(420,area.Height-80)));
   CenterToScreen();
  }
  /// <summary>
  /// Returns false while a PIN dialog is already up, so nested calls cannot open a second one. With
  /// no PIN set the window unlocks without asking.
  /// </summary>
  private bool EnsureUnlocked()
  {
   if(unlocked)return true;
   if(pinDialogShowing)return false;
   if(pin==null)return false;
   if(!pin.Exists){unlocked=true;return true;}
   pinDialogShowing=true;
   try{
    PrepareForCard();
    using(var dialog=new PinDialog(pin,false,false))
    {
     if(dialog.ShowDialog(this)==DialogResult.OK){unlocked=true;return true;}
     if(dialog.Forgot)
     {
      // Recovery is refused while an operation runs, because it replaces the session that
      // operation may be using.
      if(busy){UiBox.Show(this,I18n.Text("Дождитесь завершения текущей операции и повторите восстановление PIN.","Wait for the current operation to finish, then recover your PIN."),"TORNELIX");return false;}
      using(var reset=new PinRecoveryDialog(api.CachedUsername))
      {
       if(reset.ShowDialog(this)!=DialogResult.OK)return false;
       // Clear the old PIN only once the account was verified again.
       pin.Clear();
       api.ImportSession(reset.VerifiedSession);
       store.SaveSession(reset.VerifiedSession);
       access=null;unlocked=true;
       // The refresh is posted so it runs after this call returns and pinDialogShowing is reset.
       BeginInvoke((Action)(()=>RefreshAccount()));
       return true;
      }
     }
     return false;
    }
   }finally{pinDialogShowing=false;}
  }
  private void HideToTray(){unlocked=false;tray.Visible=true;Hide();}
  /// <summary>
  /// Restores the previous flag instead of clearing it, since TogglePin and pinChange call it from
  /// within their own flows.
  /// </summary>
  private bool CreatePin()
  {
   bool wasPinDialogShowing=pinDialogShowing;
   pinDialogShowing=true;
   try{using(var dialog=new PinDialog(pin,true,false))return dialog.ShowDialog(this)==DialogResult.OK;}
   finally{pinDialogShowing=wasPinDialogShowing;}
  }
  /// <summary>
  /// With a signed-in session the PIN must pass, or the window goes back to the tray.
  /// </summary>
  private void Reveal(){if(closing||pinDialogShowing)return;Show();WindowState=FormWindowState.Normal;Activate();if(session!=null && !EnsureUnlocked()){HideToTray();return;}tray.Visible=false;}

  /// <summary>
  /// A user close while signed in only hides the window. A real close stops the timers and either
  /// hands the tunnel to the boot-time service or stops it and releases the lease synchronously.
  /// </summary>
  private void OnClosing(object sender,FormClosingEventArgs e)
  {
   if(!realExit&&session!=null&&e.CloseReason==CloseReason.UserClosing){e.Cancel=true;HideToTray();return;}
   closing=true;autoLaunchPending=false;autoTimer.Stop();
   timer.Stop();tray.Visible=false;
   // Windows shutdown while connected with start-with-Windows enabled: hand the tunnel over to the
   // boot-time service instead of stopping it.
   bool leaveForBoot=false;
   // The handover needs all of: Windows shutting down, an online tunnel, a running engine,
   // auto-start enabled and the native engine; any exception or a failed handover falls back to a
   // normal stop.
   try{leaveForBoot=e.CloseReason==CloseReason.WindowsShutDown&&online&&engine.Running&&store!=null
    &&new AutoStartSettings(store.Root).Enabled&&engine is NativeAwgEngine;}
   catch(Exception){}
   if(leaveForBoot){try{((NativeAwgEngine)engine).LeaveForBoot();}
    catch(Exception){leaveForBoot=false;}}
   if(!leaveForBoot){
    LeakGuard.Unwant();StopAndRelease();
   }
   LeakGuard.Release();
   api.Clear();
   tray.Dispose();
   timer.Dispose();
  }
  /// <summary>
  /// Disposal also sets closing, so worker callbacks that arrive later return without touching the
  /// form.
  /// </summary>
  protected override void Dispose(bool disposing){if(disposing){closing=true;if(timer!=null)timer.Dispose();if(autoTimer!=null)autoTimer.Dispose();if(tray!=null){tray.Visible=false;tray.Dispose();}engine.Dispose();api.Dispose();}base.Dispose(disposing);}

  /// <summary>Device inventory outside the main request, so it can never delay the page from rendering.</summary>
  private void LoadDevicesLater()
  {
   ThreadPool.QueueUserWorkItem(_=>{
    try{
     DevicesInfo inv=api.Devices();
     if(closing||IsDisposed)return;
     BeginInvoke((Action)(()=>{inventory=inv;try{PushShellState(true);}catch(Exception){}}));
    }catch(Exception){}
   });
  }

  /// <summary>
  /// Runs on a worker thread inside Run.
  /// </summary>
  private void LoadAccount(){FetchSupport();inventory=api.Devices();}
  /// <summary>
  /// Does nothing while busy, signed out or locked.
  /// </summary>
  private void RefreshAccount()
  {if(busy||session==null||!EnsureUnlocked())return;Run(LoadAccount,()=>{UpdateDeadline(support);Render();},ShowError,false);}

  // ===== Render =====

  private void Render()
  {var w=Stopwatch.StartNew();try{RenderCore();}finally{if(w.ElapsedMilliseconds>250)ShellHost.DiagLog("slow UI: Render "+w.ElapsedMilliseconds+" ms");}}
  /// <summary>
  /// Arabic switches the form to right-to-left layout. When the shell can be shown nothing else is
  /// drawn; otherwise a failed shell shows the startup error card.
  /// </summary>
  private void RenderCore()
  {
   RightToLeft=I18n.Language=="ar"?RightToLeft.Yes:RightToLeft.No;
   RightToLeftLayout=I18n.Language=="ar";
   if(session==null){ShowLogin(null);return;}
   if(TryShell())return;
   if(shellFailed)ShowStartupError();
   UpdateDeadline(support);
   UpdateIndicators();
  }

  // ===== Connection =====

  private void ToggleConnect()
  {
   if(connecting&&!online){userCancelConnect=true;autoLaunchPending=false;startupIntent.CancelByUser();return;}
   startupIntent.CancelByUser();
   autoLaunchPending=false;
   ToggleConnect(false);
  }
  /// <summary>
  /// Disconnects when online and connects otherwise. A press during a disconnect is remembered and
  /// replayed once it ends; an automatic request is then dropped. A press during a quiet background
  /// refresh is deferred through connectAfterRefresh.
  /// </summary>
  private void ToggleConnect(bool automatic)
  {
   if(!EnsureUnlocked())return;
   // A block from an update notice is cleared, so the server is asked again and may repeat it.
   if(!online&&!disconnecting&&ClientPolicy.BlocksNewConnections)
   {
    ClientPolicy.Clear();
    ShellHost.DiagLog("connect after an update notice: asking the server again");
   }
   // Connect while the previous tunnel is still disconnecting: remember it and connect once the
   // disconnect has finished.
   if(disconnecting){if(!automatic)connectAfterStop=true;return;}
   if(online)
   {
    LeakGuard.Unwant();     // the user chose to stop: stop insisting
    var stopWatch=Stopwatch.StartNew();  // how long the Stop call itself took
    online=false;disconnecting=true;Render();   // show "disconnecting" now
    // The UI shows "disconnecting" right away; when the stop finishes, the lease release is queued
    // and a remembered press is replayed, or deferred again if an operation is running.
    ThreadPool.QueueUserWorkItem(_=>{
     try{engine.Stop();}catch(Exception){}      // may take seconds; never on the UI thread
     ShellHost.DiagLog("disconnect: engine stopped in "+stopWatch.ElapsedMilliseconds+" ms");
     try{
      BeginInvoke((Action)(()=>{disconnecting=false;lastStopAtMs=clock.Elapsed.TotalMilliseconds;QueueRelease();Render();
       if(connectAfterStop){connectAfterStop=false;if(!online){if(busy)connectAfterRefresh=true;else ToggleConnect(false);}}}));
     }catch(Exception){disconnecting=false;}
    });
    return;
   }
   if(busy){if(runBackground&&!automatic&&!online)connectAfterRefresh=true;return;}
   var conflicting=VpnConflict.Find();
   if(automatic)
   {
    // Auto-connect stops instead of asking when another VPN adapter is active or the term has run
    // out.
    if(conflicting.Length>0||(support!=null&&support.Enforced&&RemainingSeconds()==0)){autoLaunchPending=false;Render();ShellHost.DiagLog("auto-connect paused: another VPN or the access term");return;}
   }
   // The warning defaults to No; any answer other than Yes cancels the connect.
   if(conflicting.Length>0&&UiBox.Show(this,I18n.Text("Обнаружены активные VPN-адаптеры: ","Active VPN adapters detected: ")+string.Join(", ",conflicting)+"\n\n"+I18n.Text("Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?","Disconnect the other VPN before connecting to JALMELIO to avoid conflicting routes. Adapter names may differ from application names. Connect anyway?"),I18n.Text("Проверьте другие VPN","Check other VPNs"),MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2)!=DialogResult.Yes)return;
   if(support!=null&&support.Enforced&&RemainingSeconds()==0)
   {
    // An expired enforced term opens the payment page instead of connecting.
    OpenSafe(PortalOrigin+"/payments/");return;
   }
   LeakGuard.Want();
   resumeProtection=false;  // the user made a choice: do not restore it at the next start
   NativeAwgEngine.StartPhase="";
   errorReport=null;userCancelConnect=false;connecting=true;connectWatch=Stopwatch.StartNew();
   // Worker steps in order: support check, lease allocation with polling, routing-mode sync,
   // config fetch and build, terms fetch, then engine start over the entry doors. attemptStage
   // names the step in progress for failure reports.
   Run(()=>{
    WaitRelease();                      // previous access time must be given back before a new one
    attemptStarted=clock.Elapsed.TotalMilliseconds;attemptLocation=countryCode;
    traceConnection=Guid.NewGuid();
    TraceStage("connect_start");
    attemptStage="support_check";
    NetRetry("support",()=>{FetchSupport();return 0;});
    // support is set by FetchSupport inside NetRetry just before this check.
    if(!support.CanConnect)throw new TermEndedException();
    attemptStage="session_allocate";TraceStage("session_allocate");
    Guid connection=traceConnection;
    // The lease id is set before the first request so ObserveLease accepts only answers for this
    // connection; the deadline stays 0 until one arrives.
    lock(leaseGate){leaseSession=connection;leaseDeadline=0;}
    var sw=Stopwatch.StartNew();double requestStarted=clock.Elapsed.TotalMilliseconds;
    ServerCountries.RefreshIfStale(api);
    string timing;string location=ServerCountries.LocationFor(countryCode,out timing);
    if(countryCode=="AUTO"&&timing.Length>0)TraceStage("auto_timing",ConfigBuilder.Obj("timing",timing,"pick",location));
    DeviceSessionResult result;
    // Polls until the server says ready with a config, for at most 45 s, checking for shutdown,
    // user cancel or a withdrawn auto-start before each request.
    while(true){
     if(closing||userCancelConnect||automatic&&!autoLaunchPending)throw new OperationCanceledException();
     double started=clock.Elapsed.TotalMilliseconds;
     requestStarted=started;
     result=NetRetry("allocate",()=>api.DeviceSession(store.DeviceId,connection,"connect",location,true));
     ObserveLease(connection,result,started);
     if(result.State=="ready"&&result.Access!=null&&result.Access.ConfigReady)break;
     if(sw.ElapsedMilliseconds>45000)throw new IOException(I18n.Text("Доступ ещё готовится. Повторите подключение через несколько секунд.","Access is being prepared. Try connecting again in a few seconds."));
     TraceStage("session_allocate");
     Thread.Sleep(ConnectionPreparation.PollDelay(true,sw.ElapsedMilliseconds));
    }
    access=result.Access;
    // May change the routing mode on the server and then drop BootstrapConfig, so the next line
    // fetches a fresh config.
    ApplyWantedMode(result);
    attemptStage="config_fetch";TraceStage("config_fetch");
    // null = fetch the tunnel configuration through the retrying path
    string boot=result.BootstrapConfig??NetRetry("config",()=>api.ManagedConfig(access,store.DeviceId));
    attemptStage="config_build";TraceStage("config_build");
    DoorMemorySession doorMemory=DoorMemorySession.Open(store.Root);
    doorMemory.InstallHint();
    EntryDoors.Doors.BeginFresh();
    EngineConfig config=ConfigBuilder.Build(boot,access,EngineHost.FreePort(),EngineHost.NewSecret());
    Action smartFetch=null;
    // Smart routing needs an extra rules fetch, handed to ConnectionPreparation.Fetch together
    // with the terms request.
    if(config.SourcePolicy.RoutingMode=="smart_ru_direct")
    {
     attemptStage="smart_rules_fetch";
     smartFetch=()=>{config.NativeSnapshot=api.NativeSmartConfig(access,config);};
    }
    // Terms that came with the allocation answer are timed from that request's start; fetched
    // terms from now.
    double supportStarted=result.BootstrapTerms!=null?requestStarted:clock.Elapsed.TotalMilliseconds;
    SupportInfo terms=ConnectionPreparation.Fetch<SupportInfo>(smartFetch,
     ()=>result.BootstrapTerms??NetRetry("status",()=>api.Status(config.StatusUrl)));
    // The terms are stored before throwing, so the screen can show the expiry.
    if(!terms.CanConnect){SetSupport(terms,supportStarted);throw new TermEndedException();}
    SetSupport(terms,supportStarted);
    statusUrl=config.StatusUrl;
    var connectDeadline=new AccessDeadline(terms,supportStarted);
    if(closing||userCancelConnect||automatic&&!autoLaunchPending)throw new OperationCanceledException();
    attemptStage="engine_prepare";TraceStage("engine_prepare");
    // The engine polls this while starting and stops when it turns false: shutdown, user cancel,
    // withdrawn auto-start, an expired lease or a term that no longer allows connecting.
    Func<bool> keepStarting=()=>!closing&&!userCancelConnect&&(!automatic||autoLaunchPending)&&LeaseValid()
     &&connectDeadline.MayConnect(clock.Elapsed.TotalMilliseconds);
    var doorsWatch=Stopwatch.StartNew();
    // Tries entry doors in turn. A door fault marks the door failed, waits the switch delay in 500
    // ms slices, and rebuilds the config with a new port and secret while keeping the smart-rules
    // snapshot. It gives up when no alternative door remains or after 75 s of trying.
    while(true){
     // A shorter or longer start budget is used depending on whether another door could be tried
     // after this one.
     if(config.DoorsActive)config.StartBudgetMs=(int)(EntryDoors.Doors.HasAlternative(EntryDoors.NowMs)?EntryDoors.BudgetWithAlternativeMs:EntryDoors.BudgetWithoutAlternativeMs);
     var attemptWatch=Stopwatch.StartNew();
     string doorId=config.DoorsActive?EntryDoors.Doors.CurrentId:"single";
     try{
      engine.Start(store.Root,config,keepStarting);
      if(config.DoorsActive){EntryDoors.Doors.OkCurrent();doorMemory.Succeeded(doorId,attemptWatch.ElapsedMilliseconds);}
      TraceStage("door_attempt",ConfigBuilder.Obj("door",doorId,"ms",attemptWatch.ElapsedMilliseconds,"ok",true,"timing",NativeAwgEngine.LastTiming));
     }
     catch(OperationCanceledException)
     {
      // A cancelled start becomes the end-of-term error unless the app is closing; the failure
      // handler still checks for a user cancel first.
      if(!closing)throw new TermEndedException();   // cancellation reached the engine
      throw;                                        // app shutdown
     }
     catch(Exception error)
     {
      bool network=NetworkInterface.GetIsNetworkAvailable();
      TraceStage("door_attempt",ConfigBuilder.Obj("door",doorId,"ms",attemptWatch.ElapsedMilliseconds,"ok",false,"error",error.GetType().Name,
       "class",EntryDoors.Classify(false,error is ApiFailure,false,network,error is IOException),"timing",NativeAwgEngine.LastTiming));
      // Without doors, or for a fault that is not a door fault, the error ends the connect.
      if(!config.DoorsActive||!EntryDoors.IsDoorFault(false,error is ApiFailure,false,network,error is IOException))throw;
      EntryDoors.Doors.FailedCurrent(EntryDoors.NowMs);
      doorMemory.Failed(doorId,attemptWatch.ElapsedMilliseconds);
      if(!EntryDoors.Doors.HasAlternative(EntryDoors.NowMs)||doorsWatch.ElapsedMilliseconds>75000)throw;
      engine.Stop();
      for(long wait=EntryDoors.Doors.SwitchDelay(EntryDoors.NowMs);wait>0&&!closing;wait-=500)Thread.Sleep((int)Math.Min(wait,500));
      if(closing||userCancelConnect||automatic&&!autoLaunchPending)throw new OperationCanceledException();
      var snapshot=config.NativeSnapshot;
      config=ConfigBuilder.Build(boot,access,EngineHost.FreePort(),EngineHost.NewSecret());
      config.NativeSnapshot=snapshot;
      continue;
     }
     break;
    }
    // A cancel that arrived while the engine was starting stops the tunnel just started.
    if(closing||userCancelConnect||automatic&&!autoLaunchPending)
    {
     engine.Stop();
     throw new OperationCanceledException();
    }
    doorsActive=config.DoorsActive;
    api.NetworkChanged();
   },()=>{
    connecting=false;
    if(userCancelConnect){
     userCancelConnect=false;StopAndRelease();online=false;autoLaunchPending=false;Render();return;}
    UpdateDeadline(support);
    if(!engine.Running||!LeaseValid()||(support!=null&&support.Enforced&&RemainingSeconds()==0))
    {StopAndRelease(); online=false;
     ShowError(support!=null&&support.Enforced&&RemainingSeconds()==0?new TermEndedException():new IOException(I18n.Text("Подключение прервалось. Повторите попытку.","Connection interrupted. Try again.")));
     return;
    }
    try{
     ShellHost.DiagLog("connect: pressed -> protected in "+(connectWatch!=null?connectWatch.ElapsedMilliseconds:-1)+" ms");
    }catch(Exception){}
    RecordConnectionEvent("connected",true,"");TraceStage("connected");
    silence.Reset();nextWatchMs=EntryDoors.NowMs+SilenceWatch.IntervalMs;
    autoLaunchPending=false;quickRetry=0;
    online=true;
    // Setting ticks to 29 makes the next timer tick reach 30 and run a background refresh at once.
    ticks=29;warningShown=false;Render();
   },error=>
   {
    if(!(error is OperationCanceledException)&&!(error is TermEndedException))
    {
     RecordConnectionEvent(attemptStage,false,error is WebException?"network_error":"connection_failed");
     TraceStage("failure",ConfigBuilder.Obj("stage",attemptStage,"error",error.GetType().Name));
     ConnectionTrace.Report(store,session.Username,traceConnection,"stage="+attemptStage+"\n"+ConnectionTrace.ExceptionFacts(error));
     ConnectionTrace.Flush(store,api,session.Username);
    }
    connecting=false;StopAndRelease(); online=false;
    if(userCancelConnect)
    {
     userCancelConnect=false;autoLaunchPending=false;Render();return;
    }
    // An auto-start that hit a recoverable failure keeps waiting and tries again in 15 s.
    if(automatic&&autoLaunchPending&&MayRetryAutoStart(error))
    {
     autoRetryAt=clock.Elapsed.TotalMilliseconds+15000;Render();return;
    }
    // A start that failed soon after a disconnect is retried automatically, at most twice.
    if(!automatic&&!(error is OperationCanceledException)&&!(error is TermEndedException)&&!IsOutdated(error)&&quickRetry<2
     &&clock.Elapsed.TotalMilliseconds-lastStopAtMs<120000)
    {
     quickRetry++;
     ShellHost.DiagLog("connect after a recent disconnect failed at "+attemptStage+" ("+error.GetType().Name+": "+error.Message+"): automatic retry "+quickRetry);
     Task.Delay(2500).ContinueWith(_=>{try{BeginInvoke((Action)(()=>{if(!closing&&!online&&!busy&&!connecting)ToggleConnect(false);}));}catch(Exception){}});
     return;
    }
    autoLaunchPending=false;quickRetry=0;
    ShowError(error);
   },false);
  }

  /// <summary>
  /// Uses only the support answer that supportObservation paired with a start time, and recomputes
  /// only when that object changes; a term without an expiry sets expiresAtMs to null.
  /// </summary>
  private void UpdateDeadline(SupportInfo next)
  {
   if(next==null)return;
   var observation=supportObservation;
   if(observation==null||!ReferenceEquals(observation.Value,next))return;
   if(next.Term!=null&&next.Term.ExpiresAtUtc.HasValue)
   {
    if(!ReferenceEquals(lastTimedSupport,next))expiresAtMs=new AccessDeadline(next,observation.StartedMs).ExpiresAtMs;
   }
   else if(!ReferenceEquals(lastTimedSupport,next))expiresAtMs=null;
   lastTimedSupport=next;
  }
  private void SetSupport(SupportInfo value,double requestStarted)
  {
   supportObservation=new SupportObservation{Value=value,StartedMs=requestStarted};support=value;
  }
  private void SetSupport(SupportInfo value)
  {SetSupport(value,clock.Elapsed.TotalMilliseconds);}
  /// <summary>
  /// The start time is taken before the request, matching the rule that deadlines count from
  /// request start.
  /// </summary>
  private void FetchSupport()
  {var started=clock.Elapsed.TotalMilliseconds;SetSupport(api.Support(),started);}
  /// <summary>
  /// Example: 10500 ms left gives 11 s, and 200 ms past the deadline gives 0; -1 means no timed
  /// term.
  /// </summary>
  private long RemainingSeconds()
  {
   if(!expiresAtMs.HasValue)return -1;
   return (long)Math.Max(0,Math.Ceiling((expiresAtMs.Value-clock.Elapsed.TotalMilliseconds)/1000));
  }

  private void UpdateIndicators()
  {
   PushShellState(false);
  }

  // ===== Entry doors =====

  private void WatchDoors()
  {
   int request=Interlocked.Exchange(ref watchRequest,0);
   if(request==1){TryDoorRestart(true);return;}
   if(request==2){TryDoorRestart(false);return;}
   long now=EntryDoors.NowMs;
   if(!online||!doorsActive||busy||closing||now<nextWatchMs)return;
   nextWatchMs=now+SilenceWatch.IntervalMs;
   ThreadPool.QueueUserWorkItem(_=>{
    try{
     bool alive=engine.ProbeTunnel();
     // A long enough silence, as judged by silence.Observe, asks for a restart on a new door.
     if(silence.Observe(alive)){Interlocked.Exchange(ref watchRequest,1);return;}
     // When a return to the first door is due, it happens only if that host accepts TCP on port
     // 443 within 1.5 s; otherwise the return is postponed.
     if(alive&&EntryDoors.Doors.ReturnHomeDue(EntryDoors.NowMs))
     {
      string home=EntryDoors.Doors.FirstDoorHost;
      if(home!=null&&ServerCountries.TcpReachable(home,443,1500)){EntryDoors.Doors.PreferFirst();Interlocked.Exchange(ref watchRequest,2);}
      else EntryDoors.Doors.PostponeReturn(EntryDoors.NowMs);
     }
    }catch(Exception){}
   });
  }

  /// <summary>
  /// Marks the door failed when asked, stops the tunnel, releases the lease and reconnects; returns
  /// false when offline, busy, closing or out of restart budget.
  /// </summary>
  private bool TryDoorRestart(bool failed)
  {
   LeakGuard.Want();
   if(online)ShellHost.DiagLog("door restart ("+(failed?"silent door":"return home")+")");
   if(!online||busy||closing)return false;
   if(!restartBudget.TryTake(EntryDoors.NowMs))return false;
   if(failed)EntryDoors.Doors.FailedCurrent(EntryDoors.NowMs);
   TraceStage(failed?"door_restart":"door_return_home");
   StopAndRelease();
   online=false;
   silence.Reset();
   Render();
   // The reconnect goes through the non-automatic path, so it does not depend on
   // autoLaunchPending. It goes on with the user's own connection, so a window locked in the tray
   // asks for no PIN here: the lock is lifted for this call only.
   bool wasUnlocked=unlocked;unlocked=true;
   try{ToggleConnect(false);}finally{unlocked=wasUnlocked;}
   return true;
  }

  // ===== Timer (1 s) =====

  private void Tick(object sender,EventArgs e)
  {
   var w=Stopwatch.StartNew();
   try{
    try{TickCore(sender,e);}
    catch(Exception error)
    {
     ShellHost.DiagLog("tick failed: "+error.GetType().Name+": "+error.Message);
     try{
      if(!connecting&&!disconnecting)
      {
       LeakGuard.Release();
       if(online&&!engine.Running){online=false;Render();}
      }
     }catch(Exception){}
    }
   }finally{if(w.ElapsedMilliseconds>250)ShellHost.DiagLog("slow UI: Tick "+w.ElapsedMilliseconds+" ms");}
  }
  /// <summary>
  /// Per tick: drop the leak guard when nothing wants it, update the connect caption, poll notices
  /// and releases, refresh deadline and indicators, watch doors, and tear down a dead or expired
  /// tunnel. Every 30 ticks a quiet background refresh follows.
  /// </summary>
  private void TickCore(object sender,EventArgs e)
  {
   // The leak guard is kept while any connect, retry, resume or deferred press is pending.
   if(LeakGuard.Wanted&&!online&&!connecting&&!disconnecting&&!busy&&!autoLaunchPending&&quickRetry==0&&!connectAfterStop&&!connectAfterRefresh&&!resumeProtection)
    LeakGuard.Unwant();
   // Keep the connect screen informed so a slow start looks alive instead of stuck on a single caption.
   if(connecting){var stage=ConnectStage();if(stage!=shownStage){shownStage=stage;PushShellState(false);}}
   PollNotices(false);
   CheckRelease();
   UpdateDeadline(support);
   UpdateIndicators();
   WatchDoors();
   long rem=RemainingSeconds();
   bool expired=support!=null&&support.Enforced&&rem==0;
   // Teardown happens when online but the engine stopped or the lease lapsed, or when the term
   // expired while a tunnel is running or shown.
   if(online&&(!engine.Running||!LeaseValid())||expired&&(online||engine.Running))
   {
    // An engine that died with a valid lease on a door setup is restarted on another door instead
    // of being torn down.
    if(online&&doorsActive&&!expired&&!engine.Running&&LeaseValid()&&TryDoorRestart(true))return;
    engine.Stop();online=false;QueueRelease();
    if(expired){errorReport=null;}
    else {
     RecordConnectionEvent("unexpected_stop",false,"connection_lost");
     TraceStage("engine_exit");
     errorReport=engine.Diagnostics(I18n.Text("VPN-движок неожиданно завершился.","The VPN engine stopped unexpectedly."));
     reportId=Guid.NewGuid();
    }
    Render();
   }
   // Warns once per connection when 30 minutes or less remain; warningShown is reset on each
   // successful connect.
   if(support!=null&&support.Enforced&&rem>0&&rem<=1800&&!warningShown)
   {
    warningShown=true;
    tray.Visible=true;
    tray.ShowBalloonTip(12000,I18n.Text("TORNELIX · срок доступа","TORNELIX · access expires"),
     I18n.Text("До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления.","Less than 30 minutes remaining. Contact the owner to renew."),ToolTipIcon.Info);
   }
   // Every 30 s a quiet background refresh: lease heartbeat, support state, devices.
   if((ticks=ticks+1)%30!=0||busy||session==null)return;
   // Telemetry is flushed every 60 ticks, the trace every 30.
   if(ticks%60==0)ConnectionTelemetry.Flush(store,api,session.Username);
   ConnectionTrace.Flush(store,api,session.Username);
   bool wasOnline=online;
   Guid leaseAtStart;
   // The lease at the start lets a failure from a session that ended meanwhile be ignored.
   lock(leaseGate)leaseAtStart=leaseSession;
   Run(()=>{
    // While connected the refresh sends a heartbeat when due and reads status from the access's
    // status URL; access that can no longer connect stops the tunnel.
    if(wasOnline&&!string.IsNullOrEmpty(statusUrl))
    {
     try
     {
      Guid lease;bool heartbeat;
      lock(leaseGate){lease=leaseSession;heartbeat=clock.Elapsed.TotalMilliseconds>=heartbeatDue;}
      if(heartbeat)
      {
       double started=clock.Elapsed.TotalMilliseconds;
       var renewed=api.DeviceSession(store.DeviceId,lease,"heartbeat","JP",false);
       ObserveLease(lease,renewed,started);
       if(ConnectionTrace.Detailed)TraceStage("lease_renew");
      }
      double statusStarted=clock.Elapsed.TotalMilliseconds;
      SetSupport(api.Status(statusUrl),statusStarted);
      if(!support.CanConnect){StopAndRelease();online=false;}
     }
     catch(ApiFailure failure)
     {
      Guid current;
      lock(leaseGate)current=leaseSession;
      if(current!=leaseAtStart||!online){ShellHost.DiagLog("background check of the ended session ignored ("+failure.Status+")");return;}
      // 403, 404 and 410 end the tunnel; an outdated client ends it only under a block_all policy.
      // The exception is rethrown so the failure handler runs.
      if(failure.Status==403||failure.Status==404||failure.Status==410){StopAndRelease();online=false;}
      else if(IsOutdated(failure)&&ClientPolicy.Required!=null&&ClientPolicy.Required.Mode=="block_all")
      {ShellHost.DiagLog("update grace time is over: closing the connection");StopAndRelease();online=false;}
      throw;
     }
    }
    else FetchSupport();
    inventory=api.Devices();
    ServerCountries.RefreshIfStale(api);
    if(online)engine.RefreshLatency();
    string network=NativeDiagnostics.NetworkKind();
    if(online&&network!=lastNetwork){TraceStage("network_change",ConfigBuilder.Obj("network",network));lastNetwork=network;}
    if(online&&ConnectionTrace.Detailed)
    {
     var facts=NativeDiagnostics.Read();
     facts["network"]=network;
     facts["result"]=facts.Count>1?"ok":"unknown";
     TraceStage("server_check",facts);
    }
   },()=>{
    // The session is saved after each successful refresh; IO errors are ignored.
    try{store.SaveSession(api.ExportSession());}catch(IOException){}
    UpdateDeadline(support);
    if(Visible&&unlocked){Render();return;}
    UpdateIndicators();
   },error=>{
    UpdateDeadline(support);
    UpdateIndicators();
    // An error is shown only when the tunnel was up before the refresh and is down now.
    if(wasOnline&&!online)ShowError(error);
   },true);
  }

  /// <summary>
  /// Sends the policy for the current access; custom routing is compiled first and a compile
  /// failure stops the save. The tunnel keeps its old rules until the next connect.
  /// </summary>
  private void SavePolicy(PolicyInfo policy)
  {
   if(busy||session==null||access==null||!EnsureUnlocked())return;
   AccessInfo target=access;
   Run(()=>{
    if(policy.RoutingMode=="custom")NativeRoutingPolicy.Compile(policy);
    target.Policy=api.SavePolicy(target,policy);
    access=target;
   },()=>{
    if(online)UiBox.Show(this,I18n.Text("Настройки сохранены. Они применятся при следующем подключении VPN.","Settings saved. They will apply the next time you connect to VPN."),"TORNELIX",MessageBoxButtons.OK,MessageBoxIcon.Information);
   },ShowError,false);
  }

  // ===== Updates =====

  private void CheckRelease(){CheckRelease(false);}
  private void CheckRelease(bool manual)
  {var w=Stopwatch.StartNew();try{CheckReleaseCore(manual);}finally{if(w.ElapsedMilliseconds>250)ShellHost.DiagLog("slow UI: CheckRelease "+w.ElapsedMilliseconds+" ms");}}
  /// <summary>
  /// The release check may call back on another thread; the result flags are set there and the
  /// dialog opens on the UI thread. A manual check reports an up-to-date or failed check; an
  /// automatic one stays silent.
  /// </summary>
  private void CheckReleaseCore(bool manual)
  {
   if(updateDialogOpen||closing)return;
   if(busy)
   {
    if(manual)UiBox.Show(this,I18n.Text("Дождитесь завершения подключения и повторите.","Wait for the current connection operation, then try again."),"TORNELIX");
    return;
   }
   ReleaseNotice.Check((release,error)=>
    {
     if(error==null)
     {updateChecked=true;updateAvailable=release!=null;}
     if(IsDisposed||!IsHandleCreated)return;
     try{BeginInvoke((Action)(()=>
      {
       if(IsDisposed||closing||updateDialogOpen)return;
       if(release==null)
       {
        if(manual)UiBox.Show(this,error==null?I18n.Text("Установлена актуальная версия TORNELIX.","TORNELIX is up to date."):I18n.Text("Не удалось проверить обновления. Проверьте интернет и повторите позже.","Couldn't check for updates. Check your connection and try again."),"TORNELIX",MessageBoxButtons.OK,error==null?MessageBoxIcon.Information:MessageBoxIcon.Warning);
        return;
       }
       updateDialogOpen=true;
       try
       {
        using(var dialog=new UpdateDialog(release)){
         if(dialog.ShowDialog(this)!=DialogResult.OK)return;
         // An operation that started while the dialog was open cancels the install and deletes the
         // prepared package.
         if(busy){UpdateCache.Remove(dialog.PreparedDirectory);return;}
         // The prepared package goes to the detached runner; this application then closes.
         try{UpdateDialog.LaunchRunner(dialog.PreparedDirectory);realExit=true;Close();}
         catch(Exception)
         {
          UpdateCache.Remove(dialog.PreparedDirectory);
          UiBox.Show(this,I18n.Text("Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже.","Couldn't start installation. The app will keep running. Try updating again later."),"TORNELIX",MessageBoxButtons.OK,MessageBoxIcon.Warning);
         }
        }
       }finally{updateDialogOpen=false;}
      }));}
     catch(InvalidOperationException){}  // the window is being destroyed
    },manual);
  }

  // ===== Account =====

  private void Logout()
  {
   if(busy||!EnsureUnlocked())return;
   if(UiBox.Show(this,I18n.Text("VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин.","VPN will disconnect. Then you can select a saved account or enter another username."),I18n.Text("Выйти из аккаунта?","Sign out?"),MessageBoxButtons.OKCancel,MessageBoxIcon.Question)!=DialogResult.OK)return;
   Run(()=>{
    StopAndRelease();
    try{api.Logout();}finally{api.Clear();}
   },()=>{CompleteLogout();},e=>{CompleteLogout();},false);
  }

  /// <summary>
  /// Also deletes the saved session and the PIN.
  /// </summary>
  private void CompleteLogout()
  {
   online=false;
   session=null;
   access=null;
   inventory=null;
   support=null;
   supportObservation=null;
   expiresAtMs=null;
   statusUrl=null;
   unlocked=false;
   errorReport=null;
   store.ClearSession();
   pin.Clear();
   ShowLogin(null);
  }

  private void TraceStage(string stage){TraceStage(stage,new Dictionary<string,object>());}
  /// <summary>
  /// Nothing is traced before the first attempt or when signed out; trace errors never reach the
  /// caller.
  /// </summary>
  private void TraceStage(string stage,Dictionary<string,object> details)
  {
   if(session==null||traceConnection==Guid.Empty)return;
   try{ConnectionTrace.Event(store,session.Username,traceConnection,stage,(long)(clock.Elapsed.TotalMilliseconds-attemptStarted),details);}
   catch(Exception){}
  }

  /// <summary>
  /// Flushed at once, so a connect result is sent even if the app closes soon after.
  /// </summary>
  private void RecordConnectionEvent(string stage,bool success,string code)
  {
   if(session==null)return;
   ConnectionTelemetry.Event(store,session.Username,stage,success,code,(long)(clock.Elapsed.TotalMilliseconds-attemptStarted),attemptLocation);
   ConnectionTelemetry.Flush(store,api,session.Username);
  }

  private static bool IsOutdated(Exception error)
  {
   var failure=error as ApiFailure;
   return failure!=null&&failure.Code=="client_outdated";
  }

  /// <summary>
  /// A term end re-renders the expiry without a report, a cancel or closing shows nothing, an
  /// outdated client re-renders for the update notice; any other error builds an engine report with
  /// a fresh id, drops the leak guard and shows a toast when visible and unlocked.
  /// </summary>
  private void ShowError(Exception error)
  {
   if(error is TermEndedException){errorReport=null;UpdateDeadline(support);Render();return;}
   if(error is OperationCanceledException||closing)return;
   if(IsOutdated(error)){errorReport=null;ShellHost.DiagLog("server asks for a newer app version");Render();return;}
   ShellHost.DiagLog("connect error shown: "+error.GetType().Name+": "+error.Message);
   errorReport=engine.Diagnostics(error.Message);
   reportId=Guid.NewGuid();
   Render();
   LeakGuard.Unwant();
   if(Visible&&unlocked)ShellToast(I18n.Error(error));
  }

  /// <summary>
  /// With no failure report an information box is shown instead; sending posts the report with its
  /// existing id.
  /// </summary>
  private void ShowDiagnostics()
  {
   if(!EnsureUnlocked())return;
   if(errorReport==null)
   {
    UiBox.Show(this,I18n.Text("Ошибок подключения нет. Если что-то не работает, откройте Настройки → Помощь.","No connection errors. If something is not working, open Settings → Help."),"TORNELIX",MessageBoxButtons.OK,MessageBoxIcon.Information);
    return;
   }
   using(var dialog=new PremiumForm{Text=I18n.Text("Диагностика запуска","Startup diagnostics"),ClientSize=new Size(480,370),BackColor=Theme.Bg,ForeColor=Theme.Text,StartPosition=FormStartPosition.CenterParent,MinimizeBox=false,MaximizeBox=false})
   {
    var text=new TextBox{Multiline=true,ReadOnly=true,Text=errorReport,ScrollBars=ScrollBars.Vertical,Dock=DockStyle.Fill,BackColor=Theme.Card,ForeColor=Theme.Text};
    var buttons=new FlowLayoutPanel{Dock=DockStyle.Bottom,Height=50,Padding=new Padding(8)};
    var copy=Theme.Button(I18n.Text("Скопировать","Copy"),false);
    copy.Width=140;copy.Height=33;
    copy.Click+=(_,__)=>Clipboard.SetText(errorReport);
    buttons.Controls.Add(copy);
    var send=Theme.Button(I18n.Text("Отправить владельцу","Send to owner"),true);
    send.Width=240;send.Height=33;
    send.Click+=(_,__)=>{
     if(busy)return;
     send.Enabled=false;
     string report=errorReport;
     Guid id=reportId;
     Run(()=>api.SubmitDiagnostics(store.DeviceId,id,report),
      ()=>{dialog.Close();UiBox.Show(this,I18n.Text("Отчёт отправлен в кабинет владельца.","Report sent to the owner’s account."),"TORNELIX");},
      failure=>{send.Enabled=true;UiBox.Show(dialog,I18n.Error(failure));},false);
    };
    buttons.Controls.Add(send);
    dialog.Controls.Add(text);
    dialog.Controls.Add(buttons);
    dialog.ShowDialog(this);
   }
  }

  /// <summary>
  /// A quiet background refresh is busy but not shown as busy.
  /// </summary>
  private bool UiBusy{get{return busy&&!runBackground;}}

  /// <summary>
  /// Runs work on a pool thread and then done or fail on the UI thread. A call while busy or
  /// closing is dropped without a callback. busy is cleared before done runs, so done may start the
  /// next Run, and an exception thrown by done goes to fail. When the form is closing, no callback
  /// runs and busy stays set.
  /// </summary>
  private void Run(Action work,Action done,Action<Exception> fail,bool background=false)
  {
   if(busy||closing)return;
   busy=true;runBackground=background;UseWaitCursor=!background;PushShellState(false);
   if(!background)body.Enabled=false;
   ThreadPool.QueueUserWorkItem(_=> {
    Exception failure=null;
    try{work();}catch(Exception error){failure=error;}
    if(closing||IsDisposed)return;
    try{BeginInvoke((Action)(()=>{
     if(closing)return;
     busy=false;UseWaitCursor=false;PushShellState(false);body.Enabled=true;
     if(failure!=null)fail(failure);
     else{try{done();}catch(Exception e){fail(e);}}
     // A connect press deferred during a background refresh starts here, unless done already
     // started another operation.
     if(connectAfterRefresh)
     {
      connectAfterRefresh=false;
      if(!online&&!busy)ToggleConnect(false);
     }
    }));}
    catch(InvalidOperationException){}  // the handle is destroyed between the check and BeginInvoke
   });
  }

  // ===== Diagnostics and actions =====

  internal static void OpenSafe(string url)
  {
   if(!Uri.TryCreate(url,UriKind.Absolute,out Uri link)||link.Scheme!=Uri.UriSchemeHttps||!string.IsNullOrEmpty(link.UserInfo)||!link.IsDefaultPort)return;
   if(link.Host!=PortalHost&&link.Host!="t.me"&&link.Host!="wa.me")return;
   try{Process.Start(new ProcessStartInfo(I18n.PortalUrl(link)){UseShellExecute=true});}
   catch(Win32Exception){UiBox.Show(I18n.Text("Не удалось открыть браузер. Адрес: ","Could not open the browser. Address: ")+link.AbsoluteUri,"TORNELIX");}
   catch(InvalidOperationException){UiBox.Show(I18n.Text("Не удалось открыть браузер. Адрес: ","Could not open the browser. Address: ")+link.AbsoluteUri,"TORNELIX");}
  }

  // ===== Full diagnostics (sent to support over the client API) =====

  private static string QueueFile(string root){return Path.Combine(root,"diag-queue.txt");}

  /// <summary>
  /// UI state is copied on the UI thread before the pool thread collects the report; progress and
  /// the result are posted to the page, and the text is also written to the local logs folder.
  /// </summary>
  private void RunFullDiagnostics()
  {
   if(shellHost==null||fullRunning)return;
   fullRunning=true;var account=session!=null?session.Username:"-";var country=countryCode;
   var on=online;int? ping=on&&engine!=null?engine.CurrentLatencyMs:(int?)null;
   long rem=RemainingSeconds();var term=rem<0?"unlimited":rem+" s left";
   // The error text in the report is cut to its first 1500 characters.
   string err=errorReport==null?null:(errorReport.Length>1500?errorReport.Substring(0,1500):errorReport);
   var root=store!=null?store.Root:null;
   string[] vpns=null;try{vpns=VpnConflict.Find();}catch(Exception){}
   ThreadPool.QueueUserWorkItem(_ =>
   {
    try
    {
     var rep=FullDiag.Collect((step,total,title)=>
      {try{BeginInvoke((Action)(()=>shellHost.Post(new Dictionary<string,object>{{"t","fullProgress"},{"step",step},{"total",total},{"title",title}})));}catch(Exception){}},
      account,term,country,on,ping,err,root,vpns);
     BeginInvoke((Action)(()=>{
      fullRunning=false;fullReport=rep;
      try{string dir=Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),"TORNELIX","logs");Directory.CreateDirectory(dir);File.WriteAllText(Path.Combine(dir,"last-full-diagnostics.txt"),rep.Text);}catch(Exception){}
      ShellHost.DiagLog("full diagnostics collected "+rep.Code+" ("+rep.Text.Length+" chars)");
      shellHost.Post(new Dictionary<string,object>{{"t","fullDone"},{"code",rep.Code},{"report",rep.Text}});
     }));
    }
    catch(Exception e)
    {
     fullRunning=false;
     try{BeginInvoke((Action)(()=>ShellToast(I18n.Error(e))));}catch(Exception){}
    }
   });
  }

  /// <summary>Only failures that are not a definitive rejection by the server are worth queueing.</summary>
  private static bool Retryable(Exception e)
  {
   var failure=e as ApiFailure;
   if(failure==null)return true;
   return failure.Status!=400&&failure.Status!=403&&failure.Status!=409&&failure.Status!=413;
  }

  /// <summary>
  /// A report that fails for a retryable reason is saved as its code, a newline and its text; the
  /// file holds one report, and a newer one replaces it.
  /// </summary>
  private void SendFullDiagnostics()
  {
   var r=fullReport;if(r==null||store==null||busy)return;
   var dev=store.DeviceId;var id=r.Id;var code=r.Code;var text=r.Text;var root=store.Root;
   var secs=r.Sections;
   Run(()=> api.SubmitFullDiagnostics(dev,id,code,text,secs),
    ()=>{
     ShellToast(I18n.Text("Отправлено в поддержку. Код: ","Sent to support. Code: ")+code);
     shellHost.Post(new Dictionary<string,object>{{"t","fullSent"},{"code",code}});
    },
    failure=>{
     if(!Retryable(failure))
     {
      ShellToast(I18n.Text("Отчёт не принят сервером: ","The report was not accepted: ")+I18n.Error(failure)+" "+code);
      return;
     }
     try{File.WriteAllText(QueueFile(root),code+"\n"+text);}catch(Exception){}
     ShellToast(I18n.Text("Нет связи с сервером. Отчёт сохранён и уйдёт при следующем запуске. Код: ","No connection. The report is saved and will be sent at the next start. Code: ")+code);
    },false);
  }

  /// <summary>Every launch after a failed send retries the queued report in the background.</summary>
  internal void SendQueuedDiagnostics()
  {
   if(store==null)return;
   string file=QueueFile(store.Root);
   ThreadPool.QueueUserWorkItem(_=>{
    try{
     if(!File.Exists(file))return;
     string content=File.ReadAllText(file);
     int split=content.IndexOf('\n');
     if(split<0)return;
     api.SubmitFullDiagnostics(store.DeviceId,Guid.NewGuid(),content.Substring(0,split),content.Substring(split+1),null);
     File.Delete(file);
     ShellHost.DiagLog("queued diagnostics sent");
    }catch(Exception error)
    {
     if(!Retryable(error))
     {
      try{File.Delete(file);}catch(Exception){}
      ShellHost.DiagLog("queued diagnostics dropped: "+error.GetType().Name);
     }
    }
   });
  }

  /// <summary>
  /// A "vpn" row with a status outside the known four reads Off; only the DNS row offers more
  /// detail.
  /// </summary>
  private static DiagItem Item(string id,string title,string status,string detail)
  {
   string label=status=="ok"?I18n.Text("Ок","OK"):status=="warn"?I18n.Text("Внимание","Attention"):status=="bad"?I18n.Text("Ошибка","Error")
    :status=="run"?I18n.Text("Проверяем…","Checking…"):id=="vpn"?I18n.Text("Выключен","Off"):I18n.Text("Нет данных","No data");
   return new DiagItem{Id=id,Title=title,Status=status,Detail=detail,Label=label,More=id=="dns"};
  }

  /// <summary>
  /// Posts placeholder rows at once, then checks network, DNS and an HTTP HEAD to the portal on a
  /// pool thread. Results from an older run are dropped by comparing run numbers.
  /// </summary>
  private void RunDiagnostics()
  {
   if(shellHost==null)return;
   int run=diagRun=diagRun+1;
   fullReport=null;
   var local=LocalDiagItems();
   var first=new List<DiagItem>{Item("net",I18n.Text("Интернет","Internet"),"run",""),Item("dns",I18n.Text("Имя сервера (DNS)","Server name (DNS)"),"run",""),Item("srv",I18n.Text("Сервер JALMELIO","JALMELIO server"),"run","")};
   first.AddRange(local);
   PostDiag(first,false);
   ThreadPool.QueueUserWorkItem(_=>{
    var net=new List<DiagItem>();
    bool available=false;
    try{available=NetworkInterface.GetIsNetworkAvailable();}catch(Exception){}
    net.Add(Item("net",I18n.Text("Интернет","Internet"),available?"ok":"bad",available?I18n.Text("Сетевое подключение есть","A network connection is available"):I18n.Text("Нет сетевого подключения. Проверьте Wi-Fi или кабель.","No network connection. Check Wi-Fi or the cable.")));
    bool resolved=false;string dnsText;
    try{
     var started=DateTime.UtcNow;
     string host=new Uri(PortalOrigin).Host;
     var addresses=Dns.GetHostAddresses(host);
     resolved=addresses.Length>0;
     dnsText=host+" · "+(int)(DateTime.UtcNow-started).TotalMilliseconds+" "+I18n.Text("мс","ms");
    }catch(Exception){dnsText=I18n.Text("Не удалось найти адрес сервера. Попробуйте позже или смените DNS.","Could not resolve the server address. Try later or change DNS.");}
    net.Add(Item("dns",I18n.Text("Имя сервера (DNS)","Server name (DNS)"),resolved?"ok":"bad",dnsText));
    string serverStatus="bad";string serverText;
    if(!resolved)serverText=I18n.Text("Не проверялось: нет адреса сервера","Not checked: server address unknown");
    else{
     try{
      // The OR adds TLS 1.2 without removing protocols already enabled for the process.
      ServicePointManager.SecurityProtocol|=SecurityProtocolType.Tls12;
      var started=DateTime.UtcNow;
      var request=(HttpWebRequest)WebRequest.Create(PortalOrigin+"/");
      request.Method="HEAD";
      request.Timeout=7000;
      request.AllowAutoRedirect=true;
      request.UserAgent="TorneLix-Windows/"+AppVersion;
      int code=0;
      // A WebException that carries an HTTP response still yields its status code; only failures
      // without a response go to the outer catch.
      try{using(var response=(HttpWebResponse)request.GetResponse())code=(int)response.StatusCode;}
      catch(WebException error)
      {
       var response=error.Response as HttpWebResponse;
       if(response==null)throw;
       code=(int)response.StatusCode;
       response.Close();
      }
      int ms=(int)(DateTime.UtcNow-started).TotalMilliseconds;
      // Any status below 500 counts as the server responding; 500 and above is a warning.
      if(code>0&&code<500){serverStatus="ok";serverText=I18n.Text("Отвечает за ","Responds in ")+ms+" "+I18n.Text("мс","ms");}
      else{serverStatus="warn";serverText=I18n.Text("Сервер ответил ошибкой ","The server answered with error ")+code;}
     }catch(Exception){serverText=I18n.Text("Сервер не отвечает. Возможно, блокировка или сбой сети.","The server does not respond. A block or a network problem is possible.");}
    }
    net.Add(Item("srv",I18n.Text("Сервер JALMELIO","JALMELIO server"),serverStatus,serverText));
    if(closing||IsDisposed||!IsHandleCreated)return;
    try{BeginInvoke((Action)(()=>{
     if(run!=diagRun)return;
     var items=new List<DiagItem>(net);
     items.AddRange(LocalDiagItems());
     PostDiag(items,true);
    }));}catch(InvalidOperationException){}
   });
  }

  /// <summary>
  /// Builds the rows that need no network: account term, VPN state and app version.
  /// </summary>
  private List<DiagItem> LocalDiagItems()
  {
   var items=new List<DiagItem>();
   long rem=RemainingSeconds();
   bool enforced=support!=null&&support.Enforced;
   if(session==null)items.Add(Item("acc",I18n.Text("Аккаунт и срок","Account and term"),"bad",I18n.Text("Вход не выполнен","Not signed in")));
   else if(enforced&&rem==0)items.Add(Item("acc",I18n.Text("Аккаунт и срок","Account and term"),"bad",I18n.Text("Срок доступа закончился. Продлить можно во вкладке «Тариф».","Access has expired. You can renew it on the “Plan” tab.")));
   else if(rem>0&&rem<=604800)items.Add(Item("acc",I18n.Text("Аккаунт и срок","Account and term"),"warn",I18n.Text("Осталось дней: ","Days left: ")+(int)Math.Ceiling(rem/86400d)));
   else items.Add(Item("acc",I18n.Text("Аккаунт и срок","Account and term"),"ok",session.Username));
   if(online)
   {
    int? ping=engine==null?(int?)null:engine.CurrentLatencyMs;
    items.Add(Item("vpn","VPN","ok",I18n.Text("Подключено","Connected")+(ping.HasValue?" · "+ping.Value+" "+I18n.Text("мс","ms"):"")));
   }
   else if(busy)items.Add(Item("vpn","VPN","warn",I18n.Text("Подключаемся…","Connecting…")));
   else if(errorReport!=null)
   {
    string line=errorReport.Split('\n')[0].Trim();
    if(line.Length>140)line=line.Substring(0,140)+"…";
    items.Add(Item("vpn","VPN","bad",line));
   }
   else items.Add(Item("vpn","VPN","idle",I18n.Text("VPN выключен — это нормально, пока вы не нажали «Подключить»","VPN is off — that is normal until you press Connect")));
   items.Add(updateChecked&&updateAvailable
    ?Item("ver",I18n.Text("Версия приложения","App version"),"bad",AppVersion+" · "+I18n.Text("есть новая версия — нажмите, чтобы обновить","a newer version is available — tap to update"))
    :Item("ver",I18n.Text("Версия приложения","App version"),"ok",AppVersion));
   return items;
  }

  /// <summary>
  /// Rows are shown in the order net, srv, acc, vpn, dns; any other id comes last.
  /// </summary>
  private static int Order(DiagItem i)
  {
   switch(i.Id)
   {
    case "net":return 0;
    case "srv":return 1;
    case "acc":return 2;
    case "vpn":return 3;
    case "dns":return 4;
   }
   return 5;
  }

  /// <summary>
  /// Builds both the page rows and a plain-text report; the summary reflects the worst status, and
  /// sending is offered only when the run is done and a failure report exists.
  /// </summary>
  private void PostDiag(List<DiagItem> items,bool done)
  {
   if(shellHost==null)return;
   var rows=new List<object>();
   var report=new StringBuilder();
   report.AppendLine("TORNELIX "+AppVersion+" · "+DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
   bool bad=false,warn=false;
   items.Sort((x,y)=>Order(x).CompareTo(Order(y)));
   foreach(var item in items)
   {
    rows.Add(new Dictionary<string,object>{{"id",item.Id},{"title",item.Title},{"detail",item.Detail},{"status",item.Status},{"label",item.Label},{"more",item.More}});
    report.AppendLine("["+item.Label+"] "+item.Title+(string.IsNullOrEmpty(item.Detail)?"":" — "+item.Detail));
    if(item.Status=="bad")bad=true;
    else if(item.Status=="warn")warn=true;
   }
   if(errorReport!=null){report.AppendLine();report.AppendLine(errorReport);}
   string summary=bad?I18n.Text("Найдены проблемы — они отмечены ниже.","Problems found — they are marked below.")
    :warn?I18n.Text("Есть на что обратить внимание.","Something needs attention.")
    :I18n.Text("Всё в порядке. Если что-то не работает, нажмите «Скопировать отчёт» и отправьте в поддержку.","Everything is fine. If something does not work, copy the report and send it to support.");
   string note=errorReport==null
    ?I18n.Text("Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет.","The report is never sent automatically. Copy it and send it to support. The report contains no passwords or keys.")
    :I18n.Text("Отчёт не отправляется сам. Нажмите «Отправить владельцу», если нужна помощь. Уйдёт: версия приложения, версия Windows, текст последней ошибки подключения и записи журнала подключения (адреса и ключи скрыты), случайный номер установки. Паролей и ключей в отчёте нет.","The report is never sent automatically. Press “Send to owner” if you need help. It contains: the app version, the Windows version, the text of the last connection error and the connection log (addresses and keys hidden), and a random installation id. There are no passwords or keys in it.");
   shellHost.Post(new Dictionary<string,object>{{"t","diagResult"},{"items",rows},{"done",done},{"summary",summary},{"report",report.ToString()},{"note",note},{"canSend",done&&errorReport!=null}});
  }

  // ===== Login =====

  private void HideLoginPane()
  {
   loginWanted=false;
   StopLoginFlows();
   if(loginPane!=null){try{loginPane.View.Visible=false;}catch(Exception){}}
  }

  /// <summary>
  /// The fields are cleared before Dispose, so handlers that compare the field with their own flow
  /// ignore late events.
  /// </summary>
  private void StopLoginFlows()
  {
   var qr=qrFlow;qrFlow=null;
   if(qr!=null)qr.Dispose();
   var browser=browserFlow;browserFlow=null;
   if(browser!=null)browser.Dispose();
  }

  /// <summary>
  /// The first call attaches the overlay with handlers for page messages, page shown and page
  /// failure, and sizes the window. Later calls show the existing pane. Example at scale 1.25 with
  /// a 1366 by 728 work area: 1125 by 648.
  /// </summary>
  private void ShowLoginPane(string message,bool otpRequired,string previousUser,bool hasSaved)
  {
   if(loginPaneFailed||!HtmlPane.Available)return;
   loginWanted=true;
   if(loginPane==null)
   {
    loginPane=HtmlOverlay.Attach(this,
     m=>{var handler=loginHandler;if(handler!=null)handler(m);},
     ()=>{
      if(!loginWanted&&loginPane!=null){loginPane.View.Visible=false;return;}
      if(loginPane!=null)loginPane.FocusPage();
     },
     ()=>{
      // A failed page engine switches to the startup error card at the login window size.
      loginPane=null;loginPaneFailed=true;StopLoginFlows();ShowStartupError();
      FormBorderStyle=FormBorderStyle.FixedSingle;ClientSize=new Size(460,760);CenterToScreen();
     });
    if(loginPane==null){loginPaneFailed=true;return;}
    var area=Screen.FromControl(this).WorkingArea;
    FormBorderStyle=FormBorderStyle.FixedSingle;
    MaximizeBox=false;
    MinimumSize=Size.Empty;
    float scale=(float)DisplayScale.Value;
    ClientSize=new Size(Math.Min((int)Math.Round(900f*scale),Math.Max(360,area.Width-40)),Math.Min((int)Math.Round(560f*scale),Math.Max(420,area.Height-80)));
    CenterToScreen();
   }
   else
   {
    loginPane.View.Visible=true;
    loginPane.View.BringToFront();
    loginPane.FocusPage();
   }
   // Replaced on each call so the otpRequired value of the current state is used.
   loginHandler=m=>{
    if(IsDisposed||!IsHandleCreated)return;
    BeginInvoke((Action)(()=>OnLoginMessage(m,otpRequired)));
   };
   var state=new Dictionary<string,object>{
    {"mode","login"},
    {"rebuild",loginSeq=loginSeq+1},
    {"title",I18n.Text("Войти в аккаунт","Sign in")},
    {"tagline",I18n.Text("Спокойный и понятный VPN","A calm, clear VPN")},
    {"phUser",I18n.Text("Почта или логин","Email or username")},
    {"lblUser",I18n.Text("Почта или логин","Email or username")},
    {"lblPass",I18n.Text("Пароль","Password")},
    {"lblCode",I18n.Text("Проверочный код","Verification code")},
    {"lblRemember",I18n.Text("Сохранить пароль на этом компьютере","Save password on this computer")},
    {"lblShow",I18n.Text("Показать пароль","Show password")},
    {"lblHide",I18n.Text("Скрыть пароль","Hide password")},
    {"btnLogin",I18n.Text("Войти","Sign in")},
    {"btnWait",I18n.Text("Входим…","Signing in…")},
    {"btnSaved",I18n.Text("Сохранённые аккаунты","Saved accounts")},
    {"btnOther",I18n.Text("Другие способы входа","Other sign-in methods")},
    {"lnkCreate",I18n.Text("Создать аккаунт","Create account")},
    {"lnkForgot",I18n.Text("Забыли пароль?","Forgot password?")},
    {"lblLang",I18n.Text("Язык","Language")},
    {"lblOr",I18n.Text("или","or")},
    {"qrTitle",I18n.Text("Войти по QR-коду","Sign in with QR")},
    {"qrSteps",I18n.Text("На телефоне: Кабинет → Мои устройства → Подключить компьютер","On the phone: Account → My devices → Connect a computer")},
    {"qrCodeLabel",I18n.Text("Код для сверки","Code to check")},
    {"qrLeft",I18n.Text("Действует ещё","Valid for")},
    {"qrWait",I18n.Text("Ждём подтверждения на телефоне","Waiting for confirmation on the phone")},
    {"qrLoading",I18n.Text("Готовим QR-код…","Preparing the QR code…")},
    {"qrExpired",I18n.Text("Код устарел","The code has expired")},
    {"qrRefresh",I18n.Text("Обновить","Refresh")},
    {"qrOffline",I18n.Text("Нет интернета — вход продолжится, когда он появится","No internet — sign-in resumes when it returns")},
    {"qrError",I18n.Text("Не удалось получить QR-код","Could not get the QR code")},
    {"brTitle",I18n.Text("Вход через браузер","Sign in using your browser")},
    {"brText",I18n.Text("В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение.","Choose your account in the browser and confirm this code, then return to the app.")},
    {"brOpen",I18n.Text("Открыть браузер","Open browser")},
    {"cancel",I18n.Text("Отмена","Cancel")},
    {"close",I18n.Text("Закрыть","Close")},
    {"svTitle",I18n.Text("Сохранённые аккаунты","Saved accounts")},
    {"svHint",I18n.Text("Выберите аккаунт. Пароли защищены вашей учётной записью Windows.","Select an account. Passwords are protected by your Windows account.")},
    {"svSelect",I18n.Text("Выбрать","Select")},
    {"svRemove",I18n.Text("Удалить пароль","Remove password")},
    {"svSure",I18n.Text("Точно удалить? Аккаунт останется.","Remove it? The account will remain.")},
    {"svEmpty",I18n.Text("Сохранённых аккаунтов нет","No saved accounts")},
    {"svReset",I18n.Text("Очистить хранилище","Clear the vault")},
    {"message",string.IsNullOrEmpty(message)?null:EngineHost.Sanitize(message)},
    {"capsOn",I18n.Text("Включён Caps Lock","Caps Lock is on")},
    {"msgHint",!string.IsNullOrEmpty(message)&&message.Trim()==I18n.Text("Неверный логин или пароль.","Incorrect username or password.")?I18n.Text("Проверьте раскладку и Caps Lock","Check the keyboard layout and Caps Lock"):null},
    {"otp",otpRequired},
    {"hasSaved",hasSaved},
    {"user",previousUser??""},
    {"langs",LocalizedLangNames()},
    {"langIndex",Math.Max(0,Array.IndexOf(GeneratedTranslations.Codes,I18n.Preference))}
   };
   loginPane.Forget();
   loginPane.Post(new Dictionary<string,object>{{"t","state"},{"s",state}});
   // The QR code is offered only on the first login step, not while a verification code is asked
   // for.
   if(!otpRequired)StartQr();
  }

  private void OnLoginMessage(Dictionary<string,object> m,bool otpRequired)
  {
   string action=m.ContainsKey("a")?m["a"] as string:null;
   if(action=="login")
   {
    StopLoginFlows();
    // remember counts only when the page sent a real boolean true.
    DoLogin(Str(m,"user").Trim(),Str(m,"pass"),otpRequired?Str(m,"code").Trim():"",m.ContainsKey("remember")&&m["remember"] is bool&&(bool)m["remember"],otpRequired);
    return;
   }
   if(action=="qrNew"){StartQr();return;}
   if(action=="other"){StartBrowserFlow();return;}
   if(action=="brOpen"){var flow=browserFlow;if(flow!=null&&flow.Url!=null)OpenSafe(flow.Url);return;}
   if(action=="brCancel"){var flow=browserFlow;browserFlow=null;if(flow!=null)flow.Dispose();return;}
   if(action=="saved"){PostSavedList(null);return;}
   if(action=="savedPick"){PickSaved(Str(m,"name"));return;}
   if(action=="savedRemove")
   {
    try{new SavedAccounts(store.Root).Remove(Str(m,"name"));PostSavedList(null);}
    catch(Exception){PostSavedList(I18n.Text("Не удалось изменить хранилище.","Couldn't change saved accounts."));}
    return;
   }
   if(action=="savedReset")
   {
    try{new SavedAccounts(store.Root).Reset();}catch(Exception){}
    PostSavedList(null);
    return;
   }
   if(action=="create"){OpenSafe(PortalOrigin+"/register/");return;}
   if(action=="forgot"){OpenSafe(PortalOrigin+"/password/reset/");return;}
   if(action=="lang"&&m.ContainsKey("index"))ChangeLanguage(Convert.ToInt32(m["index"]));
  }

  /// <summary>
  /// Hides the shell, closes notices, cancels auto-start and stops the timer. hasSaved falls back
  /// to true when the saved-accounts file cannot be read for IO, crypto or access reasons; other
  /// exceptions propagate.
  /// </summary>
  private void ShowLogin(string message,bool otpRequired=false,string previousUser=null)
  {
   HideShell();
   ClearNotices();
   autoLaunchPending=false;
   timer.Stop();
   bool hasSaved=true;
   try{hasSaved=store!=null&&new SavedAccounts(store.Root).Read().Count>0;}
   catch(Exception error)
   {
    if(!(error is IOException)&&!(error is CryptographicException)&&!(error is UnauthorizedAccessException))throw;
   }
   if(loginPaneFailed||!HtmlPane.Available){ShowStartupError();return;}
   ShowLoginPane(message,otpRequired,previousUser,hasSaved);
  }

  /// <summary>
  /// Signs in on a worker thread; on success the session is saved and the password is stored or
  /// removed as chosen. The account load is a second Run started from done, which is possible
  /// because Run clears busy before calling done.
  /// </summary>
  private void DoLogin(string user,string pass,string code,bool savePassword,bool otpRequired)
  {
   if(busy||string.IsNullOrWhiteSpace(user)||string.IsNullOrEmpty(pass))return;
   Run(()=>{session=api.Login(user,pass,code);},
    ()=>{
     // The store and PIN gate may not exist yet when startup failed before creating them.
     if(store==null)store=new ProtectedStore();
     if(pin==null)pin=new PinGate(store.Root);
     unlocked=true;
     store.SaveSession(api.ExportSession());
     try{
      var saved=new SavedAccounts(store.Root);
      if(savePassword)saved.Save(session.Username,pass);
      else saved.Remove(session.Username);
     }catch(Exception){UiBox.Show(this,I18n.Text("Вход выполнен, но сохранить выбор пароля не удалось.","Signed in, but couldn't save your password preference."));}
     Run(LoadAccount,()=>{Render();timer.Start();},ShowError,false);
    },
    error=>{
     // A server code of otp_required brings back the page with the code field, keeping the user
     // name.
     var failure=error as ApiFailure;
     ShowLogin(I18n.Error(error),otpRequired||failure!=null&&failure.Code=="otp_required",user);
    },false);
  }

  /// <summary>
  /// Names are sorted case-insensitively; a read failure marks the list broken and shows a fixed
  /// message.
  /// </summary>
  private void PostSavedList(string error)
  {
   if(loginPane==null)return;
   var names=new List<string>();
   bool broken=false;
   string shown=error;
   try{names=new SavedAccounts(store.Root).Read().Keys.OrderBy(x=>x,StringComparer.OrdinalIgnoreCase).ToList();}
   catch(Exception){broken=true;shown=I18n.Text("Не удалось открыть сохранённые пароли.","Couldn't open saved passwords.");}
   loginPane.Send(new Dictionary<string,object>{{"t","saved"},{"names",names},{"error",shown},{"broken",broken}});
  }

  /// <summary>
  /// Fills the form with the stored password; an unknown name does nothing.
  /// </summary>
  private void PickSaved(string name)
  {
   try{
    var saved=new SavedAccounts(store.Root).Read();
    string password;
    if(!saved.TryGetValue(name,out password))return;
    if(loginPane!=null)loginPane.Send(new Dictionary<string,object>{{"t","fill"},{"user",name},{"pass",password},{"remember",true}});
   }catch(Exception){PostSavedList(I18n.Text("Не удалось открыть сохранённые пароли.","Couldn't open saved passwords."));}
  }

  /// <summary>
  /// Replaces any running QR flow; each event checks that its flow is still current, so events from
  /// a replaced flow are ignored.
  /// </summary>
  private void StartQr()
  {
   var old=qrFlow;qrFlow=null;
   if(old!=null)old.Dispose();
   if(loginPane==null||busy)return;
   var flow=new BrowserLoginFlow(this,true);
   qrFlow=flow;
   Action<string,string> state=(st,text)=>{
    if(qrFlow!=flow||loginPane==null)return;
    loginPane.Send(new Dictionary<string,object>{{"t","qr"},{"state",st},{"text",text}});
   };
   flow.Ready+=()=>{
    if(qrFlow!=flow||loginPane==null)return;
    loginPane.Send(new Dictionary<string,object>{{"t","qr"},{"state","ready"},{"rows",flow.Rows},{"code",flow.Code},{"life",flow.LifetimeSeconds}});
   };
   flow.Expired+=()=>state("expired",null);
   flow.Offline+=()=>state("offline",null);
   flow.Failed+=e=>state("error",I18n.Error(e));
   flow.Completed+=()=>{
    if(qrFlow!=flow)return;
    string verified=flow.VerifiedSession;
    qrFlow=null;
    flow.Dispose();
    CompleteBrowserLogin(verified);
   };
   state("loading",null);
   flow.Start();
  }

  /// <summary>
  /// Like StartQr, but opens the browser once the flow is ready.
  /// </summary>
  private void StartBrowserFlow()
  {
   var old=browserFlow;browserFlow=null;
   if(old!=null)old.Dispose();
   if(loginPane==null||busy)return;
   var flow=new BrowserLoginFlow(this,false);
   browserFlow=flow;
   Action<string,string> state=(st,text)=>{
    if(browserFlow!=flow||loginPane==null)return;
    loginPane.Send(new Dictionary<string,object>{{"t","browser"},{"state",st},{"text",text}});
   };
   flow.Ready+=()=>{
    if(browserFlow!=flow||loginPane==null)return;
    loginPane.Send(new Dictionary<string,object>{{"t","browser"},{"state","ready"},{"code",flow.Code}});
    OpenSafe(flow.Url);
   };
   flow.Expired+=()=>state("expired",null);
   flow.Offline+=()=>state("offline",null);
   flow.Failed+=e=>state("error",I18n.Error(e));
   flow.Completed+=()=>{
    if(browserFlow!=flow)return;
    string verified=flow.VerifiedSession;
    browserFlow=null;
    flow.Dispose();
    CompleteBrowserLogin(verified);
   };
   state("loading",null);
   flow.Start();
  }

  /// <summary>
  /// A verified session from QR or browser is imported and checked with a session request before it
  /// is saved; on failure it is cleared and the login page returns.
  /// </summary>
  private void CompleteBrowserLogin(string verifiedSession)
  {
   StopLoginFlows();
   api.ImportSession(verifiedSession);
   Run(()=>{session=api.Session();},
    ()=>{
     if(store==null)store=new ProtectedStore();
     if(pin==null)pin=new PinGate(store.Root);
     unlocked=true;
     store.SaveSession(api.ExportSession());
     Run(LoadAccount,()=>{Render();timer.Start();},ShowError,false);
    },
    e=>{api.Clear();session=null;ShowLogin(I18n.Error(e));},false);
  }

  internal static string[] LocalizedLangNames()
  {
   // Cloned so the shared names array is not changed; entry 0 is relabelled as the system default.
   var names=(string[])GeneratedTranslations.Names.Clone();
   if(names.Length>0)names[0]=I18n.Text("Системный","System default");
   return names;
  }

  private static string Str(Dictionary<string,object> m,string key)
  {
   if(!m.ContainsKey(key))return "";
   return m[key] as string??"";
  }

  // ===== Browser-session shell =====

  private bool ShellActive => shellShown && shellHost!=null && shellHost.View.Visible;

  /// <summary>
  /// The shell needs the page file, both WebView2 assemblies and the loader next to the executable.
  /// </summary>
  private static bool ShellFilesPresent()
  {
   string dir=AppDomain.CurrentDomain.BaseDirectory;
   return File.Exists(Path.Combine(dir,"ui","index.html"))&&File.Exists(Path.Combine(dir,"Microsoft.Web.WebView2.WinForms.dll"))
    &&File.Exists(Path.Combine(dir,"Microsoft.Web.WebView2.Core.dll"))&&File.Exists(Path.Combine(dir,"WebView2Loader.dll"));
  }

  /// <summary>
  /// Needs a signed-in, unlocked window. The host is created on first use; an exception marks the
  /// shell failed and schedules one quiet retry.
  /// </summary>
  private bool TryShell()
  {
   if(shellFailed||session==null||!unlocked){HideShell();return false;}
   try
   {
    if(shellHost==null)
    {
     if(!ShellFilesPresent()){shellFailed=true;return false;}
     CreateShell();
    }
    shellFromCache=false;
    ShowShell();
    PushShellState(true);
    return true;
   }
   catch(Exception)
   {
    shellFailed=true;
    DisposeShell();
    HideShell();
    QuietRetry();
    return false;
   }
  }

  /// <summary>
  /// The host's error callback may arrive off the UI thread, so the clean-up is posted; the splash
  /// stays on top of the new controls.
  /// </summary>
  private void CreateShell()
  {
   shellHost=new ShellHost(api.BrowserCookies(),OnShellMessage,error=>{
    shellFailed=true;
    if(!IsDisposed&&IsHandleCreated)BeginInvoke((Action)(()=>{
     DisposeShell();
     HideShell();
     if(QuietRetry())return;
     if(session!=null)Render();
    }));
   });
   Controls.Add(shellHost.WebView);
   Controls.Add(shellHost.View);
   if(splash!=null)splash.BringToFront();
  }

  /// <summary>
  /// The field is cleared first, so nothing uses the host while it is being removed.
  /// </summary>
  private void DisposeShell()
  {
   var host=shellHost;
   shellHost=null;
   if(host==null)return;
   try{Controls.Remove(host.View);Controls.Remove(host.WebView);host.Dispose();}catch(Exception){}
  }

  /// <summary>
  /// Example: work area 1920 by 1040 and bounds at x 1500, width 600: the width stays 600 and x
  /// becomes max(0, min(1500, 1320)) = 1320.
  /// </summary>
  private void ClampToScreen()
  {
   try
   {
    ShellHost.DiagLog("window bounds "+Bounds+" work area "+Screen.FromControl(this).WorkingArea+" dpi "+(int)Math.Round(96*DisplayScale.Value));
    if(WindowState!=FormWindowState.Normal)return;
    var area=Screen.FromControl(this).WorkingArea;
    var bounds=Bounds;
    int w=Math.Min(bounds.Width,area.Width);
    int h=Math.Min(bounds.Height,area.Height);
    int x=Math.Max(area.Left,Math.Min(bounds.Left,area.Right-w));
    int y=Math.Max(area.Top,Math.Min(bounds.Top,area.Bottom-h));
    if(x!=bounds.Left||y!=bounds.Top||w!=bounds.Width||h!=bounds.Height)
    {
     SetBounds(x,y,w,h);
     ShellHost.DiagLog("window clamped to screen: "+bounds+" -> "+Bounds);
    }
   }catch(Exception){}
  }

  private void PreCreateShell()
  {var w=Stopwatch.StartNew();try{PreCreateShellCore();}finally{ShellHost.DiagLog("startup: PreCreateShell took "+w.ElapsedMilliseconds+" ms (UI thread)");}}
  private void PreCreateShellCore()
  {
   try
   {
    if(shellHost!=null||shellFailed||!ShellFilesPresent())return;
    CreateShell();
    ShowShellFromCache();
    ShellHost.DiagLog("startup: page engine started early "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
   }
   catch(Exception)
   {
    shellFailed=true;
    DisposeShell();
    QuietRetry();
   }
  }

  /// <summary>
  /// Checks a fixed file under local app data, so it works before the store exists.
  /// </summary>
  private static bool SavedSessionExists()
  {
   try{return File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),"TorneLixNativeBeta","session.dat"));}
   catch(Exception){return false;}
  }

  private string cacheFile{get{return store!=null?Path.Combine(store.Root,"shell-cache.json"):null;}}

  /// <summary>
  /// Online, busy, error, ping, notice and other live fields are blanked, so a cached first screen
  /// shows a neutral disconnected state; an unchanged snapshot is not written again.
  /// </summary>
  private void SaveShellCache(Dictionary<string,object> s)
  {
   try
   {
    if(store==null||session==null)return;
    var copy=new Dictionary<string,object>(s);
    copy["online"]=false;
    copy["busy"]=false;
    copy["hasError"]=false;
    copy["notice"]=null;
    copy["since"]=null;
    copy["pingMs"]=null;
    copy["hop"]=false;
    copy["daysLeft"]=null;
    copy["i18n"]=null;
    copy["countries"]=null;
    string text=new JavaScriptSerializer{MaxJsonLength=4194304}.Serialize(copy);
    if(text==lastCacheText)return;
    lastCacheText=text;
    File.WriteAllText(cacheFile,text,Encoding.UTF8);
   }catch(Exception){}
  }

  /// <summary>
  /// A cached state is used only if it has a username; language, version and country fields are
  /// filled fresh, since translations and countries are not cached.
  /// </summary>
  private bool ShowShellFromCache()
  {
   try
   {
    if(shellHost==null||shellShown||cacheFile==null||!File.Exists(cacheFile))return false;
    var s=new JavaScriptSerializer{MaxJsonLength=4194304}.DeserializeObject(File.ReadAllText(cacheFile,Encoding.UTF8)) as Dictionary<string,object>;
    if(s==null||!s.ContainsKey("username"))return false;
    s["i18n"]=ShellStrings();
    s["version"]=AppVersion;
    s["langCode"]=I18n.Language;
    s["langs"]=LocalizedLangNames();
    s["langIndex"]=Math.Max(0,Array.IndexOf(GeneratedTranslations.Codes,I18n.Preference));
    string shownCountry=countryCode=="AUTO"?"JP":countryCode;
    s["countryCode"]=countryCode;
    s["countryName"]=CountryFlags.Find(shownCountry).Name+(countryCode=="AUTO"?I18n.Text(" (авто)"," (auto)"):"");
    var countries=new List<object>();
    foreach(CountryChoice choice in CountryFlags.Filter(""))
     countries.Add(new Dictionary<string,object>{{"code",choice.Code},{"name",choice.Name},{"available",choice.Available},{"detail",""}});
    s["countries"]=countries;
    ShowShell();
    shellFromCache=true;
    shellHost.PostState(s,true);
    ShellHost.DiagLog("startup: first screen from cache "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
    return true;
   }catch(Exception){return false;}
  }

  /// <summary>
  /// Runs once and only before the shell is shown; the size math matches the constructor's.
  /// </summary>
  private void PreSizeShell()
  {
   try
   {
    if(presized||shellShown||shellFailed||!ShellFilesPresent())return;
    presized=true;
    var area=Screen.FromControl(this).WorkingArea;
    FormBorderStyle=FormBorderStyle.Sizable;
    MaximizeBox=true;
    double s=DisplayScale.Value;int mw=(int)Math.Min(500*s,Math.Max(360,area.Width-40));int mh=(int)Math.Min(620*s,Math.Max(420,area.Height-60));MinimumSize=new Size(mw,mh);
    ClientSize=new Size((int)Math.Min(1280*s,Math.Max(mw,area.Width-60)),(int)Math.Min(800*s,Math.Max(mh,area.Height-100)));
    CenterToScreen();
   }catch(Exception){}
  }

  private void ShowShell()
  {var w=Stopwatch.StartNew();try{ShowShellCore();}finally{if(w.ElapsedMilliseconds>150)ShellHost.DiagLog("slow UI: ShowShell "+w.ElapsedMilliseconds+" ms");}}
  /// <summary>
  /// Times each part for slow-UI logs; the window is resized to shell size only on the first show.
  /// </summary>
  private void ShowShellCore()
  {
   var w=Stopwatch.StartNew();
   HideLoginPane();
   long afterLogin=w.ElapsedMilliseconds;
   Tag=null;
   long afterHeader=w.ElapsedMilliseconds;
   long afterNav=w.ElapsedMilliseconds;
   body.Visible=false;
   long afterBody=w.ElapsedMilliseconds;
   if(afterBody>150)ShellHost.DiagLog("slow UI: ShowShell parts hideLogin "+afterLogin+" header "+(afterHeader-afterLogin)+" nav "+(afterNav-afterHeader)+" body "+(afterBody-afterNav)+" shown="+shellShown);
   long frontStart=w.ElapsedMilliseconds;
   bool did=false;
   if(!shellShown||!shellHost.View.Visible)
   {
    did=true;
    shellHost.View.Visible=true;
    shellHost.View.BringToFront();
    if(splash!=null)splash.BringToFront();
   }
   long frontEnd=w.ElapsedMilliseconds;
   if(frontEnd>150)ShellHost.DiagLog("slow UI: ShowShell front "+(frontEnd-frontStart)+" ms did="+did+" shown="+shellShown);
   if(!shellShown)
   {
    shellShown=true;
    ShellHost.DiagLog("startup: ShowShell first-time sizing at "+w.ElapsedMilliseconds+" ms");
    var area=Screen.FromControl(this).WorkingArea;
    FormBorderStyle=FormBorderStyle.Sizable;
    MaximizeBox=true;
    double s=DisplayScale.Value;int mw=(int)Math.Min(500*s,Math.Max(360,area.Width-40));int mh=(int)Math.Min(620*s,Math.Max(420,area.Height-60));MinimumSize=new Size(mw,mh);
    ClientSize=new Size((int)Math.Min(1280*s,Math.Max(mw,area.Width-60)),(int)Math.Min(800*s,Math.Max(mh,area.Height-100)));
    CenterToScreen();
   }
  }

  /// <summary>
  /// Going back to the login or card view restores the fixed 460 by 760 window.
  /// </summary>
  private void HideShell()
  {
   shellFromCache=false;
   if(shellHost!=null){try{shellHost.View.Visible=false;shellHost.HideWeb();}catch(Exception){}}
   body.Visible=true;
   if(shellShown)
   {
    shellShown=false;
    if(WindowState!=FormWindowState.Normal)WindowState=FormWindowState.Normal;
    MinimumSize=Size.Empty;
    FormBorderStyle=FormBorderStyle.FixedSingle;
    MaximizeBox=false;
    ClientSize=new Size(460,760);
    CenterToScreen();
   }
  }

  // ===== Routing mode =====

  private PolicyInfo DraftFor(PolicyInfo cur,string want)
  {
   var draft=new PolicyInfo{Revision=cur.Revision,RoutingMode=want};
   foreach(var rule in cur.Rules)draft.Rules[rule.Key]=rule.Value;
   foreach(DomainRule domain in cur.DomainRules)draft.DomainRules.Add(new DomainRule{Domain=domain.Domain,Match=domain.Match,Route=domain.Route});
   if(want=="custom")
   {
    try{NativeRoutingPolicy.Compile(draft);}
    catch(Exception)
    {
     foreach(string key in new List<string>(draft.Rules.Keys))draft.Rules[key]=true;
     NativeRoutingPolicy.Compile(draft);
    }
   }
   return draft;
  }

  /// <summary>
  /// The wish is stored locally first. The server policy changes at once only while online, idle
  /// and with a policy; otherwise the change waits for the next connect, where ApplyWantedMode
  /// applies it.
  /// </summary>
  private void SetSmartMode(bool on)
  {
   SmartWant.Set(on);
   modeNote=null;
   var current=access;
   string want=on?"smart_ru_direct":"custom";
   if(busy||session==null||current==null||current.Policy==null||!online)
   {
    ShellToast(on?I18n.Text("Русские сайты напрямую: включено. Применится при подключении.","Russian sites direct: on. Applies at the next connection."):I18n.Text("Русские сайты напрямую: выключено. Применится при подключении.","Russian sites direct: off. Applies at the next connection."));
    PushShellState(true);
    return;
   }
   if(!EnsureUnlocked()){PushShellState(true);return;}
   if(current.Policy.RoutingMode==want){PushShellState(true);return;}
   ShellHost.DiagLog("routing mode change requested: "+current.Policy.RoutingMode+" -> "+want);
   Run(()=>{
    current.Policy=api.SavePolicy(current,DraftFor(current.Policy,want));
    access=current;
   },()=>{
    SmartWant.MarkSeen(current.Policy.RoutingMode=="smart_ru_direct");
    ShellToast(on?I18n.Text("Русские сайты напрямую: включено. Применится при следующем подключении.","Russian sites direct: on. Applies from the next connection."):I18n.Text("Русские сайты напрямую: выключено. Применится при следующем подключении.","Russian sites direct: off. Applies from the next connection."));
    PushShellState(true);
   },e=>{
    modeNote=ModeNote(want,e);
    PushShellState(true);
   },false);
  }

  /// <summary>
  /// A server message is used when the failure is an ApiFailure with text; otherwise a generic
  /// reason.
  /// </summary>
  private string ModeNote(string want,Exception e)
  {
   string reason=e is ApiFailure&&!string.IsNullOrEmpty(e.Message)?e.Message:I18n.Text("сервер не принял изменение","the server did not accept the change");
   return (want=="smart_ru_direct"?I18n.Text("Умный режим не включён: ","Smart mode was not turned on: "):I18n.Text("Умный режим не выключен: ","Smart mode was not turned off: "))+reason;
  }

  /// <summary>
  /// Runs on the connect worker. When the local wish differs from the server mode it saves a new
  /// policy and drops the bootstrap config so the config is fetched again; a refusal or a kept mode
  /// becomes the note shown in the shell.
  /// </summary>
  private void ApplyWantedMode(DeviceSessionResult result)
  {
   try
   {
    bool? wanted=SmartWant.Get();
    var current=access;
    if(current==null||current.Policy==null)return;
    SmartWant.MarkSeen(current.Policy.RoutingMode=="smart_ru_direct");
    if(!wanted.HasValue){modeNote=null;return;}
    string want=wanted.Value?"smart_ru_direct":"custom";
    if(current.Policy.RoutingMode==want){modeNote=null;return;}
    ShellHost.DiagLog("routing mode at connect: server "+current.Policy.RoutingMode+", owner wants "+want);
    try
    {
     current.Policy=api.SavePolicy(current,DraftFor(current.Policy,want));
     result.BootstrapConfig=null;
    }
    catch(Exception error)
    {
     modeNote=ModeNote(want,error);
     ShellHost.DiagLog("routing mode not applied: "+error.GetType().Name);
     return;
    }
    if(current.Policy.RoutingMode!=want)
     modeNote=I18n.Text("Сервер оставил режим «"+(current.Policy.RoutingMode=="smart_ru_direct"?"русские сайты напрямую":"всё через VPN")+"».","The server kept the mode: "+current.Policy.RoutingMode+".");
    else{modeNote=null;SmartWant.MarkSeen(want=="smart_ru_direct");}
   }
   catch(Exception error){ShellHost.DiagLog("routing mode check failed: "+error.GetType().Name);}
  }

  /// <summary>
  /// Lists installed games of one platform service; a game without a saved choice counts as on.
  /// </summary>
  private static List<object> GamesFor(string serviceId)
  {
   var games=new List<object>();
   try
   {
    Dictionary<string,bool> choices=ExceptionSets.GameChoices();
    foreach(InstalledGame game in InstalledGames.Scan(false))
    {
     bool on;
     if(InstalledGames.PlatformService(game.Platform)==serviceId)
      games.Add(ConfigBuilder.Obj("id",game.Id,"name",game.Name,"on",choices.TryGetValue(game.Id,out on)?on:true,"note",game.Note));
    }
   }catch(Exception){}
   return games;
  }

  /// <summary>
  /// Cached per language. For Russian the map stays empty; otherwise each tab-separated two-column
  /// line of strings.txt maps its first column to I18n.Text of both columns, and other lines are
  /// skipped.
  /// </summary>
  private Dictionary<string,string> ShellStrings()
  {
   string language=I18n.Language;
   if(shellStrings!=null&&shellStringsLanguage==language)return shellStrings;
   var strings=new Dictionary<string,string>();
   if(language!="ru")
   {
    try
    {
     foreach(string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"ui","strings.txt"),Encoding.UTF8))
     {
      var parts=line.Split('\t');
      if(parts.Length==2)strings[parts[0]]=I18n.Text(parts[0],parts[1]);
     }
    }catch(IOException){}
   }
   shellStrings=strings;
   shellStringsLanguage=language;
   return strings;
  }

  /// <summary>
  /// At most two checks per 60-second window; a third within the window shows an error at once. A
  /// live session refreshes cookies and reloads the page.
  /// </summary>
  private void WebSessionLost()
  {
   if(webSessionChecking||shellHost==null)return;
   if((DateTime.UtcNow-webCheckWindow).TotalSeconds>60){webCheckWindow=DateTime.UtcNow;webCheckCount=0;}
   if((webCheckCount=webCheckCount+1)>2)
   {
    ShellHost.DiagLog("web session check limit");
    ShellToast(I18n.Text("Не удалось подтвердить доступ к оплате. Нажмите «Повторить» или выйдите и войдите снова.","Could not confirm access to payment. Press Retry or sign out and sign in again."));
    shellHost.Post(new Dictionary<string,object>{{"t","weberr"}});
    return;
   }
   webSessionChecking=true;
   ShellHost.DiagLog("web session check");
   ThreadPool.QueueUserWorkItem(_=>{
    bool alive=false;
    try{api.Session();alive=true;}catch(Exception){}
    if(closing||IsDisposed)return;
    try{BeginInvoke((Action)(()=>{
     webSessionChecking=false;
     if(shellHost==null)return;
     if(alive)
     {
      shellHost.UpdateCookies(api.BrowserCookies());
      shellHost.ForgetPage();
      shellHost.Retry();
      return;
     }
     ShellToast(I18n.Text("Сессия устарела. Выйдите и войдите снова.","The session has expired. Sign out and sign in again."));
     shellHost.Post(new Dictionary<string,object>{{"t","weberr"}});
    }));}catch(InvalidOperationException){}
   });
  }

  /// <summary>
  /// Returns false after its one use, so callers fall back to showing the error.
  /// </summary>
  private bool QuietRetry()
  {
   if(shellAutoRetried)return false;
   shellAutoRetried=true;
   ShellHost.DiagLog("page engine failed once: quiet retry in 2 s");
   var retryTimer=new System.Windows.Forms.Timer{Interval=2000};
   retryTimer.Tick+=(_,__)=>{
    retryTimer.Stop();retryTimer.Dispose();
    shellFailed=false;
    try{
     if(session!=null)Render();
     else if(!loginWanted)ShowLogin(null);
    }catch(Exception){}
   };
   retryTimer.Start();
   return true;
  }

  // ===== Splash =====

  private static string[] SplashTexts()
  {
   return new[]{I18n.Text("Запускаем окно","Starting the window"),I18n.Text("Загружаем ваш аккаунт","Loading your account"),I18n.Text("Проверяем подписку","Checking your plan"),I18n.Text("Готовим интерфейс","Preparing the interface"),I18n.Text("Почти готово","Almost ready")};
  }

  /// <summary>
  /// The splash covers the whole client area and follows startup through ShellHost.Phase; any
  /// exception leaves no splash.
  /// </summary>
  private void MakeSplash()
  {
   try
   {
    splash=new Panel{Dock=DockStyle.None,Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right,Bounds=ClientRectangle,BackColor=Theme.Bg};
    splashCard=new SplashCard(SplashTexts(),I18n.Text("Запуск TORNELIX","TORNELIX is starting"));
    splash.Controls.Add(splashCard);
    Action place=()=>{
     splashCard.Left=(splash.Width-splashCard.Width)/2;
     splashCard.Top=Math.Max(0,(splash.Height-splashCard.Height)/2-30);
    };
    splash.Resize+=(_,__)=>place();
    Controls.Add(splash);
    splash.BringToFront();
    place();
    splashShiftAt=splashChangedAt=DateTime.UtcNow;
    splashTarget=splashShown=0;
    if(splashTimer!=null)splashTimer.Dispose();
    splashTimer=new System.Windows.Forms.Timer{Interval=33};
    splashTimer.Tick+=(_,__)=>SplashTick();
    splashTimer.Start();
    ShellHost.Phase+=OnStartupPhase;
   }
   catch(Exception){splash=null;}
  }

  /// <summary>
  /// Maps known startup log prefixes to splash steps 1 to 4; the target only moves forward.
  /// </summary>
  private void OnStartupPhase(string line)
  {
   int step=-1;
   if(line.StartsWith("startup: saved sign-in imported"))step=1;
   else if(line.StartsWith("startup: session answered"))step=2;
   else if(line.StartsWith("startup: shell DOM built"))step=3;
   else if(line.StartsWith("startup: content ready"))step=4;
   if(step<0||IsDisposed||!IsHandleCreated)return;
   try{BeginInvoke((Action)(()=>{if(step>splashTarget)splashTarget=step;}));}catch(Exception){}
  }

  /// <summary>
  /// Every 33 ms the shown step catches up by one per 450 ms. Example: target 3 at time 0 shows
  /// step 1 at 450 ms, 2 at 900 ms and 3 at 1350 ms. A wait over 3 s on a step before the last adds
  /// a slow hint.
  /// </summary>
  private void SplashTick()
  {
   try
   {
    if(splash==null||splashCard==null||splashCard.IsDisposed){StopSplashTimer();return;}
    var now=DateTime.UtcNow;
    if(splashShown<splashTarget&&(now-splashShiftAt).TotalMilliseconds>=450)
    {
     splashShown++;
     splashShiftAt=splashChangedAt=now;
    }
    bool slow=splashShown==splashTarget&&splashShown<4&&(now-splashChangedAt).TotalSeconds>3;
    splashCard.Update(splashShown,slow?I18n.Text("Ещё немного… Ждём ответ сервера","Almost there… Waiting for the server"):null,(now-splashChangedAt).TotalSeconds);
   }catch(Exception){}
  }

  /// <summary>
  /// Unsubscribes from the startup phases along with stopping the timer.
  /// </summary>
  private void StopSplashTimer()
  {
   ShellHost.Phase-=OnStartupPhase;
   var t=splashTimer;
   splashTimer=null;
   if(t!=null){try{t.Stop();t.Dispose();}catch(Exception){}}
  }

  // ===== Notice card =====

  private void ShowNotice(string titleText,string bodyText,string primaryText,Action primary,string secondaryText,Action secondary)
  {
   try
   {
    if(errorPanel!=null)
    {
     try{Controls.Remove(errorPanel);errorPanel.Dispose();}catch(Exception){}
     errorPanel=null;
    }
    if(splash!=null)
    {
     try{Controls.Remove(splash);splash.Dispose();}catch(Exception){}
     splash=null;
     StopSplashTimer();
    }
    var panel=errorPanel=new Panel{Bounds=ClientRectangle,Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right,BackColor=Theme.Bg};
    float k=(float)DisplayScale.Value;
    Func<int,int> px=v=>(int)Math.Round(v*k);
    var box=new DbPanel{Width=px(340),Height=px(266),BackColor=Theme.Card};
    box.Paint+=(sd,pe)=>{
     pe.Graphics.SmoothingMode=SmoothingMode.AntiAlias;
     using(var pen=new Pen(Color.FromArgb(43,59,87)))pe.Graphics.DrawRectangle(pen,0,0,box.Width-1,box.Height-1);
    };
    var mark=new MarkPanel(2){Left=(px(340)-px(90))/2,Top=px(16),Width=px(90),Height=px(80)};
    var title=Theme.Label(titleText,11.5f,true);
    title.SetBounds(px(14),px(100),px(312),px(30));
    title.TextAlign=ContentAlignment.MiddleCenter;
    title.BackColor=Theme.Card;
    var text=Theme.Label(bodyText,10f,false);
    text.SetBounds(px(18),px(132),px(304),px(66));
    text.TextAlign=ContentAlignment.TopCenter;
    text.ForeColor=Theme.Muted;
    text.BackColor=Theme.Card;
    var first=Theme.Button(primaryText,true);
    first.SetBounds(px(18),px(208),px(150),px(44));
    var second=Theme.Button(secondaryText,false);
    second.SetBounds(px(174),px(208),px(148),px(44));
    first.Click+=(_,__)=>{CloseNotice();primary();};
    second.Click+=(_,__)=>{if(secondary!=null)secondary();};
    title.AutoEllipsis=false;
    box.Controls.Add(mark);
    box.Controls.Add(title);
    box.Controls.Add(text);
    box.Controls.Add(first);
    box.Controls.Add(second);
    panel.Controls.Add(box);
    panel.Resize+=(_,__)=>{
     box.Left=(panel.Width-box.Width)/2;
     box.Top=Math.Max(0,(panel.Height-box.Height)/2-20);
    };
    Controls.Add(panel);
    panel.BringToFront();
    box.Left=(ClientSize.Width-box.Width)/2;
    box.Top=Math.Max(0,(ClientSize.Height-box.Height)/2-20);
    if(Opacity<1)Opacity=1;
   }catch(Exception){}
  }

  private void CloseNotice()
  {
   var panel=errorPanel;
   errorPanel=null;
   if(panel!=null){try{Controls.Remove(panel);panel.Dispose();}catch(Exception){}}
  }

  /// <summary>
  /// The bundled installer runs elevated and silent on a pool thread; whatever its outcome, the
  /// failure flags are reset and the login or shell is tried again.
  /// </summary>
  private void InstallWebView2()
  {
   string boot=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"prereq","MicrosoftEdgeWebview2Setup.exe");
   if(!File.Exists(boot)){OpenSafe("https://go.microsoft.com/fwlink/p/?LinkId=2124703");return;}
   ShowNotice(I18n.Text("Устанавливаем компонент","Installing the component"),I18n.Text("Это займёт около минуты. Окно откроется само.","This takes about a minute. The window will open by itself."),
    I18n.Text("Подождите…","Please wait…"),()=>{},I18n.Text("Закрыть","Close"),()=>{Close();});
   ThreadPool.QueueUserWorkItem(_=>{
    try
    {
     var start=new ProcessStartInfo(boot,"/silent /install"){UseShellExecute=true,Verb="runas"};
     using(var process=Process.Start(start)){if(process!=null)process.WaitForExit();}
    }catch(Exception){}
    try{BeginInvoke((Action)(()=>{
     CloseNotice();
     shellFailed=false;
     loginPaneFailed=false;
     loginPane=null;
     if(session==null){ShowLogin(null);return;}
     Render();
    }));}catch(Exception){}
   });
  }

  /// <summary>
  /// An existing card is only brought to the front.
  /// </summary>
  private void ShowStartupError()
  {
   if(errorPanel!=null){errorPanel.BringToFront();return;}
   ShellHost.DiagLog("startup: page engine unavailable - error window shown");
   ShowNotice(I18n.Text("Не удалось открыть окно","The window could not open"),
    I18n.Text("Для окна приложения нужен компонент Microsoft WebView2. Его можно установить автоматически (нужен интернет).","The app window needs the Microsoft WebView2 component. It can be installed automatically (internet needed)."),
    I18n.Text("Повторить","Try again"),()=>{
     shellFailed=false;
     loginPaneFailed=false;
     loginPane=null;
     if(session==null){ShowLogin(null);return;}
     Render();
    },I18n.Text("Установить автоматически","Install automatically"),()=>{InstallWebView2();});
  }

  /// <summary>
  /// Every 40 ms it keeps the splash on top and decides when to remove it: 80 ms after the page is
  /// ready if it painted, otherwise 1.5 s after, or early on a failed engine, or after 15 s.
  /// Opacity rises by 0.34 per tick, about three ticks from hidden to full, and the web engine
  /// starts 1.5 s after the splash goes.
  /// </summary>
  private void StartReveal()
  {
   revealTimer=new System.Windows.Forms.Timer{Interval=40};
   revealTimer.Tick+=(_,__)=>{
    if(splash!=null){try{if(Controls.GetChildIndex(splash)!=0)splash.BringToFront();}catch(Exception){}}
    bool ready=shellShown&&shellHost!=null&&shellHost.Ready||loginWanted&&loginPane!=null&&loginPane.Ready;
    if(ready&&readyAt==DateTime.MinValue)readyAt=DateTime.UtcNow;
    bool settled=ready&&(DateTime.UtcNow-readyAt).TotalMilliseconds>=(shellPainted?80:1500);
    bool failedEarly=(shellFailed||loginPaneFailed||!HtmlPane.Available)&&session==null&&!pinDialogShowing
     &&(DateTime.UtcNow-revealStart).TotalMilliseconds>400;
    bool late=(DateTime.UtcNow-revealStart).TotalSeconds>15&&!pinDialogShowing;
    double elapsed=(DateTime.UtcNow-revealStart).TotalMilliseconds;
    if(splash!=null&&(settled||failedEarly||late))
    {
     try{Controls.Remove(splash);splash.Dispose();}catch(Exception){}
     splash=null;
     StopSplashTimer();
     ClampToScreen();
     var webEngineDelay=new System.Windows.Forms.Timer{Interval=1500};
     webEngineDelay.Tick+=(_,__)=>{
      webEngineDelay.Stop();webEngineDelay.Dispose();
      try{if(shellHost!=null)shellHost.StartWebEngine();}catch(Exception){}
     };
     webEngineDelay.Start();
     ShellHost.DiagLog("startup: content ready "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms after process start (ready="+ready+" late="+late+")");
    }
    if(Opacity<1&&(ready||failedEarly||late||splash!=null&&elapsed>250&&(shellShown||loginWanted||presized)))
    {
     if(Opacity==0)ClampToScreen();
     if(Opacity==0)ShellHost.DiagLog("startup: window shown "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms after process start");
     Opacity=Math.Min(1,Opacity+0.34);
    }
    if(Opacity>=1&&splash==null){revealTimer.Stop();revealTimer.Dispose();}
   };
   revealTimer.Start();
  }

  // ===== Shell state =====

  private void PushShellState(bool force)
  {var w=Stopwatch.StartNew();try{PushShellStateCore(force);}finally{if(w.ElapsedMilliseconds>150)ShellHost.DiagLog("slow UI: PushShellState "+w.ElapsedMilliseconds+" ms");}}
  /// <summary>
  /// Builds the whole shell state each time, only when the shell is shown and signed in, then
  /// caches it.
  /// </summary>
  private void PushShellStateCore(bool force)
  {
   if(shellHost==null||!shellShown||session==null)return;
   long rem=RemainingSeconds();
   bool expired=support!=null&&support.Enforced&&rem==0;
   string shownCountry=countryCode=="AUTO"?"JP":countryCode;
   var s=new Dictionary<string,object>();
   s["online"]=online;
   s["busy"]=UiBusy;
   string busyText=busy+"/"+UiBusy;
   if(busyText!=lastBusyLog)
   {
    lastBusyLog=busyText;
    ShellHost.DiagLog("state: busy(raw/shown)="+busyText+(busy&&runBackground?" [quiet background refresh - the screen does NOT say Connecting]":"")+" online="+online+" connecting="+connecting);
   }
   s["hasError"]=errorReport!=null&&!online;
   s["countryCode"]=countryCode;
   s["countryName"]=CountryFlags.Find(shownCountry).Name+(countryCode=="AUTO"?I18n.Text(" (авто)"," (auto)"):"");
   int? ping=online?engine.CurrentLatencyMs:(int?)null;
   s["pingMs"]=ping.HasValue?(object)ping.Value:null;
   DateTime? until=support==null||support.Term==null?(DateTime?)null:support.Term.ExpiresAtUtc;
   s["untilText"]=until.HasValue?until.Value.ToLocalTime().ToString(DatePattern(),AppCulture()):null;
   if(UiBusy&&!online){if(!shellBusySince.HasValue)shellBusySince=DateTime.UtcNow;}
   else shellBusySince=null;
   // "hop" turns true after 6 s of visible busy while offline.
   s["hop"]=shellBusySince.HasValue&&(DateTime.UtcNow-shellBusySince.Value).TotalSeconds>6;
   s["daysLeft"]=until.HasValue&&rem>0?(object)(int)Math.Ceiling(rem/86400d):null;
   if(online){if(!shellOnlineSince.HasValue)shellOnlineSince=DateTime.UtcNow;}
   else shellOnlineSince=null;
   // Milliseconds since the Unix epoch, as the page expects.
   s["since"]=shellOnlineSince.HasValue?(object)(long)(shellOnlineSince.Value-new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc)).TotalMilliseconds:null;
   s["expired"]=expired;
   s["unlimited"]=support!=null&&support.Term!=null&&!until.HasValue;
   string notice=null;
   // Notice priority: expired, then 30 minutes or less left, then a failed connect while idle.
   if(expired)notice=I18n.Text("Срок доступа закончился. Нажмите «Тариф и оплата».","Access expired. Open “Plan and payment”.");
   else if(rem>0&&rem<=1800)notice=I18n.Text("Скоро отключение. Продление — на вкладке «Тариф».","Access expires soon. Renew on the “Plan” tab.");
   else if(errorReport!=null&&!online&&!busy)notice=I18n.Text("Не удалось подключиться. Подробности — в «Диагностике».","Could not connect. See “Diagnostics” for details.");
   var required=ClientPolicy.Required;
   s["updReq"]=required!=null;
   if(required!=null)
   {
    s["updTitle"]=ClientPolicy.Text(0);
    s["updBody"]=ClientPolicy.Text(1);
    s["updBtn"]=ClientPolicy.Text(2);
    // An update policy replaces the notice with its banner while online and clears it while
    // offline.
    notice=online?ClientPolicy.Banner():null;
   }
   s["notice"]=notice;
   s["stage"]=ConnectStage();
   s["version"]=AppVersion;
   s["username"]=session.Username;
   s["role"]=session.Role;
   s["langCode"]=I18n.Language;
   s["langs"]=LocalizedLangNames();
   s["langIndex"]=Math.Max(0,Array.IndexOf(GeneratedTranslations.Codes,I18n.Preference));
   s["i18n"]=ShellStrings();
   s["shareUrl"]=PortalOrigin+"/vpn/";
   bool pinOn=false,autostart=false;
   try{pinOn=pin!=null&&pin.Exists;}catch(Exception){}
   try{autostart=store!=null&&new AutoStartSettings(store.Root).Enabled;}catch(Exception){}
   s["pinEnabled"]=pinOn;
   s["autostart"]=autostart;
   s["gamesDirect"]=GameDirect.Enabled;
   try
   {
    s["ownDirect"]=OwnDirect.Load();
    var serverDirect=new List<object>();
    PolicyInfo policy=access!=null?access.Policy:null;
    if(policy!=null&&policy.DomainRules!=null)
     foreach(DomainRule rule in policy.DomainRules)
      if(rule!=null&&rule.Domain!=null)serverDirect.Add(ConfigBuilder.Obj("d",rule.Domain,"r",rule.Route));
    s["serverDirect"]=serverDirect;
    var groups=new List<object>();
    foreach(ExceptionSets.Group group in ExceptionSets.All)
    {
     var services=new List<object>();
     foreach(ExceptionSets.Service service in group.Services)
      services.Add(ConfigBuilder.Obj("id",service.Id,"name",service.Name,"on",ExceptionSets.IsOn(service.Id),"dom",new List<string>(service.Domains),
       "al",ExceptionSets.AliasesOf(service.Id),"pop",service.Pop||group.Id=="games","games",GamesFor(service.Id)));
     groups.Add(ConfigBuilder.Obj("id",group.Id,"name",group.Name,"src",group.Source,"state",ExceptionSets.GroupState(group),"svc",services));
    }
    s["exGroups"]=groups;
    int gamesFound=0;
    try{gamesFound=InstalledGames.Scan(false).Count;}catch(Exception){}
    s["gamesFound"]=gamesFound;
    bool? wanted=SmartWant.Get();
    // The seen mode comes from the server policy when known, otherwise from the stored value.
    bool? seen=policy!=null?(bool?)(policy.RoutingMode=="smart_ru_direct"):SmartWant.Seen();
    if(policy!=null)SmartWant.MarkSeen(seen==true);
    s["modeKnown"]=true;
    s["smartMode"]=wanted.HasValue?wanted.Value:seen==true;
    s["smartSeen"]=seen.HasValue;
    s["smartPending"]=wanted.HasValue&&(!seen.HasValue||seen.Value!=wanted.Value);
    s["smartNote"]=modeNote??"";
   }catch(Exception){}
   s["unread"]=noticeFeed!=null?noticeFeed.Unread:0;
   var countries=new List<object>();
   foreach(CountryChoice choice in CountryFlags.Filter(""))
   {
    string detail=choice.Code=="AUTO"?I18n.Text("Сервер в Японии","Server in Japan")
     :choice.Code=="RU"?I18n.Text("Российский IP","Russian IP")
     :choice.Available&&choice.Code!="JP"?I18n.Text("Выход в этой стране","Exit in this country")
     :choice.Available?I18n.Text("Сервер в Японии","Server in Japan")
     :I18n.Text("Пока недоступно","Not available yet");
    countries.Add(new Dictionary<string,object>{{"code",choice.Code},{"name",choice.Name},{"available",choice.Available},{"detail",detail}});
   }
   s["countries"]=countries;
   var devices=new Dictionary<string,object>();
   var list=new List<object>();
   if(inventory!=null&&inventory.Devices!=null)
   {
    foreach(DeviceInfo device in inventory.Devices)
    {
     // Free slots are not listed; the capacity line still counts them.
     if(device.Availability=="free")continue;
     string status=device.Availability=="unavailable"?I18n.Text("Подготавливается","Preparing")
      :device.ConnectionStatus=="online"?I18n.Text("Сейчас подключено","Connected now"):I18n.Text("Не подключено","Not connected");
     list.Add(new Dictionary<string,object>{{"name",string.IsNullOrWhiteSpace(device.Name)?device.Code:device.Name},{"status",status},{"online",device.ConnectionStatus=="online"}});
    }
    if(inventory.Capacity!=null)
    {
     devices["capText"]=I18n.Text("Устройств: ","Devices: ")+inventory.Capacity.Used+" / "+inventory.Capacity.Total;
     if(inventory.Capacity.Free>0)devices["hint"]=I18n.Text("Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения.","Sign in with the same account on other devices. A slot is freed when a device disconnects.");
    }
   }
   devices["list"]=list;
   s["devices"]=devices;
   shellHost.PostState(s,force);
   SaveShellCache(s);
  }

  private void PostNotices()
  {
   if(shellHost==null||noticeFeed==null)return;
   var items=new List<object>();
   foreach(NoticeItem item in noticeFeed.Items)
    items.Add(new Dictionary<string,object>{{"id",item.Id},{"title",item.Title},{"body",item.Body},{"url",item.Url},{"unread",item.Unread}});
   shellHost.Post(new Dictionary<string,object>{{"t","notices"},{"items",items}});
  }

  private void ShellToast(string text)
  {
   if(shellHost!=null)shellHost.Post(new Dictionary<string,object>{{"t","toast"},{"text",text}});
  }

  private static string LogValue(Dictionary<string,object> m,string key)
  {
   object value;
   if(!m.TryGetValue(key,out value)||value==null)return "-";
   return Convert.ToString(value);
  }

  private static string Msg(Dictionary<string,object> m,string key)
  {
   object value;
   if(!m.TryGetValue(key,out value)||!(value is string))return null;
   return (string)value;
  }

  /// <summary>
  /// Gregorian calendar and no digit substitution keep dates and numbers in the same shape in every
  /// language.
  /// </summary>
  private static CultureInfo AppCulture()
  {
   CultureInfo culture;
   try{culture=(CultureInfo)CultureInfo.GetCultureInfo(I18n.Language).Clone();}
   catch(Exception){culture=(CultureInfo)CultureInfo.GetCultureInfo("en").Clone();}
   try{culture.DateTimeFormat.Calendar=new GregorianCalendar();}catch(Exception){}
   try{culture.NumberFormat.DigitSubstitution=DigitShapes.None;}catch(Exception){}
   return culture;
  }

  private static string DatePattern()
  {
   switch(I18n.Language)
   {
    case "ru":return "d MMM yyyy г.";
    case "zh":
    case "ja":return "yyyy年M月d日";
    case "ko":return "yyyy년 M월 d일";
   }
   return "d MMM yyyy";
  }

  /// <summary>
  /// Parsed with the invariant culture; missing or unparsable values give 0.
  /// </summary>
  private static double Number(Dictionary<string,object> m,string key)
  {
   object value;
   if(m.TryGetValue(key,out value)&&value!=null)
   {
    try{return Convert.ToDouble(value,CultureInfo.InvariantCulture);}catch(Exception){}
   }
   return 0;
  }

  /// <summary>
  /// Dispatches page messages on the UI thread; "on" is read once for the toggles. Any exception
  /// except out-of-memory becomes a toast.
  /// </summary>
  private void OnShellMessage(Dictionary<string,object> m)
  {
   string action=Msg(m,"a");
   if(action==null)return;
   try
   {
    bool on=m.ContainsKey("on")&&m["on"] is bool&&(bool)m["on"];
    switch(action)
    {
     case "painted":
      shellPainted=true;
      ShellHost.DiagLog("startup: first frame painted "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
      break;
     case "ready":
      ShellHost.DiagLog("startup: page says ready "+(int)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalMilliseconds+" ms");
      PushShellState(true);
      break;
     case "connect":
      ShellHost.DiagLog("connect requested by the page: trusted="+LogValue(m,"tr")+" detail="+LogValue(m,"d")+" pointer="+Msg(m,"pt")+" online="+online+" connecting="+connecting+" last inputs: "+Msg(m,"inp"));
      ToggleConnect();
      break;
     case "country":ChooseCountry(Msg(m,"code"));break;
     case "pings":MeasurePings();break;
     case "diagnostics":if(EnsureUnlocked())RunDiagnostics();break;
     case "diagSend":if(fullReport!=null)SendFullDiagnostics();else SendDiagnostics();break;
     case "diagFull":RunFullDiagnostics();break;
     case "notices":PollNotices(true);break;
     case "noticeRead":ReadNoticeFromShell(Msg(m,"id"));break;
     case "ownadd":
     {
      // The input is split on whitespace, commas and semicolons; more than one part adds each one
      // and counts outcomes. Example: 0 added, 2 duplicates and 0 bad gives "dup".
      string[] parts=Regex.Split((Msg(m,"v")??"").Trim(),"[\\s,;]+");
      int added=0,dup=0,bad=0;string lastAdded=null;bool many=parts.Length>1;string shown=null;string result="bad";
      if(many)
      {
       foreach(string part in parts)
       {
        if(part.Length==0)continue;
        string outcome=OwnDirect.Add(part,out shown);
        if(outcome==""){added++;lastAdded=shown;}
        else if(outcome=="dup")dup++;
        else bad++;
       }
       result=added>0?"":dup>0&&bad==0?"dup":"bad";
       shown=lastAdded;
      }
      else result=OwnDirect.Add(Msg(m,"v"),out shown);
      if(many&&added>0)
      {
       ShellToast(I18n.Text("Добавлено сайтов: "+added+(dup>0?", уже были: "+dup:"")+(bad>0?", не распознано: "+bad:"")+". Применится при следующем подключении.",
        "Sites added: "+added+(dup>0?", already there: "+dup:"")+(bad>0?", not recognised: "+bad:"")+". Applies from the next connection."));
       PushShellState(true);
       break;
      }
      ShellToast(result==""?I18n.Text("Добавлено: "+shown+". Применится при следующем подключении.","Added: "+shown+". Applies from the next connection.")
       :result=="ip"?I18n.Text("Нужен домен сайта, например sber.ru. IP-адреса пока не поддерживаются.","Enter a site domain such as sber.ru. IP addresses are not supported yet.")
       :result=="dup"?I18n.Text("Этот домен уже в списке.","This domain is already in the list.")
       :result=="full"?I18n.Text("В списке не больше 100 доменов.","The list holds up to 100 domains.")
       :result=="io"?I18n.Text("Не удалось сохранить список.","Could not save the list.")
       :I18n.Text("Не похоже на домен. Пример: sber.ru","That does not look like a domain. Example: sber.ru"));
      PushShellState(true);
      break;
     }
     case "ownrem":
      if(OwnDirect.Remove(Msg(m,"v")))ShellToast(I18n.Text("Убрано. Применится при следующем подключении.","Removed. Applies from the next connection."));
      PushShellState(true);
      break;
     case "svc":
      ExceptionSets.SetService(Msg(m,"id"),on);
      ShellToast(I18n.Text("Применится при следующем подключении.","Applies from the next connection."));
      PushShellState(true);
      break;
     case "updopen":ClientPolicy.OpenDownload();break;
     case "exopen":
      try{InstalledGames.Scan(true);}catch(Exception){}
      PushShellState(true);
      try{shellHost.Post(new Dictionary<string,object>{{"t","icons"},{"map",IconStore.Collect(true)}});}catch(Exception){}
      break;
     case "game":
      ExceptionSets.SetGames(new[]{Msg(m,"id")},on);
      ShellToast(I18n.Text("Применится при следующем подключении.","Applies from the next connection."));
      PushShellState(true);
      break;
     case "gamesall":
     {
      var ids=new List<string>();
      try{foreach(InstalledGame game in InstalledGames.Scan(false))ids.Add(game.Id);}catch(Exception){}
      ExceptionSets.SetGames(ids,on);
      ShellToast(I18n.Text("Применится при следующем подключении.","Applies from the next connection."));
      PushShellState(true);
      break;
     }
     case "grp":
      ExceptionSets.SetGroup(Msg(m,"id"),on);
      ShellToast(I18n.Text("Применится при следующем подключении.","Applies from the next connection."));
      PushShellState(true);
      break;
     case "exreset":
      OwnDirect.Clear();
      ExceptionSets.Clear();
      ShellToast(I18n.Text("Сброшено по умолчанию. Применится при следующем подключении.","Reset to defaults. Applies from the next connection."));
      PushShellState(true);
      break;
     case "smartmode":SetSmartMode(on);break;
     case "autostart":SetAutostartFromShell(on);break;
     case "pin":TogglePin();break;
     case "pinChange":
      if(busy||!EnsureUnlocked()||pin==null||!pin.Exists)break;
      CreatePin();
      PushShellState(true);
      break;
     case "lang":ChangeLanguage((int)Number(m,"index"));break;
     case "copy":
      try{Clipboard.SetText(Msg(m,"text")??"");ShellToast(Msg(m,"ok")??"");}
      catch(ExternalException){}
      break;
     case "openUrl":
     {
      string url=Msg(m,"url");
      // Only paths with a single leading slash are opened, on the portal origin.
      if(url!=null&&url.StartsWith("/")&&!url.StartsWith("//"))OpenSafe(PortalOrigin+url);
      break;
     }
     case "logout":Logout();break;
     case "weblogin":WebSessionLost();break;
     case "webpre":
      if(shellHost==null||session==null||busy)break;
      shellHost.UpdateCookies(api.BrowserCookies());
      shellHost.Navigate("/payments/",I18n.Language);
      break;
     case "update":CheckRelease(true);break;
     case "webretry":
      shellHost.UpdateCookies(api.BrowserCookies());
      shellHost.Retry();
      break;
     case "currency":shellHost.SetCurrency(Msg(m,"v"));break;
     case "web":
      shellHost.UpdateCookies(api.BrowserCookies());
      shellHost.Navigate(Msg(m,"path"),I18n.Language);
      break;
     case "rect":shellHost.SetRect(on,Number(m,"x"),Number(m,"y"),Number(m,"w"),Number(m,"h"));break;
     case "theme":
     {
      string theme=Msg(m,"v");
      shellHost.SetTheme(theme);
      // Everything but "light" counts as dark for the title bar.
      ApplyTitleTheme(theme!="light");
      BackColor=theme=="light"?Color.FromArgb(243,246,250):Color.FromArgb(8,13,23);
      shellHost.WatchWeb(true);
      break;
     }
    }
   }
   catch(Exception error)
   {
    if(error is OutOfMemoryException)throw;
    ShellToast(I18n.Error(error));
   }
  }

  /// <summary>
  /// While online or busy the page gets an empty map flagged online; pingBusy prevents overlapping
  /// runs.
  /// </summary>
  private void MeasurePings()
  {
   if(shellHost==null)return;
   if(online||busy)
   {
    shellHost.Post(new Dictionary<string,object>{{"t","pings"},{"map",new Dictionary<string,object>()},{"online",true}});
    return;
   }
   if(pingBusy)return;
   pingBusy=true;
   List<CountryRow> rows=ServerCountries.Rows;
   ThreadPool.QueueUserWorkItem(_=>{
    Dictionary<string,int> got=null;
    try{got=ServerCountries.PingAll(rows,false);}catch(Exception){}
    try{BeginInvoke((Action)(()=>{
     pingBusy=false;
     if(shellHost==null)return;
     var map=new Dictionary<string,object>();
     if(got!=null)foreach(var pair in got)map[pair.Key]=pair.Value;
     shellHost.Post(new Dictionary<string,object>{{"t","pings"},{"map",map},{"online",false}});
    }));}catch(Exception){pingBusy=false;}
   });
  }

  /// <summary>
  /// During a connect the choice is only saved for next time; while online it is refused.
  /// </summary>
  private void ChooseCountry(string code)
  {
   if(code==null||!ServerCountries.IsValidSelection(code))return;
   if(busy&&!online)
   {
    try{CountryPreference.Save(code);}catch(Exception){}
    countryCode=code;
    PushShellState(true);
    ShellToast(I18n.Text("Страна выбрана. Она применится при следующем подключении.","Country chosen. It applies from the next connection."));
    return;
   }
   if(busy)return;
   if(online){ShellToast(I18n.Text("Отключите VPN, чтобы выбрать другую страну.","Disconnect VPN to choose another country."));return;}
   try{CountryPreference.Save(code);}
   catch(IOException error){ShowError(error);return;}
   catch(UnauthorizedAccessException error){ShowError(error);return;}
   countryCode=code;
   PushShellState(true);
  }

  private void SendDiagnostics()
  {
   if(busy||errorReport==null||store==null)return;
   string report=errorReport;
   Guid id=reportId;
   Run(()=>api.SubmitDiagnostics(store.DeviceId,id,report),
    ()=>{
     shellHost.Post(new Dictionary<string,object>{{"t","closeDiag"}});
     ShellToast(I18n.Text("Отчёт отправлен в кабинет владельца.","Report sent to the owner’s account."));
    },
    failure=>{ShellToast(I18n.Error(failure));},false);
  }

  /// <summary>
  /// The session generation is captured first, tying the call to the current session; the local
  /// unread count drops only after the server saved it.
  /// </summary>
  private void ReadNoticeFromShell(string id)
  {
   if(id==null||noticeFeed==null)return;
   long expected=api.SessionGeneration;
   ThreadPool.QueueUserWorkItem(_=>{
    bool saved=false;
    try{api.ReadNotification(id,expected);saved=true;}catch(Exception){}
    if(closing||IsDisposed)return;
    try{BeginInvoke((Action)(()=>{
     if(!saved){ShellToast(I18n.Text("Не удалось сохранить. Повторите.","Could not save. Retry."));return;}
     foreach(NoticeItem item in noticeFeed.Items)
     {
      if(item.Id==id&&item.Unread)
      {
       item.Unread=false;
       if(noticeFeed.Unread>0)noticeFeed.Unread--;
      }
     }
     PushShellState(true);
    }));}catch(InvalidOperationException){}
   });
  }

  private void SetAutostartFromShell(bool wanted)
  {
   if(busy||store==null)return;
   if(!wanted){startupIntent.CancelByUser();autoLaunchPending=false;}
   Run(()=>{new AutoStartSettings(store.Root).SetEnabled(wanted);},
    ()=>{PushShellState(true);},
    e=>{PushShellState(true);ShellToast(I18n.Error(e));},false);
  }

  /// <summary>
  /// With a PIN set the dialog must return OK; without one a new PIN must be created. Either way
  /// the window ends unlocked.
  /// </summary>
  private void TogglePin()
  {
   if(busy||!EnsureUnlocked()||pin==null)return;
   if(pin.Exists)
   {
    using(var dialog=new PinDialog(pin,false,true))
    {
     if(dialog.ShowDialog(this)!=DialogResult.OK){PushShellState(true);return;}
    }
   }
   else if(!CreatePin()){PushShellState(true);return;}
   unlocked=true;
   PushShellState(true);
  }

  // ===== Notifications =====

  private void ClearNotices()
  {
   if(noticeDialog!=null&&!noticeDialog.IsDisposed)noticeDialog.Close();
   noticeFeed=null;
   noticeDue=0;
   SetNoticeBadge(0);
  }

  /// <summary>
  /// Polls at most every 60 s while visible, or at once when the user opens the list. A changed
  /// session generation clears the old feed, and answers from an older session are dropped.
  /// </summary>
  private void PollNotices(bool open)
  {
   if(session==null||closing||!open&&!Visible)return;
   long expected=api.SessionGeneration;
   if(noticeGeneration!=expected){ClearNotices();noticeGeneration=expected;}
   if(noticePending)return;
   if(!open&&clock.Elapsed.TotalMilliseconds<noticeDue)return;
   if(open&&!EnsureUnlocked())return;
   noticePending=true;
   noticeDue=clock.Elapsed.TotalMilliseconds+60000;
   ThreadPool.QueueUserWorkItem(_=>{
    NoticeFeed result=null;
    Exception failure=null;
    try{result=api.Notifications();}catch(Exception error){failure=error;}
    if(closing||IsDisposed)return;
    try{BeginInvoke((Action)(()=>{
     noticePending=false;
     if(closing||session==null||api.SessionGeneration!=expected)return;
     if(failure==null){noticeFeed=result;SetNoticeBadge(result.Unread);}
     if(!open)return;
     if(failure!=null)
     {
      UiBox.Show(this,I18n.Text("Не удалось обновить уведомления. Проверьте интернет и повторите.","Could not update notifications. Check your connection and retry."),"TORNELIX");
      return;
     }
     if(ShellActive){PostNotices();return;}
     ShowNotices();
    }));}catch(InvalidOperationException){}
   });
  }

  /// <summary>
  /// The count argument is unused; the badge comes from noticeFeed.Unread in the pushed state.
  /// </summary>
  private void SetNoticeBadge(int count){PushShellState(false);}

  /// <summary>
  /// The list and detail dialogs check the session generation before any action, so nothing acts on
  /// a feed from a previous session.
  /// </summary>
  private void ShowNotices()
  {
   if(noticeFeed==null||!EnsureUnlocked())return;
   long expected=api.SessionGeneration;
   using(var dialog=new PremiumForm{Text=I18n.Text("Уведомления","Notifications"),ClientSize=new Size(410,450),BackColor=Theme.Bg,ForeColor=Theme.Text,StartPosition=FormStartPosition.CenterParent,MinimizeBox=false,MaximizeBox=false})
   {
    noticeDialog=dialog;
    var list=new ListBox{Dock=DockStyle.Fill,BackColor=Theme.Card,ForeColor=Theme.Text,Font=Theme.Normal,IntegralHeight=false,BorderStyle=BorderStyle.None,ItemHeight=32};
    foreach(NoticeItem notice in noticeFeed.Items)list.Items.Add(notice);
    var open=Theme.Button(I18n.Text("Открыть сообщение","Open message"),true);
    open.Dock=DockStyle.Bottom;
    open.Height=48;
    open.Enabled=list.Items.Count>0;
    if(list.Items.Count==0)list.Items.Add(I18n.Text("Уведомлений пока нет","No notifications yet"));
    else list.SelectedIndex=0;
    Action show=()=>{
     var item=list.SelectedItem as NoticeItem;
     if(item==null||api.SessionGeneration!=expected)return;
     using(var detail=new PremiumForm{Text=item.Title,ClientSize=new Size(410,380),BackColor=Theme.Bg,ForeColor=Theme.Text,StartPosition=FormStartPosition.CenterParent,MinimizeBox=false,MaximizeBox=false})
     {
      var text=new TextBox{Text=item.Body,Multiline=true,ReadOnly=true,Dock=DockStyle.Fill,ScrollBars=ScrollBars.Vertical,BackColor=Theme.Card,ForeColor=Theme.Text,Font=Theme.Normal,BorderStyle=BorderStyle.None};
      var read=Theme.Button(I18n.Text("Прочитано","Mark as read"),true);
      read.Dock=DockStyle.Bottom;
      read.Height=46;
      read.Click+=(_,__)=>{
       read.Enabled=false;
       ThreadPool.QueueUserWorkItem(state=>{
        bool saved=false;
        try{api.ReadNotification(item.Id,expected);saved=true;}catch(Exception){}
        try{
         if(!detail.IsDisposed)detail.BeginInvoke((Action)(()=>{
          if(detail.IsDisposed||api.SessionGeneration!=expected)return;
          if(saved){item.Unread=false;detail.DialogResult=DialogResult.OK;return;}
          read.Enabled=true;
          UiBox.Show(detail,I18n.Text("Не удалось сохранить. Повторите.","Could not save. Retry."));
         }));
        }catch(InvalidOperationException){}
       });
      };
      detail.Controls.Add(text);
      detail.Controls.Add(read);
      if(!string.IsNullOrEmpty(item.Url))
      {
       var section=Theme.Button(I18n.Text("Открыть раздел","Open section"),false);
       section.Dock=DockStyle.Bottom;
       section.Height=46;
       section.Click+=(_,__)=>{if(api.SessionGeneration==expected)OpenSafe(PortalOrigin+item.Url);};
       detail.Controls.Add(section);
      }
      detail.ShowDialog(dialog);
     }
     // Putting the item back redraws its row with the new read state.
     if(!list.IsDisposed&&list.SelectedIndex>=0)list.Items[list.SelectedIndex]=item;
    };
    open.Click+=(_,__)=>show();
    list.DoubleClick+=(_,__)=>show();
    dialog.Controls.Add(list);
    dialog.Controls.Add(open);
    dialog.ShowDialog(this);
   }
   noticeDialog=null;
   // Clearing the due time makes the next poll run at once.
   noticeDue=0;
   PollNotices(false);
  }
 }
}
