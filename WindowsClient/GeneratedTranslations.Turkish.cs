/*
 * Builds a lookup table that turns Russian interface text into Turkish. One private static method
 * creates a string-to-string dictionary, stores several hundred literal pairs in it and returns
 * it. Each key is the exact Russian wording of a label, button, status line, error message or
 * sentence fragment, and each value is the Turkish text for it. The default comparer is ordinal
 * and case-sensitive, so a key matches only when its spaces, punctuation, capitals, escaped
 * newlines and braces are identical to the text being looked up. Nothing is read from outside and
 * no state survives between calls.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient {
    internal static partial class GeneratedTranslations {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller that edits or clears the returned
        /// table cannot change what a later call returns. The price is that every pair is written
        /// again on each call. The method is private, so only members of this partial class can
        /// call it. Because all pairs are literals, every call gives the same contents.
        /// </summary>
        private static Dictionary<string, string> make_tr() {
            // No comparer or capacity is passed, so string keys are compared ordinally and are
            // case-sensitive, and the table grows as entries are added. The Russian source strings
            // are the keys and the Turkish strings are the values. To add a language entry, copy
            // the Russian text character for character; a single changed space or letter case
            // gives a separate key.
            var tr = new Dictionary<string, string>();
            // Entries go in through the indexer rather than Add. If the same Russian key were
            // written twice, the later value would replace the earlier one and no
            // ArgumentException would be thrown. The trailing "…" is the single ellipsis
            // character, so text that ends in three full stops is a different key and would not
            // match.
            tr["Нет интернета. Ожидаем сеть…"] = "İnternet yok. Ağ bekleniyor…";
            tr["Нет интернета. Подключимся, когда появится сеть…"] = "İnternet yok. Ağ geri geldiğinde bağlanacağız…";
            tr["Сеть восстановлена. Восстанавливаем VPN…"] = "Ağ geri geldi. VPN yeniden bağlanıyor…";
            // These three reconnect messages share most of their wording but are separate keys.
            // The Russian phrase passed in decides which Turkish line comes back, so the
            // dictionary has no partial or prefix matching that could pick a near neighbour.
            tr["Восстанавливаем защищённое подключение…"] = "Güvenli bağlantı yeniden kuruluyor…";
            tr["Восстанавливаем подключение…"] = "Bağlantı yeniden kuruluyor…";
            tr["Восстанавливаем VPN…"] = "VPN yeniden bağlanıyor…";
            tr["Не удалось проверить время сервера. Повторите подключение."] = "Sunucu saati doğrulanamadı. Yeniden bağlanın.";
            tr["Управление"] = "Yönetim";
            tr["Ошибки и диагностика"] = "Hatalar ve tanılama";
            // A long sentence key matches only as a whole, including the colon, commas and final
            // full stop. If the Russian text is reworded anywhere, this key must be edited in the
            // same way, or lookups for the new wording will find nothing.
            tr["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Bağlantı olayları otomatik gönderilir: aşama, hata kodu ve sürüm. Anahtarlar ve tarama geçmişi gönderilmez.";
            tr["Япония"] = "Japonya";
            tr["Страна подключения"] = "Sunucu ülkesi";
            // This key contains the colon, the country and the following sentence as one string.
            // Text built at run time from "Страна подключения: " and "Япония" is a different
            // string and would match the fragment keys instead.
            tr["Страна подключения: Япония. Выбрать страну"] = "Sunucu ülkesi: Japonya. Ülke seç";
            // The separator in these keys is an em dash with a space on each side. A hyphen or an
            // en dash in the looked-up text would make a different key, and then this entry is
            // never found.
            tr["США — пока недоступно"] = "ABD — kullanılamıyor";
            tr["Германия — пока недоступно"] = "Almanya — kullanılamıyor";
            // The Turkish wording can be shorter or longer than the Russian one. Only the key has
            // to be exact; the value is free text and is returned as stored.
            tr["Проверка задержки через VPN, не игровой пинг"] = "VPN gecikmesi, oyun pingi değil";
            tr["Игровые сервисы"] = "Oyun hizmetleri";
            tr["Российские сайты"] = "Rus web siteleri";
            tr["Остальной интернет"] = "Diğer internet trafiği";
            // The key ends in a middle dot followed by a space, and the value keeps the same
            // ending. A name appended after translation therefore stays separated: with "Home"
            // added, the Turkish reads "Kişisel VPN · Home".
            tr["Личный VPN · "] = "Kişisel VPN · ";
            tr["Обновить доступы"] = "Erişimleri yenile";
            tr["Дождитесь текущего обновления."] = "Mevcut yenilemenin bitmesini bekleyin.";
            tr["Закройте открытое окно, затем обновите страницу."] = "İletişim kutusunu kapatıp sayfayı yenileyin.";
            tr["В кабинете уже выполняется действие. Повторите после его завершения."] = "Hesapta işlem sürüyor. Bitince yeniden deneyin.";
            tr["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "Yenileme uzadı. İnterneti kontrol edin; kaydedilmemiş değişiklikler korundu.";
            tr["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Hesap yenilenemedi. Kaydedilmemiş değişiklikler korundu.";
            tr["Перезагрузить страницу?"] = "Sayfa yeniden yüklensin mi?";
            // A long warning key that ends with its own full stop. The matching dialog buttons are
            // the separate short keys on the next two lines, and each translates on its own.
            tr["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Bu sayfa yenilenirken taslakları koruyamaz. Girdiğiniz veriler kaybolabilir.";
            tr["Оставить страницу"] = "Sayfada kal";
            tr["Перезагрузить"] = "Yeniden yükle";
            tr["Страница не ответила. Проверьте интернет."] = "Sayfa yanıt vermedi. İnterneti kontrol edin.";
            tr["Настройки"] = "Ayarlar";
            tr["Кабинет"] = "Hesap";
            tr["Не удалось сохранить устройство."] = "Cihaz kaydedilemedi.";
            tr["Умный фильтр"] = "Akıllı filtre";
            tr["Все сайты напрямую"] = "Tüm siteler doğrudan";
            tr["Весь интернет"] = "Tüm internet";
            tr["Свои правила"] = "Özel kurallar";
            tr["Подключение"] = "Bağlantı";
            tr["Не подключён"] = "Bağlı değil";
            tr["Войти в кабинет"] = "Giriş yap";
            tr["Диагностика ошибки"] = "Hata tanılama";
            tr["Умный фильтр по умолчанию"] = "Varsayılan akıllı filtre";
            // The middle dot in this key joins two hints on one line. It is part of the key, so
            // the looked-up text must use that same character, and the value keeps a middle dot in
            // the same place.
            tr["Пульт: стрелки для выбора · OK для действия"] = "Kumanda: seçmek için oklar · onay için OK";
            tr["Телевизор в вашем аккаунте"] = "Hesabınızdaki TV";
            tr["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Telefondaki kullanıcı adını kullanın. Bağlanırken boş yer otomatik seçilir.";
            tr["Поделиться VPN"] = "VPN’i paylaş";
            // Key and value both end in a colon and a space, so anything written after the
            // translated fragment is still set off by one space in either language.
            tr["TORNELIX — приложение и подключение: "] = "TORNELIX — uygulama ve bağlantı: ";
            tr["Скопировать"] = "Kopyala";
            tr["Общая ссылка скопирована"] = "Herkese açık bağlantı kopyalandı";
            tr["Закрыть"] = "Kapat";
            tr["Продлить доступ"] = "Erişimi yenile";
            tr["Проверяем срок…"] = "Erişim kontrol ediliyor…";
            // The Russian fragment ends in a preposition and a space, waiting for a contact name.
            // The Turkish value ends in a colon and a space instead, so an appended name still
            // reads in order: with "Chat" added, the result is "Ödeme için sahibiyle iletişim:
            // Chat".
            tr["Связаться с владельцем для оплаты в "] = "Ödeme için sahibiyle iletişim: ";
            tr["Владелец ещё не указал этот контакт."] = "Sahibi henüz bu iletişim bilgisini eklemedi.";
            tr["Не удалось открыть ссылку. Установите приложение или браузер."] = "Bağlantı açılamadı. Uygulamayı veya bir tarayıcıyı yükleyin.";
            tr["Срок не получен"] = "Erişim süresi alınamadı";
            tr["Без ограничения"] = "Sınırsız";
            tr["Срок доступа закончился. Выберите срок и оплатите продление."] = "Erişim süresi doldu. Süre seçip yenileme ödemesi yapın.";
            tr["Скоро VPN отключится. Продлите доступ."] = "VPN yakında kesilecek. Erişimi yenileyin.";
            tr["Срок скоро завершится. Продлите доступ."] = "Erişim yakında sona erecek. Yenileyin.";
            tr["Срок завершился. Уточните продление у владельца."] = "Erişim süresi doldu. Yenilemek için sahibiyle iletişime geçin.";
            tr["Контакты для продления пока не указаны."] = "Yenileme iletişim bilgileri henüz eklenmedi.";
            tr["Продлить доступ сейчас"] = "Erişimi şimdi yenile";
            tr["Проверяем устройства…"] = "Cihazlar kontrol ediliyor…";
            tr["Мои устройства"] = "Cihazlarım";
            tr["Управляйте подключениями своих устройств"] = "Cihaz bağlantılarınızı yönetin";
            // The «» guillemets are part of the key. The same quoted word appears in the value
            // with the same marks, so quoting stays consistent whether the Russian or the Turkish
            // text is shown.
            tr["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "Bağlıyken yer ayrılır, bağlantı kesilince boşalır. «Çevrimiçi» yakın zamanda bağlandığını gösterir.";
            tr["Открыть кабинет"] = "Hesabı aç";
            tr["Загружаем список…"] = "Cihazlar yükleniyor…";
            tr["Не удалось получить список. Обновите данные при доступном интернете."] = "Liste alınamadı. İnternet varken yenileyin.";
            tr["Свободное место"] = "Boş yer";
            // Short status words such as "Без названия", "Свободно" and "Занято" are whole keys. A
            // caller that adds punctuation or changes case before looking one up will find no
            // entry.
            tr["Без названия"] = "Adsız";
            tr["Это устройство"] = "Bu cihaz";
            tr["Свободно"] = "Kullanılabilir";
            tr["Недоступно для подключения"] = "Bağlantı için kullanılamıyor";
            tr["Занято"] = "Kullanımda";
            tr["Статус неизвестен"] = "Durum bilinmiyor";
            tr["Подготавливается"] = "Hazırlanıyor";
            tr["Активность неизвестна"] = "Etkinlik bilinmiyor";
            tr["В сети"] = "Çevrimiçi";
            tr["Ещё не подключался"] = "Henüz bağlanmadı";
            tr["Нет недавней активности"] = "Yakın zamanda etkinlik yok";
            tr["Ожидаем обновление данных"] = "Güncel veriler bekleniyor";
            tr["Нет свежих данных о подключённых устройствах."] = "Bağlı cihazlar hakkında güncel veri yok.";
            tr["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Bağlı cihaz yok. Bağlandıktan sonra durum otomatik güncellenir.";
            tr["Аккаунт изменился."] = "Hesap değişti.";
            tr["Не удалось запустить VPN. Повторите подключение."] = "VPN başlatılamadı. Yeniden bağlanın.";
            tr["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "VPN izni verilmedi. Sonraki bağlantıda izin verebilirsiniz.";
            tr["VPN подключён"] = "VPN bağlı";
            tr["Подключаем…"] = "Bağlanıyor…";
            tr["Срок доступа истёк"] = "Erişim süresi doldu";
            tr["Не удалось подключиться"] = "Bağlanılamadı";
            tr["Отменить"] = "İptal";
            tr["Отчёта об ошибке пока нет."] = "Henüz hata raporu yok.";
            tr["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "Rapor TORNELIX sahibinin hesabına gönderilir. Anahtarlar ve giriş bilgileri gizlenir.";
            tr["Отчёт об ошибке"] = "Hata raporu";
            tr["TORNELIX · диагностика"] = "TORNELIX · tanılama";
            tr["Отчёт скопирован."] = "Rapor kopyalandı.";
            tr["Отправить"] = "Gönder";
            tr["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Göndermek için raporu hesabınızda yeniden açın. Kopyalayabilirsiniz de.";
            tr["Отправляем отчёт…"] = "Rapor gönderiliyor…";
            tr["Аккаунт изменился. Войдите заново."] = "Hesap değişti. Yeniden giriş yapın.";
            tr["Аккаунт изменился. Обновите вход."] = "Hesap değişti. Yeniden giriş yapın.";
            // A fragment that ends right where a report number goes. With the next line as its
            // tail and 42 placed between them, the Turkish pieces join to "Rapor no. 42 alındı.
            // Sahibi «İletişim ve raporlar» bölümünde bulabilir."
            tr["Отчёт №"] = "Rapor no. ";
            // Starts with a space so the number before it stays separated. The guillemets around
            // the section name are kept in the value, so the quoted name stays marked in Turkish.
            tr[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " alındı. Sahibi «İletişim ve raporlar» bölümünde bulabilir.";
            tr["Отправлено"] = "Gönderildi";
            tr["Не удалось отправить. Повторите или скопируйте отчёт."] = "Gönderilemedi. Yeniden deneyin veya raporu kopyalayın.";
            tr["Найти сайт"] = "Site bul";
            tr["Подключитесь один раз, чтобы загрузить правила."] = "Kuralları yüklemek için bir kez bağlanın.";
            tr["Открыть VPN"] = "VPN’i aç";
            tr["Что идёт через VPN"] = "VPN üzerinden geçenler";
            tr["Не удалось прочитать правила. Обновите данные."] = "Kurallar okunamadı. Verileri yenileyin.";
            tr["Выбрать сайты"] = "Siteleri seç";
            tr["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Bağlantı modunu seçin. Değişiklikler hesabınıza kaydedilir.";
            // Key and value each hold two short sentences. The Turkish keeps the same two-part
            // layout with a colon after each label, and only the Russian side takes part in
            // matching.
            tr["Галочка — через VPN. Без галочки — обычный интернет."] = "İşaretli: VPN üzerinden. İşaretsiz: doğrudan internet.";
            tr["Отдельные сайты · "] = "Tek tek siteler · ";
            tr["Через VPN"] = "VPN üzerinden";
            tr["Напрямую"] = "Doğrudan";
            tr["Сохранить правила"] = "Kuralları kaydet";
            // A fragment ending in a space before a device name, paired with the next line's tail
            // that begins with a full stop. With "Laptop" between them the Turkish reads "Ayarlar
            // yalnızca şunun için kaydedilecek: Laptop. VPN bağlıysa liste yaklaşık bir dakikada
            // otomatik güncellenir."
            tr["Настройки сохранятся только для "] = "Ayarlar yalnızca şunun için kaydedilecek: ";
            // The leading full stop closes the sentence begun by the fragment on the previous
            // line. There is no space before it, so the inserted name sits directly against the
            // full stop in both languages.
            tr[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". VPN bağlıysa liste yaklaşık bir dakikada otomatik güncellenir.";
            tr["Правила сохранены"] = "Kurallar kaydedildi";
            tr["Правила уже изменились"] = "Kurallar değişti";
            tr["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "Başka pencerede yeni ayarlar kaydedildi. Yüklensin mi? Mevcut taslak değiştirilecek.";
            tr["Оставить черновик"] = "Taslağı koru";
            tr["Перечитать"] = "Yeniden yükle";
            tr["Проверьте настройки и повторите."] = "Ayarları kontrol edip yeniden deneyin.";
            tr["Автозапуск VPN"] = "VPN’i otomatik başlat";
            tr["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Otomatik başlatma kaydedilemedi. Yeniden deneyin.";
            tr["Настройка сохранена. Подключите VPN для её применения."] = "Ayar kaydedildi. Uygulamak için VPN’e bağlanın.";
            tr["Включать VPN после перезагрузки устройства."] = "Cihaz yeniden başlatıldığında VPN’i başlat.";
            tr["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Yeniden başlatıp kilidi açınca ortak havuzdan yeni bağlantı atanır. Arka planda başlatma izni gerekebilir.";
            tr["Подключите VPN один раз для подготовки автозапуска."] = "Otomatik başlatmayı hazırlamak için VPN’e bir kez bağlanın.";
            // Suffix fragments start with a space and a middle dot so they can follow a site name.
            // The next key ends in a space so the rule name comes after it; the Turkish version
            // ends in a colon and a space.
            tr[" · точно"] = " · tam eşleşme";
            tr["Удалить правило "] = "Kuralı sil: ";
            tr["Можно добавить не больше 200 сайтов."] = "En fazla 200 site ekleyebilirsiniz.";
            tr["Этот сайт уже добавлен."] = "Bu site zaten eklendi.";
            // The example domain in the key is plain text. The Turkish value moves it to the front
            // of the sentence, which the value may do freely because only the key is matched.
            tr["Введите домен сайта, например steam.com."] = "steam.com gibi bir alan adı girin.";
            tr["Профиль"] = "Profil";
            tr["Клиенты и оплаты"] = "Müşteriler ve ödemeler";
            tr["Тариф и оплата"] = "Paket ve ödeme";
            tr["Версии и обновления"] = "Sürümler ve güncellemeler";
            tr["О приложении"] = "Uygulama hakkında";
            tr["Установлена версия "] = "Yüklü sürüm ";
            tr["Выйти из аккаунта"] = "Hesaptan çıkış yap";
            tr["Связаться / продлить"] = "İletişim / yenile";
            tr["Выйти из аккаунта?"] = "Hesaptan çıkış yapılsın mı?";
            tr["VPN на этом устройстве будет отключён."] = "Bu cihazda VPN bağlantısı kesilecek.";
            tr["Отмена"] = "İptal";
            tr["Выйти"] = "Çıkış yap";
            // The key ends in two escaped newlines, so text placed after it starts one blank line
            // lower. A lookup of the same words without both newlines is a different key and
            // misses this entry.
            tr["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Bu adresi telefonda veya bilgisayarda açın:\n\n";
            tr["Понятно"] = "Anladım";
            tr["Мои контакты"] = "İletişim bilgilerim";
            tr["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Bu bölümü telefon veya bilgisayarda doldurmak daha kolaydır. Aynı hesapla giriş yapın:\n\n";
            tr["Ваш аккаунт · "] = "Hesabınız · ";
            tr["VPN на телевизоре будет отключён."] = "Bu TV’de VPN bağlantısı kesilecek.";
            tr["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Telefonunuzdaki kullanıcı adı ve parolayı girin.";
            tr["Логин"] = "Kullanıcı adı";
            tr["Пароль"] = "Parola";
            tr["Войти"] = "Giriş yap";
            tr["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Yeni hesap için sahibinden davet isteyip telefonda kaydolun.";
            tr["Введите логин и пароль."] = "Kullanıcı adı ve parolanızı girin.";
            tr["Входим…"] = "Giriş yapılıyor…";
            tr["Назад к настройкам"] = "Ayarlara dön";
            tr["Поиск сайтов"] = "Site arama";
            tr["Например, YouTube или Steam"] = "Örneğin YouTube veya Steam";
            tr["Найти"] = "Ara";
            tr["Введите от 2 до 100 символов."] = "2 ile 100 karakter girin.";
            tr["Ищем…"] = "Aranıyor…";
            tr["Ничего не найдено."] = "Sonuç bulunamadı.";
            tr["Выберите сайт, чтобы добавить правило."] = "Kural eklemek için bir site seçin.";
            tr["Сначала подключитесь один раз, чтобы получить доступ."] = "Erişim almak için önce bir kez bağlanın.";
            tr["Можно добавить до 200 сайтов."] = "En fazla 200 site ekleyebilirsiniz.";
            tr["Этот сайт уже есть в правилах."] = "Bu site zaten kurallarda.";
            tr["Сайт добавлен. Нажмите «Сохранить правила»."] = "Site eklendi. «Kuralları kaydet» seçeneğini seçin.";
            tr["Не удалось добавить сайт."] = "Site eklenemedi.";
            tr["Назад"] = "Geri";
            tr["Назад в кабинете"] = "Hesapta geri";
            tr["Личный кабинет"] = "Hesabım";
            tr["Не удалось проверить защищённое соединение с кабинетом."] = "Hesaba güvenli bağlantı doğrulanamadı.";
            tr["Не удалось обновить страницу. Проверьте интернет."] = "Sayfa yenilenemedi. İnterneti kontrol edin.";
            tr["Для подключения откройте вкладку «VPN»."] = "Bağlanmak için VPN sekmesini açın.";
            tr["Дождитесь подготовки подключения."] = "Bağlantının hazırlanmasını bekleyin.";
            tr["Есть несохранённые правила"] = "Kaydedilmemiş kurallar";
            // The key is a yes/no question. The two answer buttons are the keys on the next two
            // lines and are translated separately.
            tr["Оставить изменения и перейти?"] = "Değişiklikler silinip devam edilsin mi?";
            tr["Остаться"] = "Kal";
            tr["Перейти"] = "Devam et";
            tr["Не удалось выполнить действие."] = "İşlem tamamlanamadı.";
            tr["Исходники"] = "Kaynak kodu";
            tr["Лицензия"] = "Lisans";
            tr["Лицензия включена в исходники приложения."] = "Lisans uygulamanın kaynak koduna dahildir.";
            tr["не определена"] = "bilinmiyor";
            tr["Обновляем…"] = "Yenileniyor…";
            tr["Отпустите, чтобы обновить"] = "Yenilemek için bırakın";
            tr["Потяните, чтобы обновить"] = "Yenilemek için çekin";
            tr["Введите логин и пароль своего кабинета."] = "Kullanıcı adı ve parolanızı girin.";
            tr["Не удалось открыть вход. Проверьте интернет."] = "Giriş açılamadı. İnterneti kontrol edin.";
            tr["Не удалось подготовить защищённый вход."] = "Güvenli giriş hazırlanamadı.";
            tr["Слишком много попыток. Подождите перед повторным входом."] = "Çok fazla deneme. Yeniden giriş yapmadan önce bekleyin.";
            tr["Проверьте логин и пароль."] = "Kullanıcı adı ve parolanızı kontrol edin.";
            tr["Вход пока недоступен. Попробуйте позже."] = "Giriş kullanılamıyor. Daha sonra deneyin.";
            tr["Сервер не подтвердил вход."] = "Sunucu girişi doğrulamadı.";
            tr["Недопустимый адрес запроса."] = "İstek adresi geçersiz.";
            tr["Аккаунт изменился. Обновите вход в кабинет."] = "Hesap değişti. Yeniden giriş yapın.";
            tr["Обновите вход в кабинет."] = "Yeniden giriş yapın.";
            tr["Слишком большой список настроек."] = "Ayar listesi çok büyük.";
            tr["Слишком большой ответ сервера."] = "Sunucu yanıtı çok büyük.";
            tr["Войдите в свой кабинет."] = "Hesabınıza giriş yapın.";
            tr["Сервер недоступен. Попробуйте ещё раз."] = "Sunucu kullanılamıyor. Yeniden deneyin.";
            tr["VPN выключен"] = "VPN kapalı";
            // Platform names inside a key are ordinary text and must match exactly. The value
            // keeps the name unchanged while the rest of the sentence is translated.
            tr["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android otomatik başlatmaya izin vermedi. Uygulamayı açıp elle bağlanın.";
            tr["VPN-подключение"] = "VPN bağlantısı";
            tr["Срок доступа и продление"] = "Erişim süresi ve yenileme";
            tr["Подключаем VPN…"] = "VPN’e bağlanıyor…";
            tr["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android VPN hizmetini başlatmaya izin vermedi. Uygulama izinlerini kontrol edin.";
            tr["Подготавливаем защищённое подключение…"] = "Güvenli bağlantı hazırlanıyor…";
            tr["Сервер готовит подключение. Попробуйте снова чуть позже."] = "Sunucu bağlantıyı hazırlıyor. Biraz sonra deneyin.";
            tr["Сейчас нет свободного подключения. Попробуйте позже."] = "Şu anda boş bağlantı yok. Daha sonra deneyin.";
            tr["Время подключения истекло. Подключитесь снова."] = "Bağlantı zaman aşımına uğradı. Yeniden bağlanın.";
            tr["Подключение отменено"] = "Bağlantı iptal edildi";
            tr["Сначала разрешите VPN-подключение в запросе Android."] = "Önce Android isteminde VPN bağlantısına izin verin.";
            tr["Android не разрешил создать VPN-интерфейс."] = "Android VPN arayüzünün oluşturulmasına izin vermedi.";
            tr["В этой сборке отсутствует VPN-движок для устройства."] = "Bu derlemede bu cihaz için VPN motoru yok.";
            tr["Проверяем соединение с VPN-сервером…"] = "VPN sunucusuyla bağlantı kontrol ediliyor…";
            tr["Связь с сервером доступа потеряна. Подключитесь снова."] = "Erişim sunucusuyla bağlantı kesildi. Yeniden bağlanın.";
            tr["Подключение завершено. Войдите и подключитесь снова."] = "Bağlantı sona erdi. Giriş yapıp yeniden bağlanın.";
            tr["VPN-движок остановился. Подключитесь повторно."] = "VPN motoru durdu. Yeniden bağlanın.";
            tr["Доступ больше недействителен. Обновите кабинет."] = "Erişim artık geçerli değil. Hesabınızı yenileyin.";
            tr["Автозапуск не завершился за отведённое время."] = "Otomatik başlatma zaman aşımına uğradı.";
            tr["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Otomatik başlatma zaman aşımına uğradı. Uygulamayı açıp elle bağlanın.";
            tr["Автозапуск отменён"] = "Otomatik başlatma iptal edildi";
            tr["Не удалось запустить VPN. Обновите приложение и профиль."] = "VPN başlatılamadı. Uygulamayı ve profili güncelleyin.";
            tr["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Erişim süresi doldu. Yenilemek için «Paket ve ödeme» bölümünü açın.";
            tr["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Erişim süresi kontrol edilemedi. İnterneti kontrol edip yeniden bağlanın.";
            tr["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Erişim süresi doldu. «Erişim için öde» seçeneğini seçin.";
            tr["Откройте приложение и нажмите «Оплатить доступ»."] = "Uygulamayı açıp «Erişim için öde» seçeneğini seçin.";
            // Ends in a space so a count of minutes can follow, with " мин." on the next line
            // after it. With 25 between them the Turkish pieces join to "Erişimin sona ermesine
            // kalan süre: 25 dk."
            tr["Доступ заканчивается через "] = "Erişimin sona ermesine kalan süre: ";
            tr[" мин."] = " dk.";
            tr["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Yenilemek için uygulamayı açın: sahibinin Telegram ve WhatsApp bilgileri sayacın yanında.";
            tr["VPN-движок не смог запуститься на устройстве."] = "VPN motoru bu cihazda başlatılamadı.";
            tr["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "VPN motoru arayüzün hazır olduğunu doğrulamadı. Yeniden bağlanın.";
            tr["VPN-движок остановился во время проверки подключения."] = "VPN motoru bağlantı kontrolü sırasında durdu.";
            tr["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "VPN sunucusu yanıt vermedi. İnterneti kontrol edip yeniden bağlanın.";
            tr["Время проверки VPN-сервера истекло."] = "VPN sunucusu kontrolü zaman aşımına uğradı.";
            tr["Некорректный ответ VPN-движка."] = "VPN motoru yanıtı geçersiz.";
            tr["Сначала загрузите личный профиль в приложении."] = "Önce uygulamada kişisel profilinizi yükleyin.";
            tr["Отключить"] = "Bağlantıyı kes";
            tr["Разрешение VPN отозвано Android"] = "Android VPN iznini iptal etti";
            tr["Не удалось запустить VPN. Проверьте подключение и повторите."] = "VPN başlatılamadı. Bağlantıyı kontrol edip yeniden deneyin.";
            tr["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Erişim süresi kontrol edilemedi. Hesabı yenileyip yeniden bağlanın.";
            tr["Обновите личный профиль перед подключением."] = "Bağlanmadan önce kişisel profilinizi yenileyin.";
            tr["Язык приложения"] = "Uygulama dili";
            tr["Как в системе"] = "Sistem dili";
            tr["Не удалось сохранить язык."] = "Dil kaydedilemedi.";
            tr["Только на этом устройстве"] = "Yalnızca bu cihazda";
            tr["Вход через браузер"] = "Tarayıcıdan giriş yap";
            tr["Открыть браузер"] = "Tarayıcıyı aç";
            tr["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Tarayıcıda hesabınızı seçip bu kodu doğrulayın. Sonra uygulamaya dönün.";
            tr["TORNELIX для Windows"] = "Windows için TORNELIX";
            tr["Введите проверочный код."] = "Doğrulama kodunu girin.";
            tr[" — недоступно"] = " — kullanılamıyor";
            tr[" (авто)"] = " (otomatik)";
            tr["Доступна Япония · другие страны пока недоступны"] = "Japonya kullanılabilir · diğer ülkeler henüz kullanılamıyor";
            tr["Лучший из доступных серверов"] = "Kullanılabilir en iyi sunucu";
            tr["Сервер в Японии"] = "Japonya’daki sunucu";
            tr["Пока недоступно"] = "Henüz kullanılamıyor";
            tr["Добавить сайт"] = "Site ekle";
            tr["Название или домен"] = "Ad veya alan adı";
            tr["Например: Steam или example.com"] = "Örneğin: Steam veya example.com";
            tr["Проверьте домен сайта"] = "Sitenin alan adını kontrol edin";
            tr["Введите домен без https:// и пути"] = "https:// ve yol olmadan alan adı girin";
            tr["Поиск…"] = "Aranıyor…";
            tr["Не найдено. Можно добавить домен вручную."] = "Sonuç yok. Alan adını elle ekleyebilirsiniz.";
            tr["Выберите сайт или впишите свой домен"] = "Site seçin veya kendi alan adınızı girin";
            tr["Сеанс завершён. Подключитесь снова."] = "Oturum sona erdi. Yeniden bağlanın.";
            tr["Уведомления"] = "Bildirimler";
            tr["Открыть TORNELIX"] = "TORNELIX’i aç";
            tr["Завершить работу"] = "Uygulamayı kapat";
            // A version number goes between this fragment and the next line's tail. The Turkish
            // fragment ends in a colon and a space, and the tail begins with a full stop, so the
            // number is closed off as a sentence in both languages.
            tr["TORNELIX обновлён до версии "] = "TORNELIX şu sürüme güncellendi: ";
            tr[". Можно подключаться."] = ". Artık bağlanabilirsiniz.";
            tr["Сохранённый вход недоступен. Войдите снова. "] = "Kayıtlı giriş kullanılamıyor. Yeniden giriş yapın. ";
            tr["Не удалось загрузить аккаунт"] = "Hesabınız yüklenemedi";
            tr["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "İnterneti kontrol edin. Kayıtlı giriş bu cihazda kalır.";
            tr["Повторить"] = "Yeniden dene";
            tr["Другой аккаунт"] = "Başka hesap";
            tr["Системный"] = "Sistem";
            // Two sentences in one key. Both full stops and the single space between them must
            // match exactly.
            tr["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Önce kuralları kaydedin veya sekmeyi yeniden açın. Dil değiştirilmedi.";
            tr["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Dil kaydedilemedi. Uygulama klasörüne erişimi kontrol edin.";
            tr["Войти в аккаунт"] = "Giriş yap";
            tr["Почта или логин"] = "E-posta veya kullanıcı adı";
            tr["Сохранить пароль на этом компьютере"] = "Parolayı bu bilgisayarda kaydet";
            tr["Сохранённые аккаунты"] = "Kayıtlı hesaplar";
            tr["Проверочный код"] = "Doğrulama kodu";
            tr["Вход выполнен, но сохранить выбор пароля не удалось."] = "Giriş yapıldı ancak parola saklama tercihi kaydedilemedi.";
            tr["Создать аккаунт"] = "Hesap oluştur";
            tr["Забыли пароль?"] = "Parolanızı mı unuttunuz?";
            tr["Другие способы входа"] = "Diğer giriş yöntemleri";
            tr["Войти по QR-коду"] = "QR ile giriş yap";
            tr["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "İşlemin bitmesini bekleyip PIN kurtarmayı tekrar deneyin.";
            tr["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "Kurtarma profili yeniden yükler ve kaydedilmemiş kuralları siler. Devam edilsin mi?";
            tr["Несохранённые настройки"] = "Kaydedilmemiş ayarlar";
            tr["Осталось времени"] = "Kalan süre";
            tr["правила аккаунта"] = "hesap kuralları";
            tr["настройки из вашего кабинета"] = "hesap ayarlarınız";
            tr["умный фильтр"] = "akıllı filtre";
            tr["весь интернет"] = "tüm trafik";
            tr["свои настройки"] = "özel ayarlar";
            tr["Обнаружены активные VPN-адаптеры: "] = "Etkin VPN bağdaştırıcıları algılandı: ";
            // A long multi-sentence question. Every word, comma and the final question mark must
            // match, and the value keeps the question form so a yes/no dialog still reads
            // correctly.
            tr["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Rota çakışmasını önlemek için JALMELIO’dan önce diğer VPN’i kapatın. Bağdaştırıcı adı uygulamadan farklı olabilir. Yine de bağlanılsın mı?";
            tr["Проверьте другие VPN"] = "Diğer VPN’leri kontrol edin";
            tr["Подключаемся…"] = "Bağlanıyor…";
            tr["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "Erişim hazırlanıyor. Birkaç saniye sonra yeniden bağlanın.";
            tr["Подключение прервалось. Повторите попытку."] = "Bağlantı kesildi. Yeniden deneyin.";
            tr["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Erişim süresi doldu. «Paket ve ödeme» bölümünü açın.";
            tr["Настройки и устройства доступны на соседних вкладках."] = "Ayarlar ve cihazlar diğer sekmelerde.";
            tr["VPN-движок неожиданно завершился."] = "VPN motoru beklenmedik şekilde durdu.";
            tr["TORNELIX · срок доступа"] = "TORNELIX · erişim süresi";
            // The figure of 30 minutes is literal in key and value. A different threshold in the
            // Russian text needs a matching key here, or the Turkish warning is not found.
            tr["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "30 dakikadan az kaldı. Yenilemek için sahibiyle iletişime geçin.";
            tr["Защита приложения"] = "Uygulama koruması";
            tr["Отключить PIN-код"] = "PIN’i devre dışı bırak";
            tr["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Bu bilgisayarın profilini hazırlamak ve ayarlarını burada göstermek için önce VPN’e bağlanın.";
            tr["Российские сервисы"] = "Rus hizmetleri";
            tr["Отдельные сайты"] = "Tek tek siteler";
            tr["Добавьте сайт, если для него нужен отдельный маршрут."] = "Ayrı rota vermek için site ekleyin.";
            tr["Добавить / найти сайт"] = "Site ekle / bul";
            tr["Убрать выбранный сайт"] = "Seçilen siteyi kaldır";
            tr["Сохранить настройки"] = "Ayarları kaydet";
            tr["Сохранить изменения"] = "Değişiklikleri kaydet";
            // Starts with two spaces, not one. A fragment with a single leading space would be a
            // different key and would not find this entry.
            tr["  · напрямую"] = "  · doğrudan";
            tr["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Ayarlar kaydedildi. Sonraki VPN bağlantısında uygulanacak.";
            tr["Дождитесь завершения подключения и повторите."] = "Bağlantı işleminin bitmesini bekleyip yeniden deneyin.";
            tr["Установлена актуальная версия TORNELIX."] = "TORNELIX güncel.";
            tr["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Güncellemeler kontrol edilemedi. İnterneti kontrol edip sonra deneyin.";
            tr["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Kaydedilmemiş değişiklikler var. Kaydetmeden yeniden başlatılsın mı?";
            tr["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Kurulum başlatılamadı. Uygulama çalışmaya devam eder. Güncellemeyi sonra deneyin.";
            tr["Профиль и вход"] = "Profil ve giriş";
            tr["Поддержка"] = "Destek";
            tr["Управление сервисом"] = "Hizmet yönetimi";
            tr["Почта и способы входа"] = "E-posta ve giriş yöntemleri";
            tr["Сообщения от JALMELIO"] = "JALMELIO’dan mesajlar";
            tr["Сменить аккаунт / выйти"] = "Hesap değiştir / çıkış yap";
            tr["Приложение"] = "Uygulama";
            tr["Проверить обновления"] = "Güncellemeleri kontrol et";
            tr["Что нового"] = "Yenilikler";
            tr["Лицензии и исходный код"] = "Lisanslar ve kaynak kodu";
            tr["Ваши устройства"] = "Cihazlarınız";
            tr["Сейчас подключено"] = "Şu anda bağlı";
            tr["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Diğer cihazlarda aynı hesabı kullanın. Bağlantı kesilince yer boşalır.";
            tr["Ссылка на проект и скачивание приложения"] = "Proje ve uygulama indirme bağlantısı";
            tr["Скопировать ссылку"] = "Bağlantıyı kopyala";
            tr["Ссылка скопирована"] = "Bağlantı kopyalandı";
            tr["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "VPN kesilecek. Sonra kayıtlı hesap seçebilir veya başka kullanıcı adı girebilirsiniz.";
            tr["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Erişim süresi doldu. «Paket ve ödeme» bölümünü açın.";
            tr["Диагностика запуска"] = "Başlangıç tanılaması";
            tr["Отправить владельцу"] = "Sahibine gönder";
            tr["Отчёт отправлен в кабинет владельца."] = "Rapor sahibinin hesabına gönderildi.";
            tr["Не удалось открыть браузер. Адрес: "] = "Tarayıcı açılamadı. Adres: ";
            tr["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Bu AmneziaWG derlemesi bu bağlantının kurallarını henüz desteklemiyor. Yayımlanan JALMELIO sürümünü kullanın.";
            tr["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Bildirimler güncellenemedi. İnterneti kontrol edip yeniden deneyin.";
            tr["Открыть сообщение"] = "Mesajı aç";
            tr["Уведомлений пока нет"] = "Henüz bildirim yok";
            tr["Прочитано"] = "Okundu olarak işaretle";
            tr["Не удалось сохранить. Повторите."] = "Kaydedilemedi. Yeniden deneyin.";
            tr["Открыть раздел"] = "Bölümü aç";
            tr["Хранилище PIN повреждено."] = "PIN deposu hasarlı.";
            tr["Введите четыре цифры."] = "Dört rakam girin.";
            tr["Создайте PIN-код"] = "PIN oluştur";
            tr["Введите PIN-код"] = "PIN’inizi girin";
            tr["Четыре цифры для входа в приложение"] = "Uygulamayı açmak için dört rakam";
            tr["Введите текущий PIN для отключения"] = "Devre dışı bırakmak için mevcut PIN’i girin";
            tr["Чтобы управлять вашим VPN"] = "VPN’inizi yönetmek için";
            tr["Повторите PIN во втором поле"] = "İkinci alana PIN’i tekrar girin";
            tr["Сохранить PIN"] = "PIN’i kaydet";
            tr["Отключить PIN"] = "PIN’i devre dışı bırak";
            tr["Открыть"] = "Kilidi aç";
            tr["Забыли PIN? Войти заново"] = "PIN’i unuttunuz mu? Yeniden giriş yapın";
            // A countdown fragment ending in a space, followed by " с" on the next line. With 12
            // between them the Turkish pieces join to "Yeniden denemek için kalan süre: 12 sn."
            tr["Повторить через "] = "Yeniden denemek için kalan süre: ";
            // Starts with a space so the seconds count does not run into the unit. The value adds
            // a full stop, which the key does not have.
            tr[" с"] = " sn.";
            tr["PIN недоступен. Войдите в аккаунт заново."] = "PIN kullanılamıyor. Hesabınıza yeniden giriş yapın.";
            tr["Windows не смогла открыть защищённое хранилище PIN."] = "Windows güvenli PIN deposunu açamadı.";
            tr["Нужны ровно четыре цифры"] = "Tam dört rakam girin";
            tr["PIN-коды не совпадают"] = "PIN’ler eşleşmiyor";
            tr["Неверный PIN-код"] = "Yanlış PIN";
            tr["Выбрано"] = "Seçildi";
            tr["TORNELIX · восстановить PIN"] = "TORNELIX · PIN kurtarma";
            tr["Восстановить PIN"] = "PIN’i kurtar";
            // An escaped newline splits the key into two lines. The value keeps the newline in the
            // same place, so the second sentence still starts on its own line.
            tr["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Hesap parolanızı doğrulayın.\nSonra yeni PIN oluşturabilirsiniz.";
            tr["Аккаунт для восстановления PIN"] = "PIN kurtarma hesabı";
            tr["Пароль аккаунта"] = "Hesap parolası";
            tr["Подтвердить"] = "Doğrula";
            tr["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "PIN kurtarma hesabı belirlenemedi. Kayıtlı oturumu kontrol edin.";
            tr["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Bu PIN ile korunan hesabın parolasını kullanın.";
            tr["Введите пароль этого аккаунта."] = "Bu hesabın parolasını girin.";
            tr["Проверяем пароль…"] = "Parola doğrulanıyor…";
            tr["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Parola doğrulanamadı. İnterneti kontrol edip yeniden deneyin.";
            tr["Подтверждение устарело. Повторите вход."] = "Doğrulamanın süresi doldu. Yeniden giriş yapın.";
            // The count of 20 accounts is literal text. The Russian message and this key must
            // carry the same number, or the lookup fails.
            tr["Сохранено 20 аккаунтов. Удалите ненужный."] = "20 hesap kayıtlı. Kullanmadığınız birini kaldırın.";
            tr["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Hesap seçin. Parolalar Windows hesabınızla korunur.";
            tr["Выбрать"] = "Seç";
            tr["Удалить пароль"] = "Parolayı kaldır";
            tr["Не удалось изменить хранилище."] = "Depo değiştirilemedi.";
            tr["Обновление TORNELIX"] = "TORNELIX güncellemesi";
            tr["Доступно обновление"] = "Güncelleme mevcut";
            // A short, identifier-like key matches the same way as any other text. A lookup of
            // "ru" returns exactly the string stored on the right.
            tr["ru"] = "en";
            tr["Готово к скачиванию"] = "İndirmeye hazır";
            tr["Размер: "] = "Boyut: ";
            tr["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "İndirme sırasında VPN bağlı kalır. Kurulum bağlantıyı keser; hesap ve kayıtlı ayarlar korunur.";
            tr["Скачать обновление"] = "Güncellemeyi indir";
            tr["Позже"] = "Daha sonra";
            tr["Отмена скачивания…"] = "İndirme iptal ediliyor…";
            tr["Скачиваем обновление…"] = "Güncelleme indiriliyor…";
            tr["Проверяем файл…"] = "Dosya doğrulanıyor…";
            tr["Обновление проверено"] = "Güncelleme doğrulandı";
            tr["Файл целый, цифровая подпись подтверждена"] = "Dosya bütünlüğü ve dijital imza doğrulandı";
            tr["Установить и перезапустить"] = "Yükle ve yeniden başlat";
            tr["Повторить скачивание"] = "İndirmeyi yeniden dene";
            tr["Не удалось подготовить обновление"] = "Güncelleme hazırlanamadı";
            tr["Проверка подписи не пройдена. Установка отменена."] = "İmza doğrulanamadı. Kurulum iptal edildi.";
            tr["Проверьте интернет и свободное место, затем повторите."] = "İnterneti ve boş alanı kontrol edip yeniden deneyin.";
            tr["Защита входа"] = "Giriş güvenliği";
            tr["Защита входа · 2FAS"] = "Giriş güvenliği · 2FAS";
            tr["Двухфакторный вход и резервные коды"] = "İki faktörlü giriş ve kurtarma kodları";
            tr["Код из 2FAS Auth"] = "2FAS Auth kodu";
            tr["Подтвердите вход в кабинет владельца."] = "Sahip hesabı girişini doğrulayın.";
            tr["Код из приложения или резервный код"] = "Doğrulayıcı veya kurtarma kodu";
            tr["Подтвердить вход"] = "Girişi doğrula";
            tr["Защита включена. Сохраните резервные коды сейчас."] = "Koruma etkin. Kurtarma kodlarını şimdi kaydedin.";
            tr["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "2FAS telefonuna erişemiyorsanız her kod bir kez kullanılabilir. Bu liste tekrar gösterilmez.";
            tr["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Kodları 2FAS cihazından ayrı bir parola yöneticisinde saklayın.";
            tr["Коды сохранены"] = "Kodlar kaydedildi";
            tr["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "İki faktörlü giriş etkin. Yeni girişlerde parola ve 2FAS kodu gerekir. Eski Windows istemcileri güncelleme isteyebilir.";
            tr["Текущий пароль"] = "Mevcut parola";
            tr["Новый код 2FAS или резервный код"] = "Yeni 2FAS veya kurtarma kodu";
            tr["Отключить второй фактор"] = "İkinci faktörü devre dışı bırak";
            tr["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "2FAS’ta «Ekle»ye basıp QR’ı tarayın. Uygulama koduyla kurulumu doğrulayın. QR 10 dakika geçerlidir.";
            tr["Шестизначный код из 2FAS"] = "Altı haneli 2FAS kodu";
            tr["Включить защиту"] = "Korumayı etkinleştir";
            tr["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Etkinleştirildiğinde sahip girişi parola ve altı haneli kod gerektirir. 2FAS Auth veya başka TOTP doğrulayıcı kullanın.";
            tr["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Önce Windows istemcisini iki faktör destekli sürüme güncelleyin. Onaydan sonra diğer sahip oturumlarında yeniden giriş gerekir.";
            tr["Настроить 2FAS"] = "2FAS’ı ayarla";
            tr["Код 2FAS или резервный код"] = "2FAS veya kurtarma kodu";
            tr["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Kod geçersiz, kullanılmış veya deneme sınırı doldu. Yeni kodu bekleyin.";
            tr["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Parolayı kontrol edin. Birkaç başarısız denemeden sonra 15 dakika bekleyin.";
            tr["Получите QR-код заново или введите текущий код из 2FAS."] = "Yeni QR kodu alın veya mevcut 2FAS kodunu girin.";
            tr["Введите новый код из 2FAS или неиспользованный резервный код."] = "Yeni 2FAS kodu veya kullanılmamış kurtarma kodu girin.";
            tr["Действие недоступно. Обновите страницу."] = "İşlem kullanılamıyor. Sayfayı yenileyin.";
            tr["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Yeni 2FAS veya kurtarma kodu girin. Birkaç denemeden sonra 15 dakika bekleyin.";
            tr["24 часа бесплатно для нового аккаунта"] = "Yeni hesap için 24 saat ücretsiz";
            tr["Войти с помощью QR-кода"] = "QR koduyla giriş yap";
            tr["Скачать одним архивом"] = "Arşivi indir";
            // The language name entry maps the Russian name to "Türkçe", so a list of languages
            // shown through this table names Turkish in that slot.
            tr["Русский"] = "Türkçe";
            tr["Тот же логин, что в вашем кабинете VPN"] = "VPN hesabınızın bilgilerini kullanın";
            tr["О проекте / получить доступ"] = "Proje hakkında / erişim al";
            tr["низкая"] = "düşük";
            tr["средняя"] = "orta";
            tr["высокая"] = "yüksek";
            tr["нет данных"] = "veri yok";
            tr["Задержка при подключении: "] = "Bağlantı gecikmesi: ";
            tr["Загрузка устройств…"] = "Cihazlar yükleniyor…";
            tr["Общий пул · слот на время подключения"] = "Ortak havuz · bağlantı süresince yer";
            tr["Управление доступами и сроками"] = "Erişim ve süreyi yönet";
            tr["Мои доступы"] = "Erişimlerim";
            tr["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "Yönetim tarayıcıda açılır. Aynı hesapla giriş yapın.";
            tr["Telegram · продлить"] = "Telegram · yenile";
            tr["WhatsApp · продлить"] = "WhatsApp · yenile";
            tr["Заблокировать"] = "Kilitle";
            tr["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "Uygulama ve tasarım JALMELIO’ya aittir.\nMihomo motoru: GPL-3.0. Üçüncü taraf bileşen hakları korunur.";
            tr["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "VPN kesilecek. Sonraki giriş için kullanıcı adı ve parola gerekecek.";
            tr["На главную"] = "Ana sayfa";
            tr["О сервисе"] = "Hizmet hakkında";
            tr["Помощь по оплате"] = "Ödeme yardımı";
            tr["Тарифы"] = "Paketler";
            tr["Ваш доступ"] = "Erişiminiz";
            tr["Онлайн-оплата"] = "Çevrimiçi ödeme";
            tr["Способ оплаты"] = "Ödeme yöntemi";
            tr["Страна карты"] = "Kartın verildiği ülke";
            tr["Россия"] = "Rusya";
            tr["Другая страна"] = "Başka ülke";
            tr["Карта РФ"] = "Rus banka kartı";
            // An abbreviation key is compared letter by letter like any other text; the value is
            // the Latin-letter form.
            tr["СБП"] = "SBP";
            tr["Зарубежная карта — временно недоступна"] = "Uluslararası kartlar — geçici olarak kullanılamıyor";
            tr["Оплатить"] = "Öde";
            tr["Выбрать тариф"] = "Paket seç";
            tr["До 5 устройств"] = "En fazla 5 cihaz";
            tr["До 10 устройств"] = "En fazla 10 cihaz";
            tr["Итого к оплате · без комиссии"] = "Toplam ödeme · ek ücret yok";
            tr["Как рассчитана сумма"] = "Fiyat dökümü";
            tr["За весь период · без комиссии"] = "Tüm dönem · ek ücret yok";
            tr["Один аккаунт · до 5 или 10 устройств"] = "Tek hesap · en fazla 5 veya 10 cihaz";
            tr["Один аккаунт"] = "Tek hesap";
            tr["Настройки под вас"] = "Tercihleriniz";
            tr["Умный режим"] = "Akıllı mod";
            tr["Приложения"] = "Uygulamalar";
            tr["Скачать приложение"] = "Uygulamayı indir";
            tr["Скачать для Windows"] = "Windows için indir";
            tr["Скачать для Android"] = "Android için indir";
            tr["Ваша почта"] = "E-posta adresiniz";
            tr["Получить код"] = "Kod al";
            tr["Подтвердить почту"] = "E-postayı doğrula";
            tr["Повторите пароль"] = "Parolayı doğrula";
            tr["Восстановить пароль"] = "Parolayı sıfırla";
            tr["Сменить пароль"] = "Parolayı değiştir";
            tr["Новый пароль"] = "Yeni parola";
            tr["Создать аккаунт · 24 часа бесплатно"] = "Hesap oluştur · 24 saat ücretsiz";
            tr["Как к вам обращаться"] = "Adınız";
            tr["Уже есть аккаунт?"] = "Zaten hesabınız var mı?";
            tr["Попробуйте бесплатно"] = "Ücretsiz deneyin";
            tr["Попробовать 24 часа бесплатно"] = "24 saat ücretsiz dene";
            tr["Клиенты и доходы"] = "Müşteriler ve gelir";
            tr["Заявки на оплату"] = "Ödeme talepleri";
            tr["Нужна помощь?"] = "Yardıma mı ihtiyacınız var?";
            tr["Обновить статус"] = "Durumu yenile";
            tr["Ваш интернет."] = "Sizin internetiniz.";
            tr["Одна кнопка."] = "Tek tuş.";
            tr["Телефон · компьютер · Android TV"] = "Telefon · bilgisayar · Android TV";
            tr["На вашем устройстве"] = "Cihazınızda";
            tr["Ваш тариф — на 5 или 10 устройств"] = "Paketiniz — 5 veya 10 cihaz";
            tr["Стоимость"] = "Fiyat";
            tr["Одновременные подключения · один аккаунт"] = "Eş zamanlı bağlantılar · tek hesap";
            tr["Регистрация по почте · один аккаунт · без автоматических списаний"] = "E-posta ile kayıt · tek hesap · otomatik ödeme yok";
            tr["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "«Bağlan» düğmesine basın. Uygulama ayarlarınızı yükleyip bağlantıyı kurar.";
            tr["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Hizmetleri seçin ve siteleri ekleyin. Her cihaz için ayrı kurallar kaydedin.";
            tr["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Telefon, bilgisayar ve Android TV için tek giriş. Aboneliğinizi ve bağlı cihazları hesabınızdan yönetin.";
            tr["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Erişim sürenizi seçin. Yenilemede kalan günler korunur. Otomatik ödeme yoktur.";
            tr["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Ödeme yöntemini seçin. İşlem ücretini JALMELIO karşılar; yalnızca paket bedelini ödersiniz.";
            tr["По оплате, тарифу или продлению напишите владельцу."] = "Ödeme, paket veya yenileme için destekle iletişime geçin.";
            tr["Статус подключений и оставшийся срок доступны в кабинете."] = "Bağlantı durumu ve kalan süre hesabınızda görünür.";
            // The key is in capitals. Because comparison is case-sensitive, the same words in
            // normal case would not match this entry.
            tr["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "EK CİHAZLAR";
            tr["+5 устройств"] = "+5 cihaz";
            tr["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "İlk 24 saat ücretsizdir. Denemeden sonra hesabınızdan paket seçin.";
            tr["Конфиденциальность"] = "Gizlilik";
            tr["Соглашение"] = "Sözleşme";
            tr["Сохранить"] = "Kaydet";
            tr["Скачать приложение →"] = "Uygulamayı indir →";
            tr["Windows 10 и 11"] = "Windows 10 ve 11";
            tr["Android и Android TV"] = "Android ve Android TV";
            tr["Единый установщик"] = "Evrensel yükleyici";
            tr["Поддержка TV — новый тестовый выпуск"] = "TV desteği — beta sürüm";
            tr["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Platformunuzu seçin. Sürümler ve kılavuzlar indirme sayfasındadır.";
            tr["В кабинет"] = "Hesabım";
            tr["TORNELIX — на главную"] = "TORNELIX — ana sayfa";
            tr["Телефон"] = "Telefon";
            tr["Компьютер"] = "Bilgisayar";
            tr["Установите TORNELIX"] = "TORNELIX’i yükle";
            tr["Актуальная версия"] = "Güncel sürüm";
            tr["Установка и обновление"] = "Kurulum ve güncelleme";
            tr["Если не удалось подключиться"] = "Bağlantı sorunlarını giderme";
            tr["О приложении и лицензиях"] = "Uygulama ve lisanslar hakkında";
            tr["Вернуться к подключению"] = "Bağlantıya dön";
            tr["Исходники приложения"] = "Uygulama kaynak kodu";
            tr["Версия и контрольные суммы"] = "Sürüm ve sağlama toplamları";
            tr["С возвращением"] = "Tekrar hoş geldiniz";
            tr["Войдите в аккаунт"] = "Hesabınıza giriş yapın";
            tr["Логин или почта"] = "Kullanıcı adı veya e-posta";
            tr["Запомнить меня"] = "Beni hatırla";
            tr["Нет аккаунта?"] = "Hesabınız yok mu?";
            tr["Зарегистрироваться"] = "Kaydol";
            tr["Повторить пароль"] = "Parolayı tekrar gir";
            tr["Отправить ссылку"] = "Sıfırlama bağlantısını gönder";
            tr["Проверьте почту"] = "E-postanızı kontrol edin";
            tr["Пароль изменён"] = "Parola değiştirildi";
            tr["Обновить"] = "Yenile";
            tr["Тарифы и оплата"] = "Paketler ve ödeme";
            tr["Ваш интернет"] = "Sizin internetiniz";
            tr["Подключённые устройства"] = "Bağlı cihazlar";
            tr["Дата редакции: 09.09.2026"] = "Revizyon tarihi: 9 Eylül 2026";
            tr["Как пользоваться"] = "Başlangıç";
            tr["Связаться с поддержкой"] = "Destekle iletişime geç";
            tr["Написать в Telegram"] = "Telegram üzerinden yaz";
            tr["Без комиссии для клиента"] = "Ek ücret yok";
            tr["О приложении для Android"] = "Android uygulaması hakkında";
            tr["О приложении для Windows"] = "Windows uygulaması hakkında";
            tr["Имя"] = "Ad";
            tr["Электронная почта"] = "E-posta";
            tr["Срок доступа"] = "Erişim süresi";
            tr["Пароли не совпадают."] = "Parolalar eşleşmiyor.";
            tr["Новая проверка"] = "Yeni kontrol";
            // The service abbreviation appears inside the sentence in both languages. The value
            // may reorder clauses freely, because only the exact key is compared.
            tr["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Hesabınızdan kart veya SBP ile ödeyin. Gösterilen fiyata tüm ödeme ücretleri dahildir.";
            tr["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "5 cihazlık pakette misiniz? 5 cihaz daha ekleme ücreti yalnızca kalan süre için hesaplanır ve ödemeden önce gösterilir.";
            tr["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX hesap ayarlarınızla bağlantıyı hazırlar. Uygulamayı yükleyin, giriş yapın ve bağlanın.";
            tr["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "Toplam, seçilen süreyi ve mevcut abonelik sonuna kadarki yükseltmeyi içerir. Ek cihazlar ödemeden hemen sonra kullanılabilir.";
            // The amount is carried into the value unchanged, while the currency sign becomes a
            // letter code. A change to the Russian figure needs a new key.
            tr["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "30 gün için 99 RUB, kalan süreye göre hesaplanır. Abonelik süresini uzatmaz.";
            tr["Установлена актуальная версия."] = "Güncel sürüm yüklü.";
            // Another identifier-like key, matched exactly like text; the stored value is returned
            // as written.
            tr["changes_ru"] = "changes_en";
            // The key quotes the button name with «», while this value uses “ ”. Only keys take
            // part in matching, so value punctuation can differ without affecting lookup.
            tr["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "İndirme arka planda devam edecek. Tamamlanınca “Yükle”ye dokunun. Hesaplar ve ayarlar korunacak.";
            tr["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Güncellemeler kontrol edilemedi. İnterneti kontrol edip tekrar deneyin.";
            tr["Обновление приложения"] = "Uygulama güncellemesi";
            tr["Не удалось начать загрузку. Проверьте свободное место."] = "İndirme başlatılamadı. Boş alanı kontrol edin.";
            tr["Проверяем загрузку…"] = "İndirme kontrol ediliyor…";
            tr["Свернуть"] = "Simge durumuna küçült";
            tr["Отменить загрузку"] = "İndirmeyi iptal et";
            tr["Установить"] = "Yükle";
            tr["Файл загрузки удалён."] = "İndirilen dosya silindi.";
            tr["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "İndirme tamamlandı. “Yükle”ye dokunun; dosya yüklemeden önce doğrulanacak.";
            tr["Android готовит загрузку…"] = "Android indirmeyi hazırlıyor…";
            tr["Загрузка в фоне"] = "Arka planda indirme";
            // A stall message split around a seconds count. With 30 between this fragment and the
            // next, the Turkish reads "Veri alınmıyor: 30 sn. Bağlantıyı kontrol edin veya tekrar
            // indirin."
            tr["Нет поступления данных: "] = "Veri alınmıyor: ";
            tr[" с. Проверьте соединение или повторите загрузку."] = " sn. Bağlantıyı kontrol edin veya tekrar indirin.";
            tr["Повторить загрузку"] = "Tekrar indir";
            // Ends in a space so a reason sentence can follow it in either language.
            tr["Загрузка не завершена. "] = "İndirme tamamlanmadı. ";
            tr["Разрешите установку обновления"] = "Güncelleme yüklemesine izin ver";
            // Numbered steps separated by single and double escaped newlines. The key has to
            // contain each newline exactly, and the value keeps the same layout so the steps line
            // up in Turkish.
            tr["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. “Ayarları aç”a dokunun.\n2. TORNELIX için “Bu kaynaktan izin ver”i açın.\n3. Geri dönüp “Yükle”ye dokunun.\n\nBu izin bir kez gerekir. Play Protect'i kapatmanız gerekmez.";
            tr["Открыть настройки"] = "Ayarları aç";
            tr["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Android ayarları → Uygulamalar → TORNELIX → Bilinmeyen uygulamaları yükle bölümünü açın.";
            tr["Проверяем файл обновления…"] = "Güncelleme dosyası doğrulanıyor…";
            tr["На устройстве недоступен установщик приложений."] = "Bu cihazda uygulama yükleyicisi kullanılamıyor.";
            tr["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "Güncelleme doğrulanamadı. İndirmeyi iptal edip dosyayı tekrar indirin.";
            tr["Недостаточно свободного места."] = "Yeterli boş alan yok.";
            tr["Хранилище недоступно."] = "Depolama kullanılamıyor.";
            // A fragment ending in a space before an error code, followed by the tail on the next
            // line. With 7 between them the Turkish reads "İndirme hatası, kod 7. İnterneti
            // kontrol edip tekrar deneyin."
            tr["Ошибка загрузки, код "] = "İndirme hatası, kod ";
            tr[". Проверьте интернет и повторите."] = ". İnterneti kontrol edip tekrar deneyin.";
            tr["Android ожидает Wi-Fi для загрузки."] = "Android indirmek için Wi-Fi bekliyor.";
            tr["Ожидаем сеть. Загрузка продолжится автоматически."] = "Ağ bekleniyor. İndirme otomatik olarak devam edecek.";
            tr["Соединение прервалось. Android готовит повтор загрузки."] = "Bağlantı kesildi. Android tekrar indirmeyi hazırlıyor.";
            tr["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Bilgisayarda bu kodu karşılaştırıp “Telefonda girişi onayla”ya tıklayın. Uygulama otomatik giriş yapacak.";
            tr["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Tarayıcıda bir hesap seçip bu kodu onaylayın. Ardından TORNELIX'e dönün.";
            tr["Установите браузер или используйте вход по логину и паролю."] = "Tarayıcı yükleyin veya kullanıcı adı ve parolayla giriş yapın.";
            tr["Не удалось войти. Попробуйте снова."] = "Giriş yapılamadı. Tekrar deneyin.";
            tr["Ожидаем интернет. Вход продолжится, пока действует код."] = "İnternet bekleniyor. Kod geçerliyken giriş devam edecek.";
            tr["Страна подключения: "] = "Bağlantı ülkesi: ";
            tr["Доступна Япония · остальные пока недоступны"] = "Japonya kullanılabilir · diğerleri henüz kullanılamıyor";
            tr["Лучший доступный сервер"] = "Kullanılabilir en iyi sunucu";
            tr["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Kamerayı bilgisayardaki JALMELIO giriş QR koduna tutun. Ardından hesabınıza girişi onaylayın.";
            tr["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "Bilgisayarda JALMELIO hesabı → İletişim bilgilerim → QR ile telefonda giriş bölümünü açın. Kodu tarayıp bilgisayarda girişi onaylayın.";
            tr["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Tarama için uygulama ayarlarında kameraya izin verin. Geri dönüp parolayla da giriş yapabilirsiniz.";
            tr["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Bilgisayardaki hesapta “Telefonda giriş” bölümünün QR kodunu kullanın.";
            tr["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Bu bir JALMELIO giriş QR kodu değil. Bilgisayarda “QR ile giriş”i açın.";
            tr["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Kamera açılamadı. Kamerayı kullanan diğer uygulamaları kapatıp tekrar deneyin.";
            tr["Подключить компьютер или TV по QR"] = "Bilgisayar veya TV'yi QR ile bağla";
            tr["Автозапуск не включён: разрешите VPN-подключение."] = "Otomatik başlatma kapalı: VPN bağlantısına izin verin.";
            tr["Разрешить работу в фоне"] = "Arka planda çalışmaya izin ver";
            tr["Автозапуск после включения"] = "Cihaz açılınca otomatik başlat";
            tr["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Telefon ayarlarında varsa TORNELIX için otomatik başlatmaya ve sınırsız pil kullanımına izin verin. Yeniden başlattıktan sonra telefon kilidini bir kez açın. Uygulamayı açmanız gerekmez. “Zorla durdur”a dokunmayın.";
            tr["Настройки телефона"] = "Telefon ayarları";
            tr["Сменить аккаунт"] = "Hesap değiştir";
            tr["Войдите или создайте аккаунт"] = "Giriş yapın veya hesap oluşturun";
            tr["Сохранить пароль на этом устройстве"] = "Parolayı bu cihazda kaydet";
            tr["Введите почту или логин"] = "E-posta veya kullanıcı adı girin";
            tr["Введите пароль"] = "Parolayı girin";
            tr["Или продолжить через"] = "Veya şununla devam edin";
            tr["Входим в аккаунт…"] = "Giriş yapılıyor…";
            tr["Вход выполнен, но пароль сохранить не удалось."] = "Giriş yapıldı ancak parola kaydedilemedi.";
            tr["Не удалось сохранить вход. Повторите попытку."] = "Giriş kaydedilemedi. Tekrar deneyin.";
            tr["Подтвердите вход"] = "Girişi onaylayın";
            tr["Не удалось подтвердить вход."] = "Giriş onaylanamadı.";
            tr["Не удалось сохранить вход. Попробуйте снова."] = "Giriş kaydedilemedi. Tekrar deneyin.";
            tr["Не найдено приложение выбора файлов."] = "Dosya seçme uygulaması bulunamadı.";
            tr["Войдите в аккаунт, чтобы увидеть уведомления."] = "Bildirimleri görmek için giriş yapın.";
            tr["Уведомлений пока нет."] = "Henüz bildirim yok.";
            // The plus sign here is the full-width character, not the ASCII "+". A key typed with
            // the ordinary plus sign would be different and would miss this entry.
            tr["＋ Добавить аккаунт"] = "＋ Hesap ekle";
            tr["При смене аккаунта текущее VPN-подключение будет отключено."] = "Hesap değiştirildiğinde mevcut VPN bağlantısı kesilir.";
            tr["Удалить сохранённый пароль"] = "Kayıtlı parolayı sil";
            tr["Не удалось удалить сохранение."] = "Kayıtlı veriler silinemedi.";
            tr["Сохранённые аккаунты недоступны"] = "Kayıtlı hesaplar kullanılamıyor";
            tr["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Depolama açılamadı. Kayıtlı verileri silip tekrar giriş yapabilirsiniz.";
            tr["Удалить сохранения"] = "Kayıtlı verileri sil";
            tr["Вход в аккаунт"] = "Hesaba giriş";
            tr["Проверьте логин и пароль"] = "Kullanıcı adı ve parolayı kontrol edin";
            tr["Обновления приложения"] = "Uygulama güncellemeleri";
            tr["Обновление скачано"] = "Güncelleme indirildi";
            tr["Не удалось скачать обновление"] = "Güncelleme indirilemedi";
            tr["Нажмите, чтобы продолжить в TORNELIX."] = "TORNELIX'de devam etmek için dokunun.";
            tr["Осталось: рассчитываем…"] = "Kalan süre: hesaplanıyor…";
            // Paired with " мин" on the next line, without a final full stop. With 4 between them
            // the Turkish reads "Yaklaşık kalan süre: 4 dk".
            tr["Примерно осталось: "] = "Yaklaşık kalan süre: ";
            tr[" мин"] = " dk";
            tr["Скорость: "] = "Hız: ";
            tr["Автоматически"] = "Otomatik";
            // Braced tokens such as {duration}, {count} and {date} appear unchanged in both key
            // and value, so a later substitution by token name still finds them after translation.
            // The value may move a token: "До {date}" becomes "{date} tarihine kadar", with the
            // date first.
            tr["{duration} · устройств: {count}"] = "{duration} · cihaz: {count}";
            tr["За {duration}"] = "Süre: {duration}";
            tr["До {date}"] = "{date} tarihine kadar";
            // Label fragments ending in a colon and a space, so a value written after them stays
            // separated from the label.
            tr["Лимит подключений: "] = "Bağlantı sınırı: ";
            tr["Тариф: "] = "Tarife: ";
            tr["Переход сейчас: "] = "Şimdi yükselt: ";
            tr["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Pil: JALMELIO, Android’in standart optimizasyonundan muaftır.";
            tr["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android, JALMELIO’yu arka planda kısıtlıyor. Uygulamanın pil ayarlarını kontrol edin.";
            tr["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Pil: standart Android optimizasyonu. Bu, VPN izninin eksik olduğu anlamına gelmez.";
            tr["Телефон не сообщил состояние ограничений батареи."] = "Telefon, pil kısıtlamalarının durumunu bildirmedi.";
            tr["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Bu telefonda pil ayarlarına açılan bir kısayol yok. Sistem ayarlarında Pil bölümüne bakın; ayrı bir arka planda çalışma izni bulunmayabilir.";
            tr["Разрешение VPN уже выдано."] = "VPN izni zaten verilmiş.";
            tr["Сначала подтвердите системный запрос VPN."] = "Önce Android’in VPN izin isteğini onaylayın.";
            // The arrows in this key are part of the matched text. Any change to the menu path in
            // the Russian string needs the same change here.
            tr["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi ve POCO’da ayrı bir ayar olabilir: Ayarlar → Uygulamalar → İzinler → Arka planda otomatik başlatma. Bazı sürümlerde bu seçenek doğrudan Uygulamalar bölümündedir. JALMELIO bu ayarın durumunu okuyamaz.";
            tr["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Yeniden başlattıktan sonra telefonun kilidini bir kez açın. Bağlantı için kayıtlı bir JALMELIO oturumu gerekir. Kamera ve bildirim izinleri, pil ayarlarından ayrıdır.";
            tr["Проверка автозапуска"] = "Otomatik başlatma kontrolü";
            tr["Разрешить VPN"] = "VPN’e izin ver";
            tr["Настройки питания"] = "Pil ayarları";
            tr["Автозапуск телефона"] = "Telefonun otomatik başlatması";
            tr["Доступны Нидерланды, Япония и Россия"] = "Hollanda, Japonya ve Rusya kullanılabilir";
            tr["Сервер в Амстердаме"] = "Amsterdam’daki sunucu";
            tr["Российский IP"] = "Rusya IP adresi";
            tr["Проверить автозапуск"] = "Otomatik başlatmayı kontrol et";
            tr["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Otomatik başlatma kaydedildi. Aşağıdaki düğmeyle VPN iznini onaylayın.";
            tr["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "Yeniden başlatma ve ilk kilit açma sonrasında otomatik başlatma etkin. İnternet ve kayıtlı bir oturum gerekir. VPN başlamazsa aşağıdaki ayarları kontrol edin.";
            tr["Отключите VPN, чтобы выбрать другую страну."] = "Başka bir ülke seçmek için VPN bağlantısını kesin.";
            tr["Не удалось открыть разрешение VPN."] = "VPN izin isteği açılamadı.";
            tr["Не удалось открыть ссылку. Установите браузер."] = "Bağlantı açılamadı. Bir tarayıcı yükleyin.";
            tr["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android, VPN hizmetinin başlatılmasını reddetti. JALMELIO ayarlarında «Otomatik başlatmayı kontrol et» seçeneğini açın.";
            tr["Настройки VPN"] = "VPN ayarları";
            tr["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Sunucuyla bağlantı kurulamadı. İnternetinizi kontrol edip tekrar deneyin.";
            tr["Войдите в аккаунт заново."] = "Hesabınızda tekrar oturum açın.";
            tr["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "Eylem başarısız oldu. Tekrar deneyin veya hata teşhisini açın.";
            tr["Сохранённый профиль недоступен. Подключитесь вручную."] = "Kaydedilen profil kullanılamıyor. Manuel olarak bağlanın.";
            tr["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "Otomatik başlatma İnternet'i beklemedi. Uygulamayı açın ve \"Bağlan\"a tıklayın.";
            tr["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "Otomatik çalıştırma profili mevcut değil. Uygulamayı açın ve manuel olarak bağlanın.";
            tr["Недоступно защищённое хранилище."] = "Güvenli depolama alanı kullanılamıyor.";
            tr["Сначала подключитесь из приложения."] = "Öncelikle uygulamadan bağlanın.";
            tr["Ключ автозапуска недоступен."] = "Otomatik başlatma anahtarı mevcut değil.";
            tr["Некорректные параметры начального обмена VPN."] = "Yanlış başlangıç VPN değişim parametreleri.";
            tr["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "VPN izni yok. Uygulamada otomatik başlatmayı etkinleştirin ve Android isteğini onaylayın.";
            tr["Вход отменён или время ожидания истекло."] = "Oturum açma işlemi iptal edildi veya zaman aşımı süresi doldu.";
            tr["Некорректный ответ сервера входа."] = "Oturum açma sunucusundan yanlış yanıt.";
            tr["Сервер не подтвердил аккаунт."] = "Sunucu hesabı onaylamadı.";
            tr["Неверный QR-код входа."] = "Geçersiz giriş QR kodu.";
            tr["Не удалось подготовить вход."] = "Hesap girişi hazırlanamadı.";
            tr["Вход отменён."] = "Giriş iptal edildi.";
            tr["Слишком много попыток входа. Попробуйте позже."] = "Çok fazla giriş denemesi. Lütfen daha sonra tekrar deneyin.";
            tr["Вход пока недоступен. Попробуйте снова."] = "Giriş henüz kullanılamıyor. Tekrar deneyin.";
            tr["Некорректный ответ сервера."] = "Geçersiz sunucu yanıtı.";
            tr["Некорректный номер профиля."] = "Geçersiz profil numarası.";
            tr["Профиль должен находиться в защищённом хранилище приложения."] = "Profil, uygulamanın güvenli deposunda bulunmalıdır.";
            tr["Ожидается один личный VPN-профиль."] = "Bir kişisel VPN profili bekleniyor.";
            tr["Некорректные правила профиля."] = "Yanlış profil kuralları.";
            tr["Неподдерживаемый формат правил."] = "Desteklenmeyen kural biçimi.";
            tr["Слишком большой набор правил."] = "Çok fazla kural var.";
            tr["Некорректное правило маршрутизации."] = "Geçersiz yönlendirme kuralı.";
            tr["Не удалось подготовить VPN."] = "VPN hazırlanamadı.";
            tr["Некорректное хранилище VPN."] = "Yanlış VPN depolaması.";
            tr["Не удалось подготовить правила VPN."] = "VPN kuralları hazırlanamadı.";
            tr["Профиль не совместим с TORNELIX."] = "Profil TORNELIX ile uyumlu değil.";
            tr["Некорректный адрес VPN-профиля."] = "Yanlış VPN profil adresi.";
            tr["Некорректный ключ VPN-профиля."] = "Yanlış VPN profil anahtarı.";
            tr["Некорректные параметры AmneziaWG."] = "AmneziaWG parametreleri yanlış.";
            tr["Некорректные числовые параметры VPN."] = "Yanlış VPN sayısal parametreleri.";
            tr["Параметры VPN вне допустимого диапазона."] = "VPN ayarları aralık dışında.";
            tr["Ссылка правил должна принадлежать TORNELIX."] = "Kurallar bağlantısı TORNELIX'e ait olmalıdır.";
            tr["Правила относятся к другому профилю. Обновите список."] = "Kurallar farklı bir profil için geçerlidir. Listeyi güncelleyin.";
            tr["Файл слишком большой."] = "Dosya çok büyük.";
            tr["США"] = "ABD";
            // Fragments that start with an escaped newline, so each label begins a new line in a
            // multi-line report. With "connect" after it, "\nЭтап: " becomes "\nAşama: connect".
            // Each label must keep its leading newline to match.
            tr["\nЭтап: "] = "\nAşama: ";
            tr["\nСеть: "] = "\nAğ: ";
            tr["\nИнтерфейс подтверждён: "] = "\nArayüz onaylandı: ";
            tr["\nПроверка сервера: "] = "\nSunucu kontrolü: ";
            tr["\nПопыток: "] = "\nDenemeler: ";
            tr["\nHTTP проверки: "] = "\nHTTP kontrolleri: ";
            tr["\nПрошло мс: "] = "\nMS geçti: ";
            tr["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "VPN sunucusu bağlantıyı henüz onaylamadı. Birkaç saniye içinde yeniden bağlanın.";
            // Begins with two newlines, which leaves a blank line before this heading. The value
            // keeps both.
            tr["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nHata ayrıntıları (kişisel anlamlar gizlenmiştir):";
            tr["\nВ журнале нет распознанных строк ошибок."] = "\nGünlükte tanınan hata satırı yok.";
            tr["TORNELIX · диагностика запуска\n"] = "TORNELIX başlangıç teşhisi\n";
            tr["Приложение: "] = "Uygulama: ";
            tr["Устройство: "] = "Cihaz: ";
            tr["Процесс: "] = "Süreç: ";
            tr["\nКоды: "] = "\nKodlar: ";
            tr["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · testi. Bireysel rotalarla bağlantı henüz mevcut değil: istisnalarınız korunmalıdır. Çalışan uygulama ayrı olarak yüklenir.";
            tr["Включён другой VPN"] = "Başka bir VPN etkinleştirildi";
            tr["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Diğer VPN'in bağlantısını kesin ve JALMELIO'ya yeniden bağlanın. Eşzamanlı işlem yönlendirmeyi bozabilir. Android bize uygulamanın adını söylemiyor; VPN ayarlarında görüntüleyebilirsiniz.";
            tr["Откройте настройки VPN на устройстве."] = "Cihazınızdaki VPN ayarlarını açın.";
            // A long text split into paragraphs by "\n\n". Any edit to the Russian wording,
            // numbers or paragraph breaks must be copied into this key exactly, or the whole
            // Turkish text stops being found.
            tr["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Hesap ve VPN sunucunuza bağlantı.\n\nMotor Mihomo 1.19.30. © 2026 JALMELIO proje katılımcıları - kendi kodları. Uygulama ve motor GPL-3.0 kapsamında dağıtılmaktadır. Üçüncü taraf bileşenler, yazarlarının telif haklarını ve lisanslarını korur. JALMELIO adı ve logosu, hizmet adına temsil hakkı sağlamaz. Kaynaklar ve bileşen bilgileri resmi indirme sayfasında mevcuttur.\n\nUygulama analitik göndermez. Oturum açma ayrıntıları ve yapılandırma, Android'in güvenli bir alanında saklanır. Bulut yedekleme devre dışı.\n\nBeta, cihazınızda doğrulama gerektirir.";
            tr["Не удалось подготовить обновление маршрутов."] = "Rota güncellemesi hazırlanamadı.";
            tr["Android не разрешил обновить маршруты VPN."] = "Android, VPN rotalarının güncellenmesine izin vermedi.";
            tr["Не удалось применить маршруты VPN."] = "VPN rotaları uygulanamadı.";
            tr["Подключение завершено сервером. Войдите снова."] = "Bağlantı sunucu tarafından tamamlandı. Tekrar giriş yapın.";
            tr["Подключение уже завершено."] = "Bağlantı zaten tamamlandı.";
            tr["Сервер вернул профиль другого подключения."] = "Sunucu başka bir bağlantının profilini döndürdü.";
            tr["Проверьте код подтверждения."] = "Onay kodunu kontrol edin.";
            tr["Некорректный ответ входа."] = "Geçersiz giriş yanıtı.";
            tr["Сеть потеряна. Ожидаем интернет…"] = "Ağ kayboldu. İnterneti bekliyoruz...";
            tr["AmneziaWG недоступен для этого устройства."] = "AmneziaWG bu cihazda mevcut değil.";
            tr["Время подключения истекло."] = "Bağlantı zaman aşımına uğradı.";
            tr["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG veri alışverişini onaylamadı. İnterneti kontrol edin.";
            tr["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Yenilemek için uygulamayı açın ve “Tarife ve ödeme” seçeneğini seçin.";
            tr["Не удалось выбрать сеть для VPN."] = "VPN için ağ seçilemedi.";
            // These two keys differ in a single word. Both are listed, so either Russian wording
            // finds its own Turkish line.
            tr["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Güvenli otomatik çalıştırma için uygulamayı korumalı Program Dosyaları klasörüne yükleyin.";
            tr["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Güvenli otomatik çalıştırma için TORNELIX'i korumalı Program Dosyaları klasörüne yükleyin.";
            tr["Файл приложения недоступен."] = "Başvuru dosyası mevcut değil.";
            tr["Автозапуск из папки-ссылки недоступен."] = "Bağlantı klasöründen otomatik çalıştırma kullanılamaz.";
            tr["Планировщик Windows не ответил."] = "Windows Zamanlayıcı yanıt vermedi.";
            tr["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "Otomatik çalıştırma görevi adı zaten başka bir ayar tarafından kullanılıyor. Değişiklikler yapılmadı.";
            tr["Не удалось включить автозапуск в планировщике Windows."] = "Windows Zamanlayıcı'da otomatik çalıştırma etkinleştirilemedi.";
            tr["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "Otomatik bağlantı devre dışı bırakıldı ancak otomatik başlatma görevi silinemedi.";
            // Framework and protocol names in the key are literal text and must match exactly; the
            // value keeps them unchanged.
            tr["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS, TLS 1.2 gerektirir. Windows güncellemelerini ve .NET Framework 4.8'i yükleyin.";
            tr["Запрос слишком большой."] = "Talep çok büyük.";
            tr["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "HTTPS kontrol edilemedi. Tarihi, Windows ve .NET Framework güncellemelerini kontrol edin.";
            tr["Сервер не ответил. Проверьте интернет и повторите попытку."] = "Sunucu yanıt vermedi. İnternetinizi kontrol edip tekrar deneyin.";
            tr["Соединение с сервером прервалось. Повторите попытку."] = "Sunucuyla bağlantı kesildi. Lütfen tekrar deneyin.";
            tr["Клиент закрыт."] = "İstemci kapalı.";
            tr["Сеанс изменился."] = "Oturum değişti.";
            tr["Сеанс закончился. Войдите заново."] = "Oturum bitti. Tekrar oturum açın.";
            tr["Сервер отклонил запрос. Повторите попытку."] = "Sunucu isteği reddetti. Lütfen tekrar deneyin.";
            tr["Не удалось загрузить форму входа. Повторите попытку."] = "Giriş formu yüklenemedi. Lütfen tekrar deneyin.";
            tr["Проверьте проверочный код."] = "Doğrulama kodunu kontrol edin.";
            tr["Неверный логин или пароль."] = "Geçersiz kullanıcı adı veya şifre.";
            tr["Включён Caps Lock"] = "Caps Lock açık";
            tr["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "Rapor otomatik gönderilmez. Kopyalayıp destek ekibine gönderin. Raporda parola veya anahtar yoktur.";
            tr["Действует ещё"] = "Geçerlilik süresi";
            tr["Проверьте раскладку и Caps Lock"] = "Klavye düzenini ve Caps Lock'u kontrol edin";
            tr["Сервер вернул другой аккаунт. Войдите заново."] = "Sunucu başka bir hesap döndürdü. Tekrar oturum açın.";
            tr["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Oturum açma işlemi iptal edildi veya zaman aşımı süresi doldu. Tekrar deneyin.";
            tr["Не удалось определить установку приложения."] = "Uygulama kurulumu belirlenemedi.";
            tr["Некорректное имя устройства."] = "Geçersiz cihaz adı.";
            tr["Проверьте домен и правило для сайта."] = "Alan adını ve site kurallarını kontrol edin.";
            tr["Укажите домен сайта, а не IP-адрес."] = "IP adresini değil, site etki alanını belirtin.";
            tr["Введите хотя бы два символа названия или домена."] = "Adın veya etki alanının en az iki karakterini girin.";
            tr["Отчёт пуст или превышает допустимый размер."] = "Rapor boş veya izin verilen boyutu aşıyor.";
            tr["Доступ пока не готов к подключению."] = "Erişim henüz bağlanmaya hazır değil.";
            tr["Германия"] = "Almanya";
            tr["Нет контрольной суммы VPN-движка."] = "VPN motoru sağlama toplamı yoktur.";
            tr["VPN-движок повреждён. Переустановите приложение."] = "VPN motoru hasar görmüş. Uygulamayı yeniden yükleyin.";
            tr["Подключение уже выполняется."] = "Bağlantı zaten devam ediyor.";
            tr["Проверка VPN-профиля заняла слишком много времени."] = "VPN profilinin doğrulanması çok uzun sürdü.";
            tr["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: VPN profili doğrulanamadı.";
            tr["Не удалось создать защиту процесса VPN."] = "VPN işlem koruması oluşturulamadı.";
            tr["Не удалось настроить завершение VPN."] = "VPN sonlandırması yapılandırılamadı.";
            tr["Не удалось привязать VPN к приложению."] = "VPN uygulamaya bağlanamadı.";
            tr["VPN-движок завершился при запуске."] = "VPN motoru başlangıçta çıkış yaptı.";
            tr["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "VPN çalışıyor ancak sunucu henüz yanıt vermiyor. Yeniden bağlanın.";
            // Fragments used when a version line is assembled. The first ends in a middle dot and
            // a space, and the second starts with a semicolon and ends in a colon and a space, so
            // joined pieces keep their separators.
            tr["TORNELIX для Windows · "] = "Windows için TORNELIX · ";
            tr["; архитектура: "] = "; mimari: ";
            tr["Ошибка: "] = "Hata: ";
            tr["Слишком большой ответ движка."] = "Motor tepkisi çok büyük.";
            tr["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows, VPN ağ bağdaştırıcısını etkinleştirmedi. Uygulamayı yönetici haklarıyla çalıştırın ve tanılamayı kontrol edin.";
            tr["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS, TLS 1.2 gerektirir. Windows ve .NET Framework'ü güncelleyin.";
            tr["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "HTTPS kontrol edilemedi. Windows tarihini ve güncellemelerini kontrol edin.";
            tr["Не удалось загрузить форму входа. Попробуйте снова."] = "Giriş formu yüklenemedi. Tekrar deneyin.";
            tr["Проверьте домен сайта и правило маршрутизации."] = "Site etki alanını ve yönlendirme kuralını kontrol edin.";
            tr["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "Sunucu yanlış veri döndürdü. Lütfen uygulamayı güncelleyin veya daha sonra tekrar deneyin.";
            // These last entries cover transport, storage and session errors. Each is a full
            // sentence key matched as a whole string.
            tr["Режим нового транспорта не выбран."] = "Yeni taşıma modu seçilmedi.";
            tr["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "Yeni ulaşımın kurallarını değiştirmek, rotayı kontrol ettikten sonra mümkün olacak.";
            tr["Этот режим ещё не поддерживается новым транспортом."] = "Bu mod henüz yeni ulaşım tarafından desteklenmiyor.";
            tr["Хранилище приложения не должно быть ссылкой."] = "Uygulama mağazası bir bağlantı olmamalıdır.";
            tr["Некорректная сохранённая сессия."] = "Geçersiz kayıtlı oturum.";
            // Returns the filled table. Reading a missing key through the indexer throws
            // KeyNotFoundException, while TryGetValue returns false, so a reader can choose how to
            // handle Russian text that has no Turkish entry.
            return tr;
        }
    }
}
