using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// "Forgot PIN": the account the PIN protects signs in again with its password, on a private
    /// ClientApi, and only a session of that same account comes back in VerifiedSession.
    /// </summary>
    internal sealed class PinRecoveryDialog : PremiumForm {
        private readonly string username;
        private readonly TextBox password, code;
        private readonly Label codeLabel, error;
        private readonly Button proceed;
        private bool busy;
        internal string VerifiedSession { get; private set; }

        internal PinRecoveryDialog(string cachedUsername) {
            username = cachedUsername;
            Text = I18n.Text("TORNELIX · восстановить PIN", "TORNELIX · recover PIN"); BackColor = Theme.Bg; ForeColor = Theme.Text; Font = Theme.Normal;
            FormBorderStyle = FormBorderStyle.FixedDialog; MaximizeBox = false; MinimizeBox = false; StartPosition = FormStartPosition.CenterParent; ShowInTaskbar = false;
            ClientSize = new Size(350, 430);
            Label title = Theme.Label(I18n.Text("Восстановить PIN", "Recover PIN"), 19, true); title.SetBounds(24, 20, 302, 34); Controls.Add(title);
            Label description = Theme.Label(I18n.Text("Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN.", "Verify your account password.\nThen you can create a new PIN."), 10, false);
            description.ForeColor = Theme.Muted; description.AutoEllipsis = false; description.SetBounds(24, 60, 302, 42); Controls.Add(description);
            Label accountLabel = Theme.Label(I18n.Text("Аккаунт для восстановления PIN", "Account for PIN recovery"), 9, false); accountLabel.ForeColor = Theme.Muted; accountLabel.SetBounds(24, 110, 302, 20); Controls.Add(accountLabel);
            Label account = Theme.Label(username ?? "—", 11, true); account.SetBounds(24, 130, 302, 26); Controls.Add(account);
            Label passwordLabel = Theme.Label(I18n.Text("Пароль аккаунта", "Account password"), 9, false); passwordLabel.ForeColor = Theme.Muted; passwordLabel.SetBounds(24, 164, 302, 20); Controls.Add(passwordLabel);
            password = Field(true); password.SetBounds(24, 186, 302, 30); Controls.Add(password);
            codeLabel = Theme.Label(I18n.Text("Проверочный код", "Verification code"), 9, false); codeLabel.ForeColor = Theme.Muted; codeLabel.SetBounds(24, 224, 302, 20); codeLabel.Visible = false; Controls.Add(codeLabel);
            code = Field(false); code.SetBounds(24, 246, 302, 30); code.Visible = false; Controls.Add(code);
            error = Theme.Label("", 9, false); error.ForeColor = Theme.Muted; error.AutoEllipsis = false; error.SetBounds(24, 284, 302, 40); Controls.Add(error);
            proceed = Theme.Button(I18n.Text("Подтвердить", "Verify"), true); proceed.SetBounds(24, 330, 302, 42); proceed.Click += delegate { Submit(); }; Controls.Add(proceed);
            Button cancel = Theme.Button(I18n.Text("Отмена", "Cancel"), false); cancel.SetBounds(24, 380, 302, 35); cancel.DialogResult = DialogResult.Cancel; Controls.Add(cancel);
            AcceptButton = proceed; CancelButton = cancel;
            // Without a known account there is nothing to verify against.
            if (string.IsNullOrEmpty(username)) {
                // Submit also returns early without a username. Disabling the button just makes
                // that visible.
                proceed.Enabled = false;
                error.Text = I18n.Error(new ApiFailure("recovery_account_unavailable", "Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."));
            }
            // While a sign-in runs, the dialog cannot close, whether through Cancel, Escape or the
            // title bar.
            FormClosing += (s, e) => { if (busy) e.Cancel = true; };
            // The typed password does not stay in the control after the dialog closes.
            FormClosed += (s, e) => { password.Text = ""; };
        }

        private static TextBox Field(bool secret) {
            // The password allows up to 1024 characters and the verification code up to 16.
            return new TextBox { UseSystemPasswordChar = secret, MaxLength = secret ? 1024 : 16, Font = new Font("Segoe UI", 12), BackColor = Theme.Card, ForeColor = Theme.Text, BorderStyle = BorderStyle.FixedSingle };
        }

        private void Submit() {
            // The busy check stops a second sign-in from starting while one is still in flight.
            if (busy || string.IsNullOrEmpty(username)) return;
            // The code is sent only once otp_required has revealed its field. Until then the login
            // goes out with an empty code.
            string secret = password.Text, otp = code.Visible ? code.Text.Trim() : "";
            if (secret.Length == 0) { error.Text = I18n.Text("Введите пароль этого аккаунта.", "Enter this account’s password."); return; }
            busy = true; proceed.Enabled = false; error.Text = I18n.Text("Проверяем пароль…", "Verifying password…");
            ThreadPool.QueueUserWorkItem(delegate {
                string verified = null; Exception failure = null;
                try {
                    // A separate ClientApi serves each attempt and is disposed when the block
                    // ends. Only the exported session string leaves this block.
                    using (ClientApi api = new ClientApi()) {
                        SessionInfo session = api.Login(username, secret, otp);
                        // The password of another account must not unlock this one's PIN.
                        if (!string.Equals(session.Username, username, StringComparison.OrdinalIgnoreCase))
                            throw new ApiFailure("recovery_account_mismatch", "Нужен пароль того же аккаунта, для которого установлен PIN.");
                        // A failed export is reported as recovery_expired, not as the raw API
                        // error.
                        try { verified = api.ExportSession(); }
                        catch (ApiFailure) { throw new ApiFailure("recovery_expired", "Подтверждение устарело. Повторите вход."); }
                    }
                } catch (Exception e) { failure = e; }
                // If the dialog was closed or disposed meanwhile, the result is dropped.
                // BeginInvoke can still throw if the handle goes away after this check, and that
                // exception is ignored.
                if (IsDisposed || !IsHandleCreated) return;
                try { BeginInvoke((Action)delegate { Finish(verified, failure); }); } catch (InvalidOperationException) { }
            });
        }

        private void Finish(string verified, Exception failure) {
            // busy must be cleared before Close, or the FormClosing handler would cancel the close
            // on success.
            busy = false; proceed.Enabled = true;
            if (failure == null) { VerifiedSession = verified; DialogResult = DialogResult.OK; Close(); return; }
            ApiFailure api = failure as ApiFailure;
            // The password stays filled in, so the next Submit retries with both the password and
            // the code.
            if (api != null && api.Code == "otp_required") { codeLabel.Visible = code.Visible = true; code.Focus(); }
            // Network and timeout failures get a fixed retry hint. Every other failure, including
            // the mismatch and expiry codes, goes through I18n.Error.
            error.Text = api != null && (api.Code == "network_error" || api.Code == "request_timeout")
                ? I18n.Text("Не удалось проверить пароль. Проверьте интернет и повторите попытку.", "Could not verify the password. Check your internet and try again.")
                : I18n.Error(failure);
        }
    }
}
