/*
 * Turns backend responses into an update requirement that the client must meet, and exposes it for
 * blocking, a countdown, a download link and localized banner text. Observe receives each HTTP
 * status and body. It filters cheaply, then deserializes and picks the info object: the error
 * object on 426, or the client_update field otherwise. It validates fields into a fresh
 * ClientUpdateInfo and then either publishes it in the shared static field or clears that field.
 * Each reader copies the field once and works from that snapshot, and Clear resets the state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Script.Serialization;

namespace TorneLix.WindowsClient
{
    // Контракт обновления клиента от бэкенда: HTTP 426 {"code":"client_outdated"}
    // на управляющих вызовах либо поле "client_update" в ответе подключения.
    // mode=block_new: текущая сессия живёт, новое подключение запрещено.
    // mode=block_all: сеанс закроется по истечении grace_left_seconds; до этого — обратный отсчёт.
    internal sealed class ClientUpdateInfo
    {
        /// <summary>
        /// Fallback link, used when update_url is absent or rejected, and by OpenDownload when no
        /// requirement is stored.
        /// </summary>
        internal const string DefaultUrl = "https://work-vpn.example/windows/";

        /// <summary>
        /// Stays 0 when min_code is missing or not an integer; a zero value skips the "already new
        /// enough" check in Observe.
        /// </summary>
        internal int MinCode;
        /// <summary>
        /// Filled only from a string shorter than 40 characters; otherwise it stays empty.
        /// </summary>
        internal string MinVersion = "";
        internal string Url = DefaultUrl;
        /// <summary>
        /// Only ever "block_new" or "block_all"; any other server value leaves this default.
        /// </summary>
        internal string Mode = "block_new";
        /// <summary>
        /// Never negative, because Observe clamps it; counted down from SeenAtMs.
        /// </summary>
        internal long GraceLeftSeconds;
        /// <summary>
        /// Environment.TickCount at parse time, widened from int, so it may be negative after the
        /// tick counter wraps.
        /// </summary>
        internal long SeenAtMs;
    }

    internal static class ClientPolicy
    {
        /// <summary>
        /// Null means no requirement. Each object is fully built before it is assigned and is
        /// replaced whole rather than mutated, so volatile is enough for readers on other threads
        /// to see a consistent reference.
        /// </summary>
        private static volatile ClientUpdateInfo required;

        internal static ClientUpdateInfo Required
        {
            get { return required; }
        }

        internal static string Header
        {
            get { return "windows/0.2.0-beta.20"; }
        }

        /// <summary>
        /// Numeric counterpart of Header, formatted with the invariant culture so the digits never
        /// depend on the user's locale.
        /// </summary>
        internal static string CodeHeader
        {
            get { return UpdateProtocol.CurrentCode.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Afterwards BlocksNewConnections is false, GraceMinutesLeft returns 0 and OpenDownload
        /// uses DefaultUrl.
        /// </summary>
        internal static void Clear()
        {
            required = null;
        }

        internal static void Observe(int status, string body)
        {
            // Empty bodies and bodies over 64 KiB are ignored before parsing; the size limit
            // matches MaxJsonLength below.
            if (String.IsNullOrEmpty(body) || body.Length > 64 * 1024)
            {
                return;
            }

            // An ordinal substring test avoids deserializing ordinary responses. A quoted
            // "client_update" inside some string value also passes here, but the TryGetValue
            // lookup below still decides.
            if (status != 426
                && body.IndexOf("\"client_update\"", StringComparison.Ordinal) < 0)
            {
                return;
            }

            // Any exception during parsing or conversion is swallowed, leaving the previously
            // stored requirement unchanged.
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = 64 * 1024;
                // Deeper nesting or longer input makes DeserializeObject throw, which lands in the
                // catch.
                serializer.RecursionLimit = 8;
                object value = serializer.DeserializeObject(body);
                // A top-level array, string or number is not a dictionary and changes nothing.
                Dictionary<string, object> whole = value as Dictionary<string, object>;
                if (whole == null)
                {
                    return;
                }

                Dictionary<string, object> info = null;
                // On 426 both {"error":{"code":...}} and a flat {"code":...} are accepted: a
                // missing or non-object "error" falls back to the whole body.
                if (status == 426)
                {
                    object error;
                    if (whole.TryGetValue("error", out error))
                    {
                        info = error as Dictionary<string, object>;
                    }
                    if (info == null)
                    {
                        info = whole;
                    }
                }
                else
                {
                    // For other statuses only an object under "client_update" counts; a non-object
                    // value there ends processing.
                    object holder;
                    if (whole.TryGetValue("client_update", out holder))
                    {
                        info = holder as Dictionary<string, object>;
                    }
                }

                if (info == null)
                {
                    return;
                }

                // Only 426 responses must carry code "client_outdated"; client_update objects are
                // accepted without a code.
                if (status == 426)
                {
                    object code;
                    if (!info.TryGetValue("code", out code) || !("client_outdated".Equals(code as string)))
                    {
                        return;
                    }
                }

                // Built fresh and assigned at the end, so fields from an earlier response never
                // carry over.
                ClientUpdateInfo next = new ClientUpdateInfo();
                next.SeenAtMs = Environment.TickCount;

                object value2;
                if (info.TryGetValue("min_code", out value2))
                {
                    // JavaScriptSerializer gives int, long or decimal for numbers; decimals and
                    // strings are ignored. A long outside the int range makes Convert.ToInt32
                    // throw OverflowException, and the whole response is discarded.
                    if (value2 is int || value2 is long)
                    {
                        next.MinCode = Convert.ToInt32(value2, CultureInfo.InvariantCulture);
                    }
                }
                if (info.TryGetValue("min_version", out value2) && value2 is string
                    && ((string)value2).Length < 40)
                {
                    next.MinVersion = (string)value2;
                }
                // Exact, case-sensitive match; "BLOCK_ALL" or any other value keeps block_new.
                if (info.TryGetValue("mode", out value2) && "block_all".Equals(value2 as string))
                {
                    next.Mode = "block_all";
                }
                if (info.TryGetValue("grace_left_seconds", out value2))
                {
                    if (value2 is int || value2 is long)
                    {
                        long left = Convert.ToInt64(value2, CultureInfo.InvariantCulture);
                        // A negative value is clamped, so -5 becomes 0, and GraceMinutesLeft then
                        // reports no countdown.
                        next.GraceLeftSeconds = left > 0 ? left : 0;
                    }
                }

                Uri url;
                // The link is taken only if it is absolute https on the same host as DefaultUrl,
                // on the default port and with no user info. For example, an http link or one on
                // port 8443 keeps DefaultUrl.
                if (info.TryGetValue("update_url", out value2) && value2 is string
                    && Uri.TryCreate((string)value2, UriKind.Absolute, out url)
                    && url.Scheme == "https"
                    && "work-vpn.example".Equals(url.Host)
                    && url.IsDefaultPort
                    && String.IsNullOrEmpty(url.UserInfo))
                {
                    next.Url = url.AbsoluteUri;
                }

                // With CurrentCode 20, min_code 18 or 20 clears the requirement, while 21 stores
                // it. A missing min_code (0) always stores it.
                if (next.MinCode > 0 && next.MinCode <= UpdateProtocol.CurrentCode)
                {
                    // Сервер считает эту версию допустимой — блокировка снята.
                    required = null;
                    return;
                }

                // Replaces any earlier requirement whole, which also restarts the grace countdown
                // from the new SeenAtMs.
                required = next;
            }
            catch (Exception)
            {
            }
        }

        // Жёсткая блокировка новых подключений.
        internal static bool BlocksNewConnections
        {
            // True for both modes; block_new and block_all differ only in the countdown.
            get { return required != null; }
        }

        internal static int GraceMinutesLeft()
        {
            // A single read of the volatile field, so all checks below use the same object even if
            // Observe runs concurrently.
            ClientUpdateInfo info = required;
            if (info == null || !("block_all".Equals(info.Mode)) || info.GraceLeftSeconds <= 0)
            {
                return 0;
            }

            // The cast to uint keeps the low 32 bits of the difference, which gives correct
            // elapsed milliseconds across one TickCount wrap. For example, SeenAtMs 2147483000 and
            // now -2147483000 give -4294966000, which becomes 1296 ms, so 1 s has elapsed. This
            // holds for gaps up to about 49.7 days.
            long elapsed = (uint)(Environment.TickCount - info.SeenAtMs) / 1000;
            long left = info.GraceLeftSeconds - elapsed;
            // Rounds up to whole minutes: 61 s left gives 2, 60 gives 1, and 0 or less gives 0.
            return left > 0 ? (int)((left + 59) / 60) : 0;
        }

        internal static void OpenDownload()
        {
            ClientUpdateInfo info = required;
            // Uses the validated server link when a requirement exists, else DefaultUrl.
            MainForm.OpenSafe(info != null ? info.Url : ClientUpdateInfo.DefaultUrl);
        }

        // Тексты баннера/окна локализованы основными языками; неизвестные языки
        // падают на английский.
        private static readonly Dictionary<string, string[]> Texts = new Dictionary<string, string[]>
        {
            { "ru", new string[] {
                "Нужно обновить приложение",
                "Старые версии работают нестабильно. Обновите приложение, чтобы подключаться.",
                "Обновить",
                "Требуется новая версия. Текущее подключение продолжает работать — обновите приложение до следующего подключения.",
                "Обновите приложение в течение {0} мин: после этого подключение будет закрыто." } },
            { "en", new string[] {
                "Update required",
                "Older versions work unstably. Update the app to keep connecting.",
                "Update",
                "A new version is required. Your current connection keeps working — update before you connect again.",
                "Update within {0} min: the connection will be closed after that." } },
            { "es", new string[] {
                "Hay que actualizar la aplicación",
                "Las versiones antiguas funcionan de forma inestable. Actualiza la aplicación para seguir conectándote.",
                "Actualizar",
                "Se requiere una versión nueva. La conexión actual sigue funcionando: actualiza antes de volver a conectarte.",
                "Actualiza en {0} min: después se cerrará la conexión." } },
            { "pt", new string[] {
                "É preciso atualizar a aplicação",
                "As versões antigas funcionam de forma instável. Atualize a aplicação para continuar a ligar-se.",
                "Atualizar",
                "É necessária uma versão nova. A ligação atual continua a funcionar: atualize antes de voltar a ligar-se.",
                "Atualize em {0} min: depois a ligação será encerrada." } },
            { "fr", new string[] {
                "Mise à jour requise",
                "Les anciennes versions sont instables. Mettez l'application à jour pour continuer à vous connecter.",
                "Mettre à jour",
                "Une nouvelle version est requise. La connexion actuelle continue de fonctionner : mettez à jour avant de vous reconnecter.",
                "Mettez à jour d'ici {0} min : la connexion sera ensuite fermée." } },
            { "de", new string[] {
                "Update erforderlich",
                "Ältere Versionen laufen instabil. Aktualisieren Sie die App, um weiterhin Verbindungen herzustellen.",
                "Aktualisieren",
                "Eine neue Version ist erforderlich. Die aktuelle Verbindung läuft weiter – aktualisieren Sie vor dem nächsten Verbinden.",
                "Bitte innerhalb von {0} Min. aktualisieren: Danach wird die Verbindung getrennt." } },
            { "it", new string[] {
                "Aggiornamento necessario",
                "Le versioni precedenti funzionano in modo instabile. Aggiorna l'app per continuare a connetterti.",
                "Aggiorna",
                "È richiesta una nuova versione. La connessione attuale continua a funzionare: aggiorna prima di riconnetterti.",
                "Aggiorna entro {0} min: poi la connessione verrà chiusa." } },
            { "zh", new string[] {
                "需要更新应用",
                "旧版本运行不稳定。请更新应用后继续连接。",
                "更新",
                "需要新版本。当前连接仍可继续使用，请在下次连接前更新。",
                "请在 {0} 分钟内更新，之后连接将被关闭。" } },
            { "ja", new string[] {
                "アプリの更新が必要です",
                "古いバージョンは動作が不安定です。接続を続けるにはアプリを更新してください。",
                "更新",
                "新しいバージョンが必要です。現在の接続は引き続き使えます。次に接続する前に更新してください。",
                "{0} 分以内に更新してください。その後、接続は切断されます。" } },
            { "ko", new string[] {
                "앱 업데이트가 필요합니다",
                "이전 버전은 동작이 불안정합니다. 계속 연결하려면 앱을 업데이트하세요.",
                "업데이트",
                "새 버전이 필요합니다. 현재 연결은 계속 사용할 수 있으며, 다음 연결 전에 업데이트하세요.",
                "{0}분 안에 업데이트하세요. 그 후 연결이 종료됩니다." } },
            { "tr", new string[] {
                "Uygulamanın güncellenmesi gerekiyor",
                "Eski sürümler kararsız çalışır. Bağlanmaya devam etmek için uygulamayı güncelleyin.",
                "Güncelle",
                "Yeni sürüm gerekli. Mevcut bağlantı çalışmaya devam eder; tekrar bağlanmadan önce güncelleyin.",
                "{0} dk içinde güncelleyin: ardından bağlantı kapatılacak." } },
            { "id", new string[] {
                "Aplikasi perlu diperbarui",
                "Versi lama bekerja tidak stabil. Perbarui aplikasi agar tetap bisa terhubung.",
                "Perbarui",
                "Versi baru diperlukan. Koneksi saat ini tetap berjalan; perbarui sebelum terhubung lagi.",
                "Perbarui dalam {0} menit: setelah itu koneksi akan ditutup." } },
            { "th", new string[] {
                "ต้องอัปเดตแอป",
                "เวอร์ชันเก่าทำงานไม่เสถียร โปรดอัปเดตแอปเพื่อเชื่อมต่อต่อไป",
                "อัปเดต",
                "ต้องใช้เวอร์ชันใหม่ การเชื่อมต่อปัจจุบันยังใช้งานได้ โปรดอัปเดตก่อนเชื่อมต่อครั้งถัดไป",
                "โปรดอัปเดตภายใน {0} นาที หลังจากนั้นการเชื่อมต่อจะถูกปิด" } },
            { "vi", new string[] {
                "Cần cập nhật ứng dụng",
                "Các phiên bản cũ hoạt động không ổn định. Hãy cập nhật ứng dụng để tiếp tục kết nối.",
                "Cập nhật",
                "Cần phiên bản mới. Kết nối hiện tại vẫn hoạt động; hãy cập nhật trước khi kết nối lại.",
                "Hãy cập nhật trong {0} phút: sau đó kết nối sẽ bị đóng." } },
            { "ro", new string[] {
                "Aplicația trebuie actualizată",
                "Versiunile vechi funcționează instabil. Actualizați aplicația pentru a vă conecta în continuare.",
                "Actualizează",
                "Este necesară o versiune nouă. Conexiunea curentă continuă să funcționeze; actualizați înainte de a vă conecta din nou.",
                "Actualizați în {0} min: după aceea conexiunea va fi închisă." } },
            { "hi", new string[] {
                "ऐप अपडेट करना ज़रूरी है",
                "पुराने संस्करण अस्थिर चलते हैं। कनेक्ट करना जारी रखने के लिए ऐप अपडेट करें।",
                "अपडेट करें",
                "नया संस्करण ज़रूरी है। मौजूदा कनेक्शन चलता रहेगा; दोबारा कनेक्ट करने से पहले अपडेट करें।",
                "{0} मिनट के भीतर अपडेट करें: उसके बाद कनेक्शन बंद कर दिया जाएगा।" } },
            { "ar", new string[] {
                "يلزم تحديث التطبيق",
                "الإصدارات القديمة تعمل بشكل غير مستقر. حدّث التطبيق لمتابعة الاتصال.",
                "تحديث",
                "مطلوب إصدار جديد. الاتصال الحالي يواصل العمل، حدّث التطبيق قبل الاتصال مرة أخرى.",
                "حدّث التطبيق خلال {0} دقيقة، وبعدها سيُغلق الاتصال." } }
        };

        internal static string Text(int index)
        {
            return Text(I18n.Language, index);
        }

        /// <summary>
        /// Each language array holds five strings: 0 title, 1 explanation, 2 button label, 3 banner
        /// for block_new, and 4 countdown template with {0} minutes. The lookup is exact and
        /// case-sensitive, so "en-US" or "RU" fall back to English. A null language makes
        /// TryGetValue throw, and an index outside 0–4 throws IndexOutOfRangeException.
        /// </summary>
        internal static string Text(string language, int index)
        {
            string[] set;
            if (!Texts.TryGetValue(language, out set))
            {
                set = Texts["en"];
            }
            return set[index];
        }

        internal static IEnumerable<string> Languages
        {
            // Exposes the keys of the text table, one per supported language code.
            get { return Texts.Keys; }
        }

        internal static string Banner()
        {
            // Positive only for block_all with grace time remaining. No requirement, block_new and
            // an expired countdown all give the plain text at index 3.
            int left = GraceMinutesLeft();
            if (left <= 0)
            {
                return Text(3);
            }
            // The invariant culture formats only the number; the template comes from the user's
            // language. For example, 3 minutes in English gives "Update within 3 min: the
            // connection will be closed after that."
            return String.Format(CultureInfo.InvariantCulture, Text(4), left);
        }
    }
}
