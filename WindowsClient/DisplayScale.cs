/*
 * Works out the display scale factor as system DPI divided by 96, computes it on first read and
 * caches it for later reads.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace TorneLix.WindowsClient {
    internal static class DisplayScale {
        [DllImport("user32.dll")] private static extern uint GetDpiForSystem();
        [DllImport("user32.dll")] internal static extern bool SetProcessDPIAware();
        private static double cached;
        internal static double Value {
            get {
                if (cached > 0) return cached;
                double scale = 1;
                // Only DPI values from 96 to 480 are accepted, giving scales from 1.0 to 5.0; for
                // example 144 DPI gives 1.5, while 72 leaves the scale at 1.
                try { uint dpi = GetDpiForSystem(); if (dpi >= 96 && dpi <= 480) scale = dpi / 96.0; }
                catch (Exception) {
                    // If the DPI call throws, the screen's horizontal DPI is used instead, but
                    // never below 1.
                    try { using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero)) scale = Math.Max(1, graphics.DpiX / 96.0); }
                    catch (Exception) { }
                }
                return cached = scale;
            }
        }
    }
}
