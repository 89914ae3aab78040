using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorneLix.WindowsClient;
using Xunit;

namespace TorneLix.Tests {
    /// <summary>
    /// The program as Program starts it: one MainForm on a UI thread with a message loop. The
    /// tests hand it the page's messages, as WebView2 would, and answer its message boxes, as the
    /// user would.
    /// </summary>
    internal sealed class App : IDisposable {
        private static readonly Control Ui = StartUi();
        internal readonly MainForm Form;

        private static Control StartUi() {
            Control created = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() => {
                // As Program does: a failing page control (WebView2 cannot paint under Mono) is
                // logged, not allowed to end the message loop.
                Application.ThreadException += (sender, e) => ShellHost.DiagLog("crash (UI thread): " + e.Exception.GetType().Name);
                created = new Control(); IntPtr handle = created.Handle; ready.Set(); Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return created;
        }

        /// <summary>
        /// A fresh app folder with a fixed installation id, so the stand-in sees the same device
        /// on every run.
        /// </summary>
        internal static void Reset(string device) {
            if (Directory.Exists(TestHome.App)) foreach (string file in Directory.GetFiles(TestHome.App)) File.Delete(file);
            Directory.CreateDirectory(TestHome.App);
            File.WriteAllText(Path.Combine(TestHome.App, "device-id.txt"), device);
        }

        internal App(Func<bool> takeStartupSignal = null) {
            var shown = new ManualResetEventSlim();
            Form = On(() => { var form = new MainForm(takeStartupSignal); form.Shown += delegate { shown.Set(); }; form.Show(); return form; });
            Assert.True(shown.Wait(20000));
        }

        /// <summary>
        /// Runs work on the UI thread. Under Mono an exception from a timer tick ends that thread,
        /// so the wait is bounded and fails instead of hanging the run.
        /// </summary>
        internal static T On<T>(Func<T> work) {
            if (!Ui.InvokeRequired) return work();
            T result = default(T); Exception error = null;
            var call = new Thread(() => { try { result = (T)Ui.Invoke(work); } catch (Exception e) { error = e; } }) { IsBackground = true };
            call.Start();
            Assert.True(call.Join(60000), "the UI thread stopped");
            if (error != null) throw error;
            return result;
        }

        internal T Field<T>(string name) { return On(() => (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)); }

        internal void Call(string method, params object[] arguments) {
            MethodInfo target = typeof(MainForm).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name == method && m.GetParameters().Length == arguments.Length);
            Ui.BeginInvoke((Action)(() => target.Invoke(Form, arguments)));
        }

        private static Dictionary<string, object> Message(object[] keyValues) {
            var message = new Dictionary<string, object>();
            for (int i = 0; i < keyValues.Length; i += 2) message[(string)keyValues[i]] = keyValues[i + 1];
            return message;
        }

        /// <summary>
        /// A message from index.html, through the handler the shell host calls.
        /// </summary>
        internal void Page(params object[] keyValues) { Call("OnShellMessage", Message(keyValues)); Idle(); }

        /// <summary>
        /// A message from the sign-in card of dialog.html.
        /// </summary>
        internal void Card(bool otpRequired, params object[] keyValues) { Call("OnLoginMessage", Message(keyValues), otpRequired); Idle(); }

        /// <summary>
        /// Waits until the UI thread has handled what is queued before this call.
        /// </summary>
        internal void Idle() { On(() => 0); }

        internal void Until(Func<bool> condition, int ms = 30000) {
            for (int waited = 0; !On(condition); waited += 100) {
                Assert.True(waited < ms, "timed out");
                Thread.Sleep(100);
            }
        }

        internal bool Busy { get { return Field<bool>("busy"); } }

        /// <summary>
        /// Answers the open UiBox, or another plain PremiumForm dialog, and returns its title and
        /// text.
        /// </summary>
        internal static string Answer(DialogResult result) {
            Form box = Find(f => f.GetType() == typeof(PremiumForm), "message box");
            return On(() => { string text = box.Text + "\n" + string.Join("\n", box.Controls.OfType<Label>().Select(l => l.Text)); box.DialogResult = result; return text; });
        }

        /// <summary>
        /// Fills a dialog's fields (name, text, …) and presses one of its buttons, as the user.
        /// </summary>
        internal static void Press<T>(string button, params string[] fields) where T : Form {
            Form dialog = Dialog<T>();
            On(() => {
                Func<string, object> field = name => typeof(T).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                for (int i = 0; i < fields.Length; i += 2) ((TextBox)field(fields[i])).Text = fields[i + 1];
                ((Button)field(button)).PerformClick();
                return 0;
            });
        }

        internal static Form Dialog<T>() where T : Form { return Find(f => f is T, typeof(T).Name); }

        /// <summary>
        /// Waits up to 30 s for a visible form the match accepts.
        /// </summary>
        private static Form Find(Func<Form, bool> match, string what) {
            Form found = null;
            for (int waited = 0; found == null; waited += 100) {
                Assert.True(waited < 30000, "no " + what);
                Thread.Sleep(100);
                found = On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f)));
            }
            return found;
        }

        /// <summary>
        /// Signs in through the sign-in card and waits until the account has loaded.
        /// </summary>
        internal void SignIn(string user, string password, bool remember = false) {
            Until(() => !Busy && Field<ProtectedStore>("store") != null);
            Card(false, "a", "login", "user", user, "pass", password, "remember", remember);
            Until(() => Field<SessionInfo>("session") != null && Field<SupportInfo>("support") != null && !Busy);
        }

        /// <summary>
        /// Quits as the tray's Quit does: a real exit, not hiding to the tray.
        /// </summary>
        public void Dispose() {
            On(() => {
                if (!Form.IsDisposed) {
                    typeof(MainForm).GetField("realExit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, true);
                    Form.Close();
                }
                return 0;
            });
        }
    }
}
