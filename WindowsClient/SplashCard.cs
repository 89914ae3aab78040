using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// The startup card: the steps done, the current one with a running bar, and a note when the
    /// server is slow. It sizes itself; MainForm only centres it.
    /// </summary>
    internal sealed class SplashCard : Control {
        private readonly string[] steps;
        private readonly string title;
        private int step;
        private string slow;
        private int frame = -1;
        private readonly double scale = DisplayScale.Value;

        internal SplashCard(string[] steps, string title) {
            this.steps = steps; this.title = title;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Theme.Card;
            Width = Px(360); Height = Px(96 + 26 * steps.Length);
        }

        private int Px(double value) { return (int)Math.Round(value * scale); }

        /// <summary>
        /// Called every 33 ms; it repaints only when the step, the note or the bar's frame
        /// changed.
        /// </summary>
        internal void Update(int step, string slowNote, double secondsSinceChange) {
            int next = (int)(secondsSinceChange * 30) % 60;
            if (step == this.step && slowNote == slow && next == frame) return;
            this.step = step; slow = slowNote; frame = next;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            g.Clear(Parent == null ? Theme.Bg : Parent.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath card = PremiumSurface.Rounded(new Rectangle(0, 0, Width - 1, Height - 1), Px(16)))
            using (SolidBrush fill = new SolidBrush(Theme.Card)) using (Pen edge = new Pen(Theme.Border)) { g.FillPath(fill, card); g.DrawPath(edge, card); }
            using (Font head = new Font("Segoe UI", 12f, FontStyle.Bold)) TextRenderer.DrawText(g, title, head, new Rectangle(Px(24), Px(18), Width - Px(48), Px(26)), Theme.Text, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            for (int i = 0; i < steps.Length; i++) {
                int top = Px(56 + 26 * i);
                Color mark = i < step ? Theme.Mint : i == step ? Theme.Platinum : Theme.Border;
                using (SolidBrush dot = new SolidBrush(mark)) g.FillEllipse(dot, Px(26), top + Px(6), Px(10), Px(10));
                TextRenderer.DrawText(g, steps[i], Theme.Normal, new Rectangle(Px(46), top, Width - Px(70), Px(22)), i <= step ? Theme.Text : Theme.Muted, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            // The bar: the finished share of the steps, with a short glint running along it so a
            // long wait still looks alive.
            Rectangle bar = new Rectangle(Px(24), Height - Px(32), Width - Px(48), Px(4));
            using (SolidBrush track = new SolidBrush(Theme.Border)) g.FillRectangle(track, bar);
            int done = bar.Width * Math.Min(steps.Length, step + 1) / Math.Max(1, steps.Length);
            using (SolidBrush fill = new SolidBrush(Theme.Mint)) g.FillRectangle(fill, bar.Left, bar.Top, done, bar.Height);
            int glint = bar.Left + (done - Px(30)) * Math.Max(0, frame) / 59;
            using (SolidBrush light = new SolidBrush(Color.FromArgb(120, 255, 255, 255))) g.FillRectangle(light, Math.Max(bar.Left, glint), bar.Top, Math.Min(Px(30), done), bar.Height);
            if (slow != null) TextRenderer.DrawText(g, slow, Theme.Normal, new Rectangle(Px(24), Height - Px(26), Width - Px(48), Px(22)), Theme.Muted, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
