/*
 * Keeps the user's interface language choice in a small text file under local application data.
 * The choice is loaded once when the class is first used and is resolved against the current UI
 * culture each time Language is read. Text, Error and PortalUrl all go through Language, so after
 * Select their output changes at once, with no restart. Error turns API failure codes and other
 * exceptions into messages in the current language.
 */
using System;
using System.Globalization;
using System.IO;
using System.Web;

namespace TorneLix.WindowsClient {
    internal static class I18n {
        /// <summary>
        /// Holds either "system" or a value that GeneratedTranslations.Supported accepts; the
        /// static constructor and Select are the writers shown.
        /// </summary>
        static string preference = "system";
        static readonly string settingsPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "TorneLixNativeBeta",
            "language.txt");
        static I18n() { preference = ReadPreference(settingsPath); }
        internal static string Preference { get { return preference; } }
        /// <summary>
        /// Recomputed on every read, so a "system" preference follows the current UI culture of the
        /// calling thread.
        /// </summary>
        internal static string Language { get { return Resolve(preference, CultureInfo.CurrentUICulture.Name); } }
        internal static string Resolve(string choice, string culture) { return GeneratedTranslations.Resolve(choice, culture); }
        internal static string ReadPreference(string path) {
            try {
                // A missing file, a file over 32 bytes, an unsupported value, or an I/O or access
                // error all give "system", so a damaged file falls back instead of failing at
                // load.
                if (!File.Exists(path) || new FileInfo(path).Length > 32) return "system";
                var value = File.ReadAllText(path).Trim();
                return GeneratedTranslations.Supported(value) ? value : "system";
            } catch (IOException) { return "system"; } catch (UnauthorizedAccessException) { return "system"; }
        }
        internal static void SavePreference(string path, string value) {
            // "system" is allowed explicitly because it is not a translation but the instruction
            // to follow the culture.
            if (!GeneratedTranslations.Supported(value) && value != "system") throw new ArgumentException("Unsupported language");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Writes to a sibling ".new" file first and then swaps it in, so an interrupted write
            // leaves the old preference file whole. File.Replace covers an existing target and
            // File.Move covers the first save.
            var tmp = path + ".new";
            File.WriteAllText(tmp, value);
            if (File.Exists(path)) File.Replace(tmp, path, null); else File.Move(tmp, path);
        }
        /// <summary>
        /// Saves before updating memory, so a failed write leaves the in-memory preference
        /// unchanged.
        /// </summary>
        internal static void Select(string value) { SavePreference(settingsPath, value); preference = value; }
        internal static string Text(string russian, string english) { return GeneratedTranslations.Text(russian, english, Language); }
        internal static string Error(Exception error) {
            var typed = error as ApiFailure;
            // Known codes map to fixed message pairs, and unknown codes fall through to the
            // message-based path below.
            if (typed != null) switch (typed.Code) {
                case "invalid_login": return Text("Неверный логин или пароль.", "Incorrect username or password.");
                case "login_required": case "session_mismatch": return Text("Войдите в аккаунт заново.", "Sign in to your account again.");
                case "country_unavailable": return Text("Выбранная страна сейчас недоступна. Выберите другую страну или «Авто».", "The selected country is unavailable right now. Choose another country or Auto.");
                case "tls_unsupported": return Text("Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework.", "HTTPS requires TLS 1.2. Update Windows and .NET Framework.");
                case "tls_failed": return Text("Не удалось проверить HTTPS. Проверьте дату и обновления Windows.", "Could not verify HTTPS. Check the date and Windows updates.");
                case "network_error": return Text("Не удалось связаться с сервером. Проверьте интернет и повторите попытку.", "Server connection failed. Check your internet and try again.");
                case "login_form_changed": return Text("Не удалось загрузить форму входа. Попробуйте снова.", "Could not load the sign-in form. Try again.");
                case "invalid_domain_rule": return Text("Проверьте домен сайта и правило маршрутизации.", "Check the site domain and routing rule.");
                case "invalid_query": return Text("Введите хотя бы два символа названия или домена.", "Enter at least two characters of a name or domain.");
                case "recovery_account_unavailable": return Text("Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию.", "Could not identify the account for PIN recovery. Check the saved session.");
                case "recovery_account_mismatch": return Text("Нужен пароль того же аккаунта, для которого установлен PIN.", "Use the password of the account protected by this PIN.");
            }
            // Other errors use the sanitized exception message, which is shown only if
            // GeneratedTranslations returns a non-empty English form for it. Otherwise the generic
            // message is returned, so raw messages with no known translation are not shown.
            var raw = error == null ? "" : EngineHost.Sanitize(error.Message);
            var english = GeneratedTranslations.Text(raw, "", "en");
            if (!string.IsNullOrEmpty(english)) return Text(raw, english);
            return Text("Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок.", "The operation failed. Try again or open error diagnostics.");
        }
        internal static string PortalUrl(Uri uri) {
            // Only URLs on this one host get a lang parameter. Any existing lang value is
            // overwritten, and the other query parameters are kept.
            if (uri.Host != "account.example") return uri.AbsoluteUri;
            var builder = new UriBuilder(uri);
            var query = HttpUtility.ParseQueryString(builder.Query);
            query["lang"] = Language;
            builder.Query = query.ToString();
            return builder.Uri.AbsoluteUri;
        }
    }
}
