/*
 * Drop-down panel that lists the countries from CountryFlags.Filter as owner-drawn cards and
 * reports a pick through the callback given to the constructor. Creating it marks the anchor
 * button Expanded and installs an application-wide message filter. Disposing it removes the filter
 * and collapses the anchor, so the panel must be disposed to stop intercepting input. Dismiss is
 * the common exit: it raises Closed and then disposes, whether it is reached from a pick, the key
 * check in PreFilterMessage or a click outside both the panel and the anchor. SetLatency updates
 * the ping shown on the chosen card while the panel is open.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace TorneLix.WindowsClient;

sealed class CountryPicker : Panel, IMessageFilter
{
    internal event EventHandler Closed;
    readonly CountryButton anchor;
    readonly CountryList list;
    readonly Label footer;
    readonly Action<string> choose;

    internal CountryPicker(CountryButton button, int? latency, Action<string> onChoose)
    {
        anchor = button;
        choose = onChoose;
        DoubleBuffered = true;
        BackColor = Color.FromArgb(16, 20, 24);
        var title = Theme.Label(I18n.Text("Страна подключения", "Connection country"), 11, true);
        title.SetBounds(14, 10, 330, 24);
        title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Controls.Add(title);
        footer = Theme.Label("", 8.5f, false);
        footer.ForeColor = Theme.Muted;
        footer.TextAlign = ContentAlignment.MiddleCenter;
        Controls.Add(footer);
        // Each item is compared against the anchor's raw CountryCode, so the card shown as chosen
        // is the one whose code matches it exactly, including AUTO.
        list = new CountryList(button.CountryCode, latency)
        {
            BorderStyle = BorderStyle.None,
            BackColor = BackColor,
            ForeColor = Theme.Text,
            IntegralHeight = false,
            TabIndex = 1
        };
        Controls.Add(list);
        // This uses MouseUp, and only when the pointer is over an item, so clicking the empty
        // space below the last card picks nothing.
        list.MouseUp += (sender, e) =>
        {
            if (e.Button == MouseButtons.Left && list.IndexFromPoint(e.Location) >= 0) SelectCurrent();
        };
        // Enter or Space picks the highlighted item. Suppressing the key press keeps the ListBox
        // from handling it as well.
        list.KeyDown += (sender, e) =>
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                SelectCurrent();
                e.SuppressKeyPress = true;
            }
        };
        // Layout is done by hand on each resize. The list runs from y 40 down to 33 px above the
        // bottom, with a minimum height of 50, and the footer takes the bottom strip.
        SizeChanged += (sender, e) =>
        {
            title.Width = Width - 28;
            list.SetBounds(8, 40, Width - 16, Math.Max(50, Height - 73));
            footer.SetBounds(10, Height - 29, Width - 20, 23);
        };
        // Fill selects the first item, so keyboard navigation starts at the top of the list rather
        // than at the current country.
        Fill();
        anchor.Expanded = true;
        anchor.Invalidate();
        // The filter sees messages for the whole application, which is how clicks and keys outside
        // the panel can close it.
        Application.AddMessageFilter(this);
        // This cleanup runs on any Dispose. The anchor may already be disposed when its form
        // closes, so it is invalidated only if it is still alive.
        Disposed += delegate
        {
            Application.RemoveMessageFilter(this);
            anchor.Expanded = false;
            if (!anchor.IsDisposed) anchor.Invalidate();
        };
    }

    internal void FocusList()
    {
        list.Focus();
    }

    internal void SetLatency(int? latency)
    {
        list.Latency = latency;
        list.Invalidate();
    }

    void Fill()
    {
        list.BeginUpdate();
        list.Items.Clear();
        // An empty filter string returns the full list. Each item must be a CountryChoice, because
        // SelectCurrent and OnDrawItem cast to it.
        foreach (var country in CountryFlags.Filter(""))
            list.Items.Add(country);
        list.EndUpdate();
        if (list.Items.Count > 0) list.SelectedIndex = 0;
        // The footer shows two country names from fixed codes, whatever the list holds.
        footer.Text = CountryFlags.Find("JP").Name + " · " + CountryFlags.Find("RU").Name;
    }

    void SelectCurrent()
    {
        var country = list.SelectedItem as CountryChoice;
        // Unavailable entries can be highlighted but are never chosen, and the picker stays open.
        if (country == null || !country.Available) return;
        // The callback runs before Dismiss, so the owner has the new code before Closed fires.
        choose(country.Code);
        Dismiss();
    }

    internal void Dismiss()
    {
        // This guard makes a second Dismiss a no-op, such as a key check arriving after a pick has
        // already disposed the panel, so Closed fires only once.
        if (IsDisposed) return;
        var handler = Closed;
        if (handler != null) handler(this, EventArgs.Empty);
        Dispose();
    }

    /// <summary>
    /// Returns true only to swallow the key message it handles. Mouse messages are always passed
    /// on, so an outside click still reaches its target after the panel closes.
    /// </summary>
    public bool PreFilterMessage(ref Message m)
    {
        // A hidden or disposed panel ignores every message, although the filter stays registered
        // until Dispose.
        if (IsDisposed || !Visible) return false;
        if (m.Msg == 256 && m.WParam.ToInt32() == 27)
        {
            Dismiss();
            // Focus goes back to the anchor so the keyboard is not left on a disposed control.
            if (!anchor.IsDisposed) anchor.Focus();
            return true;
        }
        if (m.Msg == 513 || m.Msg == 516 || m.Msg == 519)
        {
            // Control.MousePosition gives screen coordinates directly, which can be compared with
            // the RectangleToScreen results below. The anchor's own area is excluded, so clicking
            // the anchor does not count as an outside click.
            var point = Control.MousePosition;
            if (!RectangleToScreen(ClientRectangle).Contains(point) &&
                !anchor.RectangleToScreen(anchor.ClientRectangle).Contains(point))
                Dismiss();
        }
        return false;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        // Below 5 px the rounded path would have almost no width, or a negative one, so nothing is
        // drawn.
        if (Width < 5 || Height < 5) return;
        using (var path = PremiumSurface.Rounded(new Rectangle(1, 1, Width - 3, Height - 3), 20))
        using (var border = new Pen(Color.FromArgb(55, 69, 74)))
            e.Graphics.DrawPath(border, path);
    }

    /// <summary>
    /// Owner-drawn list of 73-pixel cards. current holds the code shown as chosen, while the
    /// ListBox selection only marks the card highlighted by mouse or keyboard.
    /// </summary>
    sealed class CountryList : ListBox
    {
        readonly string current;
        internal int? Latency;
        internal CountryList(string selected, int? ping)
        {
            current = selected;
            Latency = ping;
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 73;
            AccessibleName = I18n.Text("Страны и доступность серверов", "Countries and server availability");
        }

        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        static extern int SetWindowTheme(IntPtr h, string app, string id);

        /// <summary>
        /// Asks uxtheme for the dark Explorer theme so the scrollbar matches the panel. If the DLL
        /// or its entry point is missing, the exception is ignored and the default theme stays.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            try { SetWindowTheme(Handle, "DarkMode_Explorer", null); }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // OnDrawItem can be called with index -1 when the list is empty, so any index out of
            // range draws nothing.
            if (e.Index < 0 || e.Index >= Items.Count) return;
            var country = (CountryChoice)Items[e.Index];
            var b = e.Graphics;
            b.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var bg = new SolidBrush(BackColor)) b.FillRectangle(bg, e.Bounds);
            var r = new Rectangle(e.Bounds.Left + 3, e.Bounds.Top + 2, e.Bounds.Width - 7, e.Bounds.Height - 6);
            // These are two separate states: selected is the anchor's current code, and hover is
            // the ListBox selection.
            var selected = country.Code == current;
            var hover = (e.State & DrawItemState.Selected) != 0;
            using (var path = PremiumSurface.Rounded(r, 16))
            {
                using (var cardFill = new System.Drawing.Drawing2D.LinearGradientBrush(
                    r,
                    selected ? Color.FromArgb(21, 65, 53) : hover ? Color.FromArgb(34, 42, 48) : Color.FromArgb(24, 29, 35),
                    selected ? Color.FromArgb(13, 34, 31) : Color.FromArgb(16, 20, 25),
                    15))
                    b.FillPath(cardFill, path);
                using (var outline = new Pen(
                    selected ? Color.FromArgb(38, 224, 167) : hover ? Color.FromArgb(91, 110, 121) : Color.FromArgb(48, 58, 67),
                    selected ? 1.3f : 1))
                    b.DrawPath(outline, path);
            }
            CountryFlags.Paint(b, country.Code, new Rectangle(r.Left + 15, r.Top + 20, 36, 27));
            var textLeft = r.Left + 66;
            var availableWidth = r.Width - 106;
            // AUTO and an available Japan entry say the server is in Japan, and RU has its own
            // text. Other available codes say the exit is in their own country, and unavailable
            // ones say not yet.
            var status = country.Code == "AUTO" ? I18n.Text("Сервер в Японии", "Server in Japan")
                : country.Code == "RU" ? I18n.Text("Российский IP", "Russian IP")
                : country.Available && country.Code != "JP" ? I18n.Text("Выход в этой стране", "Exit in this country")
                : country.Available ? I18n.Text("Сервер в Японии", "Server in Japan")
                : I18n.Text("Пока недоступно", "Not available yet");
            // A measured ping appears only on the available, chosen card. Other available cards
            // say the ping was not measured, and unavailable ones show their raw code.
            var latencyText = country.Available && selected && Latency.HasValue ? Latency.Value + I18n.Text(" мс", " ms")
                : country.Available ? I18n.Text("Пинг не измерен", "Ping not measured") : country.Code;
            using var metaFont = new Font("Segoe UI", 8.5f);
            using var nameFont = new Font("Segoe UI", 11f, FontStyle.Bold);
            TextRenderer.DrawText(b, latencyText, metaFont,
                new Rectangle(textLeft, r.Top + 6, availableWidth, 17),
                country.Available && selected && Latency.HasValue ? Theme.Mint : Theme.Muted,
                TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
            TextRenderer.DrawText(b, country.Name, nameFont,
                new Rectangle(textLeft, r.Top + 22, availableWidth, 23), country.Available ? Theme.Text : Color.FromArgb(196, 202, 213),
                TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
            TextRenderer.DrawText(b, status, metaFont,
                new Rectangle(textLeft, r.Top + 45, availableWidth, 18), Theme.Muted,
                TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
            // This 17-pixel marker is centered vertically, 27 px in from the card's right edge.
            // Available countries get a ring, the chosen one also gets a filled dot, and
            // unavailable ones get a padlock drawn from an arc and a rectangle.
            var stateRect = new Rectangle(r.Right - 27, r.Top + (r.Height - 17) / 2, 17, 17);
            if (country.Available)
            {
                using (var pen = new Pen(selected ? Color.FromArgb(38, 224, 167) : Color.FromArgb(80, 96, 111), 1.5f))
                    b.DrawEllipse(pen, stateRect);
                if (selected)
                {
                    // Shrinking by 4 on each side leaves a 9-pixel dot inside the ring.
                    stateRect.Inflate(-4, -4);
                    using var fill = new SolidBrush(Color.FromArgb(38, 224, 167));
                    b.FillEllipse(fill, stateRect);
                }
            }
            else using (var pen = new Pen(Color.FromArgb(91, 101, 115), 1.3f))
            {
                b.DrawArc(pen, stateRect.Left + 4, stateRect.Top + 1, 9, 11, 180, 180);
                b.DrawRectangle(pen, stateRect.Left + 3, stateRect.Top + 7, 11, 9);
            }
            if (Focused && hover && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(b, new Rectangle(r.Left + 6, r.Top + 5, r.Width - 12, r.Height - 10), Theme.Muted, BackColor);
        }
    }
}
