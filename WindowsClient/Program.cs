using System;
using System.Threading;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// One instance per machine, since the tunnel is machine-wide. A second launch hands its start
    /// to the running instance and exits: a manual launch brings the window forward, a Start with
    /// Windows launch becomes the startup signal that MainForm polls.
    /// </summary>
    internal static class Program {
        private static int startupSignal, activationPending;

        [STAThread]
        private static void Main(string[] args) {
            // System-aware, before any window exists: DisplayScale reads the system DPI and the
            // shell maps page pixels with it.
            try { DisplayScale.SetProcessDPIAware(); } catch (DllNotFoundException) { } catch (EntryPointNotFoundException) { }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => ShellHost.DiagLog("crash (UI thread): " + e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => ShellHost.DiagLog("crash: " + e.ExceptionObject);
            // The signals outlive Main on purpose: the watcher below waits on them until the
            // process ends.
            EventWaitHandle activate = new EventWaitHandle(false, EventResetMode.AutoReset, BuildFlavor.MutexName + ".Activate");
            EventWaitHandle startup = new EventWaitHandle(false, EventResetMode.AutoReset, BuildFlavor.MutexName + ".Startup");
            using (Mutex instance = new Mutex(false, BuildFlavor.MutexName)) {
                bool owned;
                // After an update the previous instance may still be closing.
                try { owned = instance.WaitOne(Array.IndexOf(args, "--update-complete") >= 0 ? 15000 : 0); }
                catch (AbandonedMutexException) { owned = true; }
                if (!owned) { (Array.IndexOf(args, "--autostart") >= 0 ? startup : activate).Set(); return; }
                try {
                    MainForm form = new MainForm(() => Interlocked.Exchange(ref startupSignal, 0) == 1);
                    // Before the window has a handle it cannot be invoked; the activation waits
                    // for Shown.
                    form.Shown += delegate { if (Interlocked.Exchange(ref activationPending, 0) == 1) form.ActivateFromAnotherLaunch(); };
                    Thread watch = new Thread(delegate () {
                        WaitHandle[] signals = { activate, startup };
                        while (true) {
                            if (WaitHandle.WaitAny(signals) == 1) { Interlocked.Exchange(ref startupSignal, 1); continue; }
                            try { if (form.IsHandleCreated) form.ActivateFromAnotherLaunch(); else Interlocked.Exchange(ref activationPending, 1); }
                            catch (InvalidOperationException) { }
                        }
                    }) { IsBackground = true };
                    watch.Start();
                    Application.Run(form);
                } finally { instance.ReleaseMutex(); }
            }
        }
    }
}
