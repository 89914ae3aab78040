/*
 * Builds a table that maps Russian interface text to Vietnamese text. The one method creates a new
 * Dictionary, fills it with one indexer assignment per pair, and returns it. Nothing is cached or
 * shared between calls, so each caller gets its own mutable table. A key is the exact Russian
 * source string, including its punctuation, spaces, line breaks and brace tokens, and the value is
 * what to show in its place. Many keys are whole messages; others are fragments or templates that
 * only read correctly once joined with other text.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// The method is private and static inside the partial class, so only other members of
        /// GeneratedTranslations can call it, and it reads no fields or outside state. Each call
        /// allocates and fills a new table from the 831 assignments below, one entry per distinct
        /// key. A caller that translates many strings would repeat that work on every call unless
        /// it keeps the returned instance. The result is never null. The caller owns it and can add
        /// or replace entries without affecting later calls.
        /// </summary>
        private static Dictionary<string, string> make_vi()
        {
            // The default constructor leaves the table small, so it resizes as entries arrive.
            // Keys are compared with default string equality, which is ordinal and case-sensitive.
            // A lookup only succeeds when the caller's string matches a key character for
            // character: "Закрыть" and "закрыть" are different keys, and so are a message with and
            // without its final period. Every entry is written through the indexer rather than
            // Add, so a key that appeared twice would not throw; the later value would silently
            // replace the earlier one.
            Dictionary<string, string> translation = new Dictionary<string, string>();
            // The ellipsis in these network keys is the single "…" character, not three periods,
            // and the values use the same character. A caller asking for "Ожидаем сеть..." typed
            // with three dots would find no entry and would get whatever fallback its own code
            // chooses. The two "no internet" keys share their first sentence but differ in the
            // second, so each needs its own entry. Lookup never matches on a prefix or a partial
            // sentence.
            translation["Нет интернета. Ожидаем сеть…"] = "Không có Internet. Đang chờ mạng…";
            translation["Нет интернета. Подключимся, когда появится сеть…"] = "Không có Internet. Sẽ kết nối khi mạng trở lại…";
            translation["Сеть восстановлена. Восстанавливаем VPN…"] = "Mạng đã khôi phục. Đang kết nối lại VPN…";
            translation["Восстанавливаем защищённое подключение…"] = "Đang khôi phục kết nối an toàn…";
            translation["Восстанавливаем подключение…"] = "Đang khôi phục kết nối…";
            translation["Восстанавливаем VPN…"] = "Đang kết nối lại VPN…";
            // Like most messages here, this key joins a cause and an instruction in one string,
            // and the value keeps both sentences in the same order. The caller can show the result
            // as one unit without joining anything. Splitting such a message into two keys would
            // need a matching change wherever the text is requested, because the whole sentence
            // pair is the key.
            translation["Не удалось проверить время сервера. Повторите подключение."] = "Không thể xác minh giờ máy chủ. Hãy kết nối lại.";
            translation["Управление"] = "Quản lý";
            translation["Ошибки и диагностика"] = "Lỗi và chẩn đoán";
            // The value names the same reported fields as the key: stage, error code and version,
            // and it says that keys and browsing history are not included. If the reported fields
            // change, both strings must be edited together. Changing only the Russian text makes
            // this entry unreachable, and changing only the Vietnamese text makes the two
            // languages promise different things.
            translation["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Sự kiện kết nối được gửi tự động: giai đoạn, mã lỗi và phiên bản. Không có khóa hay lịch sử duyệt web.";
            translation["Япония"] = "Nhật Bản";
            translation["Страна подключения"] = "Quốc gia máy chủ";
            // This key embeds a country name that also has its own entry above. Both forms are
            // needed because lookup is whole-string: asking for the full "Страна подключения:
            // Япония. Выбрать страну" never falls back to translating its parts. Further down, the
            // prefix "Страна подключения: " has its own entry with a trailing colon and space. It
            // is a separate key from the plain "Страна подключения", which has neither.
            translation["Страна подключения: Япония. Выбрать страну"] = "Quốc gia máy chủ: Nhật Bản. Chọn quốc gia";
            // Unavailable countries appear here as whole keys ending in "— пока недоступно".
            // Further down, the reusable suffix " — недоступно" and the label "Пока недоступно"
            // have entries of their own. Text built by appending the suffix to a country name
            // therefore needs the country name and the suffix translated as two separate lookups.
            // The whole-key entries here only match when the exact combined sentence is requested.
            translation["США — пока недоступно"] = "Hoa Kỳ — chưa khả dụng";
            translation["Германия — пока недоступно"] = "Đức — chưa khả dụng";
            translation["Проверка задержки через VPN, не игровой пинг"] = "Độ trễ qua VPN, không phải ping trong game";
            translation["Игровые сервисы"] = "Dịch vụ trò chơi";
            translation["Российские сайты"] = "Trang web Nga";
            translation["Остальной интернет"] = "Lưu lượng Internet khác";
            // The key ends with a space after the middle dot, and the value keeps the same " · "
            // spacing, so whatever is appended stays separated from the label. For example, the
            // key followed by "Дом" would read "VPN cá nhân · Дом". Only the label comes from this
            // entry; the appended part would need its own lookup or stays as it is.
            translation["Личный VPN · "] = "VPN cá nhân · ";
            translation["Обновить доступы"] = "Làm mới quyền truy cập";
            translation["Дождитесь текущего обновления."] = "Đợi quá trình làm mới hiện tại hoàn tất.";
            translation["Закройте открытое окно, затем обновите страницу."] = "Đóng hộp thoại rồi làm mới trang.";
            translation["В кабинете уже выполняется действие. Повторите после его завершения."] = "Tài khoản đang thực hiện thao tác. Hãy thử lại sau khi xong.";
            // Both refresh-failure messages tell the user that unsaved changes were kept, and the
            // Vietnamese carries that statement over word for word. The text describes behaviour
            // the user relies on before trying again. If that behaviour changes, both the key and
            // the value need to change, or this entry stops being found.
            translation["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "Làm mới quá lâu. Kiểm tra Internet; các thay đổi chưa lưu vẫn được giữ.";
            translation["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Không thể làm mới tài khoản. Các thay đổi chưa lưu được giữ.";
            // The title, the body and the two button labels that follow form one confirmation. The
            // same Vietnamese word can stand for different Russian keys: "Перезагрузить" here and
            // "Перечитать" further down both map to "Tải lại". The table is therefore not
            // one-to-one, and it cannot be inverted to recover the Russian key from a Vietnamese
            // value.
            translation["Перезагрузить страницу?"] = "Tải lại trang?";
            translation["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Trang này không giữ bản nháp khi làm mới. Dữ liệu đã nhập có thể mất.";
            translation["Оставить страницу"] = "Ở lại trang";
            translation["Перезагрузить"] = "Tải lại";
            translation["Страница не ответила. Проверьте интернет."] = "Trang không phản hồi. Kiểm tra Internet.";
            translation["Настройки"] = "Cài đặt";
            // "Кабинет", "Личный кабинет", "В кабинет" and the "Аккаунт" messages all map to forms
            // of "tài khoản". A user sees one term for what the Russian source treats as two.
            // Anyone searching the Vietnamese text for the source of a message may find several
            // keys behind the same words.
            translation["Кабинет"] = "Tài khoản";
            translation["Не удалось сохранить устройство."] = "Không thể lưu thiết bị.";
            // These capitalized routing-mode names are separate keys from the lower-case forms
            // "умный фильтр", "весь интернет" and "свои настройки" further down. Because
            // comparison is case-sensitive, a sentence-start label and a mid-sentence label each
            // need their own entry, and the two can carry different Vietnamese wording.
            translation["Умный фильтр"] = "Bộ lọc thông minh";
            translation["Все сайты напрямую"] = "Kết nối trực tiếp mọi trang web";
            translation["Весь интернет"] = "Toàn bộ Internet";
            translation["Свои правила"] = "Quy tắc tùy chỉnh";
            translation["Подключение"] = "Kết nối";
            translation["Не подключён"] = "Chưa kết nối";
            translation["Войти в кабинет"] = "Đăng nhập";
            translation["Диагностика ошибки"] = "Chẩn đoán lỗi";
            translation["Умный фильтр по умолчанию"] = "Bộ lọc thông minh mặc định";
            translation["Пульт: стрелки для выбора · OK для действия"] = "Điều khiển: phím mũi tên để chọn · OK để xác nhận";
            translation["Телевизор в вашем аккаунте"] = "TV trong tài khoản của bạn";
            // The free-slot idea is rendered as "suất" here and wherever it recurs: the slot
            // explanation, "Свободное место", the shared-pool line and the device-list hint.
            // Keeping one word lets these messages refer to each other consistently. A new entry
            // that describes slots reads naturally next to the rest if it uses the same term.
            translation["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Dùng cùng tên đăng nhập như trên điện thoại. Suất trống được chọn tự động khi kết nối.";
            translation["Поделиться VPN"] = "Chia sẻ VPN";
            // The key ends with a colon and a space, so it is a prefix for text appended after it.
            // The value ends the same way, so the appended part keeps one space of separation in
            // both languages. Dropping the trailing space from either side would glue the appended
            // text to the colon.
            translation["TORNELIX — приложение и подключение: "] = "TORNELIX — ứng dụng và kết nối: ";
            translation["Скопировать"] = "Sao chép";
            translation["Общая ссылка скопирована"] = "Đã sao chép liên kết công khai";
            translation["Закрыть"] = "Đóng";
            translation["Продлить доступ"] = "Gia hạn sử dụng";
            translation["Проверяем срок…"] = "Đang kiểm tra quyền sử dụng…";
            // This is a prefix whose trailing space leaves room for an appended contact name. The
            // preposition changes between languages ("в" becomes "qua"), but the name itself stays
            // as appended and is not translated by this entry. "Владелец ещё не указал этот
            // контакт." is the whole-sentence entry that matches when the contact is missing.
            translation["Связаться с владельцем для оплаты в "] = "Liên hệ chủ sở hữu để thanh toán qua ";
            translation["Владелец ещё не указал этот контакт."] = "Chủ sở hữu chưa thêm liên hệ này.";
            translation["Не удалось открыть ссылку. Установите приложение или браузер."] = "Không thể mở liên kết. Cài ứng dụng hoặc trình duyệt.";
            translation["Срок не получен"] = "Không lấy được thời hạn sử dụng";
            translation["Без ограничения"] = "Không giới hạn";
            translation["Срок доступа закончился. Выберите срок и оплатите продление."] = "Đã hết hạn sử dụng. Chọn thời hạn và thanh toán gia hạn.";
            translation["Скоро VPN отключится. Продлите доступ."] = "VPN sẽ sớm ngắt kết nối. Hãy gia hạn.";
            translation["Срок скоро завершится. Продлите доступ."] = "Sắp hết hạn sử dụng. Hãy gia hạn.";
            // The expiry messages differ in whom they send the user to: the first pays directly,
            // and this one asks the owner. Each has its own key and value, and the Vietnamese
            // keeps the distinction, so the message chosen for a given state still points the user
            // to the right action.
            translation["Срок завершился. Уточните продление у владельца."] = "Đã hết hạn. Liên hệ chủ sở hữu để gia hạn.";
            translation["Контакты для продления пока не указаны."] = "Chưa có thông tin liên hệ gia hạn.";
            translation["Продлить доступ сейчас"] = "Gia hạn ngay";
            translation["Проверяем устройства…"] = "Đang kiểm tra thiết bị…";
            translation["Мои устройства"] = "Thiết bị của tôi";
            translation["Управляйте подключениями своих устройств"] = "Quản lý kết nối thiết bị";
            // The guillemets in the key quote the status label «В сети». The value quotes «Trực
            // tuyến», which is exactly the value of the key "В сети" below. This keeps the
            // explanation naming the label the user actually sees. If either of those two values
            // changes, the other should change with it, or the hint will quote a word that no
            // longer appears on screen.
            translation["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "Suất được cấp khi kết nối và giải phóng khi ngắt. «Trực tuyến» nghĩa là vừa kết nối gần đây.";
            translation["Открыть кабинет"] = "Mở tài khoản";
            translation["Загружаем список…"] = "Đang tải thiết bị…";
            translation["Не удалось получить список. Обновите данные при доступном интернете."] = "Không thể tải danh sách. Làm mới khi có Internet.";
            translation["Свободное место"] = "Suất trống";
            translation["Без названия"] = "Chưa đặt tên";
            translation["Это устройство"] = "Thiết bị này";
            // These short status labels ("Свободно", "Занято", "Подготавливается" and the activity
            // states) are separate keys even where their meanings are close. Each maps to its own
            // Vietnamese phrase. A new device state needs a new key whose Russian text matches the
            // caller's string exactly; no default label is supplied here.
            translation["Свободно"] = "Khả dụng";
            translation["Недоступно для подключения"] = "Không thể dùng để kết nối";
            translation["Занято"] = "Đang sử dụng";
            translation["Статус неизвестен"] = "Trạng thái không rõ";
            translation["Подготавливается"] = "Đang chuẩn bị";
            translation["Активность неизвестна"] = "Hoạt động không rõ";
            translation["В сети"] = "Trực tuyến";
            translation["Ещё не подключался"] = "Chưa từng kết nối";
            translation["Нет недавней активности"] = "Không có hoạt động gần đây";
            translation["Ожидаем обновление данных"] = "Đang chờ dữ liệu mới";
            translation["Нет свежих данных о подключённых устройствах."] = "Không có dữ liệu mới về thiết bị đang kết nối.";
            translation["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Hiện không có thiết bị kết nối. Trạng thái tự cập nhật sau khi kết nối.";
            translation["Аккаунт изменился."] = "Tài khoản đã thay đổi.";
            translation["Не удалось запустить VPN. Повторите подключение."] = "Không thể khởi động VPN. Hãy kết nối lại.";
            // The message says the permission can be granted on the next attempt. The value
            // carries that reassurance over, so the user is not told the failure is permanent.
            // This sentence is a different key from the several other VPN-permission messages
            // below, which give different instructions.
            translation["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "Chưa cấp quyền VPN. Bạn có thể cấp ở lần kết nối tiếp theo.";
            translation["VPN подключён"] = "VPN đã kết nối";
            translation["Подключаем…"] = "Đang kết nối…";
            translation["Срок доступа истёк"] = "Đã hết hạn sử dụng";
            translation["Не удалось подключиться"] = "Không thể kết nối";
            translation["Отменить"] = "Hủy";
            translation["Отчёта об ошибке пока нет."] = "Chưa có báo cáo lỗi.";
            translation["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "Báo cáo sẽ gửi đến tài khoản chủ TORNELIX. Khóa và thông tin đăng nhập được ẩn.";
            translation["Отчёт об ошибке"] = "Báo cáo lỗi";
            translation["TORNELIX · диагностика"] = "TORNELIX · chẩn đoán";
            translation["Отчёт скопирован."] = "Đã sao chép báo cáo.";
            translation["Отправить"] = "Gửi";
            translation["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Để gửi, mở lại báo cáo trong tài khoản. Bạn cũng có thể sao chép.";
            translation["Отправляем отчёт…"] = "Đang gửi báo cáo…";
            // This key and the one after it differ only in the second sentence ("Войдите заново"
            // and "Обновите вход"), yet both map to the same Vietnamese text. Further down,
            // "Аккаунт изменился. Обновите вход в кабинет." maps to that text as well. A
            // maintainer editing that Vietnamese sentence has to update each of these keys to keep
            // them in step.
            translation["Аккаунт изменился. Войдите заново."] = "Tài khoản đã đổi. Hãy đăng nhập lại.";
            translation["Аккаунт изменился. Обновите вход."] = "Tài khoản đã đổi. Hãy đăng nhập lại.";
            // This entry and the next are two fragments meant to surround a report number. If a
            // caller joins them around "57", the Russian is "Отчёт №57 получен…" and the
            // Vietnamese is "Báo cáo số 57 đã nhận…". The Russian prefix ends right after "№" with
            // no space, while the Vietnamese prefix ends with a space. The second fragment starts
            // with a space in both languages.
            translation["Отчёт №"] = "Báo cáo số ";
            translation[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " đã nhận. Chủ sở hữu xem trong «Liên hệ và báo cáo».";
            translation["Отправлено"] = "Đã gửi";
            translation["Не удалось отправить. Повторите или скопируйте отчёт."] = "Không thể gửi. Thử lại hoặc sao chép báo cáo.";
            translation["Найти сайт"] = "Tìm trang web";
            translation["Подключитесь один раз, чтобы загрузить правила."] = "Kết nối một lần để tải quy tắc.";
            translation["Открыть VPN"] = "Mở VPN";
            translation["Что идёт через VPN"] = "Lưu lượng đi qua VPN";
            translation["Не удалось прочитать правила. Обновите данные."] = "Không thể đọc quy tắc. Làm mới dữ liệu.";
            translation["Выбрать сайты"] = "Chọn trang web";
            translation["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Chọn chế độ kết nối. Thay đổi được lưu vào tài khoản.";
            translation["Галочка — через VPN. Без галочки — обычный интернет."] = "Đã chọn: qua VPN. Bỏ chọn: Internet trực tiếp.";
            // The key ends with " · " as a prefix for appended text. It is a different key from
            // "Отдельные сайты" further down, which has no separator. The two cannot stand in for
            // each other because lookup is exact, so each needs its own entry.
            translation["Отдельные сайты · "] = "Từng trang web · ";
            translation["Через VPN"] = "Qua VPN";
            translation["Напрямую"] = "Trực tiếp";
            translation["Сохранить правила"] = "Lưu quy tắc";
            // This prefix and the next fragment are meant to surround an inserted name. For an
            // inserted X the Vietnamese would read "Cài đặt chỉ được lưu cho X. Khi VPN kết nối…".
            // The second fragment begins with its own period, so the inserted text must not end
            // with one, or the sentence would show two.
            translation["Настройки сохранятся только для "] = "Cài đặt chỉ được lưu cho ";
            translation[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Khi VPN kết nối, danh sách tự cập nhật sau khoảng một phút.";
            translation["Правила сохранены"] = "Đã lưu quy tắc";
            translation["Правила уже изменились"] = "Quy tắc đã thay đổi";
            translation["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "Cài đặt mới đã lưu ở cửa sổ khác. Tải chúng? Bản nháp hiện tại sẽ bị thay.";
            translation["Оставить черновик"] = "Giữ bản nháp";
            translation["Перечитать"] = "Tải lại";
            translation["Проверьте настройки и повторите."] = "Kiểm tra cài đặt rồi thử lại.";
            translation["Автозапуск VPN"] = "Tự động khởi động VPN";
            translation["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Không thể lưu tự khởi động. Hãy thử lại.";
            translation["Настройка сохранена. Подключите VPN для её применения."] = "Đã lưu cài đặt. Kết nối VPN để áp dụng.";
            translation["Включать VPN после перезагрузки устройства."] = "Khởi động VPN sau khi khởi động lại thiết bị.";
            translation["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Sau khi khởi động lại và mở khóa, kết nối mới được cấp từ nhóm chung. Có thể cần quyền khởi động nền.";
            translation["Подключите VPN один раз для подготовки автозапуска."] = "Kết nối VPN một lần để chuẩn bị tự khởi động.";
            // The suffix starts with a space so that it can follow a rule or domain directly. The
            // value keeps that leading space. A caller that trims the suffix before lookup would
            // miss this entry.
            translation[" · точно"] = " · chính xác";
            translation["Удалить правило "] = "Xóa quy tắc ";
            // The 200-site limit is written literally into this key, into "Можно добавить до 200
            // сайтов." further down, and into both values. The two keys differ ("не больше" and
            // "до") but share one Vietnamese value. A different limit would need new Russian keys
            // as well as new values, because a key with another number is a different key.
            translation["Можно добавить не больше 200 сайтов."] = "Bạn có thể thêm tối đa 200 trang web.";
            translation["Этот сайт уже добавлен."] = "Trang web này đã được thêm.";
            // The example domain inside the sentence is kept unchanged in the value. It is shown
            // as literal text, so translating it would make the example wrong. The same rule holds
            // for every domain, product or service name embedded in the other entries.
            translation["Введите домен сайта, например steam.com."] = "Nhập tên miền trang web, ví dụ steam.com.";
            translation["Профиль"] = "Hồ sơ";
            translation["Клиенты и оплаты"] = "Khách hàng và thanh toán";
            translation["Тариф и оплата"] = "Gói và thanh toán";
            translation["Версии и обновления"] = "Phiên bản và cập nhật";
            translation["О приложении"] = "Giới thiệu ứng dụng";
            translation["Установлена версия "] = "Phiên bản đã cài đặt ";
            translation["Выйти из аккаунта"] = "Đăng xuất khỏi tài khoản";
            translation["Связаться / продлить"] = "Liên hệ / gia hạn";
            translation["Выйти из аккаунта?"] = "Đăng xuất khỏi tài khoản?";
            translation["VPN на этом устройстве будет отключён."] = "VPN trên thiết bị này sẽ ngắt kết nối.";
            translation["Отмена"] = "Hủy";
            translation["Выйти"] = "Đăng xuất";
            // The key ends with two line breaks, and so does the value, so an address appended
            // afterwards sits in its own paragraph in either language. The entry a few lines down
            // does the same. Trimming the trailing line breaks from either side would pull the
            // address onto the same line as the instruction.
            translation["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Mở địa chỉ này trên điện thoại hoặc máy tính:\n\n";
            translation["Понятно"] = "Đã hiểu";
            translation["Мои контакты"] = "Thông tin liên hệ của tôi";
            translation["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Mục này dễ điền hơn trên điện thoại hoặc máy tính. Đăng nhập cùng tài khoản:\n\n";
            translation["Ваш аккаунт · "] = "Tài khoản của bạn · ";
            translation["VPN на телевизоре будет отключён."] = "VPN trên TV này sẽ ngắt kết nối.";
            translation["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Nhập cùng tên đăng nhập và mật khẩu như trên điện thoại.";
            translation["Логин"] = "Tên đăng nhập";
            translation["Пароль"] = "Mật khẩu";
            translation["Войти"] = "Đăng nhập";
            translation["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Để tạo tài khoản, xin lời mời từ chủ sở hữu rồi đăng ký trên điện thoại.";
            translation["Введите логин и пароль."] = "Nhập tên đăng nhập và mật khẩu.";
            translation["Входим…"] = "Đang đăng nhập…";
            translation["Назад к настройкам"] = "Quay lại cài đặt";
            translation["Поиск сайтов"] = "Tìm kiếm trang web";
            translation["Например, YouTube или Steam"] = "Ví dụ: YouTube hoặc Steam";
            translation["Найти"] = "Tìm kiếm";
            // The bounds 2 and 100 appear literally in both the key and the value. As with the
            // site limit, other bounds mean new keys. The later message "Введите хотя бы два
            // символа…" spells the lower bound in words, so it is a separate key and is not
            // affected by changes to this one.
            translation["Введите от 2 до 100 символов."] = "Nhập từ 2 đến 100 ký tự.";
            translation["Ищем…"] = "Đang tìm kiếm…";
            translation["Ничего не найдено."] = "Không có kết quả.";
            translation["Выберите сайт, чтобы добавить правило."] = "Chọn trang web để thêm quy tắc.";
            translation["Сначала подключитесь один раз, чтобы получить доступ."] = "Trước tiên, kết nối một lần để có quyền truy cập.";
            translation["Можно добавить до 200 сайтов."] = "Bạn có thể thêm tối đa 200 trang web.";
            translation["Этот сайт уже есть в правилах."] = "Trang web này đã có trong quy tắc.";
            translation["Сайт добавлен. Нажмите «Сохранить правила»."] = "Đã thêm trang web. Chọn «Lưu quy tắc».";
            translation["Не удалось добавить сайт."] = "Không thể thêm trang web.";
            translation["Назад"] = "Quay lại";
            translation["Назад в кабинете"] = "Quay lại trong tài khoản";
            translation["Личный кабинет"] = "Tài khoản của tôi";
            translation["Не удалось проверить защищённое соединение с кабинетом."] = "Không thể xác minh kết nối an toàn đến tài khoản.";
            translation["Не удалось обновить страницу. Проверьте интернет."] = "Không thể làm mới trang. Kiểm tra Internet.";
            translation["Для подключения откройте вкладку «VPN»."] = "Mở thẻ VPN để kết nối.";
            translation["Дождитесь подготовки подключения."] = "Đợi chuẩn bị kết nối hoàn tất.";
            translation["Есть несохранённые правила"] = "Quy tắc chưa lưu";
            translation["Оставить изменения и перейти?"] = "Bỏ thay đổi và tiếp tục?";
            translation["Остаться"] = "Ở lại";
            translation["Перейти"] = "Tiếp tục";
            translation["Не удалось выполнить действие."] = "Không thể hoàn tất thao tác.";
            translation["Исходники"] = "Mã nguồn";
            translation["Лицензия"] = "Giấy phép";
            translation["Лицензия включена в исходники приложения."] = "Giấy phép có trong mã nguồn ứng dụng.";
            translation["не определена"] = "không rõ";
            translation["Обновляем…"] = "Đang làm mới…";
            // The two pull-to-refresh hints differ only in their first word ("Отпустите" and
            // "Потяните"), and each maps to its own Vietnamese verb ("Thả" and "Kéo"). They are
            // looked up independently, so swapping one does not change the other.
            translation["Отпустите, чтобы обновить"] = "Thả để làm mới";
            translation["Потяните, чтобы обновить"] = "Kéo để làm mới";
            translation["Введите логин и пароль своего кабинета."] = "Nhập tên đăng nhập và mật khẩu.";
            translation["Не удалось открыть вход. Проверьте интернет."] = "Không thể mở đăng nhập. Kiểm tra Internet.";
            translation["Не удалось подготовить защищённый вход."] = "Không thể chuẩn bị đăng nhập an toàn.";
            // These sign-in failures each name a different cause (too many attempts, wrong
            // credentials, unavailable, not confirmed, bad address). The values keep them apart,
            // so a user can still tell the cases from the message alone. None of them carries a
            // code or variable part, and each is matched as one whole string.
            translation["Слишком много попыток. Подождите перед повторным входом."] = "Quá nhiều lần thử. Đợi trước khi đăng nhập lại.";
            translation["Проверьте логин и пароль."] = "Kiểm tra tên đăng nhập và mật khẩu.";
            translation["Вход пока недоступен. Попробуйте позже."] = "Không thể đăng nhập. Thử lại sau.";
            translation["Сервер не подтвердил вход."] = "Máy chủ chưa xác nhận đăng nhập.";
            translation["Недопустимый адрес запроса."] = "Địa chỉ yêu cầu không hợp lệ.";
            translation["Аккаунт изменился. Обновите вход в кабинет."] = "Tài khoản đã đổi. Hãy đăng nhập lại.";
            translation["Обновите вход в кабинет."] = "Hãy đăng nhập lại.";
            translation["Слишком большой список настроек."] = "Danh sách cài đặt quá lớn.";
            translation["Слишком большой ответ сервера."] = "Phản hồi máy chủ quá lớn.";
            translation["Войдите в свой кабинет."] = "Đăng nhập vào tài khoản.";
            translation["Сервер недоступен. Попробуйте ещё раз."] = "Máy chủ không khả dụng. Hãy thử lại.";
            translation["VPN выключен"] = "VPN đã tắt";
            translation["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android không cho tự khởi động. Mở ứng dụng và kết nối thủ công.";
            translation["VPN-подключение"] = "Kết nối VPN";
            translation["Срок доступа и продление"] = "Thời hạn sử dụng và gia hạn";
            translation["Подключаем VPN…"] = "Đang kết nối VPN…";
            translation["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android không cho khởi động dịch vụ VPN. Kiểm tra quyền ứng dụng.";
            translation["Подготавливаем защищённое подключение…"] = "Đang chuẩn bị kết nối an toàn…";
            translation["Сервер готовит подключение. Попробуйте снова чуть позже."] = "Máy chủ đang chuẩn bị kết nối. Thử lại sau ít phút.";
            translation["Сейчас нет свободного подключения. Попробуйте позже."] = "Hiện không có kết nối trống. Thử lại sau.";
            translation["Время подключения истекло. Подключитесь снова."] = "Kết nối quá thời gian. Hãy kết nối lại.";
            translation["Подключение отменено"] = "Đã hủy kết nối";
            translation["Сначала разрешите VPN-подключение в запросе Android."] = "Trước tiên, cho phép kết nối VPN trong thông báo Android.";
            translation["Android не разрешил создать VPN-интерфейс."] = "Android không cho phép tạo giao diện VPN.";
            translation["В этой сборке отсутствует VPN-движок для устройства."] = "Bản dựng này không có bộ máy VPN cho thiết bị này.";
            translation["Проверяем соединение с VPN-сервером…"] = "Đang kiểm tra kết nối với máy chủ VPN…";
            translation["Связь с сервером доступа потеряна. Подключитесь снова."] = "Mất kết nối với máy chủ truy cập. Hãy kết nối lại.";
            translation["Подключение завершено. Войдите и подключитесь снова."] = "Kết nối đã kết thúc. Đăng nhập và kết nối lại.";
            translation["VPN-движок остановился. Подключитесь повторно."] = "Bộ máy VPN đã dừng. Kết nối lại.";
            translation["Доступ больше недействителен. Обновите кабинет."] = "Quyền truy cập không còn hợp lệ. Làm mới tài khoản.";
            translation["Автозапуск не завершился за отведённое время."] = "Khởi động tự động đã quá thời gian.";
            translation["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Tự khởi động quá thời gian. Mở ứng dụng và kết nối thủ công.";
            translation["Автозапуск отменён"] = "Đã hủy khởi động tự động";
            translation["Не удалось запустить VPN. Обновите приложение и профиль."] = "Không thể khởi động VPN. Cập nhật ứng dụng và hồ sơ.";
            // The quoted section name «Тариф и оплата» appears in the value as «Gói và thanh
            // toán», which is the value of the key "Тариф и оплата". The next two messages quote
            // «Оплатить доступ», which has no entry of its own here. Both of those values render
            // it as «Thanh toán quyền sử dụng», so the two messages agree with each other.
            translation["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Đã hết hạn. Mở «Gói và thanh toán» để gia hạn.";
            translation["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Không thể kiểm tra thời hạn. Kiểm tra Internet và kết nối lại.";
            translation["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Đã hết hạn. Chọn «Thanh toán quyền sử dụng».";
            translation["Откройте приложение и нажмите «Оплатить доступ»."] = "Mở ứng dụng và chọn «Thanh toán quyền sử dụng».";
            // This prefix and the " мин." suffix that follows it surround a number of minutes.
            // Joined around 25, the Russian reads "Доступ заканчивается через 25 мин." and the
            // Vietnamese reads "Quyền sử dụng hết hạn sau 25 phút". The Russian suffix ends with a
            // period and the Vietnamese one does not. A separate key " мин", without the period,
            // maps to the same " phút".
            translation["Доступ заканчивается через "] = "Quyền sử dụng hết hạn sau ";
            translation[" мин."] = " phút";
            translation["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Mở ứng dụng để gia hạn: Telegram và WhatsApp của chủ ở cạnh bộ đếm.";
            translation["VPN-движок не смог запуститься на устройстве."] = "Không thể khởi động bộ máy VPN trên thiết bị này.";
            translation["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "Bộ máy VPN chưa xác nhận giao diện sẵn sàng. Kết nối lại.";
            translation["VPN-движок остановился во время проверки подключения."] = "Bộ máy VPN dừng khi kiểm tra kết nối.";
            translation["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "Máy chủ VPN không phản hồi. Kiểm tra Internet và kết nối lại.";
            translation["Время проверки VPN-сервера истекло."] = "Kiểm tra máy chủ VPN đã quá thời gian.";
            translation["Некорректный ответ VPN-движка."] = "Phản hồi của bộ máy VPN không hợp lệ.";
            translation["Сначала загрузите личный профиль в приложении."] = "Trước tiên, tải hồ sơ cá nhân trong ứng dụng.";
            translation["Отключить"] = "Ngắt kết nối";
            translation["Разрешение VPN отозвано Android"] = "Android đã thu hồi quyền VPN";
            translation["Не удалось запустить VPN. Проверьте подключение и повторите."] = "Không thể khởi động VPN. Kiểm tra kết nối và thử lại.";
            translation["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Không thể kiểm tra thời hạn. Làm mới tài khoản và kết nối lại.";
            translation["Обновите личный профиль перед подключением."] = "Làm mới hồ sơ cá nhân trước khi kết nối.";
            translation["Язык приложения"] = "Ngôn ngữ ứng dụng";
            // "Как в системе" here and "Системный" further down are different keys for the
            // system-default language. They map to different Vietnamese text ("Ngôn ngữ hệ thống"
            // and "Hệ thống"), so the option can read differently depending on which Russian
            // string the caller requests.
            translation["Как в системе"] = "Ngôn ngữ hệ thống";
            translation["Не удалось сохранить язык."] = "Không thể lưu ngôn ngữ.";
            translation["Только на этом устройстве"] = "Chỉ trên thiết bị này";
            translation["Вход через браузер"] = "Đăng nhập qua trình duyệt";
            translation["Открыть браузер"] = "Mở trình duyệt";
            translation["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Chọn tài khoản trong trình duyệt và xác nhận mã này. Sau đó quay lại ứng dụng.";
            translation["TORNELIX для Windows"] = "TORNELIX cho Windows";
            translation["Введите проверочный код."] = "Nhập mã xác minh.";
            // This entry and the next are suffixes that start with a space: " — недоступно" and "
            // (авто)". Appending one to a translated label such as a country or server name gives,
            // for example, "Nhật Bản (tự động)". Both halves have to be looked up separately for
            // the whole result to be in Vietnamese.
            translation[" — недоступно"] = " — không khả dụng";
            translation[" (авто)"] = " (tự động)";
            translation["Доступна Япония · другие страны пока недоступны"] = "Nhật Bản khả dụng · các nước khác chưa khả dụng";
            translation["Лучший из доступных серверов"] = "Máy chủ khả dụng tốt nhất";
            translation["Сервер в Японии"] = "Máy chủ tại Nhật Bản";
            translation["Пока недоступно"] = "Chưa khả dụng";
            translation["Добавить сайт"] = "Thêm trang web";
            translation["Название или домен"] = "Tên hoặc tên miền";
            translation["Например: Steam или example.com"] = "Ví dụ: Steam hoặc example.com";
            translation["Проверьте домен сайта"] = "Kiểm tra tên miền trang web";
            translation["Введите домен без https:// и пути"] = "Nhập tên miền không có https:// và đường dẫn";
            translation["Поиск…"] = "Đang tìm kiếm…";
            translation["Не найдено. Можно добавить домен вручную."] = "Không có kết quả. Bạn có thể thêm tên miền thủ công.";
            translation["Выберите сайт или впишите свой домен"] = "Chọn trang web hoặc nhập tên miền";
            translation["Сеанс завершён. Подключитесь снова."] = "Phiên đã kết thúc. Hãy kết nối lại.";
            translation["Уведомления"] = "Thông báo";
            translation["Открыть TORNELIX"] = "Mở TORNELIX";
            translation["Завершить работу"] = "Thoát ứng dụng";
            // This prefix and the next fragment surround a version string. For a version V the
            // Vietnamese reads "TORNELIX đã cập nhật lên phiên bản V. Bạn có thể kết nối.". The
            // second fragment supplies the period and the following sentence, so the inserted
            // version must not carry its own trailing period.
            translation["TORNELIX обновлён до версии "] = "TORNELIX đã cập nhật lên phiên bản ";
            translation[". Можно подключаться."] = ". Bạn có thể kết nối.";
            // The key ends with a space after "снова.", and the value ends the same way, so
            // another sentence can be appended with normal spacing. A caller that trims the
            // message before lookup would get no match, because the trailing space is part of the
            // key.
            translation["Сохранённый вход недоступен. Войдите снова. "] = "Phiên đăng nhập đã lưu không khả dụng. Đăng nhập lại. ";
            translation["Не удалось загрузить аккаунт"] = "Không thể tải tài khoản";
            translation["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Kiểm tra Internet. Thông tin đăng nhập đã lưu vẫn trên thiết bị.";
            translation["Повторить"] = "Thử lại";
            translation["Другой аккаунт"] = "Tài khoản khác";
            translation["Системный"] = "Hệ thống";
            // The message states that the language was not changed. The value keeps that
            // statement, so the user knows the earlier choice still holds after this refusal. The
            // separate key below covers the case where saving the language fails because of folder
            // access.
            translation["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Lưu thay đổi quy tắc hoặc mở lại thẻ trước. Ngôn ngữ chưa thay đổi.";
            translation["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Không thể lưu ngôn ngữ. Kiểm tra quyền truy cập thư mục ứng dụng.";
            translation["Войти в аккаунт"] = "Đăng nhập";
            translation["Почта или логин"] = "Email hoặc tên đăng nhập";
            translation["Сохранить пароль на этом компьютере"] = "Lưu mật khẩu trên máy tính này";
            translation["Сохранённые аккаунты"] = "Tài khoản đã lưu";
            translation["Проверочный код"] = "Mã xác minh";
            translation["Вход выполнен, но сохранить выбор пароля не удалось."] = "Đã đăng nhập nhưng không lưu được tùy chọn lưu mật khẩu.";
            translation["Создать аккаунт"] = "Tạo tài khoản";
            translation["Забыли пароль?"] = "Quên mật khẩu?";
            translation["Другие способы входа"] = "Cách đăng nhập khác";
            translation["Войти по QR-коду"] = "Đăng nhập bằng QR";
            translation["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Đợi thao tác hoàn tất rồi khôi phục PIN lại.";
            translation["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "Khôi phục sẽ tải lại hồ sơ và bỏ thay đổi quy tắc chưa lưu. Tiếp tục?";
            translation["Несохранённые настройки"] = "Cài đặt chưa lưu";
            translation["Осталось времени"] = "Thời gian còn lại";
            // These lower-case phrases are separate keys from their capitalized counterparts above
            // because comparison is case-sensitive. The Vietnamese values are lower-case too,
            // which suits insertion after a prefix such as "Cài đặt chỉ được lưu cho ".
            // Capitalizing one side only would break either the match or the sentence.
            translation["правила аккаунта"] = "quy tắc tài khoản";
            translation["настройки из вашего кабинета"] = "cài đặt tài khoản của bạn";
            translation["умный фильтр"] = "bộ lọc thông minh";
            translation["весь интернет"] = "toàn bộ lưu lượng";
            translation["свои настройки"] = "cài đặt tùy chỉnh";
            // The key ends with a colon and a space, so it is a prefix for a list of adapter
            // names. The names themselves are not translated by this entry. The following question
            // has its own key, and the two are looked up separately.
            translation["Обнаружены активные VPN-адаптеры: "] = "Phát hiện bộ điều hợp VPN đang hoạt động: ";
            translation["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Ngắt VPN khác trước khi dùng JALMELIO để tránh xung đột tuyến. Tên bộ điều hợp có thể khác tên ứng dụng. Vẫn kết nối?";
            translation["Проверьте другие VPN"] = "Kiểm tra VPN khác";
            translation["Подключаемся…"] = "Đang kết nối…";
            translation["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "Đang chuẩn bị quyền truy cập. Kết nối lại sau vài giây.";
            translation["Подключение прервалось. Повторите попытку."] = "Kết nối bị gián đoạn. Hãy thử lại.";
            translation["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Đã hết hạn. Mở «Gói và thanh toán».";
            translation["Настройки и устройства доступны на соседних вкладках."] = "Cài đặt và thiết bị nằm ở các thẻ khác.";
            translation["VPN-движок неожиданно завершился."] = "Bộ máy VPN dừng đột ngột.";
            translation["TORNELIX · срок доступа"] = "TORNELIX · thời hạn sử dụng";
            // The 30-minute threshold is written into both the key and the value. A different
            // threshold needs a new key, since the old Russian sentence would no longer match the
            // text being requested.
            translation["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Còn dưới 30 phút. Liên hệ chủ sở hữu để gia hạn.";
            translation["Защита приложения"] = "Bảo vệ ứng dụng";
            translation["Отключить PIN-код"] = "Tắt PIN";
            translation["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Kết nối VPN trước để chuẩn bị hồ sơ máy tính này và hiển thị cài đặt ở đây.";
            translation["Российские сервисы"] = "Dịch vụ Nga";
            translation["Отдельные сайты"] = "Từng trang web";
            translation["Добавьте сайт, если для него нужен отдельный маршрут."] = "Thêm trang web để đặt tuyến riêng.";
            translation["Добавить / найти сайт"] = "Thêm / tìm trang web";
            translation["Убрать выбранный сайт"] = "Xóa trang web đã chọn";
            translation["Сохранить настройки"] = "Lưu cài đặt";
            translation["Сохранить изменения"] = "Lưu thay đổi";
            // The key begins with two spaces before the middle dot, and the value keeps both. A
            // lookup with a single leading space, or with the text trimmed, does not find this
            // entry. The two spaces are part of the key's identity, not formatting to be cleaned
            // up.
            translation["  · напрямую"] = "  · trực tiếp";
            translation["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Đã lưu cài đặt. Sẽ áp dụng khi kết nối VPN lần sau.";
            translation["Дождитесь завершения подключения и повторите."] = "Đợi kết nối hoàn tất rồi thử lại.";
            translation["Установлена актуальная версия TORNELIX."] = "TORNELIX đã được cập nhật mới nhất.";
            translation["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Không thể kiểm tra cập nhật. Kiểm tra Internet và thử lại sau.";
            translation["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Có thay đổi chưa lưu. Khởi động lại mà không lưu?";
            translation["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Không thể bắt đầu cài đặt. Ứng dụng vẫn chạy. Thử cập nhật lại sau.";
            translation["Профиль и вход"] = "Hồ sơ và đăng nhập";
            translation["Поддержка"] = "Hỗ trợ";
            translation["Управление сервисом"] = "Quản lý dịch vụ";
            translation["Почта и способы входа"] = "Email và cách đăng nhập";
            translation["Сообщения от JALMELIO"] = "Tin nhắn từ JALMELIO";
            translation["Сменить аккаунт / выйти"] = "Đổi tài khoản / đăng xuất";
            translation["Приложение"] = "Ứng dụng";
            translation["Проверить обновления"] = "Kiểm tra bản cập nhật";
            translation["Что нового"] = "Có gì mới";
            translation["Лицензии и исходный код"] = "Giấy phép và mã nguồn";
            translation["Ваши устройства"] = "Thiết bị của bạn";
            translation["Сейчас подключено"] = "Đang kết nối";
            translation["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Dùng cùng tài khoản trên thiết bị khác. Suất được giải phóng khi ngắt kết nối.";
            translation["Ссылка на проект и скачивание приложения"] = "Liên kết dự án và tải ứng dụng";
            translation["Скопировать ссылку"] = "Sao chép liên kết";
            translation["Ссылка скопирована"] = "Đã sao chép liên kết";
            translation["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "VPN sẽ ngắt kết nối. Sau đó chọn tài khoản đã lưu hoặc nhập tên đăng nhập khác.";
            translation["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Đã hết hạn. Mở «Gói và thanh toán».";
            translation["Диагностика запуска"] = "Chẩn đoán khởi động";
            translation["Отправить владельцу"] = "Gửi cho chủ sở hữu";
            translation["Отчёт отправлен в кабинет владельца."] = "Đã gửi báo cáo đến tài khoản chủ sở hữu.";
            translation["Не удалось открыть браузер. Адрес: "] = "Không thể mở trình duyệt. Địa chỉ: ";
            translation["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Bản AmneziaWG này chưa hỗ trợ quy tắc của kết nối này. Dùng phiên bản JALMELIO đã phát hành.";
            translation["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Không thể cập nhật thông báo. Kiểm tra Internet và thử lại.";
            translation["Открыть сообщение"] = "Mở tin nhắn";
            translation["Уведомлений пока нет"] = "Chưa có thông báo";
            translation["Прочитано"] = "Đánh dấu đã đọc";
            translation["Не удалось сохранить. Повторите."] = "Không thể lưu. Hãy thử lại.";
            translation["Открыть раздел"] = "Mở mục";
            translation["Хранилище PIN повреждено."] = "Dữ liệu lưu PIN bị hỏng.";
            // The four-digit PIN length is spelled out in words in several keys ("четыре цифры",
            // "ровно четыре цифры"), and the values say "bốn chữ số". Each phrasing is its own
            // key, so a different PIN length would need every one of these entries rewritten.
            translation["Введите четыре цифры."] = "Nhập bốn chữ số.";
            translation["Создайте PIN-код"] = "Tạo PIN";
            translation["Введите PIN-код"] = "Nhập PIN";
            translation["Четыре цифры для входа в приложение"] = "Bốn chữ số để mở khóa ứng dụng";
            translation["Введите текущий PIN для отключения"] = "Nhập PIN hiện tại để tắt";
            translation["Чтобы управлять вашим VPN"] = "Để quản lý VPN của bạn";
            translation["Повторите PIN во втором поле"] = "Nhập lại PIN ở ô thứ hai";
            translation["Сохранить PIN"] = "Lưu PIN";
            translation["Отключить PIN"] = "Tắt PIN";
            translation["Открыть"] = "Mở khóa";
            translation["Забыли PIN? Войти заново"] = "Quên PIN? Đăng nhập lại";
            // This prefix and the " с" suffix after it surround a number of seconds. Joined around
            // 30, the Vietnamese reads "Thử lại sau 30 giây". " с" and the later " с." are
            // distinct keys: the second carries a period and continues into a sentence, so neither
            // can match the other.
            translation["Повторить через "] = "Thử lại sau ";
            translation[" с"] = " giây";
            translation["PIN недоступен. Войдите в аккаунт заново."] = "PIN không khả dụng. Hãy đăng nhập lại.";
            translation["Windows не смогла открыть защищённое хранилище PIN."] = "Windows không thể mở kho PIN bảo mật.";
            translation["Нужны ровно четыре цифры"] = "Nhập đúng bốn chữ số";
            translation["PIN-коды не совпадают"] = "PIN không khớp";
            translation["Неверный PIN-код"] = "PIN không đúng";
            translation["Выбрано"] = "Đã chọn";
            translation["TORNELIX · восстановить PIN"] = "TORNELIX · khôi phục PIN";
            translation["Восстановить PIN"] = "Khôi phục PIN";
            // The key has a line break in the middle, and the value has a line break at the same
            // point, so the two-line layout is the same in both languages.
            translation["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Xác minh mật khẩu tài khoản.\nSau đó có thể tạo PIN mới.";
            translation["Аккаунт для восстановления PIN"] = "Tài khoản khôi phục PIN";
            translation["Пароль аккаунта"] = "Mật khẩu tài khoản";
            translation["Подтвердить"] = "Xác minh";
            translation["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Không xác định được tài khoản khôi phục PIN. Kiểm tra phiên đã lưu.";
            translation["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Dùng mật khẩu tài khoản được bảo vệ bằng PIN này.";
            translation["Введите пароль этого аккаунта."] = "Nhập mật khẩu của tài khoản này.";
            translation["Проверяем пароль…"] = "Đang xác minh mật khẩu…";
            translation["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Không thể xác minh mật khẩu. Kiểm tra Internet và thử lại.";
            translation["Подтверждение устарело. Повторите вход."] = "Xác minh đã hết hạn. Hãy đăng nhập lại.";
            // The limit of 20 saved accounts is written into both the key and the value. As with
            // the other numeric limits, another number would need a new key rather than an edited
            // value.
            translation["Сохранено 20 аккаунтов. Удалите ненужный."] = "Đã lưu 20 tài khoản. Xóa tài khoản không dùng.";
            translation["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Chọn tài khoản. Mật khẩu được bảo vệ bằng tài khoản Windows.";
            translation["Выбрать"] = "Chọn";
            translation["Удалить пароль"] = "Xóa mật khẩu";
            translation["Не удалось изменить хранилище."] = "Không thể thay đổi kho lưu trữ.";
            translation["Обновление TORNELIX"] = "Cập nhật TORNELIX";
            translation["Доступно обновление"] = "Có bản cập nhật";
            // Not every key is a sentence. This key and "changes_ru" further down are short
            // tokens, and their values are tokens too. A lookup of either returns the token shown,
            // not display text.
            translation["ru"] = "en";
            translation["Готово к скачиванию"] = "Sẵn sàng tải xuống";
            translation["Размер: "] = "Kích thước: ";
            translation["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "VPN vẫn kết nối khi tải xuống. Cài đặt sẽ ngắt kết nối; tài khoản và cài đặt đã lưu vẫn giữ.";
            translation["Скачать обновление"] = "Tải bản cập nhật";
            translation["Позже"] = "Để sau";
            translation["Отмена скачивания…"] = "Đang hủy tải xuống…";
            translation["Скачиваем обновление…"] = "Đang tải bản cập nhật…";
            translation["Проверяем файл…"] = "Đang xác minh tệp…";
            translation["Обновление проверено"] = "Đã xác minh bản cập nhật";
            translation["Файл целый, цифровая подпись подтверждена"] = "Đã xác minh tính toàn vẹn tệp và chữ ký số";
            translation["Установить и перезапустить"] = "Cài đặt và khởi động lại";
            translation["Повторить скачивание"] = "Thử tải lại";
            translation["Не удалось подготовить обновление"] = "Không thể chuẩn bị bản cập nhật";
            // The signature-failure message states that the installation was cancelled. The
            // success line a few entries above states that integrity and the signature were
            // confirmed. Each outcome has its own key, so the user is never shown a mixed or
            // partial state from this table.
            translation["Проверка подписи не пройдена. Установка отменена."] = "Xác minh chữ ký thất bại. Đã hủy cài đặt.";
            translation["Проверьте интернет и свободное место, затем повторите."] = "Kiểm tra Internet và dung lượng trống rồi thử lại.";
            translation["Защита входа"] = "Bảo mật đăng nhập";
            translation["Защита входа · 2FAS"] = "Bảo mật đăng nhập · 2FAS";
            translation["Двухфакторный вход и резервные коды"] = "Đăng nhập hai bước và mã khôi phục";
            translation["Код из 2FAS Auth"] = "Mã từ 2FAS Auth";
            translation["Подтвердите вход в кабинет владельца."] = "Xác minh đăng nhập tài khoản chủ sở hữu.";
            translation["Код из приложения или резервный код"] = "Mã xác thực hoặc khôi phục";
            translation["Подтвердить вход"] = "Xác minh đăng nhập";
            translation["Защита включена. Сохраните резервные коды сейчас."] = "Đã bật bảo vệ. Hãy lưu mã khôi phục ngay.";
            translation["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Mỗi mã dùng một lần nếu không dùng được điện thoại 2FAS. Danh sách này sẽ không hiển thị lại.";
            translation["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Lưu mã trong trình quản lý mật khẩu, tách khỏi thiết bị có 2FAS.";
            translation["Коды сохранены"] = "Đã lưu mã";
            translation["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "Đã bật đăng nhập hai bước. Đăng nhập mới cần mật khẩu và mã 2FAS. Ứng dụng Windows cũ có thể cần cập nhật.";
            translation["Текущий пароль"] = "Mật khẩu hiện tại";
            translation["Новый код 2FAS или резервный код"] = "Mã 2FAS mới hoặc mã khôi phục";
            translation["Отключить второй фактор"] = "Tắt xác thực bước hai";
            // The ten-minute QR lifetime is written into both strings. The values keep the step
            // order of the key: add, scan, confirm with a code. The next messages give the
            // 15-minute wait after repeated failures, which is likewise fixed in both key and
            // value.
            translation["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "Trong 2FAS, nhấn «Thêm» và quét QR. Xác nhận bằng mã trong ứng dụng. QR hết hạn sau 10 phút.";
            translation["Шестизначный код из 2FAS"] = "Mã 2FAS sáu chữ số";
            translation["Включить защиту"] = "Bật bảo vệ";
            translation["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Khi bật, chủ sở hữu cần mật khẩu và mã sáu số để đăng nhập. Dùng 2FAS Auth hoặc ứng dụng TOTP khác.";
            translation["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Cập nhật ứng dụng Windows lên bản hỗ trợ hai bước trước. Sau xác nhận, phiên chủ sở hữu khác cần đăng nhập lại.";
            translation["Настроить 2FAS"] = "Thiết lập 2FAS";
            translation["Код 2FAS или резервный код"] = "Mã 2FAS hoặc khôi phục";
            translation["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Mã không hợp lệ, đã dùng hoặc đạt giới hạn thử. Chờ mã mới.";
            translation["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Kiểm tra mật khẩu. Sau vài lần thất bại, chờ 15 phút.";
            translation["Получите QR-код заново или введите текущий код из 2FAS."] = "Lấy QR mới hoặc nhập mã 2FAS hiện tại.";
            translation["Введите новый код из 2FAS или неиспользованный резервный код."] = "Nhập mã 2FAS mới hoặc mã khôi phục chưa dùng.";
            translation["Действие недоступно. Обновите страницу."] = "Thao tác không khả dụng. Làm mới trang.";
            translation["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Nhập mã 2FAS mới hoặc mã khôi phục. Sau vài lần thử, chờ 15 phút.";
            translation["24 часа бесплатно для нового аккаунта"] = "Miễn phí 24 giờ cho tài khoản mới";
            translation["Войти с помощью QR-кода"] = "Đăng nhập bằng mã QR";
            translation["Скачать одним архивом"] = "Tải tệp nén";
            // The entry for the name of the Russian language maps to the name of Vietnamese. A
            // label that shows the current language through this table therefore reads "Tiếng
            // Việt" when this table is in use.
            translation["Русский"] = "Tiếng Việt";
            translation["Тот же логин, что в вашем кабинете VPN"] = "Dùng thông tin đăng nhập tài khoản VPN";
            translation["О проекте / получить доступ"] = "Giới thiệu dự án / đăng ký sử dụng";
            // These lower-case level words ("низкая", "средняя", "высокая", "нет данных") fit
            // after the prefix "Задержка при подключении: " below. Looking up both parts gives,
            // for example, "Độ trễ khi kết nối: thấp". Looking up only the prefix leaves the level
            // in Russian.
            translation["низкая"] = "thấp";
            translation["средняя"] = "trung bình";
            translation["высокая"] = "cao";
            translation["нет данных"] = "không có dữ liệu";
            translation["Задержка при подключении: "] = "Độ trễ khi kết nối: ";
            translation["Загрузка устройств…"] = "Đang tải thiết bị…";
            translation["Общий пул · слот на время подключения"] = "Nhóm dùng chung · suất trong khi kết nối";
            translation["Управление доступами и сроками"] = "Quản lý quyền truy cập và thời hạn";
            translation["Мои доступы"] = "Quyền truy cập của tôi";
            translation["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "Trang quản lý mở trong trình duyệt. Đăng nhập cùng tài khoản.";
            translation["Telegram · продлить"] = "Telegram · gia hạn";
            translation["WhatsApp · продлить"] = "WhatsApp · gia hạn";
            translation["Заблокировать"] = "Khóa";
            translation["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "Ứng dụng và thiết kế bởi JALMELIO.\nBộ máy Mihomo: GPL-3.0. Quyền của thành phần bên thứ ba được giữ nguyên.";
            translation["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "VPN sẽ ngắt kết nối. Lần đăng nhập sau cần tên đăng nhập và mật khẩu.";
            translation["На главную"] = "Trang chủ";
            translation["О сервисе"] = "Giới thiệu dịch vụ";
            translation["Помощь по оплате"] = "Trợ giúp thanh toán";
            translation["Тарифы"] = "Gói dịch vụ";
            translation["Ваш доступ"] = "Quyền sử dụng của bạn";
            translation["Онлайн-оплата"] = "Thanh toán trực tuyến";
            translation["Способ оплаты"] = "Phương thức thanh toán";
            translation["Страна карты"] = "Quốc gia phát hành thẻ";
            translation["Россия"] = "Nga";
            translation["Другая страна"] = "Quốc gia khác";
            translation["Карта РФ"] = "Thẻ ngân hàng Nga";
            translation["СБП"] = "SBP";
            translation["Зарубежная карта — временно недоступна"] = "Thẻ quốc tế — tạm thời chưa khả dụng";
            translation["Оплатить"] = "Thanh toán";
            translation["Выбрать тариф"] = "Chọn gói";
            translation["До 5 устройств"] = "Tối đa 5 thiết bị";
            translation["До 10 устройств"] = "Tối đa 10 thiết bị";
            translation["Итого к оплате · без комиссии"] = "Tổng thanh toán · không phí bổ sung";
            translation["Как рассчитана сумма"] = "Chi tiết giá";
            translation["За весь период · без комиссии"] = "Toàn bộ thời hạn · không phí bổ sung";
            translation["Один аккаунт · до 5 или 10 устройств"] = "Một tài khoản · tối đa 5 hoặc 10 thiết bị";
            translation["Один аккаунт"] = "Một tài khoản";
            translation["Настройки под вас"] = "Tùy chọn của bạn";
            translation["Умный режим"] = "Chế độ thông minh";
            translation["Приложения"] = "Ứng dụng";
            translation["Скачать приложение"] = "Tải ứng dụng";
            translation["Скачать для Windows"] = "Tải cho Windows";
            translation["Скачать для Android"] = "Tải cho Android";
            translation["Ваша почта"] = "Email của bạn";
            translation["Получить код"] = "Nhận mã";
            translation["Подтвердить почту"] = "Xác minh email";
            translation["Повторите пароль"] = "Xác nhận mật khẩu";
            translation["Восстановить пароль"] = "Đặt lại mật khẩu";
            translation["Сменить пароль"] = "Đổi mật khẩu";
            translation["Новый пароль"] = "Mật khẩu mới";
            translation["Создать аккаунт · 24 часа бесплатно"] = "Tạo tài khoản · miễn phí 24 giờ";
            translation["Как к вам обращаться"] = "Tên của bạn";
            translation["Уже есть аккаунт?"] = "Đã có tài khoản?";
            translation["Попробуйте бесплатно"] = "Dùng thử miễn phí";
            translation["Попробовать 24 часа бесплатно"] = "Dùng thử miễn phí 24 giờ";
            translation["Клиенты и доходы"] = "Khách hàng và doanh thu";
            translation["Заявки на оплату"] = "Yêu cầu thanh toán";
            translation["Нужна помощь?"] = "Cần trợ giúp?";
            translation["Обновить статус"] = "Làm mới trạng thái";
            translation["Ваш интернет."] = "Internet của bạn.";
            translation["Одна кнопка."] = "Một nút bấm.";
            translation["Телефон · компьютер · Android TV"] = "Điện thoại · máy tính · Android TV";
            translation["На вашем устройстве"] = "Trên thiết bị của bạn";
            translation["Ваш тариф — на 5 или 10 устройств"] = "Gói của bạn — 5 hoặc 10 thiết bị";
            translation["Стоимость"] = "Giá";
            translation["Одновременные подключения · один аккаунт"] = "Kết nối đồng thời · một tài khoản";
            translation["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Đăng ký bằng email · một tài khoản · không tự động thu phí";
            translation["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Nhấn «Kết nối». Ứng dụng tải cài đặt và thiết lập kết nối.";
            translation["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Chọn dịch vụ và thêm trang web. Lưu quy tắc riêng cho từng thiết bị.";
            translation["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Một tài khoản cho điện thoại, máy tính và Android TV. Quản lý gói và thiết bị kết nối trong tài khoản.";
            translation["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Chọn thời hạn sử dụng. Gia hạn giữ nguyên ngày còn lại. Không tự động thu phí.";
            translation["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Chọn cách thanh toán. JALMELIO trả phí giao dịch; bạn chỉ trả giá gói.";
            translation["По оплате, тарифу или продлению напишите владельцу."] = "Liên hệ hỗ trợ về thanh toán, gói hoặc gia hạn.";
            translation["Статус подключений и оставшийся срок доступны в кабинете."] = "Trạng thái kết nối và thời gian còn lại có trong tài khoản.";
            translation["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "THIẾT BỊ BỔ SUNG";
            // The number and sign are kept exactly as they appear in the key. The value changes
            // only the word for devices. The leading "+" is part of the key, so a lookup without
            // it does not match.
            translation["+5 устройств"] = "+5 thiết bị";
            translation["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "24 giờ đầu miễn phí. Sau dùng thử, chọn gói trong tài khoản.";
            translation["Конфиденциальность"] = "Quyền riêng tư";
            translation["Соглашение"] = "Thỏa thuận";
            translation["Сохранить"] = "Lưu";
            translation["Скачать приложение →"] = "Tải ứng dụng →";
            translation["Windows 10 и 11"] = "Windows 10 và 11";
            translation["Android и Android TV"] = "Android và Android TV";
            translation["Единый установщик"] = "Trình cài đặt chung";
            translation["Поддержка TV — новый тестовый выпуск"] = "Hỗ trợ TV — bản beta";
            translation["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Chọn nền tảng. Phiên bản và hướng dẫn có trên trang tải xuống.";
            translation["В кабинет"] = "Tài khoản của tôi";
            translation["TORNELIX — на главную"] = "TORNELIX — trang chủ";
            translation["Телефон"] = "Điện thoại";
            translation["Компьютер"] = "Máy tính";
            translation["Установите TORNELIX"] = "Cài đặt TORNELIX";
            translation["Актуальная версия"] = "Phiên bản hiện tại";
            translation["Установка и обновление"] = "Cài đặt và cập nhật";
            translation["Если не удалось подключиться"] = "Khắc phục sự cố kết nối";
            translation["О приложении и лицензиях"] = "Giới thiệu và giấy phép";
            translation["Вернуться к подключению"] = "Quay lại kết nối";
            translation["Исходники приложения"] = "Mã nguồn ứng dụng";
            translation["Версия и контрольные суммы"] = "Phiên bản và mã kiểm tra";
            translation["С возвращением"] = "Chào mừng trở lại";
            translation["Войдите в аккаунт"] = "Đăng nhập vào tài khoản";
            translation["Логин или почта"] = "Tên đăng nhập hoặc email";
            translation["Запомнить меня"] = "Ghi nhớ tôi";
            translation["Нет аккаунта?"] = "Chưa có tài khoản?";
            translation["Зарегистрироваться"] = "Đăng ký";
            translation["Повторить пароль"] = "Nhập lại mật khẩu";
            translation["Отправить ссылку"] = "Gửi liên kết đặt lại";
            translation["Проверьте почту"] = "Kiểm tra email";
            translation["Пароль изменён"] = "Đã đổi mật khẩu";
            translation["Обновить"] = "Làm mới";
            translation["Тарифы и оплата"] = "Gói và thanh toán";
            translation["Ваш интернет"] = "Internet của bạn";
            translation["Подключённые устройства"] = "Thiết bị đã kết nối";
            translation["Дата редакции: 09.09.2026"] = "Ngày sửa đổi: 09/09/2026";
            translation["Как пользоваться"] = "Bắt đầu sử dụng";
            translation["Связаться с поддержкой"] = "Liên hệ hỗ trợ";
            translation["Написать в Telegram"] = "Liên hệ qua Telegram";
            translation["Без комиссии для клиента"] = "Không phí bổ sung";
            translation["О приложении для Android"] = "Giới thiệu ứng dụng Android";
            translation["О приложении для Windows"] = "Giới thiệu ứng dụng Windows";
            translation["Имя"] = "Tên";
            translation["Электронная почта"] = "Email";
            translation["Срок доступа"] = "Thời hạn sử dụng";
            translation["Пароли не совпадают."] = "Mật khẩu không khớp.";
            translation["Новая проверка"] = "Kiểm tra mới";
            translation["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Thanh toán bằng thẻ hoặc SBP trong tài khoản. Giá hiển thị đã gồm mọi phí thanh toán.";
            translation["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Đang dùng gói 5 thiết bị? Phí thêm 5 thiết bị chỉ tính cho thời gian còn lại và hiển thị trước thanh toán.";
            translation["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX chuẩn bị kết nối bằng cài đặt tài khoản. Cài ứng dụng, đăng nhập rồi kết nối.";
            translation["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "Tổng gồm thời hạn đã chọn và phí nâng cấp cho thời gian còn lại của gói hiện tại. Thiết bị bổ sung dùng được ngay sau thanh toán.";
            // The price and the 30-day period keep their numbers in the value, while the ruble
            // sign in the key is written as "RUB" in the value. Matching still depends on the
            // exact Russian key, including the "₽" character.
            translation["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB mỗi 30 ngày, tính theo thời gian còn lại. Không kéo dài gói.";
            translation["Установлена актуальная версия."] = "Đã cài phiên bản mới nhất.";
            translation["changes_ru"] = "changes_en";
            translation["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "Quá trình tải xuống sẽ tiếp tục trong nền. Khi xong, nhấn “Cài đặt”. Tài khoản và cài đặt sẽ được giữ lại.";
            translation["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Không thể kiểm tra bản cập nhật. Hãy kiểm tra mạng và thử lại.";
            translation["Обновление приложения"] = "Cập nhật ứng dụng";
            translation["Не удалось начать загрузку. Проверьте свободное место."] = "Không thể bắt đầu tải xuống. Hãy kiểm tra dung lượng trống.";
            translation["Проверяем загрузку…"] = "Đang kiểm tra tải xuống…";
            translation["Свернуть"] = "Thu nhỏ";
            translation["Отменить загрузку"] = "Hủy tải xuống";
            translation["Установить"] = "Cài đặt";
            translation["Файл загрузки удалён."] = "Đã xóa tệp tải xuống.";
            translation["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Đã tải xong. Nhấn “Cài đặt”; tệp sẽ được xác minh trước khi cài.";
            translation["Android готовит загрузку…"] = "Android đang chuẩn bị tải xuống…";
            translation["Загрузка в фоне"] = "Tải xuống trong nền";
            // This prefix and the next fragment surround a number of seconds. Joined around 20,
            // the Vietnamese reads "Không nhận được dữ liệu: 20 giây. Kiểm tra kết nối hoặc tải
            // lại.". The second fragment begins with " с." and continues the sentence, so it is
            // separate from the bare " с" key above.
            translation["Нет поступления данных: "] = "Không nhận được dữ liệu: ";
            translation[" с. Проверьте соединение или повторите загрузку."] = " giây. Kiểm tra kết nối hoặc tải lại.";
            translation["Повторить загрузку"] = "Tải lại";
            // The key ends with a space so that a reason can follow. The value keeps the trailing
            // space. Nothing in this entry supplies that reason; it would come from another lookup
            // or from text the caller adds.
            translation["Загрузка не завершена. "] = "Tải xuống chưa hoàn tất. ";
            translation["Разрешите установку обновления"] = "Cho phép cài bản cập nhật";
            // The numbered steps are separated by single line breaks and followed by a blank line
            // before the closing note. The value has the same breaks, so both languages show three
            // steps and then one paragraph.
            translation["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Nhấn “Mở cài đặt”.\n2. Bật “Cho phép từ nguồn này” cho TORNELIX.\n3. Quay lại và nhấn “Cài đặt”.\n\nChỉ cần cấp quyền một lần. Không cần tắt Play Protect.";
            translation["Открыть настройки"] = "Mở cài đặt";
            translation["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Mở Cài đặt Android → Ứng dụng → TORNELIX → Cài đặt ứng dụng không xác định.";
            translation["Проверяем файл обновления…"] = "Đang xác minh tệp cập nhật…";
            translation["На устройстве недоступен установщик приложений."] = "Trình cài đặt ứng dụng không khả dụng trên thiết bị này.";
            translation["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "Xác minh bản cập nhật thất bại. Hủy tải xuống và tải lại tệp.";
            translation["Недостаточно свободного места."] = "Không đủ dung lượng trống.";
            translation["Хранилище недоступно."] = "Bộ nhớ không khả dụng.";
            // This prefix and the next fragment surround an error code. Joined around 12, the
            // Vietnamese reads "Lỗi tải xuống, mã 12. Kiểm tra internet và thử lại.". The second
            // fragment starts with its own period, so the code must be inserted without one.
            translation["Ошибка загрузки, код "] = "Lỗi tải xuống, mã ";
            translation[". Проверьте интернет и повторите."] = ". Kiểm tra internet và thử lại.";
            translation["Android ожидает Wi-Fi для загрузки."] = "Android đang chờ Wi-Fi để tải xuống.";
            translation["Ожидаем сеть. Загрузка продолжится автоматически."] = "Đang chờ mạng. Tải xuống sẽ tự động tiếp tục.";
            translation["Соединение прервалось. Android готовит повтор загрузки."] = "Kết nối bị gián đoạn. Android đang chuẩn bị tải lại.";
            translation["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Đối chiếu mã này trên máy tính rồi nhấn “Xác nhận đăng nhập trên điện thoại”. Ứng dụng sẽ tự đăng nhập.";
            translation["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Chọn tài khoản trong trình duyệt và xác nhận mã này. Sau đó quay lại TORNELIX.";
            translation["Установите браузер или используйте вход по логину и паролю."] = "Cài trình duyệt hoặc đăng nhập bằng tên người dùng và mật khẩu.";
            translation["Не удалось войти. Попробуйте снова."] = "Không thể đăng nhập. Hãy thử lại.";
            translation["Ожидаем интернет. Вход продолжится, пока действует код."] = "Đang chờ internet. Đăng nhập sẽ tiếp tục khi mã còn hiệu lực.";
            // The key ends with a colon and a space, so it is a prefix for an appended country
            // name. It is a different key from "Страна подключения" above, which has neither.
            translation["Страна подключения: "] = "Quốc gia kết nối: ";
            translation["Доступна Япония · остальные пока недоступны"] = "Có Nhật Bản · các nước khác chưa khả dụng";
            translation["Лучший доступный сервер"] = "Máy chủ khả dụng tốt nhất";
            translation["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Hướng camera vào mã QR đăng nhập JALMELIO trên máy tính. Sau đó xác nhận đăng nhập vào tài khoản.";
            translation["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "Trên máy tính, mở tài khoản JALMELIO → Liên hệ của tôi → Đăng nhập điện thoại bằng QR. Quét mã rồi xác nhận trên máy tính.";
            translation["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Cho phép camera trong cài đặt ứng dụng để quét. Bạn cũng có thể quay lại và đăng nhập bằng mật khẩu.";
            translation["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Dùng mã QR trong mục “Đăng nhập trên điện thoại” của tài khoản trên máy tính.";
            translation["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Đây không phải mã QR đăng nhập JALMELIO. Mở “Đăng nhập bằng QR” trên máy tính.";
            translation["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Không thể mở camera. Đóng ứng dụng khác đang dùng camera và thử lại.";
            translation["Подключить компьютер или TV по QR"] = "Kết nối máy tính hoặc TV bằng QR";
            translation["Автозапуск не включён: разрешите VPN-подключение."] = "Chưa bật tự khởi động: hãy cho phép kết nối VPN.";
            translation["Разрешить работу в фоне"] = "Cho phép chạy trong nền";
            translation["Автозапуск после включения"] = "Tự khởi động khi bật thiết bị";
            translation["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Trong cài đặt điện thoại, cho phép TORNELIX tự khởi động và dùng pin không hạn chế nếu có các tùy chọn này. Sau khi khởi động lại, mở khóa điện thoại một lần. Không cần mở ứng dụng. Đừng nhấn “Buộc dừng”.";
            translation["Настройки телефона"] = "Cài đặt điện thoại";
            translation["Сменить аккаунт"] = "Đổi tài khoản";
            translation["Войдите или создайте аккаунт"] = "Đăng nhập hoặc tạo tài khoản";
            translation["Сохранить пароль на этом устройстве"] = "Lưu mật khẩu trên thiết bị này";
            translation["Введите почту или логин"] = "Nhập email hoặc tên người dùng";
            translation["Введите пароль"] = "Nhập mật khẩu";
            translation["Или продолжить через"] = "Hoặc tiếp tục với";
            translation["Входим в аккаунт…"] = "Đang đăng nhập…";
            translation["Вход выполнен, но пароль сохранить не удалось."] = "Đã đăng nhập nhưng không thể lưu mật khẩu.";
            translation["Не удалось сохранить вход. Повторите попытку."] = "Không thể lưu đăng nhập. Hãy thử lại.";
            translation["Подтвердите вход"] = "Xác nhận đăng nhập";
            translation["Не удалось подтвердить вход."] = "Không thể xác nhận đăng nhập.";
            translation["Не удалось сохранить вход. Попробуйте снова."] = "Không thể lưu đăng nhập. Hãy thử lại.";
            translation["Не найдено приложение выбора файлов."] = "Không tìm thấy ứng dụng chọn tệp.";
            translation["Войдите в аккаунт, чтобы увидеть уведомления."] = "Đăng nhập để xem thông báo.";
            translation["Уведомлений пока нет."] = "Chưa có thông báo.";
            // The key starts with a full-width plus sign, not the ASCII "+", followed by a space.
            // A caller asking with an ordinary plus would miss this entry, because ordinal
            // comparison treats the two characters as different.
            translation["＋ Добавить аккаунт"] = "＋ Thêm tài khoản";
            translation["При смене аккаунта текущее VPN-подключение будет отключено."] = "Đổi tài khoản sẽ ngắt kết nối VPN hiện tại.";
            translation["Удалить сохранённый пароль"] = "Xóa mật khẩu đã lưu";
            translation["Не удалось удалить сохранение."] = "Không thể xóa dữ liệu đã lưu.";
            translation["Сохранённые аккаунты недоступны"] = "Tài khoản đã lưu không khả dụng";
            translation["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Không thể mở bộ nhớ. Bạn có thể xóa dữ liệu đã lưu và đăng nhập lại.";
            translation["Удалить сохранения"] = "Xóa dữ liệu đã lưu";
            translation["Вход в аккаунт"] = "Đăng nhập tài khoản";
            translation["Проверьте логин и пароль"] = "Kiểm tra tên người dùng và mật khẩu";
            translation["Обновления приложения"] = "Bản cập nhật ứng dụng";
            translation["Обновление скачано"] = "Đã tải bản cập nhật";
            translation["Не удалось скачать обновление"] = "Không thể tải bản cập nhật";
            translation["Нажмите, чтобы продолжить в TORNELIX."] = "Nhấn để tiếp tục trong TORNELIX.";
            translation["Осталось: рассчитываем…"] = "Thời gian còn lại: đang tính…";
            translation["Примерно осталось: "] = "Thời gian còn lại ước tính: ";
            translation[" мин"] = " phút";
            translation["Скорость: "] = "Tốc độ: ";
            translation["Автоматически"] = "Tự động";
            // These are templates with brace tokens. The values keep each token spelled exactly as
            // in the key while moving the surrounding words: "За {duration}" becomes "Thời hạn:
            // {duration}". Any replacement done by token name therefore works in both languages.
            // Renaming a token in the value alone would leave it unreplaced.
            translation["{duration} · устройств: {count}"] = "{duration} · thiết bị: {count}";
            translation["За {duration}"] = "Thời hạn: {duration}";
            translation["До {date}"] = "Đến {date}";
            // These three prefixes end with a colon and a space, ready for an appended value. The
            // values keep that ending, so the appended amount or name keeps its spacing in
            // Vietnamese.
            translation["Лимит подключений: "] = "Giới hạn kết nối: ";
            translation["Тариф: "] = "Gói: ";
            translation["Переход сейчас: "] = "Nâng cấp ngay: ";
            translation["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Pin: JALMELIO được miễn tối ưu hóa pin tiêu chuẩn của Android.";
            translation["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android hạn chế JALMELIO chạy nền. Hãy kiểm tra cài đặt pin của ứng dụng.";
            translation["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Pin: tối ưu hóa tiêu chuẩn của Android. Điều này không có nghĩa là chưa cấp quyền VPN.";
            translation["Телефон не сообщил состояние ограничений батареи."] = "Điện thoại không cung cấp trạng thái hạn chế pin.";
            translation["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Điện thoại này không có lối tắt để mở cài đặt pin. Hãy tìm mục Pin trong cài đặt hệ thống; có thể không có quyền chạy nền riêng.";
            translation["Разрешение VPN уже выдано."] = "Quyền VPN đã được cấp.";
            translation["Сначала подтвердите системный запрос VPN."] = "Trước tiên, hãy chấp nhận yêu cầu cấp quyền VPN của Android.";
            translation["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi và POCO có thể có cài đặt riêng: Cài đặt → Ứng dụng → Quyền → Tự khởi động trong nền. Một số phiên bản đặt mục này ngay trong Ứng dụng. JALMELIO không thể đọc trạng thái cài đặt này.";
            translation["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Mở khóa điện thoại một lần sau khi khởi động lại. Để kết nối, cần có phiên đăng nhập JALMELIO đã lưu. Quyền máy ảnh và thông báo tách biệt với cài đặt pin.";
            translation["Проверка автозапуска"] = "Kiểm tra tự khởi động";
            translation["Разрешить VPN"] = "Cho phép VPN";
            translation["Настройки питания"] = "Cài đặt pin";
            translation["Автозапуск телефона"] = "Tự khởi động của điện thoại";
            translation["Доступны Нидерланды, Япония и Россия"] = "Có Hà Lan, Nhật Bản và Nga";
            translation["Сервер в Амстердаме"] = "Máy chủ tại Amsterdam";
            translation["Российский IP"] = "IP Nga";
            translation["Проверить автозапуск"] = "Kiểm tra tự khởi động";
            translation["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Đã lưu cài đặt tự khởi động. Hãy cấp quyền VPN bằng nút bên dưới.";
            translation["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "Tự khởi động đã bật sau khi khởi động lại và mở khóa lần đầu. Cần có internet và phiên đăng nhập đã lưu. Nếu VPN không khởi động, hãy kiểm tra cài đặt bên dưới.";
            translation["Отключите VPN, чтобы выбрать другую страну."] = "Ngắt VPN để chọn quốc gia khác.";
            translation["Не удалось открыть разрешение VPN."] = "Không thể mở yêu cầu cấp quyền VPN.";
            translation["Не удалось открыть ссылку. Установите браузер."] = "Không thể mở liên kết. Hãy cài trình duyệt.";
            translation["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android từ chối khởi động dịch vụ VPN. Mở «Kiểm tra tự khởi động» trong cài đặt JALMELIO.";
            translation["Настройки VPN"] = "Cài đặt VPN";
            translation["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Không thể liên lạc với máy chủ. Hãy kiểm tra Internet của bạn và thử lại.";
            translation["Войдите в аккаунт заново."] = "Đăng nhập lại vào tài khoản của bạn.";
            translation["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "Hành động này không thành công. Hãy thử lại hoặc mở chẩn đoán lỗi.";
            translation["Сохранённый профиль недоступен. Подключитесь вручную."] = "Hồ sơ đã lưu không có sẵn. Kết nối thủ công.";
            // The value contains escaped double quotes, so the string holds literal quote marks
            // around the button name. The key uses guillemets instead; the quote style of the
            // value has no effect on matching.
            translation["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "Tự động khởi động không chờ Internet. Mở ứng dụng và nhấp vào \"Kết nối\".";
            translation["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "Hồ sơ tự động chạy không có sẵn. Mở ứng dụng và kết nối thủ công.";
            translation["Недоступно защищённое хранилище."] = "Lưu trữ an toàn không có sẵn.";
            translation["Сначала подключитесь из приложения."] = "Đầu tiên, kết nối từ ứng dụng.";
            translation["Ключ автозапуска недоступен."] = "Phím tự khởi động không có sẵn.";
            translation["Некорректные параметры начального обмена VPN."] = "Tham số trao đổi VPN ban đầu không chính xác.";
            translation["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "Không có sự cho phép VPN. Bật tính năng tự khởi động trong ứng dụng và xác nhận yêu cầu của Android.";
            translation["Вход отменён или время ожидания истекло."] = "Đăng nhập bị hủy hoặc hết thời gian chờ.";
            translation["Некорректный ответ сервера входа."] = "Phản hồi không chính xác từ máy chủ đăng nhập.";
            translation["Сервер не подтвердил аккаунт."] = "Máy chủ không xác nhận tài khoản.";
            translation["Неверный QR-код входа."] = "Mã QR đăng nhập không hợp lệ.";
            translation["Не удалось подготовить вход."] = "Không thể chuẩn bị đăng nhập tài khoản.";
            translation["Вход отменён."] = "Đăng nhập bị hủy.";
            translation["Слишком много попыток входа. Попробуйте позже."] = "Quá nhiều lần thử đăng nhập. Vui lòng thử lại sau.";
            translation["Вход пока недоступен. Попробуйте снова."] = "Đăng nhập vẫn chưa có sẵn. Hãy thử lại.";
            translation["Некорректный ответ сервера."] = "Phản hồi của máy chủ không hợp lệ.";
            translation["Некорректный номер профиля."] = "Số hồ sơ không hợp lệ.";
            translation["Профиль должен находиться в защищённом хранилище приложения."] = "Hồ sơ phải được đặt trong bộ lưu trữ an toàn của ứng dụng.";
            translation["Ожидается один личный VPN-профиль."] = "Dự kiến sẽ có một hồ sơ VPN cá nhân.";
            translation["Некорректные правила профиля."] = "Quy tắc hồ sơ không chính xác.";
            translation["Неподдерживаемый формат правил."] = "Định dạng quy tắc không được hỗ trợ.";
            translation["Слишком большой набор правил."] = "Quá nhiều quy tắc.";
            translation["Некорректное правило маршрутизации."] = "Quy tắc định tuyến không hợp lệ.";
            translation["Не удалось подготовить VPN."] = "Không chuẩn bị được VPN.";
            translation["Некорректное хранилище VPN."] = "Lưu trữ VPN không chính xác.";
            translation["Не удалось подготовить правила VPN."] = "Không chuẩn bị được quy tắc VPN.";
            translation["Профиль не совместим с TORNELIX."] = "Cấu hình không tương thích với TORNELIX.";
            translation["Некорректный адрес VPN-профиля."] = "Địa chỉ hồ sơ VPN không chính xác.";
            translation["Некорректный ключ VPN-профиля."] = "Khóa hồ sơ VPN không chính xác.";
            translation["Некорректные параметры AmneziaWG."] = "Thông số AmneziaWG không chính xác.";
            translation["Некорректные числовые параметры VPN."] = "Tham số số VPN không chính xác.";
            translation["Параметры VPN вне допустимого диапазона."] = "Cài đặt VPN nằm ngoài phạm vi.";
            translation["Ссылка правил должна принадлежать TORNELIX."] = "Liên kết quy tắc phải thuộc về TORNELIX.";
            translation["Правила относятся к другому профилю. Обновите список."] = "Các quy tắc áp dụng cho một hồ sơ khác. Cập nhật danh sách.";
            translation["Файл слишком большой."] = "Tệp quá lớn.";
            translation["США"] = "Hoa Kỳ";
            // Each diagnostic label begins with a line break, and so does its value. Appending the
            // labels one after another puts each on its own line, whether the Russian or the
            // Vietnamese text is used.
            translation["\nЭтап: "] = "\nGiai đoạn: ";
            translation["\nСеть: "] = "\nMạng: ";
            translation["\nИнтерфейс подтверждён: "] = "\nGiao diện được xác nhận: ";
            translation["\nПроверка сервера: "] = "\nKiểm tra máy chủ: ";
            translation["\nПопыток: "] = "\nNỗ lực: ";
            translation["\nHTTP проверки: "] = "\nKiểm tra HTTP: ";
            translation["\nПрошло мс: "] = "\nMS đã vượt qua: ";
            translation["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "Máy chủ VPN chưa xác nhận kết nối. Kết nối lại sau vài giây.";
            // The key opens with two line breaks, so the heading is set off by a blank line. The
            // value keeps both, so the section break survives translation.
            translation["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nChi tiết lỗi (ẩn ý nghĩa cá nhân):";
            translation["\nВ журнале нет распознанных строк ошибок."] = "\nKhông có dòng lỗi nào được nhận dạng trong nhật ký.";
            // The heading key ends with a line break, and so does the value. Text appended after
            // it therefore starts on a new line in either language.
            translation["TORNELIX · диагностика запуска\n"] = "Chẩn đoán khởi động TORNELIX\n";
            // These prefixes end with a colon and a space and are meant to be followed by a value.
            // Unlike the labels above, they do not start with a line break, so any line separation
            // has to come from the caller.
            translation["Приложение: "] = "ứng dụng: ";
            translation["Устройство: "] = "Thiết bị: ";
            translation["Процесс: "] = "Quá trình: ";
            translation["\nКоды: "] = "\nMã số: ";
            translation["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · kiểm tra. Kết nối với các tuyến riêng lẻ chưa khả dụng: các ngoại lệ của bạn sẽ được giữ nguyên. Ứng dụng làm việc được cài đặt riêng.";
            translation["Включён другой VPN"] = "Một VPN khác đã được bật";
            translation["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Ngắt kết nối VPN khác và kết nối lại với JALMELIO. Hoạt động đồng thời có thể làm gián đoạn việc định tuyến. Android không cho chúng ta biết tên của ứng dụng; bạn có thể xem nó trong cài đặt VPN.";
            translation["Откройте настройки VPN на устройстве."] = "Mở cài đặt VPN trên thiết bị của bạn.";
            // The key is four paragraphs separated by three blank lines, written as "\n\n". The
            // value has the same three separators, so paragraph layout matches. Any edit to the
            // Russian text, even one character, creates a different key and would leave this value
            // unreachable.
            translation["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Tài khoản và kết nối với máy chủ VPN của bạn.\n\nĐộng cơ Mihomo 1.19.30. © 2026 Những người tham gia dự án JALMELIO - mã riêng. Ứng dụng và công cụ được phân phối theo GPL-3.0. Các thành phần của bên thứ ba giữ bản quyền và giấy phép của tác giả. Tên và logo JALMELIO không cung cấp quyền đại diện thay mặt cho dịch vụ. Nguồn và thông tin thành phần có sẵn trên trang tải xuống chính thức.\n\nỨng dụng không gửi phân tích. Chi tiết đăng nhập và cấu hình được lưu trữ trong khu vực an toàn của Android. Sao lưu đám mây bị vô hiệu hóa.\n\nBeta yêu cầu xác minh trên thiết bị của bạn.";
            translation["Не удалось подготовить обновление маршрутов."] = "Không thể chuẩn bị cập nhật tuyến đường.";
            translation["Android не разрешил обновить маршруты VPN."] = "Android không cho phép cập nhật các tuyến VPN.";
            translation["Не удалось применить маршруты VPN."] = "Không thể áp dụng các tuyến VPN.";
            translation["Подключение завершено сервером. Войдите снова."] = "Kết nối đã được hoàn thành bởi máy chủ. Đăng nhập lại.";
            translation["Подключение уже завершено."] = "Kết nối đã được hoàn thành.";
            translation["Сервер вернул профиль другого подключения."] = "Máy chủ trả về hồ sơ của một kết nối khác.";
            translation["Проверьте код подтверждения."] = "Kiểm tra mã xác nhận.";
            translation["Некорректный ответ входа."] = "Phản hồi đăng nhập không hợp lệ.";
            translation["Сеть потеряна. Ожидаем интернет…"] = "Mạng bị mất. Chúng tôi đang chờ đợi Internet...";
            translation["AmneziaWG недоступен для этого устройства."] = "AmneziaWG không có sẵn cho thiết bị này.";
            translation["Время подключения истекло."] = "Đã hết thời gian kết nối.";
            translation["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG chưa xác nhận việc trao đổi dữ liệu. Kiểm tra Internet.";
            translation["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Để gia hạn, mở ứng dụng và chọn “Thuế quan và thanh toán”.";
            translation["Не удалось выбрать сеть для VPN."] = "Không chọn được mạng cho VPN.";
            // The two keys differ only in the word naming what to install, yet each needs its own
            // entry because lookup is whole-string. Their values differ in the same way.
            translation["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Để tự động chạy an toàn, hãy cài đặt ứng dụng trong thư mục Tệp chương trình được bảo vệ.";
            translation["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Để tự động chạy an toàn, hãy cài đặt TORNELIX trong thư mục Tệp chương trình được bảo vệ.";
            translation["Файл приложения недоступен."] = "Tệp ứng dụng không có sẵn.";
            translation["Автозапуск из папки-ссылки недоступен."] = "Tự động chạy từ thư mục liên kết không có sẵn.";
            translation["Планировщик Windows не ответил."] = "Bộ lập lịch Windows không phản hồi.";
            translation["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "Tên tác vụ tự động chạy đã được cài đặt khác chiếm giữ. Những thay đổi chưa được thực hiện.";
            translation["Не удалось включить автозапуск в планировщике Windows."] = "Không thể bật tính năng tự động chạy trong Bộ lập lịch Windows.";
            translation["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "Tự động kết nối bị tắt nhưng không thể xóa tác vụ tự động khởi động.";
            // This key and the shorter variant further down are separate entries with different
            // wording, and each value mirrors its own key. Two HTTPS-check messages further down
            // are paired the same way.
            translation["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS yêu cầu TLS 1.2. Cài đặt các bản cập nhật Windows và .NET Framework 4.8.";
            translation["Запрос слишком большой."] = "Yêu cầu quá lớn.";
            translation["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "Không kiểm tra được HTTPS. Kiểm tra ngày, bản cập nhật Windows và .NET Framework.";
            translation["Сервер не ответил. Проверьте интернет и повторите попытку."] = "Máy chủ không phản hồi. Hãy kiểm tra Internet của bạn và thử lại.";
            translation["Соединение с сервером прервалось. Повторите попытку."] = "Kết nối tới máy chủ đã bị gián đoạn. Vui lòng thử lại.";
            translation["Клиент закрыт."] = "Khách hàng đã đóng cửa.";
            translation["Сеанс изменился."] = "Phiên đã thay đổi.";
            translation["Сеанс закончился. Войдите заново."] = "Phiên kết thúc. Đăng nhập lại.";
            translation["Сервер отклонил запрос. Повторите попытку."] = "Máy chủ đã từ chối yêu cầu. Vui lòng thử lại.";
            translation["Не удалось загрузить форму входа. Повторите попытку."] = "Không thể tải mẫu đăng nhập. Vui lòng thử lại.";
            translation["Проверьте проверочный код."] = "Kiểm tra mã xác minh.";
            translation["Неверный логин или пароль."] = "Đăng nhập hoặc mật khẩu không hợp lệ.";
            translation["Включён Caps Lock"] = "Caps Lock đang bật";
            translation["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "Báo cáo không tự động gửi. Hãy sao chép và gửi cho bộ phận hỗ trợ. Báo cáo không chứa mật khẩu hay khóa.";
            translation["Действует ещё"] = "Còn hiệu lực";
            translation["Проверьте раскладку и Caps Lock"] = "Kiểm tra bố cục bàn phím và Caps Lock";
            translation["Сервер вернул другой аккаунт. Войдите заново."] = "Máy chủ đã trả lại một tài khoản khác. Đăng nhập lại.";
            translation["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Đăng nhập bị hủy hoặc hết thời gian chờ. Hãy thử lại.";
            translation["Не удалось определить установку приложения."] = "Không thể xác định cài đặt ứng dụng.";
            translation["Некорректное имя устройства."] = "Tên thiết bị không hợp lệ.";
            translation["Проверьте домен и правило для сайта."] = "Kiểm tra các quy tắc tên miền và trang web.";
            translation["Укажите домен сайта, а не IP-адрес."] = "Chỉ định tên miền trang web, không phải địa chỉ IP.";
            translation["Введите хотя бы два символа названия или домена."] = "Nhập ít nhất hai ký tự của tên hoặc miền.";
            translation["Отчёт пуст или превышает допустимый размер."] = "Báo cáo trống hoặc vượt quá kích thước cho phép.";
            translation["Доступ пока не готов к подключению."] = "Quyền truy cập chưa sẵn sàng để kết nối.";
            translation["Германия"] = "nước Đức";
            translation["Нет контрольной суммы VPN-движка."] = "Không có tổng kiểm tra công cụ VPN.";
            translation["VPN-движок повреждён. Переустановите приложение."] = "Công cụ VPN bị hỏng. Cài đặt lại ứng dụng.";
            translation["Подключение уже выполняется."] = "Kết nối đang được tiến hành.";
            translation["Проверка VPN-профиля заняла слишком много времени."] = "Việc xác minh cấu hình VPN mất quá nhiều thời gian.";
            // The key begins with an uppercase code and a colon, and the value keeps that code
            // unchanged. Only the explanation after it is translated, so the code still reads the
            // same whichever language is shown. The TUN_START_FAILED entry below follows the same
            // rule.
            translation["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: Xác minh cấu hình VPN không thành công.";
            translation["Не удалось создать защиту процесса VPN."] = "Không thể tạo bảo vệ quy trình VPN.";
            translation["Не удалось настроить завершение VPN."] = "Không thể định cấu hình chấm dứt VPN.";
            translation["Не удалось привязать VPN к приложению."] = "Không thể liên kết VPN với ứng dụng.";
            translation["VPN-движок завершился при запуске."] = "Công cụ VPN đã thoát khi khởi động.";
            translation["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "VPN đang chạy nhưng máy chủ chưa phản hồi. Kết nối lại.";
            // This prefix and the "; архитектура: " fragment both end with a space so that values
            // can be appended. The second fragment begins with a semicolon, so it is meant to
            // follow text that has already been appended, not to start a line.
            translation["TORNELIX для Windows · "] = "TORNELIX cho Windows · ";
            translation["; архитектура: "] = "; kiến trúc: ";
            // This short prefix ends with a colon and a space and is followed by an appended error
            // message. Only the word "Ошибка" is translated here.
            translation["Ошибка: "] = "Lỗi: ";
            translation["Слишком большой ответ движка."] = "Phản ứng của động cơ quá lớn.";
            translation["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows không kích hoạt bộ điều hợp mạng VPN. Chạy ứng dụng với quyền quản trị viên và kiểm tra chẩn đoán.";
            translation["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS yêu cầu TLS 1.2. Cập nhật Windows và .NET Framework.";
            translation["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "Không kiểm tra được HTTPS. Kiểm tra ngày và bản cập nhật của Windows.";
            translation["Не удалось загрузить форму входа. Попробуйте снова."] = "Không thể tải mẫu đăng nhập. Hãy thử lại.";
            translation["Проверьте домен сайта и правило маршрутизации."] = "Kiểm tra tên miền trang web và quy tắc định tuyến.";
            translation["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "Máy chủ trả về dữ liệu không chính xác. Vui lòng cập nhật ứng dụng hoặc thử lại sau.";
            translation["Режим нового транспорта не выбран."] = "Chế độ vận chuyển mới không được chọn.";
            translation["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "Việc thay đổi quy tắc của phương tiện vận chuyển mới sẽ có sẵn sau khi kiểm tra định tuyến.";
            translation["Этот режим ещё не поддерживается новым транспортом."] = "Chế độ này chưa được hỗ trợ bởi phương tiện giao thông mới.";
            translation["Хранилище приложения не должно быть ссылкой."] = "Kho ứng dụng không nên là một liên kết.";
            translation["Некорректная сохранённая сессия."] = "Phiên lưu không hợp lệ.";
            // The table is returned exactly as the assignments above left it. No entry is checked
            // or changed after it is written, and whatever the caller does with a key that is not
            // present is outside this method.
            return translation;
        }
    }
}
