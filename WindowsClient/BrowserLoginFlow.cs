/*
 * Runs one browser-confirmed sign-in. Start fetches a challenge on the thread pool, then a
 * 3-second UI timer polls until the server confirms, the deadline passes or an error ends the
 * flow. Worker results reach the owner control through Post, so fields are set and events raised
 * on its thread. Dispose ends the flow and cancels the server-side login unless a session was
 * already verified.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    internal sealed class BrowserLoginChallenge { internal string Url, Code, Matrix; }

    // One browser-confirmed login. Network work owns a private ClientApi so a
    // disposed form can neither dispose shared state nor be reached from the
    // worker.
    internal sealed class BrowserLoginFlow : IDisposable {
        private readonly Control ui;
        private readonly bool qr;
        private readonly ClientApi loginApi = new ClientApi();
        private readonly System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer { Interval = 3000 };
        /// <summary>
        /// ended is volatile because worker threads read it in Post. pending stops a tick from
        /// starting a request while another is still outstanding.
        /// </summary>
        private volatile bool ended; private bool pending;
        private DateTime deadline;
        internal int LifetimeSeconds = 600;
        internal string VerifiedSession;
        internal string Url, Code;
        internal string[] Rows;
        internal event Action Ready, Completed, Expired, Offline;
        internal event Action<Exception> Failed;

        internal BrowserLoginFlow(Control owner, bool qr) { ui = owner; this.qr = qr; poll.Tick += delegate { Poll(); }; }

        internal void Start() {
            pending = true;
            ThreadPool.QueueUserWorkItem(delegate {
                try {
                    BrowserLoginChallenge challenge = loginApi.BeginBrowserLogin(qr);
                    Post(delegate {
                        pending = false; Url = challenge.Url; Code = challenge.Code;
                        if (qr) Rows = QrMatrix.Rows(challenge.Matrix);
                        // LifetimeSeconds is read only here, when the challenge arrives. A later
                        // change does not move the deadline.
                        deadline = DateTime.UtcNow.AddSeconds(LifetimeSeconds); poll.Start();
                        Action ready = Ready; if (ready != null) ready();
                    });
                } catch (Exception error) {
                    Post(delegate { pending = false; Fail(error); });
                }
            });
        }

        private void Post(Action action) {
            // Drops the result if the flow has ended or the control cannot take messages. ended is
            // checked again on the UI thread because Dispose may run between queueing and
            // execution. A BeginInvoke failure on a handle destroyed in between is ignored.
            if (ended || ui.IsDisposed || !ui.IsHandleCreated) return;
            try { ui.BeginInvoke((Action)delegate { if (!ended) action(); }); } catch (InvalidOperationException) { }
        }

        private void Fail(Exception error) { poll.Stop(); Action<Exception> failed = Failed; if (failed != null) failed(error); }

        private void Poll() {
            if (ended || pending) return;
            if (DateTime.UtcNow >= deadline) { poll.Stop(); Action expired = Expired; if (expired != null) expired(); return; }
            pending = true;
            ThreadPool.QueueUserWorkItem(delegate {
                try {
                    bool complete = loginApi.PollBrowserLogin();
                    // The session is exported on the worker and published only together with
                    // Completed.
                    string verified = complete ? loginApi.ExportSession() : null;
                    Post(delegate {
                        pending = false;
                        if (complete) { poll.Stop(); VerifiedSession = verified; Action done = Completed; if (done != null) done(); }
                    });
                } catch (Exception error) {
                    Post(delegate {
                        pending = false;
                        ApiFailure apiFailure = error as ApiFailure;
                        // Network errors and timeouts leave the timer running, so the next tick
                        // retries. login_expired ends the flow the way the deadline does, and any
                        // other error stops polling through Fail.
                        if (apiFailure != null && (apiFailure.Code == "network_error" || apiFailure.Code == "request_timeout")) {
                            Action offline = Offline; if (offline != null) offline();
                        } else if (apiFailure != null && apiFailure.Code == "login_expired") { poll.Stop(); Action expired = Expired; if (expired != null) expired(); }
                        else Fail(error);
                    });
                }
            });
        }

        public void Dispose() {
            // Repeated calls do nothing. The session is captured before queueing. Without a
            // session the server login is cancelled off the UI thread, and loginApi is disposed
            // there in every case.
            if (ended) return; ended = true;
            try { poll.Stop(); poll.Dispose(); } catch (Exception) { }
            try { loginApi.AbortBrowserRequest(); } catch (Exception) { }
            string verified = VerifiedSession;
            ThreadPool.QueueUserWorkItem(delegate {
                try { if (verified == null) loginApi.CancelBrowserLogin(); } catch (Exception) { }
                finally { loginApi.Dispose(); }
            });
        }
    }
}
