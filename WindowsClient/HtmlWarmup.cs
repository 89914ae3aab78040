using System; using System.Drawing; using System.IO; using System.Windows.Forms; using Microsoft.Web.WebView2.WinForms;
namespace TorneLix.WindowsClient {
    internal static class HtmlWarmup {
        private static Form host; private static WebView2 view;
        internal static void Start() {
            try {
                // Runs once: a live host blocks repeats, and a failure resets host so a later call
                // may retry.
                if (host != null || !HtmlPane.Available) return;
                // Off-screen, 8x8 and fully transparent, so the warm-up is never seen.
                host = new WarmForm { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new Point(-32000, -32000), Size = new Size(8, 8), Opacity = 0 };
                // Same user data folder as HtmlPane, so panes created later reuse this profile.
                var props = new Microsoft.Web.WebView2.WinForms.CoreWebView2CreationProperties { UserDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORNELIX", "webview2") };
                view = new WebView2 { Dock = DockStyle.Fill, CreationProperties = props, DefaultBackgroundColor = Color.FromArgb(8, 13, 23) };
                host.Controls.Add(view); host.Show(); view.EnsureCoreWebView2Async(null);
            } catch (Exception) { host = null; }
        }
        // Shown without ever taking focus: a single activation of this host makes
        // Windows prime its own activation state, and zoning afterwards lands the
        // next window raw-activated — a captured window that paints nothing.
        private sealed class WarmForm : Form {
            protected override bool ShowWithoutActivation { get { return true; } }
            /// <summary>
            /// The bits are OR-ed onto the base styles, so the ones Form sets itself are kept.
            /// </summary>
            protected override CreateParams CreateParams { get { CreateParams p = base.CreateParams; p.ExStyle |= 0x08000000 | 0x00000080; return p; } }
        }
    }
}
