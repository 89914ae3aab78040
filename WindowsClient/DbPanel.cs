using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// A panel that paints without flicker; the notice card draws its border on it.
    /// </summary>
    internal sealed class DbPanel : Panel {
        internal DbPanel() { DoubleBuffered = true; ResizeRedraw = true; }
    }

    /// <summary>
    /// The emblem above a notice card's title: the app's mark, and with kind 2 the attention
    /// variant shown on problem cards.
    /// </summary>
    internal sealed class MarkPanel : Control {
        private readonly int kind;

        internal MarkPanel(int kind) {
            this.kind = kind;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            g.Clear(Parent == null ? Theme.Card : Parent.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(Width, Height) - 4;
            if (size < 8) return;
            Rectangle badge = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            Color accent = kind == 2 ? Color.FromArgb(255, 184, 77) : Theme.Mint;
            using (GraphicsPath shape = PremiumSurface.Rounded(badge, size / 4))
            using (SolidBrush fill = new SolidBrush(Color.FromArgb(40, accent))) using (Pen edge = new Pen(accent, Math.Max(2f, size / 24f))) { g.FillPath(fill, shape); g.DrawPath(edge, shape); }
            using (Pen stroke = new Pen(accent, Math.Max(3f, size / 10f)) { StartCap = LineCap.Round, EndCap = LineCap.Round }) {
                int cx = badge.Left + size / 2, top = badge.Top + size / 4, bottom = badge.Bottom - size / 4;
                if (kind == 2) {
                    // An exclamation mark: the stroke, then the dot.
                    g.DrawLine(stroke, cx, top, cx, bottom - size / 6);
                    g.DrawLine(stroke, cx, bottom, cx, bottom + 0.5f);
                } else {
                    // The letter T of the brand.
                    g.DrawLine(stroke, badge.Left + size / 4, top, badge.Right - size / 4, top);
                    g.DrawLine(stroke, cx, top, cx, bottom);
                }
            }
        }
    }
}
