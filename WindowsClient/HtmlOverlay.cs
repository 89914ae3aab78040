using System;using System.Collections.Generic;using System.ComponentModel;using System.Diagnostics;using System.Drawing;using System.Drawing.Imaging;using System.IO;using System.Threading;using System.Threading.Tasks;using System.Web.Script.Serialization;using System.Windows.Forms;using Microsoft.Web.WebView2.WinForms;using Microsoft.Web.WebView2.Core;using System.Runtime.InteropServices; using System.Linq; using System.Runtime.CompilerServices;
using Timer = System.Windows.Forms.Timer;

namespace TorneLix.WindowsClient {
    internal static class HtmlOverlay {
        // A real frame of the parent, dimmed, shown as the moment a window opens
        // until its own page has painted — a uniform tint there read as a hole
        // punched through to the desktop. Null when the owner cannot be read.
        internal static string Snapshot(Control owner) {
            try {
                Rectangle b = owner.RectangleToScreen(owner.ClientRectangle);
                // Owners under 100 px on either side get no snapshot.
                if (b.Width < 100 || b.Height < 100) return null;
                using (Bitmap full = new Bitmap(b.Width, b.Height)) {
                    using (Graphics g = Graphics.FromImage(full)) g.CopyFromScreen(b.Location, Point.Empty, b.Size);
                    // Small enough to ship to the page, which blurs it there —
                    // GDI's own blur only reads its edges.
                    int width = Math.Min(960, b.Width), height = (int)((long)b.Height * width / b.Width);
                    using (Bitmap small = new Bitmap(full, new Size(width, height))) {
                        // Sixteen by ten samples, 160 pixels. sum/160/3 is the mean channel value,
                        // and a frame averaging under 14 of 255 is treated as unusable.
                        using (Bitmap probe = new Bitmap(small, new Size(16, 10))) {
                            long sum = 0;
                            for (int y = 0; y < 10; y++) for (int x = 0; x < 16; x++) { Color c = probe.GetPixel(x, y); sum += c.R + c.G + c.B; }
                            if (sum / 160 / 3 < 14) return null;
                        }
                        // The frame of the parent itself, not that frame blurred:
                        // a blurred pane reads visibly behind the real window drawn
                        // over it for a moment, and the claim-time blur covers the
                        // transition from it instead.
                        using (Bitmap scaled = new Bitmap(full, new Size(width, height)))
                        using (MemoryStream buffer = new MemoryStream()) {
                            // A missing JPEG encoder throws here, and the catch turns it into
                            // null.
                            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.MimeType == "image/jpeg");
                            EncoderParameters parameters = new EncoderParameters(1);
                            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 55L);
                            scaled.Save(buffer, codec, parameters);
                            return "data:image/jpeg;base64," + Convert.ToBase64String(buffer.ToArray());
                        }
                    }
                }
            } catch (Exception) { return null; }
        }

        internal static bool CoverOwner(Form dialog, HtmlPane pane) {
            Form owner = dialog.Owner;
            // Returns false, leaving the dialog unchanged, when there is no visible, restored
            // owner.
            if (owner == null || !owner.Visible || owner.WindowState == FormWindowState.Minimized) return false;
            // An owner tagged "nosnap" is still covered, only without a backdrop.
            string frame = owner.Tag as string == "nosnap" ? null : Snapshot(owner);
            // The cover is sized to fit exactly one monitor; a stale minimum wider
            // than that would push the window off the owner's own screen.
            dialog.MinimumSize = Size.Empty;
            dialog.FormBorderStyle = FormBorderStyle.None; dialog.StartPosition = FormStartPosition.Manual;
            // Covers exactly the owner's client area, in screen coordinates.
            dialog.Bounds = owner.RectangleToScreen(owner.ClientRectangle);
            if (frame != null && pane != null) pane.SetBackdrop(frame);
            return true;
        }

        // Dialogs start transparent: a window whose first frame fails to paint
        // shows the uniform colour a child never repainted, which reads as the
        // same hole. The page reports when its first frame has painted; the
        // guard reveals anyway, since no reveal may be skipped.
        internal static void FadeIn(Form form, int wait) {
            // After wait ms, opacity rises by 0.12 every 16 ms: nine ticks, about 144 ms, from 0
            // to 1.
            Timer t = new Timer { Interval = wait };
            t.Tick += delegate {
                t.Stop(); t.Dispose();
                if (form.IsDisposed) return;
                Timer step = new Timer { Interval = 16 };
                step.Tick += delegate { if (form.IsDisposed) { step.Dispose(); return; } form.Opacity = Math.Min(1d, form.Opacity + 0.12); if (form.Opacity >= 1d) { step.Stop(); step.Dispose(); } };
                step.Start();
            };
            t.Start();
        }

        /// <summary>
        /// Returns null when the files are missing or setup throws; callers then carry on without a
        /// pane.
        /// </summary>
        internal static HtmlPane Attach(Control host, Action<Dictionary<string, object>> messages, Action loaded, Action failed) {
            if (!HtmlPane.Available) return null;
            HtmlPane pane = null;
            try {
                pane = new HtmlPane(messages, delegate(Exception error) {
                    // pane is read when the failure runs, after the constructor has returned and
                    // assigned it.
                    HtmlPane current = pane;
                    // Restores full opacity so a failed dialog is not left invisible, removes and
                    // disposes the pane, then reports failed.
                    Action recover = delegate { try { Form f = host as Form; if (f != null && !f.IsDisposed) f.Opacity = 1; } catch (Exception) { } try { if (current != null) { host.Controls.Remove(current.View); current.Dispose(); } } catch (Exception) { } if (failed != null) failed(); };
                    // Marshalled to the host's thread when it has a handle; otherwise run in
                    // place.
                    if (host.IsHandleCreated && !host.IsDisposed) host.BeginInvoke(recover); else recover();
                });
                pane.View.Bounds = host.ClientRectangle;
                pane.View.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                if (loaded != null) pane.Loaded += loaded;
                Form form = host as Form;
                // Only dialogs fade; the main window is never made transparent.
                if (form != null && !(host is MainForm)) {
                    form.Opacity = 0;
                    pane.Loaded += delegate { FadeIn(form, 140); };
                    // The guard races the page's own signal, so a dialog that found
                    // its content already painted would be seen transparent for its
                    // whole duration — and a dialog whose owner left mid-creation
                    // would stay transparent forever.
                    Timer guard = new Timer { Interval = 4000 };
                    // After 4 s the form is forced opaque whether or not Loaded fired.
                    guard.Tick += delegate { guard.Stop(); guard.Dispose(); if (!form.IsDisposed && form.Opacity < 1) form.Opacity = 1; };
                    guard.Start();
                }
                // Parented and on top before Start, so the browser is created inside its host.
                host.Controls.Add(pane.View); pane.View.BringToFront(); pane.Start(); return pane;
            } catch (Exception) { try { if (pane != null) { host.Controls.Remove(pane.View); pane.Dispose(); } } catch (Exception) { } return null; }
        }
    }
}
