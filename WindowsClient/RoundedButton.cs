/*
 * Theme holds the shared dark palette and font, plus factories for styled labels and buttons.
 * Theme.Button returns a RoundedButton, either primary (Platinum fill, white text, no border) or
 * secondary (Card fill, one-pixel border). RoundedButton tracks hover and pressed state from mouse
 * events, repainting on each change. OnPaint draws a shadowed rounded gradient body, borders, an
 * optional line texture, the text and a focus rectangle. At paint time a button counts as primary
 * when its BackColor equals Theme.Platinum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorneLix.WindowsClient;

internal static class Theme {
    internal static readonly Color Bg = Color.FromArgb(7, 11, 18);
    internal static readonly Color Card = Color.FromArgb(14, 21, 34);
    internal static readonly Color Text = Color.FromArgb(232, 238, 246);
    internal static readonly Color Muted = Color.FromArgb(147, 161, 181);
    internal static readonly Color Mint = Color.FromArgb(62, 224, 138);
    internal static readonly Color Platinum = Color.FromArgb(31, 123, 255);
    internal static readonly Color Border = Color.FromArgb(54, 70, 96);
    internal static readonly Font Normal = new Font("Segoe UI", 10);

    internal static Label Label(string text, float size, bool bold) {
        // Inside the initializer, the right-hand Text resolves to the Theme.Text color, not the
        // label's own Text property.
        return new Label {
            Text = text,
            ForeColor = Text,
            BackColor = Color.Transparent,
            Font = new Font("Segoe UI", size, bold ? FontStyle.Bold : FontStyle.Regular),
            AutoEllipsis = true
        };
    }

    internal static Button Button(string text, bool primary) {
        RoundedButton button = new RoundedButton {
            Text = text,
            FlatStyle = FlatStyle.Flat,
            BackColor = primary ? Platinum : Card,
            ForeColor = primary ? Color.White : Text,
            Font = new Font("Segoe UI", 10, FontStyle.Bold),
            Cursor = Cursors.Hand,
            UseVisualStyleBackColor = false
        };
        button.FlatAppearance.BorderColor = Border;
        button.FlatAppearance.BorderSize = primary ? 0 : 1;
        button.FlatAppearance.MouseOverBackColor = primary ? Color.FromArgb(61, 150, 255) : Border;
        return button;
    }
}

/// <summary>Buttons are drawn as rounded controls; the regular client rectangle stays opaque.</summary>
internal class RoundedButton : Button {
    private bool hover;
    private bool pressed;

    internal RoundedButton() {
        // The control paints every pixel itself, redraws on resize and is double-buffered.
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
    /// <summary>
    /// Leaving also clears pressed, so dragging off a held button does not leave it drawn as
    /// pressed.
    /// </summary>
    protected override void OnMouseLeave(EventArgs e) { hover = pressed = false; Invalidate(); base.OnMouseLeave(e); }
    protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
    protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

    protected override void OnPaint(PaintEventArgs e) {
        // Clearing to the parent's colour makes the corners outside the rounded path blend into
        // the background.
        e.Graphics.Clear(Parent == null ? Theme.Bg : Parent.BackColor);
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        // Below 20 px in either dimension only the background is painted, with no body or text.
        if (Width < 20 || Height < 20) return;
        bool light = BackColor == Theme.Platinum;
        // Disabled takes precedence, then pressed (10% darker), then hover (6% lighter).
        Color fill = !Enabled ? Theme.Border : pressed ? ControlPaint.Dark(BackColor, .10f) : hover ? ControlPaint.Light(BackColor, .06f) : BackColor;
        // Inset by 1 px, with 5 px taken off the height for the shadow shifted 2 px down; a 302 by
        // 42 button gives a 299 by 37 body at (1,1).
        Rectangle rectangle = new Rectangle(1, 1, Width - 3, Height - 5);
        using (var path = PremiumSurface.Rounded(rectangle, 12)) {
            using (var shadow = new Pen(Color.FromArgb(130, 0, 0, 0), 3)) { e.Graphics.TranslateTransform(0, 2); e.Graphics.DrawPath(shadow, path); e.Graphics.ResetTransform(); }
            Color top = !Enabled ? fill : light ? (pressed ? Color.FromArgb(185, 188, 193) : Color.FromArgb(225, 229, 234)) : ControlPaint.Light(fill, .035f);
            Color bottom = !Enabled ? fill : light ? Color.FromArgb(162, 168, 177) : Color.FromArgb(18, 20, 24);
            using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, top, bottom, 90f)) {
                // A vertical three-stop blend puts the fill colour at 48% between the top and
                // bottom shades.
                var blend = new System.Drawing.Drawing2D.ColorBlend(); blend.Colors = new[] { top, fill, bottom }; blend.Positions = new[] { 0f, .48f, 1f }; brush.InterpolationColors = blend;
                e.Graphics.FillPath(brush, path);
            }
            using (var border = new Pen(light ? Color.FromArgb(235, 237, 240) : Theme.Border)) e.Graphics.DrawPath(border, path);
            // A second path 2 px inside, with radius 9, draws a faint inner highlight.
            rectangle.Inflate(-2, -2);
            using (var inner = PremiumSurface.Rounded(rectangle, 9))
            using (var innerPen = new Pen(light ? Color.FromArgb(100, 255, 255, 255) : Color.FromArgb(20, 203, 214, 230))) e.Graphics.DrawPath(innerPen, inner);
            // Only buttons at least 60 px tall get the texture: faint horizontal lines every 3 px,
            // clipped to the body, with the clip undone by Restore.
            if (Height >= 60) {
                var state = e.Graphics.Save(); e.Graphics.SetClip(path);
                using (var fiber = new Pen(light ? Color.FromArgb(12, 255, 255, 255) : Color.FromArgb(5, 255, 255, 255))) for (int row = 3; row < Height - 3; row += 3) e.Graphics.DrawLine(fiber, 4, row, Width - 5, row);
                e.Graphics.Restore(state);
            }
        }
        // Text wraps and ends in an ellipsis if it overflows; disabled buttons use the muted
        // colour.
        TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(5, 2, Width - 10, Height - 4), Enabled ? ForeColor : Theme.Muted, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);
        if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(7, 5, Width - 14, Height - 10), ForeColor, fill);
    }
}
