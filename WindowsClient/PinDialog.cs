/*
 * Shows a four-digit PIN prompt in one of three modes: creating a PIN with a confirmation field,
 * disabling it, or unlocking. It closes with OK only after the PinGate accepts the entry. The
 * WinForms fields and buttons always hold the real state. When an HTML overlay attaches, page
 * messages go through OnPane, which copies the digits into the fields and clicks the proceed
 * button, while a 300 ms timer sends labels, error text and button state back through PushPane.
 * Outside create mode, a 500 ms timer polls the gate's lockout wait. On close, both timers are
 * disposed and both fields are emptied.
 */
namespace TorneLix.WindowsClient;

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

internal sealed class PinDialog : PremiumForm {

    /// <summary>
    /// Set just before the dialog aborts, so a caller seeing DialogResult.Abort can tell the user
    /// chose to sign in again.
    /// </summary>
    internal bool Forgot;
    private readonly PinGate gate;
    private readonly bool setting;
    private readonly bool removing;
    private readonly TextBox entry;
    private readonly TextBox confirm;
    private readonly Label error;
    private readonly Button proceed;
    private Button forgotButton;
    private readonly Timer timer;
    private HtmlPane pane;
    /// <summary>
    /// The text the error label starts with: the repeat prompt in create mode, empty otherwise.
    /// PushPane treats it as guidance rather than an error.
    /// </summary>
    private string hint;
    /// <summary>
    /// Incremented after each page submission and included in every state push, so consecutive
    /// results differ even when their message text is the same.
    /// </summary>
    private int seq;
    /// <summary>
    /// The non-overlay client size, kept so the fallback delegate can restore it after the
    /// borderless overlay layout.
    /// </summary>
    private Size classicSize;
    internal HtmlPane Pane { get { return pane; } }

    internal PinDialog(PinGate gate, bool setting, bool removing = false) {
        this.gate = gate;
        this.setting = setting;
        this.removing = removing;
        Text = "TORNELIX · PIN"; BackColor = Theme.Bg; ForeColor = Theme.Text; Font = Theme.Normal;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false; MinimizeBox = false; StartPosition = FormStartPosition.CenterParent;
        // Create mode is 25 px taller to make room for the visible confirm field.
        ClientSize = new Size(350, setting ? 330 : 305); ShowInTaskbar = false;
        Label title = Theme.Label(setting ? I18n.Text("Создайте PIN-код", "Create a PIN") : removing ? I18n.Text("Отключить PIN-код", "Disable PIN") : I18n.Text("Введите PIN-код", "Enter your PIN"), 19, true);
        title.SetBounds(24, 22, 302, 34); Controls.Add(title);
        Label description = Theme.Label(setting ? I18n.Text("Четыре цифры для входа в приложение", "Four digits to unlock the app") : removing ? I18n.Text("Введите текущий PIN для отключения", "Enter your current PIN to disable it") : I18n.Text("Чтобы управлять вашим VPN", "To manage your VPN"), 10, false);
        description.ForeColor = Theme.Muted; description.SetBounds(24, 63, 302, 35); Controls.Add(description);
        entry = Field(); entry.SetBounds(24, 106, 302, 38); Controls.Add(entry);
        confirm = Field(); confirm.SetBounds(24, 153, 302, 38); confirm.Visible = setting; Controls.Add(confirm);
        // In create mode the label sits below the confirm field; otherwise it takes the space the
        // hidden confirm field would use.
        error = Theme.Label(setting ? I18n.Text("Повторите PIN во втором поле", "Repeat the PIN in the second field") : "", 9, false); error.ForeColor = Theme.Muted; error.SetBounds(24, setting ? 197 : 150, 302, 36); Controls.Add(error);
        proceed = Theme.Button(setting ? I18n.Text("Сохранить PIN", "Save PIN") : removing ? I18n.Text("Отключить PIN", "Disable PIN") : I18n.Text("Открыть", "Unlock"), true);
        // In unlock mode the button moves up to leave room for the forgot button below it.
        proceed.SetBounds(24, setting || removing ? 242 : 195, 302, 42); proceed.Click += Submit; Controls.Add(proceed);
        AcceptButton = proceed;
        // The forgot button exists only in unlock mode; elsewhere forgotButton stays null, which
        // PushPane and OnPane check.
        if (!setting && !removing) {
            Button forgot = forgotButton = Theme.Button(I18n.Text("Забыли PIN? Войти заново", "Forgot PIN? Sign in again"), false); forgot.SetBounds(24, 246, 302, 35);
            forgot.Click += (s, e) => { Forgot = true; DialogResult = DialogResult.Abort; Close(); }; Controls.Add(forgot);
        }
        timer = new Timer { Interval = 500 };
        // Create mode has no lockout, so each tick does nothing there.
        timer.Tick += (s, e) => {
            if (!setting) {
                // A zero wait re-enables the button; a wait of 12 shows "Try again in 12 s" and
                // keeps it disabled.
                try { int wait = gate.WaitSeconds; proceed.Enabled = wait == 0; if (wait > 0) error.Text = I18n.Text("Повторить через ", "Try again in ") + wait + I18n.Text(" с", " s"); }
                catch (Exception) { timer.Stop(); proceed.Enabled = false; error.Text = I18n.Text("PIN недоступен. Войдите в аккаунт заново.", "PIN unavailable. Sign in to your account again."); }
            }
        };
        timer.Start();
        // Captured before any tick can run, so it holds the constructor's initial text and not a
        // countdown.
        hint = error.Text;
        classicSize = ClientSize;
        // Focuses the web page if it is ready, otherwise the native entry box.
        Shown += (s, e) => { if (pane != null && pane.Ready) pane.FocusPage(); else entry.Focus(); };
        FormClosed += (s, e) => { timer.Dispose(); entry.Text = ""; confirm.Text = ""; if (pane != null) pane.Dispose(); };
        AttachHtml();
    }

    /// <summary>Attach the web design like the other dialogs. This is why the fields and buttons are real: the page provides the digits.</summary>
    private void AttachHtml() {
        // The second callback pushes state and focuses the page; the third drops the pane and
        // restores the classic border, size, centering and focus on the entry box.
        pane = HtmlOverlay.Attach(this, OnPane,
            delegate { PushPane(); if (pane != null) pane.FocusPage(); },
            delegate { pane = null; FormBorderStyle = FormBorderStyle.FixedDialog; ClientSize = classicSize; if (Owner != null) CenterToParent(); entry.Focus(); });
        // Without a pane the dialog stays a plain bordered form.
        if (pane == null) return;
        FormBorderStyle = FormBorderStyle.None;
        // Unless CoverOwner has handled placement, the client area is scaled from 560 by 480; at a
        // scale of 1.5 that gives 840 by 720.
        Load += delegate { if (pane == null || HtmlOverlay.CoverOwner(this, pane)) return; float dp = (float)DisplayScale.Value; ClientSize = new Size((int)Math.Round(560f * dp), (int)Math.Round(480f * dp)); };
        // Polling carries countdown text and enabled-state changes from the lockout timer to the
        // page.
        Timer tick = new Timer(); tick.Interval = 300; tick.Tick += delegate { PushPane(); }; tick.Start();
        FormClosed += delegate { tick.Dispose(); };
    }

    private void PushPane() {
        if (pane == null) return;
        string message = error.Text ?? "";
        // In create mode the repeat prompt is hidden from the page. Only text that differs from
        // the hint is flagged as an error, so in unlock mode any non-empty message, including a
        // countdown, is flagged.
        if (setting && message == hint) message = "";
        pane.Post(new Dictionary<string, object> { { "t", "state" }, { "s", new Dictionary<string, object> {
            { "mode", "pin" }, { "setting", setting },
            { "title", setting ? I18n.Text("Создайте PIN-код", "Create a PIN") : removing ? I18n.Text("Отключить PIN-код", "Disable PIN") : I18n.Text("Введите PIN-код", "Enter your PIN") },
            { "sub", setting ? I18n.Text("Четыре цифры для входа в приложение", "Four digits to unlock the app") : removing ? I18n.Text("Введите текущий PIN для отключения", "Enter your current PIN to disable it") : I18n.Text("Чтобы управлять вашим VPN", "To manage your VPN") },
            { "lblPin", I18n.Text("PIN-код", "PIN") }, { "lblPin2", I18n.Text("Повторите PIN", "Repeat PIN") },
            { "error", message }, { "errorBad", message.Length > 0 && message != hint },
            { "seq", seq }, { "proceedText", proceed.Text }, { "canProceed", proceed.Enabled },
            { "forgotText", forgotButton != null ? forgotButton.Text : null },
            { "cancelText", setting || removing ? I18n.Text("Отмена", "Cancel") : null } } } });
    }

    private void OnPane(Dictionary<string, object> m) {
        // BeginInvoke needs a live window handle, so messages arriving before the handle exists or
        // after disposal are dropped.
        if (IsDisposed || !IsHandleCreated) return;
        BeginInvoke(new Action(delegate {
            string action = m.ContainsKey("a") ? (m["a"] as string) : null;
            if (action == "submit") {
                // A missing key or a non-string value becomes an empty string before submission.
                entry.Text = m.ContainsKey("pin") ? (m["pin"] as string ?? "") : "";
                confirm.Text = m.ContainsKey("pin2") ? (m["pin2"] as string ?? "") : "";
                // The click runs Submit synchronously, so the state pushed next already carries
                // the new error text or result.
                proceed.PerformClick(); seq++; PushPane();
            } else if (action == "forgot" && forgotButton != null) forgotButton.PerformClick();
            else if (action == "cancel" && (setting || removing)) { DialogResult = DialogResult.Cancel; Close(); }
        }));
    }

    private TextBox Field() {
        TextBox field = new TextBox { UseSystemPasswordChar = true, MaxLength = 4, Font = new Font("Segoe UI", 20), TextAlign = HorizontalAlignment.Center, BackColor = Theme.Card, ForeColor = Theme.Text, BorderStyle = BorderStyle.FixedSingle };
        // Digits and control keys such as Backspace pass through; any other typed character is
        // suppressed.
        field.KeyPress += (sender, e) => { if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9')) e.Handled = true; };
        return field;
    }

    /// <summary>
    /// Any exception from the gate is shown as a storage failure, and the dialog stays open.
    /// </summary>
    private void Submit(object sender, EventArgs e) {
        try { SubmitPin(); }
        catch (Exception) { error.Text = I18n.Text("Windows не смогла открыть защищённое хранилище PIN.", "Windows could not open secure PIN storage."); }
    }

    private void SubmitPin() {
        // The format check comes first, so neither the mismatch check nor the gate ever sees a
        // malformed entry.
        if (!PinGate.Valid(entry.Text)) { error.Text = I18n.Text("Нужны ровно четыре цифры", "Enter exactly four digits"); return; }
        if (setting) {
            if (entry.Text != confirm.Text) { error.Text = I18n.Text("PIN-коды не совпадают", "PINs do not match"); return; }
            gate.Set(entry.Text);
        } else if (!(removing ? gate.Disable(entry.Text) : gate.Verify(entry.Text))) {
            error.Text = I18n.Text("Неверный PIN-код", "Incorrect PIN"); entry.Clear(); entry.Focus(); return;
        }
        DialogResult = DialogResult.OK; Close();
    }
}
