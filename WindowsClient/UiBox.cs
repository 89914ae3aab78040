using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// The app's message box: the same arguments and results as MessageBox.Show, drawn in the
    /// app's theme and language.
    /// </summary>
    internal static class UiBox {
        internal static DialogResult Show(string text, string caption) { return Show(null, text, caption); }
        internal static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, "TORNELIX"); }
        internal static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        internal static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }

        internal static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) {
            // Only OKCancel and YesNo get two answers; any other value shows a single OK.
            DialogResult[] results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK };
            Form parent = owner as Form;
            // The owner may be hidden in the tray or still fading in at opacity 0; the box is then
            // centred on the screen and kept on top instead of hanging off an invisible window.
            bool attached = parent != null && parent.Visible && parent.Opacity > 0 && parent.WindowState != FormWindowState.Minimized;
            using (PremiumForm box = new PremiumForm { Text = caption ?? "", BackColor = Theme.Bg, ForeColor = Theme.Text, Font = Theme.Normal, FormBorderStyle = FormBorderStyle.FixedDialog,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = !attached, TopMost = !attached, StartPosition = attached ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen }) {
                // Arabic mirrors both the text direction and the whole layout.
                box.RightToLeft = I18n.Language == "ar" ? RightToLeft.Yes : RightToLeft.No;
                box.RightToLeftLayout = I18n.Language == "ar";
                // Texts carry their own blank lines, so the label wraps at a fixed width and grows
                // downwards.
                Size measured = TextRenderer.MeasureText(text ?? "", Theme.Normal, new Size(360, 0), TextFormatFlags.WordBreak);
                // Each icon value picks a single character; any icon other than None, Warning,
                // Error or Question shows "i".
                Label glyph = Theme.Label(icon == MessageBoxIcon.None ? "" : icon == MessageBoxIcon.Warning ? "!" : icon == MessageBoxIcon.Error ? "×" : icon == MessageBoxIcon.Question ? "?" : "i", 16, true);
                glyph.ForeColor = icon == MessageBoxIcon.Warning ? Color.FromArgb(255, 184, 77) : icon == MessageBoxIcon.Error ? Color.FromArgb(255, 99, 99) : Theme.Mint;
                glyph.SetBounds(16, 14, 28, 34);
                Label label = Theme.Label(text ?? "", 10, false);
                label.AutoEllipsis = false;
                label.SetBounds(52, 18, 364, measured.Height + 8);
                box.Controls.Add(glyph);
                box.Controls.Add(label);
                int top = label.Bottom + 18;
                // The height follows the text: 40 measured pixels put the label at 18..66, the
                // buttons at 84 and the client height at 140.
                box.ClientSize = new Size(436, top + 56);
                for (int i = 0; i < results.Length; i++) {
                    DialogResult result = results[i];
                    // Button2 selects the second button only when there are two; anything else
                    // selects the first.
                    Button button = Theme.Button(Caption(result), i == (defaultButton == MessageBoxDefaultButton.Button2 && results.Length > 1 ? 1 : 0));
                    button.DialogResult = result;
                    // Buttons are right-aligned in 126-pixel steps: with two, they start at 168
                    // and 294, each 118 wide.
                    button.SetBounds(box.ClientSize.Width - 16 - (results.Length - i) * 126, top, 118, 40);
                    box.Controls.Add(button);
                    // Whichever button Theme drew in Platinum becomes the Enter target and takes
                    // the focus.
                    if (button.BackColor == Theme.Platinum) { box.AcceptButton = button; box.ActiveControl = button; }
                    // Escape answers with the last button: Cancel, No, or OK when it is alone.
                    if (i == results.Length - 1) box.CancelButton = button;
                }
                DialogResult answer = attached ? box.ShowDialog(parent) : box.ShowDialog();
                // Closing from the title bar yields Cancel; when that is not an offered answer,
                // the last one is returned instead, so YesNo gives No.
                return Array.IndexOf(results, answer) >= 0 ? answer : results[results.Length - 1];
            }
        }

        private static string Caption(DialogResult result) {
            switch (result) {
                case DialogResult.Cancel: return I18n.Text("Отмена", "Cancel");
                case DialogResult.Yes: return I18n.Text("Да", "Yes");
                case DialogResult.No: return I18n.Text("Нет", "No");
            }
            return I18n.Text("ОК", "OK");
        }
    }
}
