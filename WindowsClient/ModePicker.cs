using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// A segmented choice between a few captions, picked by click or the arrow keys.
    /// </summary>
    internal sealed class ModePicker : Control {
        /// <summary>
        /// Index into options. The SelectedIndex setter clamps it, so it stays 0 when options is
        /// empty.
        /// </summary>
        private readonly string[] options;
        private int selected;

        internal ModePicker(string[] options) {
            this.options = options;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
        }

        internal int SelectedIndex {
            get { return selected; }
            // Out-of-range values clamp rather than wrap, so Left on the first option and Right on
            // the last do nothing. With no options this yields 0, because Math.Min gives -1 and
            // Math.Max lifts it back to 0.
            set { selected = Math.Max(0, Math.Min(options.Length - 1, value)); Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            Focus();
            // Maps x to an equal-width column. For example, Width 300 with 3 options and a click
            // at x=150 gives 150*3/300 = 1. Math.Max(1, Width) avoids a division by zero at zero
            // width.
            if (options.Length > 0) SelectedIndex = e.X * options.Length / Math.Max(1, Width);
        }

        /// <summary>
        /// Left and Right are normally focus-navigation keys. Claiming them here lets them reach
        /// OnKeyDown.
        /// </summary>
        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData); }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Left) SelectedIndex = selected - 1;
            else if (e.KeyCode == Keys.Right) SelectedIndex = selected + 1;
        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            // The clear runs before the size check, so a too-small or empty picker still shows the
            // parent background.
            g.Clear(Parent == null ? Theme.Bg : Parent.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (options.Length == 0 || Width < 10 || Height < 10) return;
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath outline = PremiumSurface.Rounded(frame, Height / 2))
            using (SolidBrush fill = new SolidBrush(Theme.Card)) using (Pen edge = new Pen(Theme.Border)) { g.FillPath(fill, outline); g.DrawPath(edge, outline); }
            for (int i = 0; i < options.Length; i++) {
                // Width comes from the difference of integer boundaries, so the cells tile the
                // control with no gap. For example, Width 100 with 3 options gives boundaries 0,
                // 33, 66 and 100, so the widths are 33, 33 and 34.
                Rectangle cell = new Rectangle(Width * i / options.Length, 0, Width * (i + 1) / options.Length - Width * i / options.Length, Height - 1);
                if (i == selected) {
                    Rectangle pill = Rectangle.Inflate(cell, -3, -3);
                    using (GraphicsPath shape = PremiumSurface.Rounded(pill, pill.Height / 2)) using (SolidBrush on = new SolidBrush(Theme.Platinum)) g.FillPath(on, shape);
                }
                TextRenderer.DrawText(g, options[i], Font, cell, i == selected ? Color.White : Theme.Muted, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(frame, -2, -2));
        }
    }
}
