using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Base window of the main form and the dialogs. It keeps the title bar in the app's theme:
    /// dark until the page asks for light.
    /// </summary>
    internal class PremiumForm : Form {
        [DllImport("dwmapi.dll")] private static extern int DwmSetWindowAttribute(IntPtr window, int attribute, ref int value, int size);
        private bool darkTitle = true;

        /// <summary>
        /// Handles are recreated at runtime (RightToLeftLayout, border changes), and each new one
        /// starts with a light frame, so the last choice is applied again.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyTitleTheme(darkTitle); }

        internal void ApplyTitleTheme(bool dark) {
            darkTitle = dark;
            if (!IsHandleCreated) return;
            int value = dark ? 1 : 0;
            // Attribute 20 is the immersive dark mode of current Windows 10/11 builds; the first
            // Windows 10 builds knew it as 19. Systems without it keep their default frame.
            try { if (DwmSetWindowAttribute(Handle, 20, ref value, 4) != 0) DwmSetWindowAttribute(Handle, 19, ref value, 4); }
            catch (DllNotFoundException) { } catch (EntryPointNotFoundException) { }
        }
    }
}
