/*
 * Builds a lookup table from Russian interface phrases to their Indonesian counterparts. make_id
 * creates an empty Dictionary<string, string>, fills it with one indexer assignment per phrase and
 * hands the finished dictionary to its caller. Lookups use the default string comparer, which is
 * ordinal and case-sensitive, so a phrase is found only when every letter, punctuation mark, space
 * and escaped line break matches. Besides whole sentences, the table holds fragments with leading
 * or trailing spaces and templates with named braces, and their values keep the same edges so that
 * joined pieces still read correctly. No state survives between calls; each call returns a new
 * dictionary.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// make_id is private and static, so only code inside GeneratedTranslations can call it,
        /// and no instance is needed. Every call allocates a new dictionary and repeats every
        /// assignment below, so its cost grows with the size of the table; the method keeps no
        /// cached copy of its own. The caller owns the returned object, and changes made to it
        /// cannot reach the dictionary returned by any other call.
        /// </summary>
        private static Dictionary<string, string> make_id()
        {
            // No capacity or comparer is passed, so the dictionary starts small and resizes itself
            // as entries are added, and keys compare with the ordinal, case-sensitive default.
            // That is why the capitalised "Умный фильтр" and the lowercase "умный фильтр" further
            // down are two separate entries, and why "Назад " with a stray trailing space would
            // find nothing. On a key that is not listed, a lookup through the indexer throws
            // KeyNotFoundException, while TryGetValue returns false.
            var d = new Dictionary<string, string>();
            // Entries are written with the indexer rather than Add. If the same key were assigned
            // twice, the later assignment would replace the earlier value instead of throwing an
            // ArgumentException, so a repeated phrase keeps whichever translation comes last. This
            // phrase and the next share their first sentence but differ after it; because keys are
            // whole strings, each full variant needs its own entry.
            d["Нет интернета. Ожидаем сеть…"] = "Tidak ada internet. Menunggu jaringan…";
            d["Нет интернета. Подключимся, когда появится сеть…"] = "Tidak ada internet. Akan terhubung saat jaringan kembali…";
            // The trailing ellipsis in these keys is the single character "…", not three full
            // stops. A lookup for the same words ending in "..." would miss, so text fed to this
            // table must use the same character; the values end with "…" as well, so the ending
            // looks the same after lookup.
            d["Сеть восстановлена. Восстанавливаем VPN…"] = "Jaringan pulih. Menghubungkan ulang VPN…";
            d["Восстанавливаем защищённое подключение…"] = "Memulihkan koneksi aman…";
            d["Восстанавливаем подключение…"] = "Memulihkan koneksi…";
            d["Восстанавливаем VPN…"] = "Menghubungkan ulang VPN…";
            // The key holds two sentences, and the table treats them as one unit because it never
            // splits text on full stops. Looking up only the first sentence would therefore not
            // match this entry. The value likewise carries two Indonesian sentences, so the pair
            // stays together after translation.
            d["Не удалось проверить время сервера. Повторите подключение."] = "Waktu server tidak dapat diverifikasi. Hubungkan lagi.";
            d["Управление"] = "Pengelolaan";
            d["Ошибки и диагностика"] = "Kesalahan dan diagnostik";
            // Long sentences with a colon, commas and a second sentence are keyed whole. Any
            // wording change in the Russian source, even one replaced comma, has to be repeated
            // here, or the old key stops matching. Values are free to differ in length and
            // punctuation from their keys, as this one does.
            d["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Peristiwa koneksi dikirim otomatis: tahap, kode kesalahan, dan versi. Tanpa kunci atau riwayat penelusuran.";
            // Country names appear both alone and inside longer keys, and the table does no
            // composition. "Страна подключения: Япония. Выбрать страну" two lines down is its own
            // entry, not built from "Страна подключения" and "Япония". For joined text, the colon
            // form "Страна подключения: " further down has to be used, because the bare key
            // carries no colon or space; joined with "Япония", the two values give "Negara
            // koneksi: Jepang".
            d["Япония"] = "Jepang";
            d["Страна подключения"] = "Negara server";
            d["Страна подключения: Япония. Выбрать страну"] = "Negara server: Jepang. Pilih negara";
            // This whole phrase contains "пока", so it is not equal to "США" followed by the
            // separate fragment " — недоступно" further down. Translated piece by piece, that
            // combination gives "Amerika Serikat — tidak tersedia", the same as this value, but
            // the Russian sources still differ and so need separate keys.
            d["США — пока недоступно"] = "Amerika Serikat — tidak tersedia";
            d["Германия — пока недоступно"] = "Jerman — tidak tersedia";
            d["Проверка задержки через VPN, не игровой пинг"] = "Latensi melalui VPN, bukan ping gim";
            d["Игровые сервисы"] = "Layanan gim";
            d["Российские сайты"] = "Situs Rusia";
            d["Остальной интернет"] = "Internet lainnya";
            // The key ends with a middle dot followed by a space, and the value keeps exactly that
            // ending. Text appended after the lookup therefore follows the space in both
            // languages: "Личный VPN · " plus "X" reads "VPN pribadi · X". Dropping the trailing
            // space on either side would glue the next word to the dot.
            d["Личный VPN · "] = "VPN pribadi · ";
            d["Обновить доступы"] = "Muat ulang akses";
            d["Дождитесь текущего обновления."] = "Tunggu pemuatan ulang selesai.";
            d["Закройте открытое окно, затем обновите страницу."] = "Tutup dialog, lalu muat ulang halaman.";
            d["В кабинете уже выполняется действие. Повторите после его завершения."] = "Ada tindakan berlangsung di akun. Coba setelah selesai.";
            // This timed-out reload and the failed reload on the next line report close outcomes
            // in different words, so they stay as separate keys. Both values keep the clause
            // saying that unsaved changes remain, so neither message loses that part in
            // translation.
            d["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "Pemuatan ulang terlalu lama. Periksa internet; perubahan yang belum disimpan tetap ada.";
            d["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Akun tidak dapat dimuat ulang. Perubahan yang belum disimpan tetap ada.";
            // The question mark belongs to the key. "Перезагрузить страницу?" and the bare
            // "Перезагрузить" a few lines down are different strings, so they map independently to
            // "Muat ulang halaman?" and "Muat ulang". A lookup of the question without its mark
            // would match neither.
            d["Перезагрузить страницу?"] = "Muat ulang halaman?";
            d["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Halaman ini tidak menyimpan draf saat dimuat ulang. Data masukan dapat hilang.";
            d["Оставить страницу"] = "Tetap di halaman";
            d["Перезагрузить"] = "Muat ulang";
            d["Страница не ответила. Проверьте интернет."] = "Halaman tidak merespons. Periksa internet.";
            d["Настройки"] = "Pengaturan";
            d["Кабинет"] = "Akun";
            d["Не удалось сохранить устройство."] = "Perangkat tidak dapat disimpan.";
            // These capitalised mode names differ from the lowercase forms later in the table
            // ("умный фильтр", "весь интернет", "свои настройки"), which have their own entries.
            // Because comparison is case-sensitive, "Умный фильтр" maps to "Filter pintar" while
            // "умный фильтр" maps to "filter pintar", so each casing has to be listed wherever
            // both occur.
            d["Умный фильтр"] = "Filter pintar";
            d["Все сайты напрямую"] = "Semua situs langsung";
            d["Весь интернет"] = "Seluruh internet";
            d["Свои правила"] = "Aturan khusus";
            d["Подключение"] = "Koneksi";
            d["Не подключён"] = "Tidak terhubung";
            // Values need not be unique; only keys must be. "Войти в кабинет" here, and "Войти"
            // and "Войти в аккаунт" further down, all return "Masuk". A reverse lookup from
            // Indonesian back to Russian would therefore be ambiguous, and the dictionary is keyed
            // only in the Russian-to-Indonesian direction.
            d["Войти в кабинет"] = "Masuk";
            d["Диагностика ошибки"] = "Diagnostik kesalahan";
            d["Умный фильтр по умолчанию"] = "Filter pintar secara default";
            // The "·" separators inside the key are part of the string and must be the same
            // character in the text being looked up. The value keeps one dot in the same place, so
            // the two halves of the hint stay split the same way after translation.
            d["Пульт: стрелки для выбора · OK для действия"] = "Remote: panah untuk memilih · OK untuk konfirmasi";
            d["Телевизор в вашем аккаунте"] = "TV di akun Anda";
            d["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Gunakan nama pengguna yang sama dengan di ponsel. Slot kosong dipilih otomatis saat terhubung.";
            d["Поделиться VPN"] = "Bagikan VPN";
            // Key and value both end with a colon and a space. Whatever is appended after the
            // lookup therefore follows the space, and the Indonesian prefix plus any text T reads
            // as one line with no missing gap.
            d["TORNELIX — приложение и подключение: "] = "TORNELIX — aplikasi dan koneksi: ";
            d["Скопировать"] = "Salin";
            d["Общая ссылка скопирована"] = "Tautan publik disalin";
            d["Закрыть"] = "Tutup";
            d["Продлить доступ"] = "Perpanjang akses";
            d["Проверяем срок…"] = "Memeriksa akses…";
            // This fragment ends in a preposition and a space and is unfinished on its own. The
            // Indonesian value ends the same way with "melalui ", so a name appended after the
            // lookup completes the sentence in either language.
            d["Связаться с владельцем для оплаты в "] = "Hubungi pemilik untuk membayar melalui ";
            d["Владелец ещё не указал этот контакт."] = "Pemilik belum menambahkan kontak ini.";
            d["Не удалось открыть ссылку. Установите приложение или браузер."] = "Tautan tidak dapat dibuka. Instal aplikasi atau browser.";
            d["Срок не получен"] = "Masa akses tidak tersedia";
            d["Без ограничения"] = "Tanpa batas";
            // Expiry messages come in several close variants: this one, the three that follow, and
            // others later such as "Срок доступа закончился. Откройте «Тариф и оплата».". They
            // differ in the second sentence, so each is a separate key with its own value; which
            // one a lookup returns depends only on the exact text passed in.
            d["Срок доступа закончился. Выберите срок и оплатите продление."] = "Akses berakhir. Pilih periode dan bayar perpanjangan.";
            d["Скоро VPN отключится. Продлите доступ."] = "VPN akan segera terputus. Perpanjang akses.";
            d["Срок скоро завершится. Продлите доступ."] = "Akses segera berakhir. Perpanjang.";
            d["Срок завершился. Уточните продление у владельца."] = "Akses berakhir. Hubungi pemilik untuk memperpanjang.";
            d["Контакты для продления пока не указаны."] = "Kontak perpanjangan belum ditambahkan.";
            d["Продлить доступ сейчас"] = "Perpanjang akses sekarang";
            d["Проверяем устройства…"] = "Memeriksa perangkat…";
            d["Мои устройства"] = "Perangkat saya";
            d["Управляйте подключениями своих устройств"] = "Kelola koneksi perangkat Anda";
            // Guillemets inside keys must be «» exactly. The quoted word in this value, «Online»,
            // equals the value returned for "В сети" further down, so the explanation and the
            // status label use the same word after translation.
            d["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "Slot diberikan selama terhubung dan dilepas setelah terputus. «Online» berarti baru-baru ini terhubung.";
            d["Открыть кабинет"] = "Buka akun";
            d["Загружаем список…"] = "Memuat perangkat…";
            d["Не удалось получить список. Обновите данные при доступном интернете."] = "Daftar tidak dapat dimuat. Muat ulang saat internet tersedia.";
            d["Свободное место"] = "Slot kosong";
            d["Без названия"] = "Tanpa nama";
            d["Это устройство"] = "Perangkat ini";
            d["Свободно"] = "Tersedia";
            d["Недоступно для подключения"] = "Tidak tersedia untuk koneksi";
            d["Занято"] = "Sedang digunakan";
            d["Статус неизвестен"] = "Status tidak diketahui";
            d["Подготавливается"] = "Menyiapkan";
            d["Активность неизвестна"] = "Aktivitas tidak diketahui";
            d["В сети"] = "Online";
            d["Ещё не подключался"] = "Belum pernah terhubung";
            d["Нет недавней активности"] = "Tidak ada aktivitas terbaru";
            d["Ожидаем обновление данных"] = "Menunggu data terbaru";
            d["Нет свежих данных о подключённых устройствах."] = "Tidak ada data terbaru tentang perangkat terhubung.";
            d["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Tidak ada perangkat terhubung. Status diperbarui otomatis setelah terhubung.";
            d["Аккаунт изменился."] = "Akun telah berubah.";
            // Three keys begin with "Не удалось запустить VPN." and differ in what follows: this
            // one, "…Обновите приложение и профиль." and "…Проверьте подключение и повторите.".
            // The shared first sentence alone is not a key, so a lookup of just that part finds
            // nothing.
            d["Не удалось запустить VPN. Повторите подключение."] = "VPN tidak dapat dimulai. Hubungkan lagi.";
            d["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "Izin VPN belum diberikan. Anda dapat memberikannya saat koneksi berikutnya.";
            d["VPN подключён"] = "VPN terhubung";
            d["Подключаем…"] = "Menghubungkan…";
            d["Срок доступа истёк"] = "Akses kedaluwarsa";
            d["Не удалось подключиться"] = "Tidak dapat terhubung";
            // "Отменить" here and "Отмена" later both translate to "Batal". They stay as two
            // entries because the Russian words differ; removing one would leave lookups of that
            // form with no match.
            d["Отменить"] = "Batal";
            d["Отчёта об ошибке пока нет."] = "Belum ada laporan kesalahan.";
            d["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "Laporan dikirim ke akun pemilik TORNELIX. Kunci dan data masuk disembunyikan.";
            d["Отчёт об ошибке"] = "Laporan kesalahan";
            d["TORNELIX · диагностика"] = "TORNELIX · diagnostik";
            d["Отчёт скопирован."] = "Laporan disalin.";
            d["Отправить"] = "Kirim";
            d["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Untuk mengirim, buka ulang laporan di akun. Anda juga dapat menyalinnya.";
            d["Отправляем отчёт…"] = "Mengirim laporan…";
            // This key and the next differ only in the final verb phrase, and both return "Akun
            // berubah. Masuk kembali."; a third variant ending in "вход в кабинет" later maps to
            // the same value. The shorter "Аккаунт изменился." above is a different key and maps
            // to its own one-sentence value.
            d["Аккаунт изменился. Войдите заново."] = "Akun berubah. Masuk kembali.";
            d["Аккаунт изменился. Обновите вход."] = "Akun berubah. Masuk kembali.";
            // This key and the next are the two halves around a report number. Joined with a
            // number n between them, the values give "Laporan #" + n + " diterima. …"; for n = 42
            // that is "Laporan #42 diterima. Pemilik dapat melihatnya di «Kontak dan laporan».".
            // The leading space of the second fragment is what separates the number from the word
            // after it.
            d["Отчёт №"] = "Laporan #";
            d[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " diterima. Pemilik dapat melihatnya di «Kontak dan laporan».";
            d["Отправлено"] = "Terkirim";
            d["Не удалось отправить. Повторите или скопируйте отчёт."] = "Tidak dapat mengirim. Coba lagi atau salin laporan.";
            d["Найти сайт"] = "Cari situs";
            d["Подключитесь один раз, чтобы загрузить правила."] = "Hubungkan sekali untuk memuat aturan.";
            d["Открыть VPN"] = "Buka VPN";
            d["Что идёт через VPN"] = "Yang melalui VPN";
            d["Не удалось прочитать правила. Обновите данные."] = "Aturan tidak dapat dibaca. Muat ulang data.";
            d["Выбрать сайты"] = "Pilih situs";
            d["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Pilih mode koneksi. Perubahan disimpan ke akun Anda.";
            d["Галочка — через VPN. Без галочки — обычный интернет."] = "Dicentang: melalui VPN. Tidak dicentang: internet langsung.";
            d["Отдельные сайты · "] = "Situs individual · ";
            d["Через VPN"] = "Melalui VPN";
            d["Напрямую"] = "Langsung";
            d["Сохранить правила"] = "Simpan aturan";
            // Another split sentence: this fragment ends with "для ", and its partner on the next
            // line starts with ". Если VPN…". A name placed between them closes the first clause,
            // and the partner's leading full stop ends it, so the values plus "PC" read
            // "Pengaturan hanya disimpan untuk PC. Saat VPN terhubung, …". Key and value both keep
            // that leading full stop.
            d["Настройки сохранятся только для "] = "Pengaturan hanya disimpan untuk ";
            d[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Saat VPN terhubung, daftar diperbarui otomatis dalam sekitar satu menit.";
            d["Правила сохранены"] = "Aturan disimpan";
            d["Правила уже изменились"] = "Aturan telah berubah";
            d["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "Pengaturan baru disimpan di jendela lain. Muat? Draf saat ini akan diganti.";
            d["Оставить черновик"] = "Simpan draf";
            d["Перечитать"] = "Muat ulang";
            d["Проверьте настройки и повторите."] = "Periksa pengaturan dan coba lagi.";
            d["Автозапуск VPN"] = "Mulai VPN otomatis";
            d["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Mulai otomatis tidak dapat disimpan. Coba lagi.";
            d["Настройка сохранена. Подключите VPN для её применения."] = "Pengaturan disimpan. Hubungkan VPN untuk menerapkannya.";
            d["Включать VPN после перезагрузки устройства."] = "Mulai VPN setelah perangkat dimulai ulang.";
            d["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Setelah mulai ulang dan membuka kunci, koneksi baru dialokasikan dari pool bersama. Izin mulai di latar belakang mungkin diperlukan.";
            d["Подключите VPN один раз для подготовки автозапуска."] = "Hubungkan VPN sekali untuk menyiapkan mulai otomatis.";
            // The leading space and middle dot are part of the key, and the value keeps them.
            // Appending the value directly after a word therefore gives "word · persis" with one
            // space before the dot, neither doubled nor missing.
            d[" · точно"] = " · persis";
            d["Удалить правило "] = "Hapus aturan ";
            // The limit of 200 is written into the text of both keys that mention it (here and
            // "Можно добавить до 200 сайтов.") and into their values. The table does not format
            // numbers, so a different limit means editing both keys and both values; otherwise the
            // old keys stop matching the new Russian text.
            d["Можно добавить не больше 200 сайтов."] = "Anda dapat menambahkan hingga 200 situs.";
            d["Этот сайт уже добавлен."] = "Situs ini sudah ditambahkan.";
            // The example domain inside the key is literal text and part of the match. The value
            // carries the same domain, so the example stays unchanged after translation.
            d["Введите домен сайта, например steam.com."] = "Masukkan domain situs, seperti steam.com.";
            d["Профиль"] = "Profil";
            d["Клиенты и оплаты"] = "Pelanggan dan pembayaran";
            d["Тариф и оплата"] = "Paket dan pembayaran";
            d["Версии и обновления"] = "Versi dan pembaruan";
            d["О приложении"] = "Tentang aplikasi";
            d["Установлена версия "] = "Versi terpasang ";
            d["Выйти из аккаунта"] = "Keluar dari akun";
            d["Связаться / продлить"] = "Hubungi / perpanjang";
            d["Выйти из аккаунта?"] = "Keluar dari akun?";
            d["VPN на этом устройстве будет отключён."] = "VPN di perangkat ini akan terputus.";
            d["Отмена"] = "Batal";
            d["Выйти"] = "Keluar";
            // The escaped "\n\n" at the end of this key is two line breaks that belong to the key.
            // The value ends with the same two breaks, so an address appended after the lookup
            // starts after a blank line in both languages. Looking up the sentence without the
            // breaks would miss.
            d["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Buka alamat ini di ponsel atau komputer:\n\n";
            d["Понятно"] = "Mengerti";
            d["Мои контакты"] = "Kontak saya";
            d["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Bagian ini lebih mudah diisi di ponsel atau komputer. Masuk dengan akun yang sama:\n\n";
            d["Ваш аккаунт · "] = "Akun Anda · ";
            d["VPN на телевизоре будет отключён."] = "VPN di TV ini akan terputus.";
            d["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Masukkan nama pengguna dan kata sandi yang sama dengan di ponsel.";
            d["Логин"] = "Nama pengguna";
            d["Пароль"] = "Kata sandi";
            d["Войти"] = "Masuk";
            d["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Untuk akun baru, minta undangan dari pemilik lalu daftar di ponsel.";
            d["Введите логин и пароль."] = "Masukkan nama pengguna dan kata sandi.";
            d["Входим…"] = "Sedang masuk…";
            d["Назад к настройкам"] = "Kembali ke pengaturan";
            d["Поиск сайтов"] = "Pencarian situs";
            d["Например, YouTube или Steam"] = "Misalnya, YouTube atau Steam";
            d["Найти"] = "Cari";
            // The range 2 to 100 is fixed text in the key and the value, not a placeholder. The
            // dictionary cannot fill numbers in, so Russian text with a different range would need
            // a new entry.
            d["Введите от 2 до 100 символов."] = "Masukkan 2 hingga 100 karakter.";
            d["Ищем…"] = "Mencari…";
            d["Ничего не найдено."] = "Tidak ada hasil.";
            d["Выберите сайт, чтобы добавить правило."] = "Pilih situs untuk menambahkan aturan.";
            d["Сначала подключитесь один раз, чтобы получить доступ."] = "Hubungkan sekali dahulu untuk mendapat akses.";
            d["Можно добавить до 200 сайтов."] = "Anda dapat menambahkan hingga 200 situs.";
            d["Этот сайт уже есть в правилах."] = "Situs ini sudah ada dalam aturan.";
            d["Сайт добавлен. Нажмите «Сохранить правила»."] = "Situs ditambahkan. Pilih «Simpan aturan».";
            d["Не удалось добавить сайт."] = "Situs tidak dapat ditambahkan.";
            d["Назад"] = "Kembali";
            d["Назад в кабинете"] = "Kembali di akun";
            d["Личный кабинет"] = "Akun saya";
            d["Не удалось проверить защищённое соединение с кабинетом."] = "Koneksi aman ke akun tidak dapat diverifikasi.";
            d["Не удалось обновить страницу. Проверьте интернет."] = "Halaman tidak dapat dimuat ulang. Periksa internet.";
            d["Для подключения откройте вкладку «VPN»."] = "Buka tab VPN untuk terhubung.";
            d["Дождитесь подготовки подключения."] = "Tunggu persiapan koneksi selesai.";
            d["Есть несохранённые правила"] = "Aturan belum disimpan";
            d["Оставить изменения и перейти?"] = "Buang perubahan dan lanjutkan?";
            d["Остаться"] = "Tetap di sini";
            d["Перейти"] = "Lanjutkan";
            d["Не удалось выполнить действие."] = "Tindakan tidak dapat diselesaikan.";
            d["Исходники"] = "Kode sumber";
            d["Лицензия"] = "Lisensi";
            d["Лицензия включена в исходники приложения."] = "Lisensi disertakan dalam kode sumber aplikasi.";
            // A lowercase key: it begins with "не", not "Не", so it compares unequal to any
            // capitalised form and matches only text written in the same case.
            d["не определена"] = "tidak diketahui";
            // The three pull-to-refresh states are separate keys. "Отпустите, чтобы обновить" and
            // "Потяните, чтобы обновить" share the ending "чтобы обновить", but the table matches
            // whole strings, so no shared part is reused between them.
            d["Обновляем…"] = "Memuat ulang…";
            d["Отпустите, чтобы обновить"] = "Lepaskan untuk memuat ulang";
            d["Потяните, чтобы обновить"] = "Tarik untuk memuat ulang";
            // This prompt and the shorter "Введите логин и пароль." earlier both map to "Masukkan
            // nama pengguna dan kata sandi."; the value drops the extra words of this key. They
            // stay two entries because their Russian texts differ.
            d["Введите логин и пароль своего кабинета."] = "Masukkan nama pengguna dan kata sandi.";
            d["Не удалось открыть вход. Проверьте интернет."] = "Halaman masuk tidak dapat dibuka. Periksa internet.";
            d["Не удалось подготовить защищённый вход."] = "Proses masuk yang aman tidak dapat disiapkan.";
            d["Слишком много попыток. Подождите перед повторным входом."] = "Terlalu banyak percobaan. Tunggu sebelum masuk lagi.";
            d["Проверьте логин и пароль."] = "Periksa nama pengguna dan kata sandi.";
            d["Вход пока недоступен. Попробуйте позже."] = "Tidak dapat masuk saat ini. Coba nanti.";
            d["Сервер не подтвердил вход."] = "Server tidak mengonfirmasi proses masuk.";
            d["Недопустимый адрес запроса."] = "Alamat permintaan tidak valid.";
            d["Аккаунт изменился. Обновите вход в кабинет."] = "Akun berubah. Masuk kembali.";
            d["Обновите вход в кабинет."] = "Masuk kembali.";
            d["Слишком большой список настроек."] = "Daftar pengaturan terlalu besar.";
            d["Слишком большой ответ сервера."] = "Respons server terlalu besar.";
            d["Войдите в свой кабинет."] = "Masuk ke akun Anda.";
            d["Сервер недоступен. Попробуйте ещё раз."] = "Server tidak tersedia. Coba lagi.";
            d["VPN выключен"] = "VPN nonaktif";
            d["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android tidak mengizinkan mulai otomatis. Buka aplikasi dan hubungkan manual.";
            d["VPN-подключение"] = "Koneksi VPN";
            d["Срок доступа и продление"] = "Masa akses dan perpanjangan";
            d["Подключаем VPN…"] = "Menghubungkan VPN…";
            d["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android tidak mengizinkan layanan VPN dimulai. Periksa izin aplikasi.";
            d["Подготавливаем защищённое подключение…"] = "Menyiapkan koneksi aman…";
            d["Сервер готовит подключение. Попробуйте снова чуть позже."] = "Server menyiapkan koneksi. Coba sebentar lagi.";
            d["Сейчас нет свободного подключения. Попробуйте позже."] = "Tidak ada koneksi tersedia saat ini. Coba nanti.";
            d["Время подключения истекло. Подключитесь снова."] = "Waktu koneksi habis. Hubungkan lagi.";
            d["Подключение отменено"] = "Koneksi dibatalkan";
            d["Сначала разрешите VPN-подключение в запросе Android."] = "Izinkan koneksi VPN pada permintaan Android dahulu.";
            d["Android не разрешил создать VPN-интерфейс."] = "Android tidak mengizinkan pembuatan antarmuka VPN.";
            d["В этой сборке отсутствует VPN-движок для устройства."] = "Build ini tidak menyertakan mesin VPN untuk perangkat ini.";
            d["Проверяем соединение с VPN-сервером…"] = "Memeriksa koneksi ke server VPN…";
            d["Связь с сервером доступа потеряна. Подключитесь снова."] = "Koneksi ke server akses terputus. Hubungkan lagi.";
            d["Подключение завершено. Войдите и подключитесь снова."] = "Koneksi berakhir. Masuk lalu hubungkan lagi.";
            d["VPN-движок остановился. Подключитесь повторно."] = "Mesin VPN berhenti. Hubungkan lagi.";
            d["Доступ больше недействителен. Обновите кабинет."] = "Akses tidak berlaku lagi. Muat ulang akun.";
            d["Автозапуск не завершился за отведённое время."] = "Waktu mulai otomatis habis.";
            d["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Mulai otomatis kehabisan waktu. Buka aplikasi dan hubungkan manual.";
            d["Автозапуск отменён"] = "Mulai otomatis dibatalkan";
            d["Не удалось запустить VPN. Обновите приложение и профиль."] = "VPN tidak dapat dimulai. Perbarui aplikasi dan profil.";
            d["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Akses berakhir. Buka «Paket dan pembayaran» untuk memperpanjang.";
            d["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Masa akses tidak dapat diperiksa. Periksa internet dan hubungkan lagi.";
            d["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Akses berakhir. Pilih «Bayar akses».";
            d["Откройте приложение и нажмите «Оплатить доступ»."] = "Buka aplikasi dan pilih «Bayar akses».";
            d["Доступ заканчивается через "] = "Akses berakhir dalam ";
            // Unit fragments with and without a full stop are different keys: " мин." here maps to
            // " menit", while " мин" later maps to " mnt". Joined after the prefix on the line
            // above with 25 between them, the values give "Akses berakhir dalam 25 menit". This
            // value has no trailing full stop, so the Indonesian sentence ends at the unit.
            d[" мин."] = " menit";
            d["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Buka aplikasi untuk memperpanjang: Telegram dan WhatsApp pemilik ada di samping pengatur waktu.";
            d["VPN-движок не смог запуститься на устройстве."] = "Mesin VPN tidak dapat dimulai pada perangkat ini.";
            d["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "Mesin VPN tidak mengonfirmasi antarmuka siap. Hubungkan lagi.";
            d["VPN-движок остановился во время проверки подключения."] = "Mesin VPN berhenti saat memeriksa koneksi.";
            d["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "Server VPN tidak merespons. Periksa internet dan hubungkan lagi.";
            d["Время проверки VPN-сервера истекло."] = "Pemeriksaan server VPN kehabisan waktu.";
            d["Некорректный ответ VPN-движка."] = "Respons mesin VPN tidak valid.";
            d["Сначала загрузите личный профиль в приложении."] = "Muat profil pribadi Anda di aplikasi dahulu.";
            d["Отключить"] = "Putuskan";
            d["Разрешение VPN отозвано Android"] = "Android mencabut izin VPN";
            d["Не удалось запустить VPN. Проверьте подключение и повторите."] = "VPN tidak dapat dimulai. Periksa koneksi dan coba lagi.";
            d["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Masa akses tidak dapat diperiksa. Muat ulang akun dan hubungkan lagi.";
            d["Обновите личный профиль перед подключением."] = "Muat ulang profil pribadi sebelum terhubung.";
            d["Язык приложения"] = "Bahasa aplikasi";
            d["Как в системе"] = "Bahasa sistem";
            d["Не удалось сохранить язык."] = "Bahasa tidak dapat disimpan.";
            d["Только на этом устройстве"] = "Hanya di perangkat ini";
            d["Вход через браузер"] = "Masuk melalui browser";
            d["Открыть браузер"] = "Buka browser";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Pilih akun di browser dan konfirmasi kode ini. Lalu kembali ke aplikasi.";
            d["TORNELIX для Windows"] = "TORNELIX untuk Windows";
            d["Введите проверочный код."] = "Masukkan kode verifikasi.";
            // These suffixes start with a space so they can attach straight to a preceding name.
            // Appending " (авто)" to "Япония" and translating each piece gives "Jepang
            // (otomatis)"; the space between the name and the bracket comes from the fragment, in
            // the key and in the value alike.
            d[" — недоступно"] = " — tidak tersedia";
            d[" (авто)"] = " (otomatis)";
            d["Доступна Япония · другие страны пока недоступны"] = "Jepang tersedia · negara lain belum tersedia";
            d["Лучший из доступных серверов"] = "Server terbaik yang tersedia";
            d["Сервер в Японии"] = "Server di Jepang";
            d["Пока недоступно"] = "Belum tersedia";
            d["Добавить сайт"] = "Tambahkan situs";
            d["Название или домен"] = "Nama atau domain";
            d["Например: Steam или example.com"] = "Misalnya: Steam atau example.com";
            d["Проверьте домен сайта"] = "Periksa domain situs";
            d["Введите домен без https:// и пути"] = "Masukkan domain tanpa https:// dan jalur";
            d["Поиск…"] = "Mencari…";
            d["Не найдено. Можно добавить домен вручную."] = "Tidak ada hasil. Anda dapat menambahkan domain secara manual.";
            d["Выберите сайт или впишите свой домен"] = "Pilih situs atau masukkan domain sendiri";
            d["Сеанс завершён. Подключитесь снова."] = "Sesi berakhir. Hubungkan lagi.";
            d["Уведомления"] = "Notifikasi";
            d["Открыть TORNELIX"] = "Buka TORNELIX";
            d["Завершить работу"] = "Tutup aplikasi";
            // An update notice split around a version string: this prefix ends with a space, and
            // the suffix on the next line starts with ". ". With a version v between them, the
            // values read as the Indonesian prefix, then v, then ". Anda dapat terhubung
            // sekarang.", so the full stop after the version comes from the suffix.
            d["TORNELIX обновлён до версии "] = "TORNELIX diperbarui ke versi ";
            d[". Можно подключаться."] = ". Anda dapat terhubung sekarang.";
            // Both key and value keep a trailing space after the final full stop, so a detail
            // appended after the lookup is separated from the sentence. Trimming the space from
            // the key would stop it matching text that still has it.
            d["Сохранённый вход недоступен. Войдите снова. "] = "Data masuk tersimpan tidak tersedia. Masuk kembali. ";
            d["Не удалось загрузить аккаунт"] = "Akun Anda tidak dapat dimuat";
            d["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Periksa internet. Data masuk tersimpan tetap ada di perangkat ini.";
            d["Повторить"] = "Coba lagi";
            d["Другой аккаунт"] = "Akun lain";
            d["Системный"] = "Sistem";
            d["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Simpan perubahan aturan atau buka ulang tab dahulu. Bahasa tidak diubah.";
            d["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Bahasa tidak dapat disimpan. Periksa akses folder aplikasi.";
            d["Войти в аккаунт"] = "Masuk";
            d["Почта или логин"] = "Email atau nama pengguna";
            d["Сохранить пароль на этом компьютере"] = "Simpan kata sandi di komputer ini";
            d["Сохранённые аккаунты"] = "Akun tersimpan";
            d["Проверочный код"] = "Kode verifikasi";
            d["Вход выполнен, но сохранить выбор пароля не удалось."] = "Berhasil masuk, tetapi preferensi penyimpanan kata sandi gagal disimpan.";
            d["Создать аккаунт"] = "Buat akun";
            d["Забыли пароль?"] = "Lupa kata sandi?";
            d["Другие способы входа"] = "Cara masuk lainnya";
            d["Войти по QR-коду"] = "Masuk dengan QR";
            d["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Tunggu operasi selesai, lalu pulihkan PIN lagi.";
            d["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "Pemulihan memuat ulang profil dan membuang aturan belum disimpan. Lanjutkan?";
            d["Несохранённые настройки"] = "Pengaturan belum disimpan";
            d["Осталось времени"] = "Waktu tersisa";
            // These lowercase labels are keyed only in lowercase; a capitalised "Правила
            // аккаунта", for example, has no entry and would not be found. They are separate from
            // the capitalised mode names earlier even where the words overlap.
            d["правила аккаунта"] = "aturan akun";
            d["настройки из вашего кабинета"] = "pengaturan akun Anda";
            d["умный фильтр"] = "filter pintar";
            d["весь интернет"] = "seluruh lalu lintas";
            d["свои настройки"] = "pengaturan khusus";
            // A prefix ending in ": ", followed by a list of adapter names. Only the prefix is
            // translated by this entry, not the names appended to it: the prefix plus "A, B" reads
            // "Adaptor VPN aktif terdeteksi: A, B".
            d["Обнаружены активные VPN-адаптеры: "] = "Adaptor VPN aktif terdeteksi: ";
            d["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Putuskan VPN lain sebelum JALMELIO untuk menghindari konflik rute. Nama adaptor bisa berbeda dari nama aplikasi. Tetap hubungkan?";
            d["Проверьте другие VPN"] = "Periksa VPN lain";
            d["Подключаемся…"] = "Menghubungkan…";
            d["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "Akses sedang disiapkan. Hubungkan lagi dalam beberapa detik.";
            d["Подключение прервалось. Повторите попытку."] = "Koneksi terputus. Coba lagi.";
            d["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Akses berakhir. Buka «Paket dan pembayaran».";
            d["Настройки и устройства доступны на соседних вкладках."] = "Pengaturan dan perangkat ada di tab lain.";
            d["VPN-движок неожиданно завершился."] = "Mesin VPN berhenti secara tak terduga.";
            d["TORNELIX · срок доступа"] = "TORNELIX · masa akses";
            // The 30-minute threshold exists here only as text in the key and the value. The table
            // holds no timing logic, so Russian text stating a different figure would need a
            // separate entry.
            d["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Tersisa kurang dari 30 menit. Hubungi pemilik untuk memperpanjang.";
            d["Защита приложения"] = "Perlindungan aplikasi";
            d["Отключить PIN-код"] = "Nonaktifkan PIN";
            d["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Hubungkan VPN dahulu untuk menyiapkan profil komputer ini dan menampilkan pengaturannya di sini.";
            d["Российские сервисы"] = "Layanan Rusia";
            d["Отдельные сайты"] = "Situs individual";
            d["Добавьте сайт, если для него нужен отдельный маршрут."] = "Tambahkan situs untuk memberinya rute terpisah.";
            d["Добавить / найти сайт"] = "Tambah / cari situs";
            d["Убрать выбранный сайт"] = "Hapus situs terpilih";
            d["Сохранить настройки"] = "Simpan pengaturan";
            d["Сохранить изменения"] = "Simpan perubahan";
            // Two leading spaces, then a middle dot, belong to this key, and the value keeps both
            // spaces. A lookup of " · напрямую" with one space does not match, and the
            // single-space " · точно" entry above is a different key.
            d["  · напрямую"] = "  · langsung";
            d["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Pengaturan disimpan. Akan diterapkan pada koneksi VPN berikutnya.";
            d["Дождитесь завершения подключения и повторите."] = "Tunggu proses koneksi selesai lalu coba lagi.";
            d["Установлена актуальная версия TORNELIX."] = "TORNELIX sudah terbaru.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Tidak dapat memeriksa pembaruan. Periksa internet dan coba nanti.";
            d["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Ada perubahan belum disimpan. Mulai ulang tanpa menyimpan?";
            d["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Instalasi tidak dapat dimulai. Aplikasi tetap berjalan. Coba perbarui nanti.";
            d["Профиль и вход"] = "Profil dan masuk";
            d["Поддержка"] = "Dukungan";
            d["Управление сервисом"] = "Pengelolaan layanan";
            d["Почта и способы входа"] = "Email dan metode masuk";
            d["Сообщения от JALMELIO"] = "Pesan dari JALMELIO";
            d["Сменить аккаунт / выйти"] = "Ganti akun / keluar";
            d["Приложение"] = "Aplikasi";
            d["Проверить обновления"] = "Periksa pembaruan";
            d["Что нового"] = "Yang baru";
            d["Лицензии и исходный код"] = "Lisensi dan kode sumber";
            d["Ваши устройства"] = "Perangkat Anda";
            d["Сейчас подключено"] = "Terhubung sekarang";
            d["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Gunakan akun yang sama di perangkat lain. Slot dilepas setelah terputus.";
            d["Ссылка на проект и скачивание приложения"] = "Tautan proyek dan unduhan aplikasi";
            d["Скопировать ссылку"] = "Salin tautan";
            d["Ссылка скопирована"] = "Tautan disalin";
            d["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "VPN akan terputus. Setelah itu pilih akun tersimpan atau masukkan nama pengguna lain.";
            d["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Akses berakhir. Buka «Paket dan pembayaran».";
            d["Диагностика запуска"] = "Diagnostik awal";
            d["Отправить владельцу"] = "Kirim ke pemilik";
            d["Отчёт отправлен в кабинет владельца."] = "Laporan dikirim ke akun pemilik.";
            d["Не удалось открыть браузер. Адрес: "] = "Browser tidak dapat dibuka. Alamat: ";
            d["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Build AmneziaWG ini belum mendukung aturan koneksi ini. Gunakan versi JALMELIO yang dirilis.";
            d["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Notifikasi tidak dapat diperbarui. Periksa internet dan coba lagi.";
            d["Открыть сообщение"] = "Buka pesan";
            d["Уведомлений пока нет"] = "Belum ada notifikasi";
            d["Прочитано"] = "Tandai sudah dibaca";
            d["Не удалось сохранить. Повторите."] = "Tidak dapat menyimpan. Coba lagi.";
            d["Открыть раздел"] = "Buka bagian";
            // Several PIN keys in this group ("Введите четыре цифры.", "Четыре цифры для входа…",
            // "Нужны ровно четыре цифры") spell the digit count as a word in both languages
            // ("четыре", "empat"). A different PIN length would therefore mean rewriting every one
            // of these keys and values.
            d["Хранилище PIN повреждено."] = "Penyimpanan PIN rusak.";
            d["Введите четыре цифры."] = "Masukkan empat digit.";
            d["Создайте PIN-код"] = "Buat PIN";
            d["Введите PIN-код"] = "Masukkan PIN Anda";
            d["Четыре цифры для входа в приложение"] = "Empat digit untuk membuka aplikasi";
            d["Введите текущий PIN для отключения"] = "Masukkan PIN saat ini untuk menonaktifkannya";
            d["Чтобы управлять вашим VPN"] = "Untuk mengelola VPN Anda";
            d["Повторите PIN во втором поле"] = "Ulangi PIN di kolom kedua";
            d["Сохранить PIN"] = "Simpan PIN";
            d["Отключить PIN"] = "Nonaktifkan PIN";
            d["Открыть"] = "Buka kunci";
            d["Забыли PIN? Войти заново"] = "Lupa PIN? Masuk kembali";
            // Countdown fragments: "Повторить через ", then a number, then " с". With 30 seconds,
            // the values give "Coba lagi dalam 30 dtk". The unit key " с" is distinct from " с.
            // Проверьте соединение или повторите загрузку." further down, so each translates on
            // its own.
            d["Повторить через "] = "Coba lagi dalam ";
            d[" с"] = " dtk";
            d["PIN недоступен. Войдите в аккаунт заново."] = "PIN tidak tersedia. Masuk kembali ke akun.";
            d["Windows не смогла открыть защищённое хранилище PIN."] = "Windows tidak dapat membuka penyimpanan PIN aman.";
            d["Нужны ровно четыре цифры"] = "Masukkan tepat empat digit";
            d["PIN-коды не совпадают"] = "PIN tidak cocok";
            d["Неверный PIN-код"] = "PIN salah";
            d["Выбрано"] = "Dipilih";
            d["TORNELIX · восстановить PIN"] = "TORNELIX · pulihkan PIN";
            d["Восстановить PIN"] = "Pulihkan PIN";
            // A single "\n" inside the key splits it into two lines. The value places its own "\n"
            // after its first sentence, so the line break stays in the same place after
            // translation.
            d["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Verifikasi kata sandi akun.\nLalu Anda dapat membuat PIN baru.";
            d["Аккаунт для восстановления PIN"] = "Akun untuk pemulihan PIN";
            d["Пароль аккаунта"] = "Kata sandi akun";
            d["Подтвердить"] = "Verifikasi";
            d["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Akun pemulihan PIN tidak dapat diidentifikasi. Periksa sesi tersimpan.";
            d["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Gunakan kata sandi akun yang dilindungi PIN ini.";
            d["Введите пароль этого аккаунта."] = "Masukkan kata sandi akun ini.";
            d["Проверяем пароль…"] = "Memverifikasi kata sandi…";
            d["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Kata sandi tidak dapat diverifikasi. Periksa internet dan coba lagi.";
            d["Подтверждение устарело. Повторите вход."] = "Verifikasi kedaluwarsa. Masuk kembali.";
            // The figure 20 is fixed text in both the key and the value; nothing in the table ties
            // it to a count of stored accounts.
            d["Сохранено 20 аккаунтов. Удалите ненужный."] = "20 akun tersimpan. Hapus akun yang tidak digunakan.";
            d["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Pilih akun. Kata sandi dilindungi oleh akun Windows Anda.";
            d["Выбрать"] = "Pilih";
            d["Удалить пароль"] = "Hapus kata sandi";
            d["Не удалось изменить хранилище."] = "Penyimpanan tidak dapat diubah.";
            d["Обновление TORNELIX"] = "Pembaruan TORNELIX";
            d["Доступно обновление"] = "Pembaruan tersedia";
            // This key is a two-letter code rather than a sentence, and it maps to "en". Like
            // "changes_ru", which maps to "changes_en" further down, it follows the same exact,
            // case-sensitive match as every other key.
            d["ru"] = "en";
            d["Готово к скачиванию"] = "Siap diunduh";
            // A prefix with a trailing space: a size appended after the lookup gives "Ukuran: "
            // followed by the size.
            d["Размер: "] = "Ukuran: ";
            d["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "VPN tetap terhubung saat mengunduh. Instalasi memutusnya; akun dan pengaturan tersimpan tetap ada.";
            d["Скачать обновление"] = "Unduh pembaruan";
            d["Позже"] = "Nanti";
            d["Отмена скачивания…"] = "Membatalkan unduhan…";
            d["Скачиваем обновление…"] = "Mengunduh pembaruan…";
            d["Проверяем файл…"] = "Memverifikasi berkas…";
            d["Обновление проверено"] = "Pembaruan terverifikasi";
            d["Файл целый, цифровая подпись подтверждена"] = "Integritas berkas dan tanda tangan digital diverifikasi";
            d["Установить и перезапустить"] = "Instal dan mulai ulang";
            d["Повторить скачивание"] = "Coba unduh lagi";
            d["Не удалось подготовить обновление"] = "Pembaruan tidak dapat disiapkan";
            d["Проверка подписи не пройдена. Установка отменена."] = "Verifikasi tanda tangan gagal. Instalasi dibatalkan.";
            d["Проверьте интернет и свободное место, затем повторите."] = "Periksa internet dan ruang kosong lalu coba lagi.";
            d["Защита входа"] = "Keamanan masuk";
            d["Защита входа · 2FAS"] = "Keamanan masuk · 2FAS";
            d["Двухфакторный вход и резервные коды"] = "Masuk dua faktor dan kode pemulihan";
            d["Код из 2FAS Auth"] = "Kode dari 2FAS Auth";
            d["Подтвердите вход в кабинет владельца."] = "Verifikasi masuk ke akun pemilik.";
            d["Код из приложения или резервный код"] = "Kode autentikator atau pemulihan";
            d["Подтвердить вход"] = "Verifikasi masuk";
            d["Защита включена. Сохраните резервные коды сейчас."] = "Perlindungan aktif. Simpan kode pemulihan sekarang.";
            d["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Setiap kode dapat dipakai sekali jika ponsel 2FAS tidak tersedia. Daftar ini tidak ditampilkan lagi.";
            d["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Simpan kode dalam pengelola kata sandi, terpisah dari perangkat 2FAS.";
            d["Коды сохранены"] = "Kode disimpan";
            d["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "Masuk dua faktor aktif. Masuk baru memerlukan kata sandi dan kode 2FAS. Klien Windows lama mungkin perlu diperbarui.";
            d["Текущий пароль"] = "Kata sandi saat ini";
            d["Новый код 2FAS или резервный код"] = "Kode 2FAS baru atau kode pemulihan";
            d["Отключить второй фактор"] = "Nonaktifkan faktor kedua";
            // In this two-factor group, the ten-minute QR lifetime, the six-digit code length and
            // the fifteen-minute wait appear only as text in keys and values. Nothing in the table
            // checks or computes them, so the Russian text being looked up must carry the same
            // figures to match.
            d["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "Di 2FAS, ketuk «Tambah» dan pindai QR. Konfirmasi penyiapan dengan kode aplikasi. QR berlaku 10 menit.";
            d["Шестизначный код из 2FAS"] = "Kode 2FAS enam digit";
            d["Включить защиту"] = "Aktifkan perlindungan";
            d["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Setelah aktif, masuk pemilik memerlukan kata sandi dan kode enam digit. Gunakan 2FAS Auth atau autentikator TOTP lain.";
            d["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Perbarui klien Windows ke versi yang mendukung dua faktor dahulu. Setelah konfirmasi, sesi pemilik lain perlu masuk kembali.";
            d["Настроить 2FAS"] = "Siapkan 2FAS";
            d["Код 2FAS или резервный код"] = "Kode 2FAS atau pemulihan";
            d["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Kode tidak valid, sudah dipakai, atau batas percobaan tercapai. Tunggu kode baru.";
            d["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Periksa kata sandi. Setelah beberapa kegagalan, tunggu 15 menit.";
            d["Получите QR-код заново или введите текущий код из 2FAS."] = "Dapatkan QR baru atau masukkan kode 2FAS saat ini.";
            d["Введите новый код из 2FAS или неиспользованный резервный код."] = "Masukkan kode 2FAS baru atau kode pemulihan yang belum dipakai.";
            d["Действие недоступно. Обновите страницу."] = "Tindakan tidak tersedia. Muat ulang halaman.";
            d["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Masukkan kode 2FAS baru atau pemulihan. Setelah beberapa percobaan, tunggu 15 menit.";
            // The 24-hour trial appears in several keys ("Создать аккаунт · 24 часа бесплатно",
            // "Попробовать 24 часа бесплатно", "Первые 24 часа бесплатно…" and this one), with the
            // figure written into each; each is matched separately.
            d["24 часа бесплатно для нового аккаунта"] = "Gratis 24 jam untuk akun baru";
            d["Войти с помощью QR-кода"] = "Masuk dengan kode QR";
            d["Скачать одним архивом"] = "Unduh arsip";
            // The key is the Russian name of the Russian language, and the value is the Indonesian
            // name of Indonesian. Looking up this key therefore yields the name of the language
            // the values are written in, not a literal translation of the word.
            d["Русский"] = "Bahasa Indonesia";
            d["Тот же логин, что в вашем кабинете VPN"] = "Gunakan kredensial akun VPN Anda";
            d["О проекте / получить доступ"] = "Tentang proyek / dapatkan akses";
            d["низкая"] = "rendah";
            d["средняя"] = "sedang";
            d["высокая"] = "tinggi";
            d["нет данных"] = "tidak ada data";
            d["Задержка при подключении: "] = "Latensi saat terhubung: ";
            d["Загрузка устройств…"] = "Memuat perangkat…";
            d["Общий пул · слот на время подключения"] = "Pool bersama · slot selama terhubung";
            d["Управление доступами и сроками"] = "Kelola akses dan masa berlaku";
            d["Мои доступы"] = "Akses saya";
            d["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "Halaman pengelolaan terbuka di browser. Masuk dengan akun yang sama.";
            d["Telegram · продлить"] = "Telegram · perpanjang";
            d["WhatsApp · продлить"] = "WhatsApp · perpanjang";
            d["Заблокировать"] = "Kunci";
            d["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "Aplikasi dan desain oleh JALMELIO.\nMesin Mihomo: GPL-3.0. Hak komponen pihak ketiga tetap berlaku.";
            d["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "VPN akan terputus. Anda perlu nama pengguna dan kata sandi untuk masuk lagi.";
            d["На главную"] = "Beranda";
            d["О сервисе"] = "Tentang layanan";
            d["Помощь по оплате"] = "Bantuan pembayaran";
            d["Тарифы"] = "Paket";
            d["Ваш доступ"] = "Akses Anda";
            d["Онлайн-оплата"] = "Pembayaran online";
            d["Способ оплаты"] = "Metode pembayaran";
            d["Страна карты"] = "Negara penerbit kartu";
            d["Россия"] = "Rusia";
            d["Другая страна"] = "Negara lain";
            d["Карта РФ"] = "Kartu bank Rusia";
            d["СБП"] = "SBP";
            d["Зарубежная карта — временно недоступна"] = "Kartu internasional — sementara tidak tersedia";
            d["Оплатить"] = "Bayar";
            d["Выбрать тариф"] = "Pilih paket";
            // The device counts 5 and 10 are fixed text. The later key "+5 устройств" starts with
            // an ASCII plus sign, and that sign is part of its match.
            d["До 5 устройств"] = "Hingga 5 perangkat";
            d["До 10 устройств"] = "Hingga 10 perangkat";
            d["Итого к оплате · без комиссии"] = "Total pembayaran · tanpa biaya tambahan";
            d["Как рассчитана сумма"] = "Rincian harga";
            d["За весь период · без комиссии"] = "Seluruh periode · tanpa biaya tambahan";
            d["Один аккаунт · до 5 или 10 устройств"] = "Satu akun · hingga 5 atau 10 perangkat";
            d["Один аккаунт"] = "Satu akun";
            d["Настройки под вас"] = "Preferensi Anda";
            d["Умный режим"] = "Mode pintar";
            d["Приложения"] = "Aplikasi";
            d["Скачать приложение"] = "Unduh aplikasi";
            d["Скачать для Windows"] = "Unduh untuk Windows";
            d["Скачать для Android"] = "Unduh untuk Android";
            d["Ваша почта"] = "Email Anda";
            d["Получить код"] = "Dapatkan kode";
            d["Подтвердить почту"] = "Verifikasi email";
            d["Повторите пароль"] = "Konfirmasi kata sandi";
            d["Восстановить пароль"] = "Atur ulang kata sandi";
            d["Сменить пароль"] = "Ubah kata sandi";
            d["Новый пароль"] = "Kata sandi baru";
            d["Создать аккаунт · 24 часа бесплатно"] = "Buat akun · gratis 24 jam";
            d["Как к вам обращаться"] = "Nama Anda";
            d["Уже есть аккаунт?"] = "Sudah punya akun?";
            d["Попробуйте бесплатно"] = "Coba gratis";
            d["Попробовать 24 часа бесплатно"] = "Coba gratis selama 24 jam";
            d["Клиенты и доходы"] = "Pelanggan dan pendapatan";
            d["Заявки на оплату"] = "Permintaan pembayaran";
            d["Нужна помощь?"] = "Butuh bantuan?";
            d["Обновить статус"] = "Muat ulang status";
            d["Ваш интернет."] = "Internet Anda.";
            d["Одна кнопка."] = "Satu tombol.";
            d["Телефон · компьютер · Android TV"] = "Ponsel · komputer · Android TV";
            d["На вашем устройстве"] = "Di perangkat Anda";
            d["Ваш тариф — на 5 или 10 устройств"] = "Paket Anda — 5 atau 10 perangkat";
            d["Стоимость"] = "Harga";
            d["Одновременные подключения · один аккаунт"] = "Koneksi bersamaan · satu akun";
            d["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Daftar dengan email · satu akun · tanpa penagihan otomatis";
            d["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Ketuk «Hubungkan». Aplikasi memuat pengaturan dan membuat koneksi.";
            d["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Pilih layanan dan tambah situs. Simpan aturan terpisah untuk setiap perangkat.";
            d["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Satu akun untuk ponsel, komputer, dan Android TV. Kelola langganan dan perangkat terhubung di akun Anda.";
            d["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Pilih masa akses. Perpanjangan mempertahankan sisa hari. Tidak ada penagihan otomatis.";
            d["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Pilih metode pembayaran. JALMELIO menanggung biaya pembayaran; Anda hanya membayar harga paket.";
            d["По оплате, тарифу или продлению напишите владельцу."] = "Hubungi dukungan tentang pembayaran, paket, atau perpanjangan.";
            d["Статус подключений и оставшийся срок доступны в кабинете."] = "Status koneksi dan waktu tersisa tersedia di akun Anda.";
            d["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "PERANGKAT TAMBAHAN";
            d["+5 устройств"] = "+5 perangkat";
            d["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "24 jam pertama gratis. Setelah uji coba, pilih paket di akun.";
            d["Конфиденциальность"] = "Privasi";
            d["Соглашение"] = "Perjanjian";
            d["Сохранить"] = "Simpan";
            d["Скачать приложение →"] = "Unduh aplikasi →";
            d["Windows 10 и 11"] = "Windows 10 dan 11";
            d["Android и Android TV"] = "Android dan Android TV";
            d["Единый установщик"] = "Penginstal universal";
            d["Поддержка TV — новый тестовый выпуск"] = "Dukungan TV — versi beta";
            d["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Pilih platform. Versi dan panduan tersedia di halaman unduhan.";
            d["В кабинет"] = "Akun saya";
            d["TORNELIX — на главную"] = "TORNELIX — beranda";
            d["Телефон"] = "Ponsel";
            d["Компьютер"] = "Komputer";
            d["Установите TORNELIX"] = "Instal TORNELIX";
            d["Актуальная версия"] = "Versi saat ini";
            d["Установка и обновление"] = "Instalasi dan pembaruan";
            d["Если не удалось подключиться"] = "Pemecahan masalah koneksi";
            d["О приложении и лицензиях"] = "Tentang aplikasi dan lisensi";
            d["Вернуться к подключению"] = "Kembali ke koneksi";
            d["Исходники приложения"] = "Kode sumber aplikasi";
            d["Версия и контрольные суммы"] = "Versi dan checksum";
            d["С возвращением"] = "Selamat datang kembali";
            d["Войдите в аккаунт"] = "Masuk ke akun Anda";
            d["Логин или почта"] = "Nama pengguna atau email";
            d["Запомнить меня"] = "Ingat saya";
            d["Нет аккаунта?"] = "Belum punya akun?";
            d["Зарегистрироваться"] = "Daftar";
            d["Повторить пароль"] = "Ulangi kata sandi";
            d["Отправить ссылку"] = "Kirim tautan pengaturan ulang";
            d["Проверьте почту"] = "Periksa email Anda";
            d["Пароль изменён"] = "Kata sandi diubah";
            d["Обновить"] = "Muat ulang";
            d["Тарифы и оплата"] = "Paket dan pembayaran";
            d["Ваш интернет"] = "Internet Anda";
            d["Подключённые устройства"] = "Perangkat terhubung";
            d["Дата редакции: 09.09.2026"] = "Tanggal revisi: 9 September 2026";
            d["Как пользоваться"] = "Panduan awal";
            d["Связаться с поддержкой"] = "Hubungi dukungan";
            d["Написать в Telegram"] = "Hubungi melalui Telegram";
            d["Без комиссии для клиента"] = "Tanpa biaya tambahan";
            d["О приложении для Android"] = "Tentang aplikasi Android";
            d["О приложении для Windows"] = "Tentang aplikasi Windows";
            d["Имя"] = "Nama";
            d["Электронная почта"] = "Email";
            d["Срок доступа"] = "Masa akses";
            d["Пароли не совпадают."] = "Kata sandi tidak cocok.";
            d["Новая проверка"] = "Pemeriksaan baru";
            d["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Bayar dengan kartu atau SBP di akun. Harga yang ditampilkan termasuk semua biaya pembayaran.";
            d["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Sudah memakai paket 5 perangkat? Biaya tambahan 5 perangkat dihitung untuk sisa masa saja dan ditampilkan sebelum membayar.";
            d["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX menyiapkan koneksi dengan pengaturan akun Anda. Instal aplikasi, masuk, lalu hubungkan.";
            d["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "Total mencakup periode pilihan dan peningkatan untuk sisa langganan saat ini. Perangkat tambahan tersedia segera setelah pembayaran.";
            // The ruble sign in the key must match exactly. The value writes the currency code
            // "RUB" in its place while keeping the amount and the 30-day period.
            d["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB per 30 hari, dihitung proporsional untuk sisa waktu. Tidak memperpanjang langganan.";
            d["Установлена актуальная версия."] = "Versi terbaru sudah terpasang.";
            d["changes_ru"] = "changes_en";
            // Keys put «» guillemets around button names, while some values, like this one, use
            // curly double quotes instead. Only the key's quote marks must match the text being
            // looked up; the marks in the value play no part in matching.
            d["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "Unduhan berlanjut di latar belakang. Setelah selesai, ketuk “Instal”. Akun dan pengaturan tetap tersimpan.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Tidak dapat memeriksa pembaruan. Periksa internet dan coba lagi.";
            d["Обновление приложения"] = "Pembaruan aplikasi";
            d["Не удалось начать загрузку. Проверьте свободное место."] = "Tidak dapat memulai unduhan. Periksa ruang kosong.";
            d["Проверяем загрузку…"] = "Memeriksa unduhan…";
            d["Свернуть"] = "Minimalkan";
            d["Отменить загрузку"] = "Batalkan unduhan";
            d["Установить"] = "Instal";
            d["Файл загрузки удалён."] = "Berkas unduhan dihapus.";
            d["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Unduhan selesai. Ketuk “Instal”; berkas akan diverifikasi sebelum dipasang.";
            d["Android готовит загрузку…"] = "Android menyiapkan unduhan…";
            d["Загрузка в фоне"] = "Unduhan di latar belakang";
            // A stall message split in two: "Нет поступления данных: ", then seconds, then " с.
            // Проверьте…". With 15 seconds, the values give "Tidak ada data masuk: 15 dtk. Periksa
            // koneksi atau unduh ulang.".
            d["Нет поступления данных: "] = "Tidak ada data masuk: ";
            d[" с. Проверьте соединение или повторите загрузку."] = " dtk. Periksa koneksi atau unduh ulang.";
            d["Повторить загрузку"] = "Unduh ulang";
            d["Загрузка не завершена. "] = "Unduhan belum selesai. ";
            d["Разрешите установку обновления"] = "Izinkan pemasangan pembaruan";
            // Numbered steps are separated by "\n", with a blank line ("\n\n") before the closing
            // note. Key and value keep the same structure of three steps and a note, so the
            // Indonesian text breaks into the same four blocks.
            d["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Ketuk “Buka pengaturan”.\n2. Aktifkan “Izinkan dari sumber ini” untuk TORNELIX.\n3. Kembali dan ketuk “Instal”.\n\nIzin ini hanya diperlukan sekali. Play Protect tidak perlu dinonaktifkan.";
            d["Открыть настройки"] = "Buka pengaturan";
            d["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Buka Pengaturan Android → Aplikasi → TORNELIX → Instal aplikasi tidak dikenal.";
            d["Проверяем файл обновления…"] = "Memverifikasi berkas pembaruan…";
            d["На устройстве недоступен установщик приложений."] = "Pemasang aplikasi tidak tersedia di perangkat ini.";
            d["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "Verifikasi pembaruan gagal. Batalkan unduhan dan unduh ulang berkas.";
            d["Недостаточно свободного места."] = "Ruang kosong tidak cukup.";
            d["Хранилище недоступно."] = "Penyimpanan tidak tersedia.";
            // An error-code pair: the prefix ends with "код ", and the suffix on the next line
            // starts with ". ". Code 404 gives "Kesalahan unduhan, kode 404. Periksa internet dan
            // coba lagi.". The suffix is a key of its own, distinct from whole sentences elsewhere
            // with the same ending, because it starts with a full stop.
            d["Ошибка загрузки, код "] = "Kesalahan unduhan, kode ";
            d[". Проверьте интернет и повторите."] = ". Periksa internet dan coba lagi.";
            d["Android ожидает Wi-Fi для загрузки."] = "Android menunggu Wi-Fi untuk mengunduh.";
            d["Ожидаем сеть. Загрузка продолжится автоматически."] = "Menunggu jaringan. Unduhan akan berlanjut otomatis.";
            d["Соединение прервалось. Android готовит повтор загрузки."] = "Koneksi terputus. Android menyiapkan percobaan unduhan ulang.";
            d["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Cocokkan kode ini di komputer lalu klik “Konfirmasi masuk di ponsel”. Aplikasi akan masuk otomatis.";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Pilih akun di browser dan konfirmasikan kode ini. Lalu kembali ke TORNELIX.";
            d["Установите браузер или используйте вход по логину и паролю."] = "Pasang browser atau masuk dengan nama pengguna dan kata sandi.";
            d["Не удалось войти. Попробуйте снова."] = "Tidak dapat masuk. Coba lagi.";
            d["Ожидаем интернет. Вход продолжится, пока действует код."] = "Menunggu internet. Proses masuk berlanjut selama kode masih berlaku.";
            d["Страна подключения: "] = "Negara koneksi: ";
            d["Доступна Япония · остальные пока недоступны"] = "Jepang tersedia · lainnya belum tersedia";
            d["Лучший доступный сервер"] = "Server terbaik yang tersedia";
            d["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Arahkan kamera ke QR masuk JALMELIO di komputer. Lalu konfirmasikan masuk ke akun Anda.";
            d["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "Di komputer, buka akun JALMELIO → Kontak saya → Masuk di ponsel lewat QR. Pindai kode lalu konfirmasikan masuk di komputer.";
            d["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Izinkan kamera di pengaturan aplikasi untuk memindai. Anda juga dapat kembali dan masuk dengan kata sandi.";
            d["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Gunakan QR dari bagian “Masuk di ponsel” di akun pada komputer.";
            d["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Ini bukan QR masuk JALMELIO. Buka “Masuk lewat QR” di komputer.";
            d["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Kamera tidak dapat dibuka. Tutup aplikasi lain yang memakai kamera dan coba lagi.";
            d["Подключить компьютер или TV по QR"] = "Hubungkan komputer atau TV lewat QR";
            d["Автозапуск не включён: разрешите VPN-подключение."] = "Mulai otomatis belum aktif: izinkan koneksi VPN.";
            d["Разрешить работу в фоне"] = "Izinkan berjalan di latar belakang";
            d["Автозапуск после включения"] = "Mulai otomatis saat perangkat menyala";
            d["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Di pengaturan ponsel, izinkan mulai otomatis dan penggunaan baterai tanpa batas untuk TORNELIX jika tersedia. Setelah memulai ulang, buka kunci ponsel sekali. Aplikasi tidak perlu dibuka. Jangan ketuk “Paksa berhenti”.";
            d["Настройки телефона"] = "Pengaturan ponsel";
            d["Сменить аккаунт"] = "Ganti akun";
            d["Войдите или создайте аккаунт"] = "Masuk atau buat akun";
            d["Сохранить пароль на этом устройстве"] = "Simpan kata sandi di perangkat ini";
            d["Введите почту или логин"] = "Masukkan email atau nama pengguna";
            d["Введите пароль"] = "Masukkan kata sandi";
            d["Или продолжить через"] = "Atau lanjutkan dengan";
            d["Входим в аккаунт…"] = "Sedang masuk…";
            d["Вход выполнен, но пароль сохранить не удалось."] = "Berhasil masuk, tetapi kata sandi tidak dapat disimpan.";
            d["Не удалось сохранить вход. Повторите попытку."] = "Tidak dapat menyimpan sesi masuk. Coba lagi.";
            d["Подтвердите вход"] = "Konfirmasikan masuk";
            d["Не удалось подтвердить вход."] = "Tidak dapat mengonfirmasi masuk.";
            d["Не удалось сохранить вход. Попробуйте снова."] = "Tidak dapat menyimpan sesi masuk. Coba lagi.";
            d["Не найдено приложение выбора файлов."] = "Aplikasi pemilih berkas tidak ditemukan.";
            d["Войдите в аккаунт, чтобы увидеть уведомления."] = "Masuk untuk melihat notifikasi.";
            d["Уведомлений пока нет."] = "Belum ada notifikasi.";
            // The plus sign in this key is the full-width character "＋", not the ASCII "+"; text
            // using the ASCII plus would not match. The value keeps the same full-width sign.
            d["＋ Добавить аккаунт"] = "＋ Tambah akun";
            d["При смене аккаунта текущее VPN-подключение будет отключено."] = "Mengganti akun akan memutus koneksi VPN saat ini.";
            d["Удалить сохранённый пароль"] = "Hapus kata sandi tersimpan";
            d["Не удалось удалить сохранение."] = "Tidak dapat menghapus data tersimpan.";
            d["Сохранённые аккаунты недоступны"] = "Akun tersimpan tidak tersedia";
            d["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Penyimpanan tidak dapat dibuka. Anda dapat menghapus data tersimpan lalu masuk lagi.";
            d["Удалить сохранения"] = "Hapus data tersimpan";
            d["Вход в аккаунт"] = "Masuk ke akun";
            d["Проверьте логин и пароль"] = "Periksa nama pengguna dan kata sandi";
            d["Обновления приложения"] = "Pembaruan aplikasi";
            d["Обновление скачано"] = "Pembaruan diunduh";
            d["Не удалось скачать обновление"] = "Tidak dapat mengunduh pembaruan";
            d["Нажмите, чтобы продолжить в TORNELIX."] = "Ketuk untuk melanjutkan di TORNELIX.";
            // "Осталось: рассчитываем…" is a complete line, while "Примерно осталось: " on the
            // next line is a prefix for a figure. With 4 between that prefix and " мин", the
            // values give "Perkiraan sisa waktu: 4 mnt".
            d["Осталось: рассчитываем…"] = "Sisa waktu: menghitung…";
            d["Примерно осталось: "] = "Perkiraan sisa waktu: ";
            d[" мин"] = " mnt";
            d["Скорость: "] = "Kecepatan: ";
            d["Автоматически"] = "Otomatis";
            // These three keys contain named placeholders in braces, and the values copy the
            // braces and names unchanged. If text is later substituted by placeholder name,
            // "{duration}", "{count}" and "{date}" are found in the Indonesian text as well; with
            // duration "30 hari" and count 5, the first value becomes "30 hari · perangkat: 5". A
            // renamed placeholder on either side would no longer line up.
            d["{duration} · устройств: {count}"] = "{duration} · perangkat: {count}";
            d["За {duration}"] = "Untuk {duration}";
            d["До {date}"] = "Hingga {date}";
            // Label prefixes ending in ": "; a limit, plan name or upgrade price appended after
            // the lookup follows the space in both languages.
            d["Лимит подключений: "] = "Batas koneksi: ";
            d["Тариф: "] = "Paket: ";
            d["Переход сейчас: "] = "Tingkatkan sekarang: ";
            d["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Baterai: JALMELIO dikecualikan dari pengoptimalan standar Android.";
            d["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android membatasi JALMELIO di latar belakang. Periksa setelan baterai aplikasi.";
            d["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Baterai: pengoptimalan standar Android. Ini bukan berarti izin VPN belum diberikan.";
            d["Телефон не сообщил состояние ограничений батареи."] = "Ponsel tidak melaporkan status pembatasan baterainya.";
            d["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Ponsel ini tidak memiliki pintasan yang tersedia ke setelan baterai. Cari Baterai di setelan sistem; izin khusus untuk berjalan di latar belakang mungkin tidak tersedia.";
            d["Разрешение VPN уже выдано."] = "Izin VPN sudah diberikan.";
            d["Сначала подтвердите системный запрос VPN."] = "Setujui permintaan izin VPN Android terlebih dahulu.";
            d["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi, dan POCO mungkin memiliki setelan terpisah: Setelan → Aplikasi → Izin → Mulai otomatis di latar belakang. Beberapa versi menempatkannya langsung di Aplikasi. JALMELIO tidak dapat membaca status setelan ini.";
            d["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Buka kunci ponsel sekali setelah memulai ulang. Untuk terhubung, diperlukan login JALMELIO yang tersimpan. Izin kamera dan notifikasi terpisah dari setelan baterai.";
            d["Проверка автозапуска"] = "Pemeriksaan mulai otomatis";
            d["Разрешить VPN"] = "Izinkan VPN";
            d["Настройки питания"] = "Setelan baterai";
            d["Автозапуск телефона"] = "Mulai otomatis ponsel";
            // This three-country line and the single-country lines earlier ("Доступна Япония · …")
            // are separate entries. Which one a lookup returns depends only on the text passed in,
            // not on any setting held by the table.
            d["Доступны Нидерланды, Япония и Россия"] = "Belanda, Jepang, dan Rusia tersedia";
            d["Сервер в Амстердаме"] = "Server di Amsterdam";
            d["Российский IP"] = "IP Rusia";
            d["Проверить автозапуск"] = "Periksa mulai otomatis";
            d["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Setelan mulai otomatis tersimpan. Setujui izin VPN menggunakan tombol di bawah.";
            d["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "Mulai otomatis aktif setelah ponsel dimulai ulang dan kuncinya dibuka pertama kali. Diperlukan internet dan login tersimpan. Jika VPN tidak dimulai, periksa setelan di bawah.";
            d["Отключите VPN, чтобы выбрать другую страну."] = "Putuskan VPN untuk memilih negara lain.";
            d["Не удалось открыть разрешение VPN."] = "Tidak dapat membuka permintaan izin VPN.";
            d["Не удалось открыть ссылку. Установите браузер."] = "Tidak dapat membuka tautan. Instal browser.";
            d["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android menolak memulai layanan VPN. Buka «Periksa mulai otomatis» di setelan JALMELIO.";
            d["Настройки VPN"] = "Pengaturan VPN";
            d["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Gagal menghubungi server. Periksa internet Anda dan coba lagi.";
            d["Войдите в аккаунт заново."] = "Masuk ke akun Anda lagi.";
            d["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "Tindakan itu gagal. Coba lagi atau buka diagnostik kesalahan.";
            d["Сохранённый профиль недоступен. Подключитесь вручную."] = "Profil yang disimpan tidak tersedia. Hubungkan secara manual.";
            // The value contains escaped double quotes (\"), which C# turns into literal quote
            // marks inside the string. The key itself uses «», so the escapes have no effect on
            // matching.
            d["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "Mulai otomatis tidak menunggu Internet. Buka aplikasi dan klik \"Hubungkan\".";
            d["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "Profil autorun tidak tersedia. Buka aplikasi dan sambungkan secara manual.";
            d["Недоступно защищённое хранилище."] = "Penyimpanan aman tidak tersedia.";
            d["Сначала подключитесь из приложения."] = "Pertama, sambungkan dari aplikasi.";
            d["Ключ автозапуска недоступен."] = "Kunci mulai otomatis tidak tersedia.";
            d["Некорректные параметры начального обмена VPN."] = "Parameter pertukaran VPN awal salah.";
            d["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "Tidak ada izin VPN. Aktifkan autostart di aplikasi dan konfirmasi permintaan Android.";
            d["Вход отменён или время ожидания истекло."] = "Login dibatalkan atau batas waktu habis.";
            d["Некорректный ответ сервера входа."] = "Respons salah dari server login.";
            d["Сервер не подтвердил аккаунт."] = "Server tidak mengonfirmasi akun.";
            d["Неверный QR-код входа."] = "Kode QR masuk tidak valid.";
            d["Не удалось подготовить вход."] = "Tidak dapat menyiapkan proses masuk akun.";
            d["Вход отменён."] = "Masuk dibatalkan.";
            d["Слишком много попыток входа. Попробуйте позже."] = "Terlalu banyak upaya login. Silakan coba lagi nanti.";
            d["Вход пока недоступен. Попробуйте снова."] = "Login belum tersedia. Coba lagi.";
            d["Некорректный ответ сервера."] = "Respons server tidak valid.";
            d["Некорректный номер профиля."] = "Nomor profil tidak valid.";
            d["Профиль должен находиться в защищённом хранилище приложения."] = "Profil harus ditempatkan di penyimpanan aman aplikasi.";
            d["Ожидается один личный VPN-профиль."] = "Satu profil VPN pribadi diharapkan.";
            d["Некорректные правила профиля."] = "Aturan profil salah.";
            d["Неподдерживаемый формат правил."] = "Format aturan tidak didukung.";
            d["Слишком большой набор правил."] = "Terlalu banyak aturan.";
            d["Некорректное правило маршрутизации."] = "Aturan perutean tidak valid.";
            d["Не удалось подготовить VPN."] = "Gagal menyiapkan VPN.";
            d["Некорректное хранилище VPN."] = "Penyimpanan VPN salah.";
            d["Не удалось подготовить правила VPN."] = "Gagal menyiapkan aturan VPN.";
            d["Профиль не совместим с TORNELIX."] = "Profil ini tidak kompatibel dengan TORNELIX.";
            d["Некорректный адрес VPN-профиля."] = "Alamat profil VPN salah.";
            d["Некорректный ключ VPN-профиля."] = "Kunci profil VPN salah.";
            d["Некорректные параметры AmneziaWG."] = "Parameter AmneziaWG salah.";
            d["Некорректные числовые параметры VPN."] = "Parameter numerik VPN salah.";
            d["Параметры VPN вне допустимого диапазона."] = "Pengaturan VPN berada di luar jangkauan.";
            d["Ссылка правил должна принадлежать TORNELIX."] = "Tautan aturan harus milik TORNELIX.";
            d["Правила относятся к другому профилю. Обновите список."] = "Aturan berlaku untuk profil yang berbeda. Perbarui daftarnya.";
            d["Файл слишком большой."] = "Filenya terlalu besar.";
            d["США"] = "Amerika Serikat";
            // These keys start with an escaped line break followed by a label and ": ". Joining
            // each with a detail produces one labelled line: "\nЭтап: " plus "connect" gives a new
            // line reading "Tahap: connect". The leading "\n" must be present in the text being
            // looked up, because "Этап: " alone is not a key.
            d["\nЭтап: "] = "\nTahap: ";
            d["\nСеть: "] = "\nJaringan: ";
            d["\nИнтерфейс подтверждён: "] = "\nAntarmuka dikonfirmasi: ";
            d["\nПроверка сервера: "] = "\nPemeriksaan server: ";
            d["\nПопыток: "] = "\nUpaya: ";
            d["\nHTTP проверки: "] = "\nPemeriksaan HTTP: ";
            d["\nПрошло мс: "] = "\nMS lulus: ";
            d["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "Server VPN belum mengonfirmasi koneksi. Hubungkan kembali dalam beberapa detik.";
            // This key starts with two line breaks, leaving a blank line before the heading, and
            // the text in brackets is part of the match.
            d["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nDetail kesalahan (makna pribadi tersembunyi):";
            d["\nВ журнале нет распознанных строк ошибок."] = "\nTidak ada baris kesalahan yang dikenali di log.";
            // The heading key ends with "\n", so whatever follows starts on a new line; the value
            // ends the same way.
            d["TORNELIX · диагностика запуска\n"] = "Diagnostik pengaktifan TORNELIX\n";
            // These prefixes carry no leading line break, unlike the "\n"-prefixed labels nearby;
            // "\nКоды: " below does carry one. Whether a break is present is part of each key.
            d["Приложение: "] = "Aplikasi: ";
            d["Устройство: "] = "Perangkat: ";
            d["Процесс: "] = "Proses: ";
            d["\nКоды: "] = "\nKode: ";
            d["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · tes. Koneksi dengan masing-masing rute belum tersedia: pengecualian Anda harus dipertahankan. Aplikasi yang berfungsi diinstal secara terpisah.";
            d["Включён другой VPN"] = "VPN lain diaktifkan";
            d["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Putuskan sambungan VPN lain dan sambungkan kembali ke JALMELIO. Operasi bersamaan dapat mengganggu perutean. Android tidak memberi tahu kami nama aplikasinya; Anda dapat melihatnya di pengaturan VPN.";
            d["Откройте настройки VPN на устройстве."] = "Buka pengaturan VPN di perangkat Anda.";
            d["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Akun dan koneksi ke server VPN Anda.\n\nMesin Mihomo 1.19.30. © 2026 Peserta proyek JALMELIO - kode sendiri. Aplikasi dan mesin didistribusikan di bawah GPL-3.0. Komponen pihak ketiga memegang hak cipta dan lisensi penulisnya. Nama dan logo JALMELIO tidak memberikan hak representasi atas nama layanan. Sumber dan informasi komponen tersedia di halaman download resmi.\n\nAplikasi tidak mengirimkan analitik. Detail login dan konfigurasi disimpan di area aman Android. Pencadangan cloud dinonaktifkan.\n\nBeta memerlukan verifikasi pada perangkat Anda.";
            d["Не удалось подготовить обновление маршрутов."] = "Gagal menyiapkan pembaruan rute.";
            d["Android не разрешил обновить маршруты VPN."] = "Android tidak mengizinkan pembaruan rute VPN.";
            d["Не удалось применить маршруты VPN."] = "Gagal menerapkan rute VPN.";
            d["Подключение завершено сервером. Войдите снова."] = "Koneksi telah diselesaikan oleh server. Masuk lagi.";
            d["Подключение уже завершено."] = "Koneksi telah selesai.";
            d["Сервер вернул профиль другого подключения."] = "Server mengembalikan profil koneksi lain.";
            d["Проверьте код подтверждения."] = "Periksa kode konfirmasi.";
            d["Некорректный ответ входа."] = "Respons login tidak valid.";
            d["Сеть потеряна. Ожидаем интернет…"] = "Jaringan hilang. Kami menunggu Internet...";
            d["AmneziaWG недоступен для этого устройства."] = "AmneziaWG tidak tersedia untuk perangkat ini.";
            d["Время подключения истекло."] = "Waktu koneksi habis.";
            d["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG belum mengonfirmasi pertukaran data tersebut. Periksa Internet.";
            d["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Untuk memperbarui, buka aplikasi dan pilih “Tarif dan pembayaran”.";
            d["Не удалось выбрать сеть для VPN."] = "Gagal memilih jaringan untuk VPN.";
            // These two keys differ only in the one word that names the application. Both are kept
            // so that either wording finds a value.
            d["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Untuk autorun yang aman, instal aplikasi di folder Program Files yang dilindungi.";
            d["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Untuk autorun yang aman, instal TORNELIX di folder Program Files yang dilindungi.";
            d["Файл приложения недоступен."] = "File aplikasi tidak tersedia.";
            d["Автозапуск из папки-ссылки недоступен."] = "Jalan otomatis dari folder tautan tidak tersedia.";
            d["Планировщик Windows не ответил."] = "Penjadwal Windows tidak merespons.";
            d["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "Nama tugas autorun sudah ditempati oleh pengaturan lain. Perubahan belum dilakukan.";
            d["Не удалось включить автозапуск в планировщике Windows."] = "Gagal mengaktifkan autorun di Penjadwal Windows.";
            d["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "Sambungan otomatis dinonaktifkan, namun tugas mulai otomatis tidak dapat dihapus.";
            // These messages come in longer and shorter forms, each with its own value: this one
            // and "Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework.", and likewise the
            // two HTTPS-check messages and the two login-form messages further down. Similar
            // wording does not make keys equal.
            d["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS memerlukan TLS 1.2. Instal pembaruan Windows dan .NET Framework 4.8.";
            d["Запрос слишком большой."] = "Permintaannya terlalu besar.";
            d["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "Gagal memeriksa HTTPS. Periksa tanggal, pembaruan Windows dan .NET Framework.";
            d["Сервер не ответил. Проверьте интернет и повторите попытку."] = "Server tidak merespons. Periksa internet Anda dan coba lagi.";
            d["Соединение с сервером прервалось. Повторите попытку."] = "Koneksi ke server terputus. Silakan coba lagi.";
            d["Клиент закрыт."] = "Klien ditutup.";
            d["Сеанс изменился."] = "Sesi telah berubah.";
            d["Сеанс закончился. Войдите заново."] = "Sesi selesai. Masuk lagi.";
            d["Сервер отклонил запрос. Повторите попытку."] = "Server menolak permintaan tersebut. Silakan coba lagi.";
            d["Не удалось загрузить форму входа. Повторите попытку."] = "Gagal memuat formulir login. Silakan coba lagi.";
            d["Проверьте проверочный код."] = "Periksa kode verifikasi.";
            d["Неверный логин или пароль."] = "Login atau kata sandi tidak valid.";
            d["Включён Caps Lock"] = "Caps Lock aktif";
            d["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "Laporan tidak dikirim otomatis. Salin dan kirim ke dukungan. Laporan tidak berisi kata sandi atau kunci.";
            d["Действует ещё"] = "Berlaku selama";
            d["Проверьте раскладку и Caps Lock"] = "Periksa tata letak keyboard dan Caps Lock";
            d["Сервер вернул другой аккаунт. Войдите заново."] = "Server mengembalikan akun lain. Masuk lagi.";
            d["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Login dibatalkan atau batas waktu habis. Coba lagi.";
            d["Не удалось определить установку приложения."] = "Penginstalan aplikasi tidak dapat ditentukan.";
            d["Некорректное имя устройства."] = "Nama perangkat tidak valid.";
            d["Проверьте домен и правило для сайта."] = "Periksa aturan domain dan situs.";
            d["Укажите домен сайта, а не IP-адрес."] = "Tentukan domain situs, bukan alamat IP.";
            d["Введите хотя бы два символа названия или домена."] = "Masukkan setidaknya dua karakter nama atau domain.";
            d["Отчёт пуст или превышает допустимый размер."] = "Laporan kosong atau melebihi ukuran yang diperbolehkan.";
            d["Доступ пока не готов к подключению."] = "Aksesnya belum siap untuk terhubung.";
            d["Германия"] = "Jerman";
            d["Нет контрольной суммы VPN-движка."] = "Tidak ada checksum mesin VPN.";
            d["VPN-движок повреждён. Переустановите приложение."] = "Mesin VPN rusak. Instal ulang aplikasi.";
            d["Подключение уже выполняется."] = "Koneksi sedang berlangsung.";
            d["Проверка VPN-профиля заняла слишком много времени."] = "Memverifikasi profil VPN memakan waktu terlalu lama.";
            // A key may start with an upper-case code and a colon. The code is part of the key and
            // is copied unchanged into the value, so it keeps its form after translation; the same
            // holds for the TUN_START_FAILED message below.
            d["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: Profil VPN gagal diverifikasi.";
            d["Не удалось создать защиту процесса VPN."] = "Gagal membuat perlindungan proses VPN.";
            d["Не удалось настроить завершение VPN."] = "Gagal mengonfigurasi penghentian VPN.";
            d["Не удалось привязать VPN к приложению."] = "Gagal mengikat VPN ke aplikasi.";
            d["VPN-движок завершился при запуске."] = "Mesin VPN mati saat startup.";
            d["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "VPN sedang berjalan, namun server belum merespons. Hubungkan kembali.";
            // Pieces for building one line: the prefix ending in " · ", then "; архитектура: ",
            // with "Ошибка: " as a separate prefix. The prefix, a version v, the architecture
            // fragment and "x64" translate to the Indonesian prefix, then v, then "; arsitektur:
            // x64".
            d["TORNELIX для Windows · "] = "TORNELIX untuk Windows · ";
            d["; архитектура: "] = "; arsitektur: ";
            d["Ошибка: "] = "Kesalahan: ";
            d["Слишком большой ответ движка."] = "Respon mesin terlalu besar.";
            d["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows tidak mengaktifkan adaptor jaringan VPN. Jalankan aplikasi dengan hak administrator dan periksa diagnostiknya.";
            d["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS memerlukan TLS 1.2. Perbarui Windows dan .NET Framework.";
            d["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "Gagal memeriksa HTTPS. Periksa tanggal dan pembaruan Windows.";
            d["Не удалось загрузить форму входа. Попробуйте снова."] = "Gagal memuat formulir login. Coba lagi.";
            d["Проверьте домен сайта и правило маршрутизации."] = "Periksa domain situs dan aturan perutean.";
            d["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "Server mengembalikan data yang salah. Harap perbarui aplikasi atau coba lagi nanti.";
            d["Режим нового транспорта не выбран."] = "Moda transportasi baru tidak dipilih.";
            d["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "Perubahan aturan transportasi baru akan tersedia setelah memeriksa rute.";
            d["Этот режим ещё не поддерживается новым транспортом."] = "Moda ini belum didukung oleh transportasi baru.";
            d["Хранилище приложения не должно быть ссылкой."] = "Toko aplikasi tidak boleh berupa tautan.";
            // This is the last entry. The order of assignments has no effect on lookups; it
            // matters only for which value remains if a key is assigned twice.
            d["Некорректная сохранённая сессия."] = "Sesi tersimpan tidak valid.";
            // The fully built dictionary is returned by reference, and the method keeps no
            // reference to it. A caller that adds or removes entries changes only the instance it
            // received.
            return d;
        }
    }
}
