using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Plain mutable fields. Find builds a new instance on every call, so callers never share one.
    /// </summary>
    internal sealed class CountryChoice {
        internal string Code, Name;
        internal bool Available;
        /// <summary>
        /// List controls and screen readers show this.
        /// </summary>
        public override string ToString() { return Name; }
    }

    /// <summary>
    /// Country names and flags for the country pickers. It reads only ServerCountries' list in
    /// memory, since the state push asks for it every second.
    /// </summary>
    internal static class CountryFlags {
        /// <summary>
        /// Never null: any code gets an entry, named by Windows' region list or by the code itself.
        /// </summary>
        internal static CountryChoice Find(string code) {
            // A null code is treated as an empty one.
            code = code ?? "";
            string name;
            switch (code) {
                // AUTO is not a region code, so it is named here rather than through RegionInfo.
                case "AUTO": name = I18n.Text("Автоматически", "Automatic"); break;
                case "JP": name = I18n.Text("Япония", "Japan"); break;
                case "RU": name = I18n.Text("Россия", "Russia"); break;
                case "US": name = I18n.Text("США", "USA"); break;
                case "DE": name = I18n.Text("Германия", "Germany"); break;
                default:
                    // RegionInfo throws ArgumentException for names it does not know. The code
                    // itself is then shown. EnglishName does not follow the UI language.
                    try { name = new RegionInfo(code).EnglishName; } catch (ArgumentException) { name = code; }
                    break;
            }
            // Availability is read from ServerCountries on every call, not cached in the choice.
            return new CountryChoice { Code = code, Name = name, Available = ServerCountries.IsAvailable(code) };
        }

        /// <summary>
        /// Auto first, then Japan and Russia, then the server's other countries in its order. An
        /// empty query lists everything; otherwise code or name must contain it.
        /// </summary>
        internal static List<CountryChoice> Filter(string query) {
            // The fixed head comes first. Codes the server repeats from it are skipped, so each
            // code appears once.
            List<string> codes = new List<string> { "AUTO", "JP", "RU" };
            foreach (CountryRow row in ServerCountries.Rows) if (!codes.Contains(row.Code)) codes.Add(row.Code);
            string wanted = (query ?? "").Trim();
            List<CountryChoice> result = new List<CountryChoice>();
            foreach (string code in codes) {
                CountryChoice choice = Find(code);
                // Codes are matched ordinally and names with the current culture, both ignoring
                // case, so "ja" finds "JP" and "Japan".
                if (wanted.Length == 0 || choice.Code.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0 || choice.Name.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0) result.Add(choice);
            }
            return result;
        }

        /// <summary>
        /// A simplified flag filling bounds; a globe for Auto and a plain tile with the code for
        /// countries without a drawing.
        /// </summary>
        internal static void Paint(Graphics g, string code, Rectangle bounds) {
            // Below 4 pixels on either side nothing is drawn at all.
            if (bounds.Width < 4 || bounds.Height < 4) return;
            // The caller's smoothing mode is restored in the finally block, even when drawing
            // throws.
            SmoothingMode smoothing = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            try {
                switch (code) {
                    case "JP":
                        g.FillRectangle(Brushes.White, bounds);
                        // The disc is 3/5 of the height and centred. For a height of 20 it is 12
                        // pixels wide.
                        int d = bounds.Height * 3 / 5;
                        using (SolidBrush red = new SolidBrush(Color.FromArgb(188, 0, 45))) g.FillEllipse(red, bounds.Left + (bounds.Width - d) / 2, bounds.Top + (bounds.Height - d) / 2, d, d);
                        break;
                    case "RU": Stripes(g, bounds, Color.White, Color.FromArgb(0, 57, 166), Color.FromArgb(213, 43, 30)); break;
                    case "DE": Stripes(g, bounds, Color.Black, Color.FromArgb(221, 0, 0), Color.FromArgb(255, 206, 0)); break;
                    case "US":
                        // Each edge is computed as Height*i/7, so rounding is spread across the
                        // stripes and they tile the height exactly. For a height of 20 the edges
                        // are 0,2,5,8,11,14,17,20.
                        for (int i = 0; i < 7; i++)
                            using (SolidBrush stripe = new SolidBrush(i % 2 == 0 ? Color.FromArgb(178, 34, 52) : Color.White))
                                g.FillRectangle(stripe, bounds.Left, bounds.Top + bounds.Height * i / 7, bounds.Width, bounds.Height * (i + 1) / 7 - bounds.Height * i / 7);
                        // The blue block covers 2/5 of the width and the top 4 of the 7 stripes.
                        using (SolidBrush blue = new SolidBrush(Color.FromArgb(60, 59, 110))) g.FillRectangle(blue, bounds.Left, bounds.Top, bounds.Width * 2 / 5, bounds.Height * 4 / 7);
                        break;
                    case "AUTO":
                        using (Pen line = new Pen(Theme.Mint, Math.Max(1f, bounds.Height / 14f))) {
                            // Two pixels smaller than the shorter side, so the pen stays inside
                            // bounds.
                            int size = Math.Min(bounds.Width, bounds.Height) - 2;
                            Rectangle globe = new Rectangle(bounds.Left + (bounds.Width - size) / 2, bounds.Top + (bounds.Height - size) / 2, size, size);
                            g.DrawEllipse(line, globe);
                            g.DrawEllipse(line, globe.Left + size / 4, globe.Top, size / 2, size);
                            g.DrawLine(line, globe.Left, globe.Top + size / 2, globe.Right, globe.Top + size / 2);
                        }
                        // This returns early, so the globe gets no edge frame.
                        return;
                    default:
                        using (SolidBrush tile = new SolidBrush(Theme.Border)) g.FillRectangle(tile, bounds);
                        // The font is 1/2.6 of the height, never below 5 pixels.
                        using (Font font = new Font("Segoe UI", Math.Max(5f, bounds.Height / 2.6f), FontStyle.Bold, GraphicsUnit.Pixel))
                            System.Windows.Forms.TextRenderer.DrawText(g, code ?? "", font, bounds, Theme.Text, System.Windows.Forms.TextFormatFlags.HorizontalCenter | System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.NoPadding);
                        break;
                }
                // The frame is drawn Width-1 by Height-1, so it stays inside bounds, in a
                // translucent black.
                using (Pen edge = new Pen(Color.FromArgb(60, 0, 0, 0))) g.DrawRectangle(edge, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
            } finally { g.SmoothingMode = smoothing; }
        }

        private static void Stripes(Graphics g, Rectangle bounds, params Color[] colors) {
            // The edges come from Height*i/count, so the stripes tile without gaps. For a height
            // of 16 and three colours the edges are 0,5,10,16, giving heights 5, 5 and 6.
            for (int i = 0; i < colors.Length; i++)
                using (SolidBrush brush = new SolidBrush(colors[i]))
                    g.FillRectangle(brush, bounds.Left, bounds.Top + bounds.Height * i / colors.Length, bounds.Width, bounds.Height * (i + 1) / colors.Length - bounds.Height * i / colors.Length);
        }
    }
}
