using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    internal sealed class UpdateProgress : Control {
        internal int Percent;
        internal UpdateProgress() {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            Height = 8;
        }
        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.Clear(Theme.Card);
            // Percent is clamped to 0..100; a 200-pixel control at 37 fills 74 pixels.
            int w = (int)(Width * Math.Max(0, Math.Min(100, Percent)) / 100.0);
            // The gradient spans the whole control, so colours are fixed by position, not by fill
            // width. At zero width w is 0, and the brush is never built.
            if (w > 0) using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, Theme.Mint, Color.FromArgb(159, 230, 198), 0f))
                e.Graphics.FillRectangle(brush, 0, 0, w, Height);
        }
    }
}
