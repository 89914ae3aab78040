/*
 * Owner-drawn WinForms button that shows the chosen connection country as a flag, a caption and a
 * ping reading, with a chevron that flips while Expanded is set. Callers set CountryCode,
 * LatencyMs, Expanded and Compact from outside and must call Invalidate themselves, because these
 * fields do not repaint the button; only hover changes repaint on their own. OnPaint picks one of
 * two layouts by Compact: the name stacked over the ping, or a single row with the ping
 * right-aligned next to a colored dot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorneLix.WindowsClient;

sealed class CountryButton : Button
{
    /// <summary>
    /// The AUTO code is drawn with the Japan flag and name; any other code passes through
    /// unchanged.
    /// </summary>
    internal string ResolvedCountryCode => CountryCode == "AUTO" ? "JP" : CountryCode;
    /// <summary>
    /// Caption always uses the resolved country's name, so AUTO shows Japan's name followed by a
    /// localized auto suffix.
    /// </summary>
    internal string Caption => CountryFlags.Find(ResolvedCountryCode).Name + (CountryCode == "AUTO" ? I18n.Text(" (авто)", " (auto)") : "");
    internal string CountryCode = "JP";
    internal bool Expanded;
    internal bool Compact;
    internal int? LatencyMs;
    bool hover;

    internal CountryButton()
    {
        FlatStyle = FlatStyle.Flat;
        FlatAppearance.BorderSize = 0;
        BackColor = Theme.Bg;
        ForeColor = Theme.Text;
        Cursor = Cursors.Hand;
        AccessibleName = I18n.Text("Страна подключения", "Connection country");
        // UserPaint hands all drawing to OnPaint. Double buffering with AllPaintingInWmPaint
        // avoids flicker, and ResizeRedraw repaints the rounded outline on every size change.
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        hover = true;
        Invalidate();
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        hover = false;
        Invalidate();
        base.OnMouseLeave(e);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        var graphics = e.Graphics;
        graphics.Clear(BackColor);
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        // The rectangle is inset by one pixel and shrunk by three so the antialiased outline with
        // radius 18 stays inside the client area.
        var bounds = new Rectangle(1, 1, Width - 3, Height - 3);
        using var path = PremiumSurface.Rounded(bounds, 18);
        using (var glow = new System.Drawing.Drawing2D.LinearGradientBrush(
            bounds,
            Color.FromArgb(26, 32, 37),
            Color.FromArgb(15, 19, 23),
            100))
            graphics.FillPath(glow, path);
        // The border turns green while the picker is open or the mouse is over the button.
        using (var border = new Pen(Expanded || hover ? Color.FromArgb(54, 140, 113) : Color.FromArgb(57, 73, 76)))
            graphics.DrawPath(border, path);
        if (Compact)
        {
            // Flag height is capped at 22 and shrinks on short buttons. For a height of 40 it is
            // 16, giving a 21x16 flag at 4:3.
            var compactSize = Math.Min(22, Height - 24);
            var compactFlag = new Rectangle(12, (Height - compactSize) / 2, compactSize * 4 / 3, compactSize);
            CountryFlags.Paint(graphics, ResolvedCountryCode, compactFlag);
            var latencyText = LatencyMs.HasValue ? LatencyMs.Value + " ms" : "Ping —";
            // Latency bands are mint under 100 ms, amber from 100 to 249, red from 250 up, and
            // muted when no value is known. The full layout uses the same bands.
            var color = !LatencyMs.HasValue ? Theme.Muted : LatencyMs.Value < 100 ? Theme.Mint : LatencyMs.Value < 250 ? Color.FromArgb(255, 184, 77) : Color.FromArgb(255, 104, 104);
            using (var nameFont = new Font("Segoe UI", 10, FontStyle.Bold))
                TextRenderer.DrawText(graphics, Caption, nameFont, new Rectangle(compactFlag.Right + 9, 6, Width - compactFlag.Right - 34, 22), Enabled ? Theme.Text : Theme.Muted, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            using (var pingFont = new Font("Segoe UI", 8.5f))
                TextRenderer.DrawText(graphics, latencyText, pingFont, new Rectangle(compactFlag.Right + 9, 28, Width - compactFlag.Right - 34, 20), color, TextFormatFlags.NoPrefix);
            using var arrow = new Pen(Theme.Text, 1.6f);
            var chevronX = Width - 18;
            var chevronY = Height / 2f;
            // vertical flips the chevron so it points up when Expanded and down otherwise. The
            // middle point sits 3 px past the center and the two ends 2 px before it.
            var vertical = Expanded ? -1 : 1;
            graphics.DrawLines(arrow, new[] {
                new PointF(chevronX - 5, chevronY - 2 * vertical),
                new PointF(chevronX, chevronY + 3 * vertical),
                new PointF(chevronX + 5, chevronY - 2 * vertical) });
            // Compact mode skips the full layout and the focus rectangle.
            return;
        }
        var flagSize = Math.Min(27, Height - 18);
        var flag = new Rectangle(17, (Height - flagSize) / 2, flagSize * 4 / 3, flagSize);
        CountryFlags.Paint(graphics, ResolvedCountryCode, flag);
        // The caption keeps at least 40 px of width and otherwise leaves 153 px on the right for
        // the ping text and chevron.
        using (var font = new Font("Segoe UI", 11f, FontStyle.Bold))
            TextRenderer.DrawText(graphics, Caption, font, new Rectangle(flag.Right + 14, 0, Math.Max(40, Width - flag.Right - 153), Height), Enabled ? Theme.Text : Theme.Muted,
                TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
        var pingText = "Ping " + (LatencyMs.HasValue ? LatencyMs.Value + " ms" : "—");
        var pingColor = !LatencyMs.HasValue ? Theme.Muted : LatencyMs.Value < 100 ? Theme.Mint : LatencyMs.Value < 250 ? Color.FromArgb(255, 184, 77) : Color.FromArgb(255, 104, 104);
        using (var font = new Font("Segoe UI", 9f, FontStyle.Regular))
        {
            // The dot is placed from the measured text width so it sits just left of the
            // right-aligned ping text, which ends 34 px from the right edge.
            var textWidth = TextRenderer.MeasureText(pingText, font).Width;
            using (var brush = new SolidBrush(pingColor))
                graphics.FillEllipse(brush, Width - 38 - textWidth - 10, Height / 2 - 3, 6, 6);
            TextRenderer.DrawText(graphics, pingText, font, new Rectangle(Width - 132, 0, 98, Height), pingColor,
                TextFormatFlags.NoPrefix | TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        using (var arrow = new Pen(Theme.Text, 1.6f))
        {
            var chevronX = Width - 25;
            var chevronY = Height / 2f;
            var vertical = Expanded ? -1 : 1;
            graphics.DrawLines(arrow, new[] {
                new PointF(chevronX - 5, chevronY - 2 * vertical),
                new PointF(chevronX, chevronY + 3 * vertical),
                new PointF(chevronX + 5, chevronY - 2 * vertical) });
        }
        // The focus rectangle is drawn only in the full layout, and only when Windows asks for
        // keyboard cues.
        if (Focused && ShowFocusCues)
            ControlPaint.DrawFocusRectangle(graphics, new Rectangle(7, 7, Width - 14, Height - 14), Theme.Text, Theme.Card);
    }
}
