/*
 * Modal dialog that produces a DomainRule for one site, routed through the VPN or directly. The
 * user can search a catalog through ClientApi on a thread-pool worker, and the results are
 * marshalled back with BeginInvoke; picking a result copies its domain into the text box. Only the
 * Add button produces a result: it normalizes and checks the typed text, then sets Selected and
 * closes with OK.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TorneLix.WindowsClient;

sealed class DomainDialog : PremiumForm
{
    /// <summary>
    /// Selected is null until Add succeeds, so read it only after the dialog returns OK.
    /// </summary>
    internal DomainRule Selected;
    readonly ClientApi api;
    readonly TextBox query;
    readonly ListBox results;
    readonly ModePicker route;
    readonly Button find;
    readonly Label hint;
    CatalogInfo catalog;
    /// <summary>
    /// Set while a search is in flight, so repeated Find clicks or Enter presses start only one
    /// request.
    /// </summary>
    bool searching;

    internal DomainDialog(ClientApi api)
    {
        this.api = api;
        Text = I18n.Text("Добавить сайт", "Add site");
        ClientSize = new Size(390, 455);
        BackColor = Theme.Bg;
        ForeColor = Theme.Text;
        Font = Theme.Normal;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = false;
        MaximizeBox = false;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        var title = Theme.Label(I18n.Text("Название или домен", "Name or domain"), 17, true);
        title.SetBounds(20, 18, 350, 33);
        Controls.Add(title);
        query = new TextBox
        {
            BorderStyle = BorderStyle.FixedSingle,
            BackColor = Theme.Card,
            ForeColor = Theme.Text,
            Font = new Font("Segoe UI", 12),
            MaxLength = 253
        };
        query.SetBounds(20, 64, 252, 29);
        Controls.Add(query);
        find = Theme.Button(I18n.Text("Найти", "Find"), false);
        find.SetBounds(282, 63, 88, 31);
        find.Click += Search;
        Controls.Add(find);
        hint = Theme.Label(I18n.Text("Например: Steam или example.com", "For example: Steam or example.com"), 9, false);
        hint.ForeColor = Theme.Muted;
        hint.SetBounds(20, 107, 350, 29);
        Controls.Add(hint);
        results = new ListBox { BackColor = Theme.Card, ForeColor = Theme.Text, BorderStyle = BorderStyle.FixedSingle };
        results.SetBounds(20, 142, 350, 163);
        Controls.Add(results);
        // The list and catalog.Results share indexes because the list is filled in catalog order.
        results.SelectedIndexChanged += (sender, e) =>
        {
            if (catalog != null && results.SelectedIndex >= 0)
                query.Text = catalog.Results[results.SelectedIndex].Domain;
        };
        route = new ModePicker(new[] { I18n.Text("Через VPN", "Via VPN"), I18n.Text("Напрямую", "Direct") });
        route.SelectedIndex = 0;
        route.SetBounds(20, 325, 350, 37);
        Controls.Add(route);
        var add = Theme.Button(I18n.Text("Добавить сайт", "Add site"), true);
        add.SetBounds(20, 385, 350, 44);
        add.Click += delegate
        {
            // Example: " Example.COM. " becomes "example.com" after trimming, dropping the
            // trailing dot and lowercasing. IdnMapping then turns any Unicode labels into ASCII,
            // or throws, and the throw is shown as a domain error.
            var domain = query.Text.Trim().TrimEnd('.').ToLowerInvariant();
            try { domain = new IdnMapping().GetAscii(domain); }
            catch { hint.Text = I18n.Text("Проверьте домен сайта", "Check the site domain"); return; }
            // Rejects anything that is not a DNS name with at least one dot, such as text with a
            // scheme or path, a single label, or a wildcard.
            if (Uri.CheckHostName(domain) != UriHostNameType.Dns || domain.IndexOf('.') < 0 ||
                domain.Length > 253 || domain.IndexOf('*') >= 0)
            { hint.Text = I18n.Text("Введите домен без https:// и пути", "Enter a domain without https:// or a path"); return; }
            Selected = new DomainRule
            {
                Domain = domain,
                Route = route.SelectedIndex == 0 ? "vpn" : "direct",
                Match = "domain"
            };
            DialogResult = DialogResult.OK;
            Close();
        };
        Controls.Add(add);
        // Enter starts a search, not Add, so the user has to click Add to confirm.
        AcceptButton = find;
    }

    void Search(object sender, EventArgs e)
    {
        // Queries shorter than two characters after trimming are ignored without feedback.
        if (searching || query.Text.Trim().Length < 2) return;
        searching = true;
        find.Enabled = false;
        var text = query.Text.Trim();
        hint.Text = I18n.Text("Поиск…", "Searching…");
        System.Threading.ThreadPool.QueueUserWorkItem(delegate
        {
            CatalogInfo response = null;
            Exception failure = null;
            try { response = api.SearchCatalog(text); }
            catch (Exception exception) { failure = exception; }
            // The dialog may close while the request runs. BeginInvoke on a disposed form throws
            // InvalidOperationException, which is caught below, and IsDisposed is checked again on
            // the UI thread.
            if (IsDisposed) return;
            try
            {
                BeginInvoke((Action)(() =>
                {
                    if (IsDisposed) return;
                    searching = false;
                    find.Enabled = true;
                    if (failure != null) { hint.Text = I18n.Error(failure); return; }
                    catalog = response;
                    results.Items.Clear();
                    foreach (var item in response.Results) results.Items.Add(item.Name + " · " + item.Domain);
                    hint.Text = response.Results.Count == 0
                        ? I18n.Text("Не найдено. Можно добавить домен вручную.", "No results. You can add a domain manually.")
                        : I18n.Text("Выберите сайт или впишите свой домен", "Select a site or enter your own domain");
                }));
            }
            catch (InvalidOperationException) { }
        });
    }
}
