/*
 * Builds a lookup table that turns the application's source-language interface text into German.
 * The source text is mostly Russian sentences, labels and sentence fragments. The single method
 * creates one Dictionary<string, string>, fills it with a long run of indexer assignments and
 * returns the finished table; nothing is kept or shared between calls. A lookup succeeds only when
 * the text handed in equals a key character for character, including punctuation, quotation marks,
 * leading or trailing spaces, embedded line breaks and the single ellipsis character. Many entries
 * are fragments that read correctly only when joined with a runtime value such as a number, a name
 * or an address, so their German values keep the same edge spacing and separators.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient {
    internal static partial class GeneratedTranslations {
        /// <summary>
        /// Allocates and returns a new table on every call, so a caller holding the result owns
        /// that instance and can modify it without affecting later calls. Each call rebuilds all
        /// several hundred entries from the literals below. A string that has no key here has no
        /// entry in the returned dictionary; what is shown for such text depends on the code doing
        /// the lookup.
        /// </summary>
        private static Dictionary<string, string> make_de() {
            // No comparer is passed, so keys use the default ordinal, case-sensitive string
            // equality: 'Умный фильтр' and the lowercase 'умный фильтр' further down are two
            // unrelated entries. A key that differs from the UI text by one space, dot or dash is
            // never found. No initial capacity is given either, so the table grows by resizing as
            // the assignments add entries.
            var d = new Dictionary<string, string>();
            // Entries are written with the indexer, not Add. If a key is assigned twice, the
            // indexer silently replaces the earlier value instead of throwing ArgumentException,
            // so the line further down wins. The trailing '…' in these keys is the single ellipsis
            // character U+2026, not three dots; UI text using three ASCII dots would not match,
            // and the German values use the same single character.
            d["Нет интернета. Ожидаем сеть…"] = "Kein Internet. Warten auf Netzwerk…";
            d["Нет интернета. Подключимся, когда появится сеть…"] = "Kein Internet. Verbindung erfolgt, sobald das Netzwerk zurückkehrt…";
            d["Сеть восстановлена. Восстанавливаем VPN…"] = "Netzwerk wieder verfügbar. VPN wird erneut verbunden…";
            // These three reconnect keys share their opening word and differ only in the rest of
            // the sentence. Dictionary keys match only as whole strings, never by prefix, so each
            // variant needs its own line, and each maps to its own German value.
            d["Восстанавливаем защищённое подключение…"] = "Sichere Verbindung wird wiederhergestellt…";
            d["Восстанавливаем подключение…"] = "Verbindung wird wiederhergestellt…";
            d["Восстанавливаем VPN…"] = "VPN wird erneut verbunden…";
            d["Не удалось проверить время сервера. Повторите подключение."] = "Serverzeit konnte nicht geprüft werden. Erneut verbinden.";
            d["Управление"] = "Verwaltung";
            d["Ошибки и диагностика"] = "Fehler und Diagnose";
            // A long sentence is stored as one complete key. If the Russian wording where this
            // text is used changes by even one comma, the same edit is needed here, or the lookup
            // stops finding the German text. The same holds for every full-sentence entry in this
            // table.
            d["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Verbindungsereignisse werden automatisch gesendet: Phase, Fehlercode und Version. Keine Schlüssel oder Browserverläufe.";
            d["Япония"] = "Japan";
            d["Страна подключения"] = "Serverland";
            // The bare label 'Страна подключения' and the country 'Япония' above, and this full
            // sentence, are three separate keys. Looking up this exact sentence returns
            // 'Serverland: Japan. Land auswählen' directly. Looking up the two short parts
            // separately returns 'Serverland' and 'Japan', which the caller would have to join
            // with its own punctuation.
            d["Страна подключения: Япония. Выбрать страну"] = "Serverland: Japan. Land auswählen";
            // The separator in these keys is an em dash with a space on each side, and the values
            // keep the same dash and spacing. A hyphen or en dash in the looked-up text would not
            // match.
            d["США — пока недоступно"] = "USA — nicht verfügbar";
            d["Германия — пока недоступно"] = "Deutschland — nicht verfügbar";
            d["Проверка задержки через VPN, не игровой пинг"] = "VPN-Latenz, kein Spiel-Ping";
            d["Игровые сервисы"] = "Spieledienste";
            d["Российские сайты"] = "Russische Websites";
            d["Остальной интернет"] = "Sonstiger Internetverkehr";
            // The key ends with a middle dot and a space, so on its own it reads as a prefix. The
            // German value keeps the same ' · ' ending, so text appended after it stays separated,
            // e.g. a suffix 'Home' gives 'Persönliches VPN · Home'.
            d["Личный VPN · "] = "Persönliches VPN · ";
            d["Обновить доступы"] = "Zugänge aktualisieren";
            d["Дождитесь текущего обновления."] = "Warte, bis die Aktualisierung abgeschlossen ist.";
            d["Закройте открытое окно, затем обновите страницу."] = "Schließe den Dialog und aktualisiere die Seite.";
            // The messages from here to the reload dialog describe an account page that is busy,
            // slow or failed. Each one is a distinct full sentence, so the message chosen at
            // runtime must match one of these strings exactly to get its German form.
            d["В кабинете уже выполняется действие. Повторите после его завершения."] = "Im Konto läuft eine Aktion. Versuche es nach Abschluss erneut.";
            d["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "Aktualisierung dauert zu lange. Internet prüfen; ungespeicherte Änderungen wurden behalten.";
            d["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Konto konnte nicht aktualisiert werden. Ungespeicherte Änderungen wurden behalten.";
            d["Перезагрузить страницу?"] = "Seite neu laden?";
            d["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Diese Seite behält Entwürfe beim Neuladen nicht. Eingaben können verloren gehen.";
            d["Оставить страницу"] = "Seite beibehalten";
            // 'Перезагрузить' and the later 'Перечитать' are different keys that both return 'Neu
            // laden'. Several keys may share one value because only keys must be unique. As a
            // result, German text alone cannot tell which Russian key produced it.
            d["Перезагрузить"] = "Neu laden";
            d["Страница не ответила. Проверьте интернет."] = "Seite antwortet nicht. Prüfe die Internetverbindung.";
            d["Настройки"] = "Einstellungen";
            d["Кабинет"] = "Konto";
            d["Не удалось сохранить устройство."] = "Gerät konnte nicht gespeichert werden.";
            // 'Умный фильтр' here is capitalised as a standalone label. The lowercase 'умный
            // фильтр' near the middle of the table is a separate entry with a lowercase German
            // value for use inside a sentence. The ordinal comparison keeps the two apart.
            d["Умный фильтр"] = "Intelligenter Filter";
            d["Все сайты напрямую"] = "Alle Websites direkt";
            d["Весь интернет"] = "Gesamter Internetverkehr";
            d["Свои правила"] = "Eigene Regeln";
            d["Подключение"] = "Verbindung";
            d["Не подключён"] = "Nicht verbunden";
            // 'Войти в кабинет', 'Войти', 'Выйти из аккаунта', 'Выйти' and 'Войти в аккаунт' all
            // resolve to 'Anmelden' or 'Abmelden'. The German side therefore has fewer distinct
            // labels than the Russian side for sign-in and sign-out actions.
            d["Войти в кабинет"] = "Anmelden";
            d["Диагностика ошибки"] = "Fehlerdiagnose";
            d["Умный фильтр по умолчанию"] = "Intelligenter Filter als Standard";
            // The middle dots in the key are copied as the same character into the value. A UI
            // that splits or rebuilds this line on ' · ' finds the separator in the same place in
            // either language.
            d["Пульт: стрелки для выбора · OK для действия"] = "Fernbedienung: Pfeile zum Wählen · OK zum Bestätigen";
            d["Телевизор в вашем аккаунте"] = "TV in deinem Konto";
            d["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Nutze dieselbe Anmeldung wie auf dem Smartphone. Beim Verbinden wird automatisch ein freier Platz gewählt.";
            d["Поделиться VPN"] = "VPN teilen";
            // The key ends with ': ' and the German value keeps the colon and trailing space. Text
            // appended after the lookup therefore still has one space after the colon, as in the
            // Russian form.
            d["TORNELIX — приложение и подключение: "] = "TORNELIX — App und Verbindung: ";
            d["Скопировать"] = "Kopieren";
            d["Общая ссылка скопирована"] = "Öffentlicher Link kopiert";
            d["Закрыть"] = "Schließen";
            d["Продлить доступ"] = "Zugang verlängern";
            d["Проверяем срок…"] = "Zugang wird geprüft…";
            // The key ends with a preposition and a space, so it reads only as the start of a
            // phrase. The German value 'über ' keeps the trailing space; without it, a channel
            // name appended after the lookup would run straight into the preposition in the German
            // text.
            d["Связаться с владельцем для оплаты в "] = "Betreiber zur Zahlung kontaktieren über ";
            d["Владелец ещё не указал этот контакт."] = "Der Betreiber hat diesen Kontakt noch nicht hinzugefügt.";
            d["Не удалось открыть ссылку. Установите приложение или браузер."] = "Link konnte nicht geöffnet werden. Installiere die App oder einen Browser.";
            d["Срок не получен"] = "Zugangszeit nicht verfügbar";
            d["Без ограничения"] = "Unbegrenzt";
            // The four expiry messages on this and the next lines differ in who must act: pay now,
            // extend soon, or ask the operator. Each has its own key and German value, so the
            // caller must pick the Russian sentence matching the state it detected before looking
            // it up.
            d["Срок доступа закончился. Выберите срок и оплатите продление."] = "Zugang abgelaufen. Wähle einen Zeitraum und bezahle die Verlängerung.";
            d["Скоро VPN отключится. Продлите доступ."] = "VPN wird bald getrennt. Verlängere den Zugang.";
            d["Срок скоро завершится. Продлите доступ."] = "Zugang läuft bald ab. Bitte verlängern.";
            d["Срок завершился. Уточните продление у владельца."] = "Zugang abgelaufen. Kontaktiere den Betreiber zur Verlängerung.";
            d["Контакты для продления пока не указаны."] = "Noch keine Kontakte zur Verlängerung angegeben.";
            d["Продлить доступ сейчас"] = "Zugang jetzt verlängern";
            d["Проверяем устройства…"] = "Geräte werden geprüft…";
            d["Мои устройства"] = "Meine Geräte";
            d["Управляйте подключениями своих устройств"] = "Verbindungen deiner Geräte verwalten";
            // The key quotes a status word with Russian guillemets «…», and the German value uses
            // German quotation marks „…“ instead. The lookup must use the guillemet characters
            // exactly, while the returned text carries the German marks.
            d["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "Ein Platz wird während der Verbindung belegt und danach freigegeben. „Online“ bedeutet kürzlich verbunden.";
            d["Открыть кабинет"] = "Konto öffnen";
            d["Загружаем список…"] = "Geräte werden geladen…";
            d["Не удалось получить список. Обновите данные при доступном интернете."] = "Liste konnte nicht geladen werden. Bei Internetverbindung aktualisieren.";
            d["Свободное место"] = "Freier Platz";
            d["Без названия"] = "Unbenannt";
            d["Это устройство"] = "Dieses Gerät";
            // The device status labels from here to 'Ожидаем обновление данных' are short
            // whole-string keys. 'Свободно' and the longer 'Свободное место' a few lines up are
            // separate entries with different German values, because a key never matches part of a
            // longer string.
            d["Свободно"] = "Verfügbar";
            d["Недоступно для подключения"] = "Nicht für Verbindung verfügbar";
            d["Занято"] = "Belegt";
            d["Статус неизвестен"] = "Status unbekannt";
            d["Подготавливается"] = "Wird vorbereitet";
            d["Активность неизвестна"] = "Aktivität unbekannt";
            d["В сети"] = "Online";
            d["Ещё не подключался"] = "Noch nicht verbunden";
            d["Нет недавней активности"] = "Keine aktuelle Aktivität";
            d["Ожидаем обновление данных"] = "Warten auf aktuelle Daten";
            d["Нет свежих данных о подключённых устройствах."] = "Keine aktuellen Daten zu verbundenen Geräten.";
            // The sentences above and here distinguish "no fresh data" from "no connected
            // devices". They are different keys with different German values, so a device list
            // that is empty for either reason gets its own message.
            d["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Keine Geräte verbunden. Status wird nach Verbindung automatisch aktualisiert.";
            d["Аккаунт изменился."] = "Das Konto wurde gewechselt.";
            d["Не удалось запустить VPN. Повторите подключение."] = "VPN konnte nicht gestartet werden. Erneut verbinden.";
            d["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "VPN-Berechtigung nicht erteilt. Du kannst sie beim nächsten Verbinden erteilen.";
            d["VPN подключён"] = "VPN verbunden";
            d["Подключаем…"] = "Verbindung wird hergestellt…";
            d["Срок доступа истёк"] = "Zugang abgelaufen";
            d["Не удалось подключиться"] = "Verbindung fehlgeschlagen";
            // 'Отменить' and, further down, 'Отмена' are different Russian keys that both return
            // 'Abbrechen'. A caller may use either spelling and still get the same German button
            // text.
            d["Отменить"] = "Abbrechen";
            d["Отчёта об ошибке пока нет."] = "Noch kein Fehlerbericht.";
            d["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "Bericht wird an das Betreiberkonto von TORNELIX gesendet. Schlüssel und Zugangsdaten werden verborgen.";
            d["Отчёт об ошибке"] = "Fehlerbericht";
            d["TORNELIX · диагностика"] = "TORNELIX · Diagnose";
            d["Отчёт скопирован."] = "Bericht kopiert.";
            d["Отправить"] = "Senden";
            d["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Zum Senden den Bericht im Konto erneut öffnen. Du kannst ihn auch kopieren.";
            d["Отправляем отчёт…"] = "Bericht wird gesendet…";
            // 'Аккаунт изменился.' above and the two keys here begin with the same words but are
            // separate entries. Both keys here return 'Konto wurde gewechselt. Erneut anmelden.',
            // so two Russian instructions collapse into one German one.
            d["Аккаунт изменился. Войдите заново."] = "Konto wurde gewechselt. Erneut anmelden.";
            d["Аккаунт изменился. Обновите вход."] = "Konto wurde gewechselt. Erneut anmelden.";
            // 'Отчёт №' and the next key bracket a report number. With 42 placed between the
            // looked-up parts, the Russian text reads 'Отчёт №42 получен. …' and the German text
            // 'Bericht Nr. 42 erhalten. …'. The German prefix ends with a space that the Russian
            // key lacks, so the German result has a space before the number and the Russian does
            // not.
            d["Отчёт №"] = "Bericht Nr. ";
            // The suffix starts with a space so it attaches cleanly after a number. The German
            // value starts with a space as well and replaces the guillemets around the section
            // name with „…“ quotation marks.
            d[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " erhalten. Der Betreiber findet ihn unter „Kontakt und Berichte“.";
            d["Отправлено"] = "Gesendet";
            d["Не удалось отправить. Повторите или скопируйте отчёт."] = "Senden fehlgeschlagen. Erneut versuchen oder Bericht kopieren.";
            d["Найти сайт"] = "Website suchen";
            d["Подключитесь один раз, чтобы загрузить правила."] = "Einmal verbinden, um die Regeln zu laden.";
            d["Открыть VPN"] = "VPN öffnen";
            d["Что идёт через VPN"] = "Was über das VPN läuft";
            d["Не удалось прочитать правила. Обновите данные."] = "Regeln konnten nicht gelesen werden. Daten aktualisieren.";
            d["Выбрать сайты"] = "Websites auswählen";
            d["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Verbindungsmodus wählen. Änderungen werden im Konto gespeichert.";
            // The key uses an em dash and full stops to contrast checked and unchecked; the German
            // value rephrases it as two short clauses with colons. The lookup only compares the
            // Russian string, so the punctuation of the German value can differ freely.
            d["Галочка — через VPN. Без галочки — обычный интернет."] = "Aktiviert: über VPN. Deaktiviert: direkt ins Internet.";
            // Another prefix ending in ' · '. Whatever count or name follows after lookup keeps
            // the same separator in German.
            d["Отдельные сайты · "] = "Einzelne Websites · ";
            d["Через VPN"] = "Über VPN";
            d["Напрямую"] = "Direkt";
            d["Сохранить правила"] = "Regeln speichern";
            // This key and the next bracket a device name. With 'Laptop' between them the German
            // result is 'Einstellungen werden nur gespeichert für Laptop. Wenn VPN verbunden ist,
            // aktualisiert sich die Liste …'. The second key starts with a full stop rather than a
            // space, so the name ends the first sentence.
            d["Настройки сохранятся только для "] = "Einstellungen werden nur gespeichert für ";
            d[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Wenn VPN verbunden ist, aktualisiert sich die Liste automatisch in etwa einer Minute.";
            d["Правила сохранены"] = "Regeln gespeichert";
            d["Правила уже изменились"] = "Regeln wurden geändert";
            d["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "In einem anderen Fenster wurden neue Einstellungen gespeichert. Laden? Dein aktueller Entwurf wird ersetzt.";
            d["Оставить черновик"] = "Entwurf behalten";
            d["Перечитать"] = "Neu laden";
            d["Проверьте настройки и повторите."] = "Einstellungen prüfen und erneut versuchen.";
            d["Автозапуск VPN"] = "VPN automatisch starten";
            d["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Autostart konnte nicht gespeichert werden. Erneut versuchen.";
            d["Настройка сохранена. Подключите VPN для её применения."] = "Einstellung gespeichert. VPN verbinden, um sie anzuwenden.";
            d["Включать VPN после перезагрузки устройства."] = "VPN nach Geräteneustart starten.";
            d["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Nach Neustart und Entsperren wird eine Verbindung aus dem gemeinsamen Pool zugewiesen. Hintergrundstart kann eine Berechtigung erfordern.";
            d["Подключите VPN один раз для подготовки автозапуска."] = "VPN einmal verbinden, um Autostart vorzubereiten.";
            // The key starts with a space and a middle dot, so it attaches after a site entry.
            // Because the value starts the same way, a domain followed by this suffix reads
            // 'example.com · exakt' in German.
            d[" · точно"] = " · exakt";
            // The key ends with a space, ready for a rule name. The German value inserts a colon
            // before that space, so 'Удалить правило example.com' becomes 'Regel löschen:
            // example.com' when the same domain is appended.
            d["Удалить правило "] = "Regel löschen: ";
            // This key and 'Можно добавить до 200 сайтов.' further down are worded differently but
            // return the identical German sentence. The limit 200 is literal text in both keys and
            // values, not a placeholder, so changing the number shown to users means editing these
            // keys and values together with the Russian text where it is used.
            d["Можно добавить не больше 200 сайтов."] = "Du kannst bis zu 200 Websites hinzufügen.";
            d["Этот сайт уже добавлен."] = "Diese Website wurde bereits hinzugefügt.";
            // The example domain inside the key is copied unchanged into the value, since domains
            // are not translated. Only the surrounding words change.
            d["Введите домен сайта, например steam.com."] = "Website-Domain eingeben, z. B. steam.com.";
            d["Профиль"] = "Profil";
            d["Клиенты и оплаты"] = "Kunden und Zahlungen";
            d["Тариф и оплата"] = "Tarif und Zahlung";
            d["Версии и обновления"] = "Versionen und Updates";
            d["О приложении"] = "Über die App";
            d["Установлена версия "] = "Installierte Version ";
            d["Выйти из аккаунта"] = "Abmelden";
            d["Связаться / продлить"] = "Kontakt / verlängern";
            d["Выйти из аккаунта?"] = "Abmelden?";
            d["VPN на этом устройстве будет отключён."] = "VPN wird auf diesem Gerät getrennt.";
            d["Отмена"] = "Abbrechen";
            d["Выйти"] = "Abmelden";
            // The key ends in two newline characters and the value keeps them, so an address
            // appended after the lookup starts after a blank line in both languages. The looked-up
            // text must contain '\n\n' exactly; a '\r\n' pair would not match.
            d["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Öffne diese Adresse auf Smartphone oder Computer:\n\n";
            d["Понятно"] = "Verstanden";
            d["Мои контакты"] = "Meine Kontaktdaten";
            d["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Diesen Bereich füllst du besser auf Smartphone oder Computer aus. Melde dich mit demselben Konto an:\n\n";
            d["Ваш аккаунт · "] = "Dein Konto · ";
            d["VPN на телевизоре будет отключён."] = "VPN wird auf diesem TV getrennt.";
            d["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Gleiche Zugangsdaten wie auf deinem Smartphone eingeben.";
            d["Логин"] = "Benutzername";
            d["Пароль"] = "Passwort";
            d["Войти"] = "Anmelden";
            d["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Für ein neues Konto bitte den Betreiber um eine Einladung und registriere dich auf dem Smartphone.";
            // 'Введите логин и пароль.' here and 'Введите логин и пароль своего кабинета.' further
            // down both return 'Benutzername und Passwort eingeben.'. The longer Russian wording
            // loses its extra words in German.
            d["Введите логин и пароль."] = "Benutzername und Passwort eingeben.";
            d["Входим…"] = "Anmeldung läuft…";
            d["Назад к настройкам"] = "Zurück zu den Einstellungen";
            d["Поиск сайтов"] = "Website-Suche";
            d["Например, YouTube или Steam"] = "Zum Beispiel YouTube oder Steam";
            d["Найти"] = "Suchen";
            // The bounds 2 and 100 are literal digits in both key and value. If the limits shown
            // to users change, the key, the value and the Russian text at the point of use must
            // all change together, or the lookup misses and the German text is not shown.
            d["Введите от 2 до 100 символов."] = "Gib 2 bis 100 Zeichen ein.";
            // 'Ищем…' here and 'Поиск…' further down are separate keys that both return 'Suche
            // läuft…'. Both use the single ellipsis character.
            d["Ищем…"] = "Suche läuft…";
            d["Ничего не найдено."] = "Keine Ergebnisse.";
            d["Выберите сайт, чтобы добавить правило."] = "Website auswählen, um eine Regel hinzuzufügen.";
            d["Сначала подключитесь один раз, чтобы получить доступ."] = "Zuerst einmal verbinden, um Zugang zu erhalten.";
            d["Можно добавить до 200 сайтов."] = "Du kannst bis zu 200 Websites hinzufügen.";
            d["Этот сайт уже есть в правилах."] = "Diese Website ist bereits in den Regeln.";
            d["Сайт добавлен. Нажмите «Сохранить правила»."] = "Website hinzugefügt. Wähle „Regeln speichern“.";
            d["Не удалось добавить сайт."] = "Website konnte nicht hinzugefügt werden.";
            d["Назад"] = "Zurück";
            d["Назад в кабинете"] = "Im Konto zurück";
            d["Личный кабинет"] = "Mein Konto";
            d["Не удалось проверить защищённое соединение с кабинетом."] = "Sichere Verbindung zum Konto konnte nicht geprüft werden.";
            d["Не удалось обновить страницу. Проверьте интернет."] = "Seite konnte nicht aktualisiert werden. Internet prüfen.";
            // The key names a tab in guillemets. The German value drops the quotation marks and
            // writes 'VPN-Tab', so the returned text differs in structure from the key; the
            // comparison only cares about the Russian side.
            d["Для подключения откройте вкладку «VPN»."] = "Öffne zum Verbinden den VPN-Tab.";
            d["Дождитесь подготовки подключения."] = "Warte, bis die Verbindung vorbereitet ist.";
            d["Есть несохранённые правила"] = "Ungespeicherte Regeln";
            d["Оставить изменения и перейти?"] = "Änderungen verwerfen und fortfahren?";
            d["Остаться"] = "Bleiben";
            d["Перейти"] = "Weiter";
            d["Не удалось выполнить действие."] = "Aktion konnte nicht ausgeführt werden.";
            d["Исходники"] = "Quellcode";
            d["Лицензия"] = "Lizenz";
            d["Лицензия включена в исходники приложения."] = "Die Lizenz ist im App-Quellcode enthalten.";
            // The key is all lowercase, so it matches only lowercase text, for instance a value
            // placed mid-sentence. A capitalised 'Не определена' would find nothing under ordinal
            // comparison.
            d["не определена"] = "unbekannt";
            d["Обновляем…"] = "Wird aktualisiert…";
            // 'Отпустите, чтобы обновить' and 'Потяните, чтобы обновить' on the next line differ
            // only in the verb, and each has its own German value. A caller switching between them
            // as the gesture changes state gets the matching German text each time.
            d["Отпустите, чтобы обновить"] = "Zum Aktualisieren loslassen";
            d["Потяните, чтобы обновить"] = "Zum Aktualisieren ziehen";
            d["Введите логин и пароль своего кабинета."] = "Benutzername und Passwort eingeben.";
            d["Не удалось открыть вход. Проверьте интернет."] = "Anmeldung konnte nicht geöffnet werden. Internet prüfen.";
            d["Не удалось подготовить защищённый вход."] = "Sichere Anmeldung konnte nicht vorbereitet werden.";
            d["Слишком много попыток. Подождите перед повторным входом."] = "Zu viele Versuche. Warte vor der nächsten Anmeldung.";
            d["Проверьте логин и пароль."] = "Benutzername und Passwort prüfen.";
            d["Вход пока недоступен. Попробуйте позже."] = "Anmeldung nicht verfügbar. Versuche es später erneut.";
            d["Сервер не подтвердил вход."] = "Server hat die Anmeldung nicht bestätigt.";
            d["Недопустимый адрес запроса."] = "Ungültige Anfrageadresse.";
            d["Аккаунт изменился. Обновите вход в кабинет."] = "Konto wurde gewechselt. Erneut anmelden.";
            d["Обновите вход в кабинет."] = "Melde dich erneut an.";
            d["Слишком большой список настроек."] = "Einstellungsliste ist zu groß.";
            d["Слишком большой ответ сервера."] = "Serverantwort ist zu groß.";
            d["Войдите в свой кабинет."] = "Melde dich bei deinem Konto an.";
            d["Сервер недоступен. Попробуйте ещё раз."] = "Server nicht verfügbar. Erneut versuchen.";
            d["VPN выключен"] = "VPN aus";
            // Messages that name Android sit in the same table as those that name Windows. The
            // method does not split entries by platform, so one returned dictionary carries both
            // sets.
            d["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android hat den Autostart nicht erlaubt. App öffnen und manuell verbinden.";
            d["VPN-подключение"] = "VPN-Verbindung";
            d["Срок доступа и продление"] = "Zugangszeit und Verlängerung";
            d["Подключаем VPN…"] = "VPN wird verbunden…";
            d["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android hat den VPN-Dienst nicht starten lassen. App-Berechtigungen prüfen.";
            // 'Подготавливаем защищённое подключение…' and the earlier 'Восстанавливаем защищённое
            // подключение…' share their last two words but are separate keys with different German
            // verbs.
            d["Подготавливаем защищённое подключение…"] = "Sichere Verbindung wird vorbereitet…";
            d["Сервер готовит подключение. Попробуйте снова чуть позже."] = "Server bereitet die Verbindung vor. Versuche es gleich erneut.";
            d["Сейчас нет свободного подключения. Попробуйте позже."] = "Aktuell keine freie Verbindung. Versuche es später.";
            d["Время подключения истекло. Подключитесь снова."] = "Zeitüberschreitung der Verbindung. Erneut verbinden.";
            d["Подключение отменено"] = "Verbindung abgebrochen";
            d["Сначала разрешите VPN-подключение в запросе Android."] = "Erlaube zuerst die VPN-Verbindung in der Android-Abfrage.";
            d["Android не разрешил создать VPN-интерфейс."] = "Android hat das Erstellen der VPN-Schnittstelle nicht erlaubt.";
            d["В этой сборке отсутствует VPN-движок для устройства."] = "Dieser Build enthält keine VPN-Engine für dieses Gerät.";
            d["Проверяем соединение с VPN-сервером…"] = "Verbindung zum VPN-Server wird geprüft…";
            d["Связь с сервером доступа потеряна. Подключитесь снова."] = "Verbindung zum Zugangsserver verloren. Erneut verbinden.";
            d["Подключение завершено. Войдите и подключитесь снова."] = "Verbindung beendet. Melde dich an und verbinde erneut.";
            d["VPN-движок остановился. Подключитесь повторно."] = "VPN-Engine gestoppt. Erneut verbinden.";
            d["Доступ больше недействителен. Обновите кабинет."] = "Zugang nicht mehr gültig. Konto aktualisieren.";
            d["Автозапуск не завершился за отведённое время."] = "Zeitüberschreitung beim automatischen Start.";
            d["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Autostart-Zeit überschritten. App öffnen und manuell verbinden.";
            d["Автозапуск отменён"] = "Automatischer Start abgebrochen";
            d["Не удалось запустить VPN. Обновите приложение и профиль."] = "VPN konnte nicht starten. App und Profil aktualisieren.";
            // This key and the expiry variants on the following lines name different buttons
            // inside guillemets. Each is a separate key with the quoted button text translated
            // inside the value, so the German message refers to the German button label.
            d["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Zugang abgelaufen. Öffne „Tarif und Zahlung“ zum Verlängern.";
            d["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Zugangszeit konnte nicht geprüft werden. Internet prüfen und erneut verbinden.";
            d["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Zugang abgelaufen. Wähle „Zugang bezahlen“.";
            d["Откройте приложение и нажмите «Оплатить доступ»."] = "App öffnen und „Zugang bezahlen“ wählen.";
            // This key and the next bracket a number of minutes. With 25 between them the Russian
            // reads 'Доступ заканчивается через 25 мин.' and the German 'Zugang läuft ab in 25
            // Min.'. The suffix starts with a space, so the number must be inserted without
            // padding.
            d["Доступ заканчивается через "] = "Zugang läuft ab in ";
            // ' мин.' with a full stop and ' мин' without one, further down, are distinct keys.
            // Both return ' Min.', so in German the abbreviation always ends with a full stop.
            d[" мин."] = " Min.";
            d["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Zum Verlängern App öffnen: Telegram und WhatsApp des Betreibers stehen neben dem Timer.";
            d["VPN-движок не смог запуститься на устройстве."] = "VPN-Engine konnte auf diesem Gerät nicht starten.";
            d["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "VPN-Engine hat die Bereitschaft der Schnittstelle nicht bestätigt. Erneut verbinden.";
            d["VPN-движок остановился во время проверки подключения."] = "VPN-Engine stoppte während der Verbindungsprüfung.";
            d["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "VPN-Server antwortet nicht. Internet prüfen und erneut verbinden.";
            d["Время проверки VPN-сервера истекло."] = "Zeitüberschreitung bei der VPN-Serverprüfung.";
            d["Некорректный ответ VPN-движка."] = "Ungültige Antwort der VPN-Engine.";
            d["Сначала загрузите личный профиль в приложении."] = "Lade zuerst dein persönliches Profil in der App.";
            d["Отключить"] = "Trennen";
            d["Разрешение VPN отозвано Android"] = "Android hat die VPN-Berechtigung widerrufen";
            d["Не удалось запустить VPN. Проверьте подключение и повторите."] = "VPN konnte nicht starten. Verbindung prüfen und erneut versuchen.";
            d["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Zugangszeit konnte nicht geprüft werden. Konto aktualisieren und erneut verbinden.";
            d["Обновите личный профиль перед подключением."] = "Persönliches Profil vor dem Verbinden aktualisieren.";
            // The language-selection labels here are ordinary entries, so the language menu is
            // itself translated through the same table.
            d["Язык приложения"] = "App-Sprache";
            d["Как в системе"] = "Systemsprache";
            d["Не удалось сохранить язык."] = "Sprache konnte nicht gespeichert werden.";
            d["Только на этом устройстве"] = "Nur auf diesem Gerät";
            d["Вход через браузер"] = "Über den Browser anmelden";
            d["Открыть браузер"] = "Browser öffnen";
            // This sentence and a later one differ only in their last word. They are separate keys
            // with slightly different German wording, and each must match its Russian source
            // exactly.
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Wähle im Browser dein Konto und bestätige diesen Code. Kehre dann zur App zurück.";
            d["TORNELIX для Windows"] = "TORNELIX für Windows";
            d["Введите проверочный код."] = "Gib einen Bestätigungscode ein.";
            // This suffix starts with a space and an em dash. 'Германия' (listed far below) plus
            // this suffix gives the Russian 'Германия — недоступно', which is not the same key as
            // the full 'Германия — пока недоступно' near the top. Looked up piece by piece, it
            // still yields 'Deutschland — nicht verfügbar', the same German text as the full key.
            d[" — недоступно"] = " — nicht verfügbar";
            // The key starts with a space and wraps a word in parentheses, so it is appended to a
            // preceding label. The German value keeps the leading space and parentheses, so 'Label
            // (automatisch)' reads as in the Russian form.
            d[" (авто)"] = " (automatisch)";
            d["Доступна Япония · другие страны пока недоступны"] = "Japan verfügbar · andere Länder noch nicht verfügbar";
            d["Лучший из доступных серверов"] = "Bester verfügbarer Server";
            d["Сервер в Японии"] = "Server in Japan";
            d["Пока недоступно"] = "Noch nicht verfügbar";
            d["Добавить сайт"] = "Website hinzufügen";
            d["Название или домен"] = "Name oder Domain";
            d["Например: Steam или example.com"] = "Zum Beispiel: Steam oder example.com";
            d["Проверьте домен сайта"] = "Domain der Website prüfen";
            d["Введите домен без https:// и пути"] = "Domain ohne https:// und Pfad eingeben";
            // 'Поиск…' returns the same German text as 'Ищем…' above. Both keys use the single
            // ellipsis character.
            d["Поиск…"] = "Suche läuft…";
            d["Не найдено. Можно добавить домен вручную."] = "Keine Ergebnisse. Domain kann manuell hinzugefügt werden.";
            d["Выберите сайт или впишите свой домен"] = "Website auswählen oder eigene Domain eingeben";
            d["Сеанс завершён. Подключитесь снова."] = "Sitzung beendet. Erneut verbinden.";
            d["Уведомления"] = "Benachrichtigungen";
            d["Открыть TORNELIX"] = "TORNELIX öffnen";
            d["Завершить работу"] = "App beenden";
            // This key and the next bracket a version string. With a version between them the
            // German text reads '… aktualisiert auf Version', then the version, then '. Du kannst
            // dich verbinden.'. The suffix begins with a full stop, so the version ends the first
            // sentence.
            d["TORNELIX обновлён до версии "] = "TORNELIX aktualisiert auf Version ";
            d[". Можно подключаться."] = ". Du kannst dich verbinden.";
            // The key ends with a space after its second sentence, and so does the value. Text
            // appended after the lookup, such as a reason, stays separated by one space in both
            // languages.
            d["Сохранённый вход недоступен. Войдите снова. "] = "Gespeicherte Anmeldung nicht verfügbar. Erneut anmelden. ";
            d["Не удалось загрузить аккаунт"] = "Konto konnte nicht geladen werden";
            d["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Internet prüfen. Gespeicherte Anmeldung bleibt auf diesem Gerät.";
            d["Повторить"] = "Erneut versuchen";
            d["Другой аккаунт"] = "Anderes Konto";
            // 'Системный' and 'Как в системе' are different keys with different German values,
            // 'System' and 'Systemsprache'. The shorter one does not repeat the word "language",
            // so it reads as a compact label.
            d["Системный"] = "System";
            d["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Zuerst Regeländerungen speichern oder Tab erneut öffnen. Sprache wurde nicht geändert.";
            d["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Sprache konnte nicht gespeichert werden. Zugriff auf App-Ordner prüfen.";
            d["Войти в аккаунт"] = "Anmelden";
            d["Почта или логин"] = "E-Mail oder Benutzername";
            d["Сохранить пароль на этом компьютере"] = "Passwort auf diesem Computer speichern";
            d["Сохранённые аккаунты"] = "Gespeicherte Konten";
            d["Проверочный код"] = "Bestätigungscode";
            d["Вход выполнен, но сохранить выбор пароля не удалось."] = "Angemeldet, aber Passwort-Speicheroption konnte nicht gesichert werden.";
            d["Создать аккаунт"] = "Konto erstellen";
            d["Забыли пароль?"] = "Passwort vergessen?";
            d["Другие способы входа"] = "Weitere Anmeldemethoden";
            d["Войти по QR-коду"] = "Mit QR anmelden";
            d["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Warte auf das Ende der Aktion, dann PIN wiederherstellen.";
            // The confirmation asks whether to reload the profile and discard unsaved rules. The
            // German value shortens the sentence but keeps the final question, so a dialog built
            // from it still ends with the prompt.
            d["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "Wiederherstellung lädt das Profil neu und verwirft ungespeicherte Regeln. Fortfahren?";
            d["Несохранённые настройки"] = "Ungespeicherte Einstellungen";
            d["Осталось времени"] = "Verbleibende Zeit";
            // The lowercase entries from here to 'свои настройки' are fragments for use inside a
            // sentence. Their German values are lowercase where German grammar allows it
            // ('intelligenter Filter', 'gesamter Datenverkehr') and capitalised nouns where it
            // requires it ('Kontoregeln').
            d["правила аккаунта"] = "Kontoregeln";
            d["настройки из вашего кабинета"] = "deine Kontoeinstellungen";
            d["умный фильтр"] = "intelligenter Filter";
            d["весь интернет"] = "gesamter Datenverkehr";
            d["свои настройки"] = "eigene Einstellungen";
            // The key ends in ': ' and the value keeps it, so a list of adapter names appended
            // after the lookup follows one space after the colon.
            d["Обнаружены активные VPN-адаптеры: "] = "Aktive VPN-Adapter erkannt: ";
            d["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Trenne das andere VPN vor JALMELIO, um Routenkonflikte zu vermeiden. Adapternamen können vom App-Namen abweichen. Trotzdem verbinden?";
            d["Проверьте другие VPN"] = "Andere VPNs prüfen";
            d["Подключаемся…"] = "Verbindung wird hergestellt…";
            d["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "Zugang wird vorbereitet. In einigen Sekunden erneut verbinden.";
            d["Подключение прервалось. Повторите попытку."] = "Verbindung unterbrochen. Versuche es erneut.";
            d["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Zugang abgelaufen. Öffne „Tarif und Zahlung“.";
            d["Настройки и устройства доступны на соседних вкладках."] = "Einstellungen und Geräte findest du in den anderen Tabs.";
            d["VPN-движок неожиданно завершился."] = "Die VPN-Engine wurde unerwartet beendet.";
            d["TORNELIX · срок доступа"] = "TORNELIX · Zugangsablauf";
            // The 30 in this key is literal text. A different threshold shown to users needs a new
            // key here with the same digits, or the lookup finds nothing.
            d["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Weniger als 30 Minuten übrig. Betreiber zur Verlängerung kontaktieren.";
            d["Защита приложения"] = "App-Schutz";
            d["Отключить PIN-код"] = "PIN deaktivieren";
            d["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Zuerst VPN verbinden, um das Profil dieses Computers vorzubereiten und Einstellungen hier anzuzeigen.";
            d["Российские сервисы"] = "Russische Dienste";
            d["Отдельные сайты"] = "Einzelne Websites";
            d["Добавьте сайт, если для него нужен отдельный маршрут."] = "Website hinzufügen, um eine eigene Route festzulegen.";
            d["Добавить / найти сайт"] = "Website hinzufügen / suchen";
            d["Убрать выбранный сайт"] = "Ausgewählte Website entfernen";
            d["Сохранить настройки"] = "Einstellungen speichern";
            d["Сохранить изменения"] = "Änderungen speichern";
            // The key starts with two spaces before the middle dot, and the value keeps both
            // spaces. A single-space variant in the looked-up text would be a different key and
            // would not match.
            d["  · напрямую"] = "  · direkt";
            d["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Einstellungen gespeichert. Sie gelten bei der nächsten VPN-Verbindung.";
            d["Дождитесь завершения подключения и повторите."] = "Warte, bis der Verbindungsvorgang beendet ist, und versuche es erneut.";
            d["Установлена актуальная версия TORNELIX."] = "TORNELIX ist auf dem neuesten Stand.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Updates konnten nicht geprüft werden. Internet prüfen und später erneut versuchen.";
            // The unsaved-changes prompt and the install failure on the next line are separate
            // full sentences. Each returns a German sentence whose last clause carries the same
            // question or instruction.
            d["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Ungespeicherte Änderungen. Ohne Speichern neu starten?";
            d["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Installation konnte nicht starten. Die App läuft weiter. Versuche das Update später erneut.";
            // The settings menu labels from here to 'Лицензии и исходный код' are short keys.
            // 'Профиль' further up and 'Профиль и вход' here are different entries, because keys
            // match only as whole strings.
            d["Профиль и вход"] = "Profil und Anmeldung";
            d["Поддержка"] = "Support";
            d["Управление сервисом"] = "Dienstverwaltung";
            d["Почта и способы входа"] = "E-Mail und Anmeldemethoden";
            d["Сообщения от JALMELIO"] = "Nachrichten von JALMELIO";
            d["Сменить аккаунт / выйти"] = "Konto wechseln / abmelden";
            d["Приложение"] = "App";
            d["Проверить обновления"] = "Nach Updates suchen";
            d["Что нового"] = "Neuigkeiten";
            d["Лицензии и исходный код"] = "Lizenzen und Quellcode";
            d["Ваши устройства"] = "Deine Geräte";
            d["Сейчас подключено"] = "Jetzt verbunden";
            d["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Nutze dasselbe Konto auf anderen Geräten. Der Platz wird beim Trennen freigegeben.";
            d["Ссылка на проект и скачивание приложения"] = "Projekt- und App-Downloadlink";
            d["Скопировать ссылку"] = "Link kopieren";
            d["Ссылка скопирована"] = "Link kopiert";
            d["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "VPN wird getrennt. Danach kannst du ein gespeichertes Konto wählen oder einen anderen Benutzernamen eingeben.";
            d["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Zugang abgelaufen. Öffne „Tarif und Zahlung“.";
            d["Диагностика запуска"] = "Startdiagnose";
            d["Отправить владельцу"] = "An den Betreiber senden";
            d["Отчёт отправлен в кабинет владельца."] = "Bericht an das Betreiberkonto gesendet.";
            // The key ends with 'Адрес: ' and a space, so an address is appended after it. The
            // German value 'Adresse: ' keeps that trailing space.
            d["Не удалось открыть браузер. Адрес: "] = "Browser konnte nicht geöffnet werden. Adresse: ";
            d["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Dieser AmneziaWG-Build unterstützt die Regeln dieser Verbindung noch nicht. Nutze die veröffentlichte JALMELIO-Version.";
            d["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Benachrichtigungen konnten nicht aktualisiert werden. Internet prüfen und erneut versuchen.";
            d["Открыть сообщение"] = "Nachricht öffnen";
            d["Уведомлений пока нет"] = "Noch keine Benachrichtigungen";
            // The key is a past-tense status word, and the German value is an action label. The
            // lookup returns whatever value is stored, whatever its grammatical form.
            d["Прочитано"] = "Als gelesen markieren";
            d["Не удалось сохранить. Повторите."] = "Speichern fehlgeschlagen. Versuche es erneut.";
            d["Открыть раздел"] = "Bereich öffnen";
            d["Хранилище PIN повреждено."] = "PIN-Speicher ist beschädigt.";
            // 'Введите четыре цифры.' and 'Нужны ровно четыре цифры' further down carry the PIN
            // length as a spelled-out word rather than a digit, and the German values spell it out
            // too ('vier Ziffern', 'Genau vier Ziffern').
            d["Введите четыре цифры."] = "Gib vier Ziffern ein.";
            d["Создайте PIN-код"] = "PIN erstellen";
            d["Введите PIN-код"] = "Gib deine PIN ein";
            d["Четыре цифры для входа в приложение"] = "Vier Ziffern zum Entsperren der App";
            d["Введите текущий PIN для отключения"] = "Aktuelle PIN zum Deaktivieren eingeben";
            d["Чтобы управлять вашим VPN"] = "Um dein VPN zu verwalten";
            d["Повторите PIN во втором поле"] = "PIN im zweiten Feld wiederholen";
            d["Сохранить PIN"] = "PIN speichern";
            d["Отключить PIN"] = "PIN deaktivieren";
            d["Открыть"] = "Entsperren";
            d["Забыли PIN? Войти заново"] = "PIN vergessen? Erneut anmelden";
            // This key and the next bracket a countdown in seconds. With 30 between them the
            // German text reads 'Erneut versuchen in 30 s'. The suffix ' с' holds a Cyrillic
            // letter, and ' s' in the value is Latin, so the two look alike but are different
            // characters.
            d["Повторить через "] = "Erneut versuchen in ";
            d[" с"] = " s";
            d["PIN недоступен. Войдите в аккаунт заново."] = "PIN nicht verfügbar. Melde dich erneut an.";
            d["Windows не смогла открыть защищённое хранилище PIN."] = "Windows konnte den geschützten PIN-Speicher nicht öffnen.";
            d["Нужны ровно четыре цифры"] = "Genau vier Ziffern eingeben";
            d["PIN-коды не совпадают"] = "PINs stimmen nicht überein";
            d["Неверный PIN-код"] = "Falsche PIN";
            d["Выбрано"] = "Ausgewählt";
            d["TORNELIX · восстановить PIN"] = "TORNELIX · PIN wiederherstellen";
            d["Восстановить PIN"] = "PIN wiederherstellen";
            // The key contains one embedded newline between its two sentences, and the value keeps
            // a newline in the same place. The dialog text therefore splits into two lines in both
            // languages.
            d["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Bestätige dein Kontopasswort.\nDanach kannst du eine neue PIN erstellen.";
            d["Аккаунт для восстановления PIN"] = "Konto für PIN-Wiederherstellung";
            d["Пароль аккаунта"] = "Kontopasswort";
            d["Подтвердить"] = "Bestätigen";
            d["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Konto für PIN-Wiederherstellung nicht ermittelt. Gespeicherte Sitzung prüfen.";
            d["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Passwort des durch diese PIN geschützten Kontos verwenden.";
            d["Введите пароль этого аккаунта."] = "Gib das Passwort dieses Kontos ein.";
            d["Проверяем пароль…"] = "Passwort wird geprüft…";
            d["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Passwort konnte nicht geprüft werden. Internet prüfen und erneut versuchen.";
            d["Подтверждение устарело. Повторите вход."] = "Bestätigung abgelaufen. Melde dich erneut an.";
            // The count 20 is literal text in both key and value. It is not filled in at runtime,
            // so a different stored-account limit would need a new key.
            d["Сохранено 20 аккаунтов. Удалите ненужный."] = "20 Konten gespeichert. Entferne ein ungenutztes Konto.";
            d["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Konto wählen. Passwörter werden durch dein Windows-Konto geschützt.";
            d["Выбрать"] = "Auswählen";
            d["Удалить пароль"] = "Passwort entfernen";
            d["Не удалось изменить хранилище."] = "Speicher konnte nicht geändert werden.";
            d["Обновление TORNELIX"] = "TORNELIX-Update";
            d["Доступно обновление"] = "Ein Update ist verfügbar";
            d["ru"] = "en";
            d["Готово к скачиванию"] = "Bereit zum Herunterladen";
            // Prefix with ': ' and a trailing space. A size appended after the lookup reads
            // 'Größe: ' followed by the size.
            d["Размер: "] = "Größe: ";
            d["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "VPN bleibt beim Herunterladen verbunden. Die Installation trennt es; Konto und gespeicherte Einstellungen bleiben erhalten.";
            d["Скачать обновление"] = "Update herunterladen";
            d["Позже"] = "Später";
            d["Отмена скачивания…"] = "Download wird abgebrochen…";
            d["Скачиваем обновление…"] = "Update wird heruntergeladen…";
            d["Проверяем файл…"] = "Datei wird geprüft…";
            d["Обновление проверено"] = "Update geprüft";
            // The update-check messages here and on the next lines are distinct full sentences for
            // success, install, retry and failure. The caller has to look up the Russian sentence
            // matching the outcome it reached.
            d["Файл целый, цифровая подпись подтверждена"] = "Dateiintegrität und digitale Signatur bestätigt";
            d["Установить и перезапустить"] = "Installieren und neu starten";
            d["Повторить скачивание"] = "Download erneut versuchen";
            d["Не удалось подготовить обновление"] = "Update konnte nicht vorbereitet werden";
            d["Проверка подписи не пройдена. Установка отменена."] = "Signaturprüfung fehlgeschlagen. Installation abgebrochen.";
            d["Проверьте интернет и свободное место, затем повторите."] = "Internet und freien Speicher prüfen, dann erneut versuchen.";
            d["Защита входа"] = "Anmeldesicherheit";
            d["Защита входа · 2FAS"] = "Anmeldesicherheit · 2FAS";
            d["Двухфакторный вход и резервные коды"] = "Zwei-Faktor-Anmeldung und Wiederherstellungscodes";
            d["Код из 2FAS Auth"] = "Code aus 2FAS Auth";
            d["Подтвердите вход в кабинет владельца."] = "Anmeldung beim Betreiberkonto bestätigen.";
            d["Код из приложения или резервный код"] = "Authentifizierungs- oder Wiederherstellungscode";
            d["Подтвердить вход"] = "Anmeldung bestätigen";
            d["Защита включена. Сохраните резервные коды сейчас."] = "Schutz aktiviert. Speichere jetzt deine Wiederherstellungscodes.";
            // The key holds two sentences ending with full stops, and the German value keeps two
            // sentences. Callers comparing or splitting on sentence boundaries find the same count
            // in either language.
            d["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Jeder Code ist einmal nutzbar, wenn dein 2FAS-Telefon nicht verfügbar ist. Diese Liste wird nicht erneut angezeigt.";
            d["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Codes in einem Passwortmanager getrennt vom Gerät mit 2FAS aufbewahren.";
            d["Коды сохранены"] = "Codes gespeichert";
            d["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "Zwei-Faktor-Anmeldung aktiv. Neue Anmeldungen benötigen Passwort und 2FAS-Code. Ältere Windows-Clients müssen eventuell aktualisiert werden.";
            d["Текущий пароль"] = "Aktuelles Passwort";
            d["Новый код 2FAS или резервный код"] = "Neuer 2FAS- oder Wiederherstellungscode";
            d["Отключить второй фактор"] = "Zweiten Faktor deaktivieren";
            // The time limit of 10 minutes is written as digits inside the sentence, and the
            // German value repeats the digits unchanged. The same applies to the 15-minute waits
            // in later keys.
            d["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "In 2FAS „Hinzufügen“ wählen und QR scannen. Einrichtung mit einem App-Code bestätigen. QR ist 10 Minuten gültig.";
            d["Шестизначный код из 2FAS"] = "Sechsstelliger 2FAS-Code";
            d["Включить защиту"] = "Schutz aktivieren";
            d["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Nach Aktivierung benötigt die Betreiberanmeldung Passwort und sechsstelligen Code. Nutze 2FAS Auth oder einen anderen TOTP-Authenticator.";
            d["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Zuerst Windows-Client auf eine Version mit Zwei-Faktor-Unterstützung aktualisieren. Danach müssen andere Betreibersitzungen erneut angemeldet werden.";
            d["Настроить 2FAS"] = "2FAS einrichten";
            d["Код 2FAS или резервный код"] = "2FAS- oder Wiederherstellungscode";
            d["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Code ungültig, bereits benutzt oder Versuchslimit erreicht. Warte auf einen neuen Code.";
            d["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Passwort prüfen. Nach mehreren Fehlversuchen 15 Minuten warten.";
            d["Получите QR-код заново или введите текущий код из 2FAS."] = "Neuen QR-Code anfordern oder aktuellen 2FAS-Code eingeben.";
            d["Введите новый код из 2FAS или неиспользованный резервный код."] = "Neuen 2FAS-Code oder unbenutzten Wiederherstellungscode eingeben.";
            d["Действие недоступно. Обновите страницу."] = "Aktion nicht verfügbar. Seite aktualisieren.";
            d["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Neuen 2FAS- oder Wiederherstellungscode eingeben. Nach mehreren Versuchen 15 Minuten warten.";
            // The 24-hour trial appears as literal text in this key and in later ones such as
            // 'Создать аккаунт · 24 часа бесплатно'. Each is a separate entry.
            d["24 часа бесплатно для нового аккаунта"] = "24 Stunden kostenlos für ein neues Konto";
            d["Войти с помощью QR-кода"] = "Mit QR-Code anmelden";
            d["Скачать одним архивом"] = "Archiv herunterladen";
            // The key is the source language's own name, and the value is the name of this table's
            // language. A language picker that looks up its own name gets 'Deutsch' from this
            // table.
            d["Русский"] = "Deutsch";
            d["Тот же логин, что в вашем кабинете VPN"] = "Zugangsdaten deines VPN-Kontos verwenden";
            d["О проекте / получить доступ"] = "Über das Projekt / Zugang erhalten";
            d["низкая"] = "niedrig";
            d["средняя"] = "mittel";
            d["высокая"] = "hoch";
            d["нет данных"] = "keine Daten";
            // This prefix pairs with the lowercase rating words on the lines above. Looking up
            // 'низкая' gives 'niedrig', so the prefix plus the rating gives 'Latenz beim
            // Verbinden: niedrig'; 'нет данных' gives 'keine Daten'.
            d["Задержка при подключении: "] = "Latenz beim Verbinden: ";
            d["Загрузка устройств…"] = "Geräte werden geladen…";
            d["Общий пул · слот на время подключения"] = "Gemeinsamer Pool · Platz während der Verbindung";
            d["Управление доступами и сроками"] = "Zugang und Ablauf verwalten";
            d["Мои доступы"] = "Meine Zugänge";
            d["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "Verwaltung öffnet im Browser. Mit demselben Konto anmelden.";
            d["Telegram · продлить"] = "Telegram · verlängern";
            d["WhatsApp · продлить"] = "WhatsApp · verlängern";
            d["Заблокировать"] = "Sperren";
            d["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "App und Design von JALMELIO.\nMihomo-Engine: GPL-3.0. Rechte an Drittanbieterkomponenten bleiben bestehen.";
            d["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "VPN wird getrennt. Für die nächste Anmeldung brauchst du Benutzername und Passwort.";
            // The entries from here to the end of the payment and registration labels use the same
            // dictionary. Page text and app text share one table and are told apart only by their
            // exact wording.
            d["На главную"] = "Startseite";
            d["О сервисе"] = "Über den Dienst";
            d["Помощь по оплате"] = "Hilfe zur Zahlung";
            d["Тарифы"] = "Tarife";
            d["Ваш доступ"] = "Dein Zugang";
            d["Онлайн-оплата"] = "Online-Zahlung";
            d["Способ оплаты"] = "Zahlungsart";
            d["Страна карты"] = "Ausstellungsland der Karte";
            d["Россия"] = "Russland";
            d["Другая страна"] = "Anderes Land";
            d["Карта РФ"] = "Russische Bankkarte";
            // The three-letter abbreviation in Cyrillic maps to the same letters in Latin script.
            // The key must be written in Cyrillic, or it does not match.
            d["СБП"] = "SBP";
            d["Зарубежная карта — временно недоступна"] = "Internationale Karten — vorübergehend nicht verfügbar";
            d["Оплатить"] = "Bezahlen";
            d["Выбрать тариф"] = "Tarif auswählen";
            // The device counts 5 and 10 are literal digits in these keys and values, like the '+5
            // устройств' key further down, which starts with a plus sign.
            d["До 5 устройств"] = "Bis zu 5 Geräte";
            d["До 10 устройств"] = "Bis zu 10 Geräte";
            d["Итого к оплате · без комиссии"] = "Gesamtbetrag · keine Zusatzgebühr";
            d["Как рассчитана сумма"] = "Preisaufschlüsselung";
            d["За весь период · без комиссии"] = "Gesamter Zeitraum · keine Zusatzgebühr";
            d["Один аккаунт · до 5 или 10 устройств"] = "Ein Konto · bis zu 5 oder 10 Geräte";
            d["Один аккаунт"] = "Ein Konto";
            d["Настройки под вас"] = "Deine Einstellungen";
            d["Умный режим"] = "Intelligenter Modus";
            d["Приложения"] = "Apps";
            d["Скачать приложение"] = "App herunterladen";
            d["Скачать для Windows"] = "Für Windows herunterladen";
            d["Скачать для Android"] = "Für Android herunterladen";
            d["Ваша почта"] = "Deine E-Mail-Adresse";
            d["Получить код"] = "Code anfordern";
            d["Подтвердить почту"] = "E-Mail bestätigen";
            d["Повторите пароль"] = "Passwort bestätigen";
            d["Восстановить пароль"] = "Passwort zurücksetzen";
            d["Сменить пароль"] = "Passwort ändern";
            d["Новый пароль"] = "Neues Passwort";
            d["Создать аккаунт · 24 часа бесплатно"] = "Konto erstellen · 24 Stunden kostenlos";
            d["Как к вам обращаться"] = "Dein Name";
            d["Уже есть аккаунт?"] = "Bereits ein Konto?";
            d["Попробуйте бесплатно"] = "Kostenlos testen";
            d["Попробовать 24 часа бесплатно"] = "24 Stunden kostenlos testen";
            d["Клиенты и доходы"] = "Kunden und Einnahmen";
            d["Заявки на оплату"] = "Zahlungsanfragen";
            d["Нужна помощь?"] = "Brauchst du Hilfe?";
            d["Обновить статус"] = "Status aktualisieren";
            d["Ваш интернет."] = "Dein Internet.";
            d["Одна кнопка."] = "Eine Taste.";
            d["Телефон · компьютер · Android TV"] = "Smartphone · Computer · Android TV";
            d["На вашем устройстве"] = "Auf deinem Gerät";
            d["Ваш тариф — на 5 или 10 устройств"] = "Dein Tarif — 5 oder 10 Geräte";
            d["Стоимость"] = "Preise";
            d["Одновременные подключения · один аккаунт"] = "Gleichzeitige Verbindungen · ein Konto";
            d["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Registrierung per E-Mail · ein Konto · keine automatischen Abbuchungen";
            d["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Tippe auf „Verbinden“. Die App lädt deine Einstellungen und stellt die Verbindung her.";
            d["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Wähle Dienste und füge Websites hinzu. Speichere eigene Regeln für jedes Gerät.";
            d["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Eine Anmeldung für Smartphone, Computer und Android TV. Verwalte Abo und verbundene Geräte in deinem Konto.";
            d["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Wähle die Laufzeit. Bei Verlängerung bleiben Resttage erhalten. Keine automatischen Abbuchungen.";
            d["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Wähle eine Zahlungsart. JALMELIO übernimmt die Zahlungsgebühr: Du zahlst nur den Tarifpreis.";
            d["По оплате, тарифу или продлению напишите владельцу."] = "Bei Fragen zu Zahlung, Tarif oder Verlängerung kontaktiere den Support.";
            d["Статус подключений и оставшийся срок доступны в кабинете."] = "Verbindungsstatus und Restzeit findest du in deinem Konto.";
            // The key is entirely uppercase. A mixed-case heading with the same words would be a
            // different key under ordinal comparison, so the uppercase form has its own entry with
            // an uppercase German value.
            d["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "ZUSÄTZLICHE GERÄTE";
            d["+5 устройств"] = "+5 Geräte";
            d["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "Die ersten 24 Stunden sind kostenlos. Wähle danach einen Tarif in deinem Konto.";
            d["Конфиденциальность"] = "Datenschutz";
            d["Соглашение"] = "Vereinbarung";
            d["Сохранить"] = "Speichern";
            d["Скачать приложение →"] = "App herunterladen →";
            d["Windows 10 и 11"] = "Windows 10 und 11";
            d["Android и Android TV"] = "Android und Android TV";
            d["Единый установщик"] = "Universelles Installationsprogramm";
            d["Поддержка TV — новый тестовый выпуск"] = "TV-Unterstützung — Betaversion";
            d["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Wähle deine Plattform. Versionen und Anleitungen findest du auf der Downloadseite.";
            d["В кабинет"] = "Mein Konto";
            d["TORNELIX — на главную"] = "TORNELIX — Startseite";
            d["Телефон"] = "Smartphone";
            d["Компьютер"] = "Computer";
            d["Установите TORNELIX"] = "TORNELIX installieren";
            d["Актуальная версия"] = "Aktuelle Version";
            d["Установка и обновление"] = "Installation und Update";
            d["Если не удалось подключиться"] = "Verbindungsprobleme beheben";
            d["О приложении и лицензиях"] = "Über die App und Lizenzen";
            d["Вернуться к подключению"] = "Zurück zur Verbindung";
            d["Исходники приложения"] = "App-Quellcode";
            d["Версия и контрольные суммы"] = "Version und Prüfsummen";
            d["С возвращением"] = "Willkommen zurück";
            d["Войдите в аккаунт"] = "Melde dich bei deinem Konto an";
            d["Логин или почта"] = "Benutzername oder E-Mail";
            d["Запомнить меня"] = "Angemeldet bleiben";
            d["Нет аккаунта?"] = "Noch kein Konto?";
            d["Зарегистрироваться"] = "Registrieren";
            d["Повторить пароль"] = "Passwort wiederholen";
            d["Отправить ссылку"] = "Link zum Zurücksetzen senden";
            d["Проверьте почту"] = "Prüfe dein E-Mail-Postfach";
            d["Пароль изменён"] = "Passwort geändert";
            d["Обновить"] = "Aktualisieren";
            d["Тарифы и оплата"] = "Tarife und Zahlung";
            d["Ваш интернет"] = "Dein Internet";
            d["Подключённые устройства"] = "Verbundene Geräte";
            d["Дата редакции: 09.09.2026"] = "Stand: 09.09.2026";
            d["Как пользоваться"] = "Erste Schritte";
            d["Связаться с поддержкой"] = "Support kontaktieren";
            d["Написать в Telegram"] = "Auf Telegram kontaktieren";
            d["Без комиссии для клиента"] = "Keine Zusatzgebühr";
            d["О приложении для Android"] = "Über die Android-App";
            d["О приложении для Windows"] = "Über die Windows-App";
            d["Имя"] = "Name";
            d["Электронная почта"] = "E-Mail";
            d["Срок доступа"] = "Zugangszeitraum";
            // 'Пароли не совпадают.' here and the earlier 'PIN-коды не совпадают' are different
            // keys. Each has its own German sentence, one with a final full stop and one without,
            // following its key.
            d["Пароли не совпадают."] = "Die Passwörter stimmen nicht überein.";
            d["Новая проверка"] = "Neue Prüfung";
            d["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Zahle per Karte oder SBP in deinem Konto. Der angezeigte Preis enthält alle Zahlungsgebühren.";
            d["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Schon im Tarif für 5 Geräte? Der Aufpreis für weitere 5 gilt nur für die Restlaufzeit und wird vor der Zahlung angezeigt.";
            d["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX bereitet die Verbindung mit deinen Kontoeinstellungen vor. App installieren, anmelden und verbinden.";
            d["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "Der Gesamtbetrag umfasst den gewählten Zeitraum und das Upgrade bis zum Ende des aktuellen Abos. Zusätzliche Geräte sind nach Zahlung verfügbar.";
            // The key uses the ruble sign, and the value replaces it with the letter code RUB. The
            // amount itself is copied as plain digits.
            d["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB pro 30 Tage, anteilig für die Restlaufzeit. Verlängert das Abo nicht.";
            d["Установлена актуальная версия."] = "Die aktuelle Version ist installiert.";
            d["changes_ru"] = "changes_en";
            d["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "Der Download läuft im Hintergrund weiter. Tippe danach auf „Installieren“. Konten und Einstellungen bleiben erhalten.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Updates konnten nicht geprüft werden. Prüfe die Internetverbindung und versuche es erneut.";
            d["Обновление приложения"] = "App-Update";
            d["Не удалось начать загрузку. Проверьте свободное место."] = "Der Download konnte nicht gestartet werden. Prüfe den freien Speicherplatz.";
            d["Проверяем загрузку…"] = "Download wird geprüft…";
            d["Свернуть"] = "Minimieren";
            d["Отменить загрузку"] = "Download abbrechen";
            d["Установить"] = "Installieren";
            d["Файл загрузки удалён."] = "Die heruntergeladene Datei wurde gelöscht.";
            d["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Download abgeschlossen. Tippe auf „Installieren“. Die Datei wird vor der Installation geprüft.";
            d["Android готовит загрузку…"] = "Android bereitet den Download vor…";
            d["Загрузка в фоне"] = "Download im Hintergrund";
            // This key and the next bracket a number of seconds. With 12 between them the German
            // reads 'Keine Daten seit: 12 s. Prüfe die Verbindung oder starte den Download
            // erneut.'. The suffix starts with a space, then the Cyrillic unit letter and a full
            // stop.
            d["Нет поступления данных: "] = "Keine Daten seit: ";
            d[" с. Проверьте соединение или повторите загрузку."] = " s. Prüfe die Verbindung oder starte den Download erneut.";
            d["Повторить загрузку"] = "Erneut herunterladen";
            // The key ends with a full stop and a space, ready for a reason to be appended. The
            // German value keeps the trailing space, so the reason starts a new sentence after one
            // space.
            d["Загрузка не завершена. "] = "Download nicht abgeschlossen. ";
            d["Разрешите установку обновления"] = "Installation des Updates erlauben";
            // A numbered three-step instruction is one key, with single newlines between steps and
            // a blank line before the closing note. The value keeps the same line structure, so a
            // text view shows matching layout.
            d["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Tippe auf „Einstellungen öffnen“.\n2. Aktiviere „Dieser Quelle vertrauen“ für TORNELIX.\n3. Kehre zurück und tippe auf „Installieren“.\n\nDiese Berechtigung ist nur einmal nötig. Play Protect muss nicht deaktiviert werden.";
            d["Открыть настройки"] = "Einstellungen öffnen";
            d["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Öffne Android-Einstellungen → Apps → TORNELIX → Unbekannte Apps installieren.";
            d["Проверяем файл обновления…"] = "Update-Datei wird geprüft…";
            d["На устройстве недоступен установщик приложений."] = "Auf diesem Gerät ist kein App-Installationsprogramm verfügbar.";
            d["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "Die Update-Prüfung ist fehlgeschlagen. Brich den Download ab und lade die Datei erneut herunter.";
            d["Недостаточно свободного места."] = "Nicht genügend freier Speicherplatz.";
            d["Хранилище недоступно."] = "Speicher nicht verfügbar.";
            // This key and the next bracket an error code. With 7 between them the German reads
            // 'Downloadfehler, Code 7. Prüfe die Internetverbindung und versuche es erneut.'. The
            // suffix starts with a full stop, so the code ends the first sentence.
            d["Ошибка загрузки, код "] = "Downloadfehler, Code ";
            d[". Проверьте интернет и повторите."] = ". Prüfe die Internetverbindung und versuche es erneut.";
            d["Android ожидает Wi-Fi для загрузки."] = "Android wartet zum Herunterladen auf WLAN.";
            d["Ожидаем сеть. Загрузка продолжится автоматически."] = "Warte auf Netzwerk. Der Download wird automatisch fortgesetzt.";
            d["Соединение прервалось. Android готовит повтор загрузки."] = "Verbindung unterbrochen. Android bereitet einen neuen Versuch vor.";
            d["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Vergleiche diesen Code am Computer und klicke dort auf „Anmeldung am Telefon bestätigen“. Die App meldet sich automatisch an.";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Wähle im Browser ein Konto und bestätige diesen Code. Kehre dann zu TORNELIX zurück.";
            d["Установите браузер или используйте вход по логину и паролю."] = "Installiere einen Browser oder melde dich mit Benutzername und Passwort an.";
            d["Не удалось войти. Попробуйте снова."] = "Anmeldung fehlgeschlagen. Versuche es erneut.";
            d["Ожидаем интернет. Вход продолжится, пока действует код."] = "Warte auf Internet. Die Anmeldung wird fortgesetzt, solange der Code gültig ist.";
            // 'Страна подключения: ' with a colon and trailing space is a different key from
            // 'Страна подключения' near the top. The two also return different German words,
            // 'Verbindungsland: ' and 'Serverland'.
            d["Страна подключения: "] = "Verbindungsland: ";
            d["Доступна Япония · остальные пока недоступны"] = "Japan verfügbar · andere noch nicht";
            d["Лучший доступный сервер"] = "Bester verfügbarer Server";
            d["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Richte die Kamera auf den JALMELIO-Anmelde-QR-Code am Computer. Bestätige dann die Anmeldung.";
            d["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "Öffne am Computer JALMELIO → Meine Kontakte → Per QR am Telefon anmelden. Scanne den Code und bestätige die Anmeldung am Computer.";
            d["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Erlaube die Kamera in den App-Einstellungen zum Scannen. Du kannst auch zurückgehen und dich mit Passwort anmelden.";
            d["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Verwende den QR-Code aus „Am Telefon anmelden“ im Konto am Computer.";
            d["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Dies ist kein JALMELIO-Anmelde-QR-Code. Öffne „Per QR anmelden“ am Computer.";
            d["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Die Kamera konnte nicht geöffnet werden. Schließe andere Kamera-Apps und versuche es erneut.";
            d["Подключить компьютер или TV по QR"] = "Computer oder TV per QR verbinden";
            d["Автозапуск не включён: разрешите VPN-подключение."] = "Autostart nicht aktiviert: Erlaube die VPN-Verbindung.";
            d["Разрешить работу в фоне"] = "Hintergrundbetrieb erlauben";
            d["Автозапуск после включения"] = "Beim Einschalten automatisch starten";
            // A multi-sentence instruction is kept as one key, so the whole paragraph is looked up
            // at once. The button name quoted inside the key is translated inside the German
            // value.
            d["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Erlaube in den Telefoneinstellungen Autostart und uneingeschränkte Akkunutzung für TORNELIX, sofern verfügbar. Entsperre das Telefon nach einem Neustart einmal. Die App muss nicht geöffnet werden. Tippe nicht auf „Stopp erzwingen“.";
            d["Настройки телефона"] = "Telefoneinstellungen";
            d["Сменить аккаунт"] = "Konto wechseln";
            d["Войдите или создайте аккаунт"] = "Anmelden oder Konto erstellen";
            d["Сохранить пароль на этом устройстве"] = "Passwort auf diesem Gerät speichern";
            d["Введите почту или логин"] = "E-Mail oder Benutzername eingeben";
            d["Введите пароль"] = "Passwort eingeben";
            d["Или продолжить через"] = "Oder fortfahren mit";
            d["Входим в аккаунт…"] = "Anmeldung läuft…";
            d["Вход выполнен, но пароль сохранить не удалось."] = "Angemeldet, aber das Passwort konnte nicht gespeichert werden.";
            d["Не удалось сохранить вход. Повторите попытку."] = "Anmeldung konnte nicht gespeichert werden. Versuche es erneut.";
            d["Подтвердите вход"] = "Anmeldung bestätigen";
            d["Не удалось подтвердить вход."] = "Anmeldung konnte nicht bestätigt werden.";
            d["Не удалось сохранить вход. Попробуйте снова."] = "Anmeldung konnte nicht gespeichert werden. Versuche es erneut.";
            d["Не найдено приложение выбора файлов."] = "Keine App zur Dateiauswahl gefunden.";
            d["Войдите в аккаунт, чтобы увидеть уведомления."] = "Melde dich an, um Benachrichtigungen zu sehen.";
            d["Уведомлений пока нет."] = "Noch keine Benachrichtigungen.";
            // The plus at the start of the key is the fullwidth plus U+FF0B, not the ASCII '+'.
            // Only text using the same character finds this entry, and the value keeps the
            // fullwidth form.
            d["＋ Добавить аккаунт"] = "＋ Konto hinzufügen";
            d["При смене аккаунта текущее VPN-подключение будет отключено."] = "Beim Kontowechsel wird die aktuelle VPN-Verbindung getrennt.";
            d["Удалить сохранённый пароль"] = "Gespeichertes Passwort löschen";
            d["Не удалось удалить сохранение."] = "Gespeicherte Daten konnten nicht gelöscht werden.";
            d["Сохранённые аккаунты недоступны"] = "Gespeicherte Konten nicht verfügbar";
            d["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Der Speicher konnte nicht geöffnet werden. Du kannst die gespeicherten Daten löschen und dich erneut anmelden.";
            d["Удалить сохранения"] = "Gespeicherte Daten löschen";
            d["Вход в аккаунт"] = "Kontoanmeldung";
            d["Проверьте логин и пароль"] = "Benutzername und Passwort prüfen";
            d["Обновления приложения"] = "App-Updates";
            d["Обновление скачано"] = "Update heruntergeladen";
            d["Не удалось скачать обновление"] = "Update konnte nicht heruntergeladen werden";
            d["Нажмите, чтобы продолжить в TORNELIX."] = "Tippe, um in TORNELIX fortzufahren.";
            // The download-progress fragments here combine with numbers. 'Примерно осталось: '
            // plus 8 plus ' мин' gives 'Ungefähr verbleibend: 8 Min.' in German, and 'Скорость: '
            // takes a speed value after its trailing space.
            d["Осталось: рассчитываем…"] = "Verbleibend: wird berechnet…";
            d["Примерно осталось: "] = "Ungefähr verbleibend: ";
            d[" мин"] = " Min.";
            d["Скорость: "] = "Geschwindigkeit: ";
            d["Автоматически"] = "Automatisch";
            // The tokens in braces are copied unchanged into the value, so a later substitution
            // keyed on '{duration}' and '{count}' finds them in the German text too. For example,
            // filling '30 Tage' and 5 gives '30 Tage · Geräte: 5'.
            d["{duration} · устройств: {count}"] = "{duration} · Geräte: {count}";
            // The German value keeps '{duration}' and '{date}' on this and the next line
            // untranslated inside the braces. Renaming a token inside the key or value alone would
            // break the substitution for that language.
            d["За {duration}"] = "Für {duration}";
            d["До {date}"] = "Bis {date}";
            // These prefixes end in ': ' and keep that ending in German, so a number or tariff
            // name appended after the lookup is separated by one space.
            d["Лимит подключений: "] = "Verbindungslimit: ";
            d["Тариф: "] = "Tarif: ";
            d["Переход сейчас: "] = "Jetzt erweitern: ";
            // The battery-status sentences here and below are full keys, each returned as one
            // German sentence or pair of sentences.
            d["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Akku: JALMELIO ist von der standardmäßigen Android-Optimierung ausgenommen.";
            d["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android schränkt JALMELIO im Hintergrund ein. Prüfe die Akkueinstellungen der App.";
            d["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Akku: standardmäßige Android-Optimierung. Das bedeutet nicht, dass die VPN-Berechtigung fehlt.";
            d["Телефон не сообщил состояние ограничений батареи."] = "Das Telefon hat seine Akkueinschränkungen nicht gemeldet.";
            d["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Auf diesem Telefon gibt es keinen verfügbaren Direktzugriff auf die Akkueinstellungen. Suche in den Systemeinstellungen nach Akku; eine separate Hintergrundberechtigung ist möglicherweise nicht vorhanden.";
            d["Разрешение VPN уже выдано."] = "Die VPN-Berechtigung wurde bereits erteilt.";
            d["Сначала подтвердите системный запрос VPN."] = "Bestätige zuerst die VPN-Anfrage von Android.";
            d["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi und POCO können eine eigene Einstellung haben: Einstellungen → Apps → Berechtigungen → Autostart im Hintergrund. In manchen Versionen steht sie direkt unter Apps. JALMELIO kann diese Einstellung nicht auslesen.";
            d["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Entsperre das Telefon nach einem Neustart einmal. Zum Verbinden ist eine gespeicherte JALMELIO-Anmeldung erforderlich. Kamera- und Benachrichtigungsberechtigungen sind von den Akkueinstellungen unabhängig.";
            d["Проверка автозапуска"] = "Autostart-Prüfung";
            d["Разрешить VPN"] = "VPN erlauben";
            d["Настройки питания"] = "Akkueinstellungen";
            d["Автозапуск телефона"] = "Autostart des Telefons";
            // This country list names three countries in one key, unlike the single-country
            // variants earlier. Each wording is a separate entry, so the availability line shown
            // must match one of them exactly.
            d["Доступны Нидерланды, Япония и Россия"] = "Niederlande, Japan und Russland verfügbar";
            d["Сервер в Амстердаме"] = "Server in Amsterdam";
            d["Российский IP"] = "Russische IP";
            d["Проверить автозапуск"] = "Autostart prüfen";
            d["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Autostart gespeichert. Erteile die VPN-Berechtigung über die Schaltfläche unten.";
            d["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "Autostart ist nach einem Neustart und dem ersten Entsperren aktiv. Internet und eine gespeicherte Anmeldung sind erforderlich. Wenn das VPN nicht startet, prüfe die Einstellungen unten.";
            d["Отключите VPN, чтобы выбрать другую страну."] = "Trenne das VPN, um ein anderes Land auszuwählen.";
            d["Не удалось открыть разрешение VPN."] = "Die VPN-Berechtigungsanfrage konnte nicht geöffnet werden.";
            d["Не удалось открыть ссылку. Установите браузер."] = "Der Link konnte nicht geöffnet werden. Installiere einen Browser.";
            d["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android hat den Start des VPN-Dienstes abgelehnt. Öffne «Autostart prüfen» in den JALMELIO-Einstellungen.";
            d["Настройки VPN"] = "VPN-Einstellungen";
            // Values from here on address the reader with the formal 'Sie' form, while earlier
            // values use 'du'. The lookup returns the stored text either way; the form depends
            // only on which key is matched.
            d["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Es konnte keine Verbindung zum Server hergestellt werden. Überprüfen Sie Ihre Internetverbindung und versuchen Sie es erneut.";
            d["Войдите в аккаунт заново."] = "Melden Sie sich erneut bei Ihrem Konto an.";
            d["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "Die Aktion ist fehlgeschlagen. Versuchen Sie es erneut oder öffnen Sie die Fehlerdiagnose.";
            d["Сохранённый профиль недоступен. Подключитесь вручную."] = "Das gespeicherte Profil ist nicht verfügbar. Manuell verbinden.";
            d["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "Autostart hat nicht auf das Internet gewartet. Öffnen Sie die Anwendung und klicken Sie auf „Verbinden“.";
            d["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "Das Autorun-Profil ist nicht verfügbar. Öffnen Sie die App und stellen Sie manuell eine Verbindung her.";
            d["Недоступно защищённое хранилище."] = "Sicherer Speicher nicht verfügbar.";
            d["Сначала подключитесь из приложения."] = "Stellen Sie zunächst eine Verbindung über die App her.";
            d["Ключ автозапуска недоступен."] = "Der Autostart-Schlüssel ist nicht verfügbar.";
            d["Некорректные параметры начального обмена VPN."] = "Falsche anfängliche VPN-Austauschparameter.";
            d["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "Es gibt keine VPN-Berechtigung. Aktivieren Sie den Autostart in der Anwendung und bestätigen Sie die Android-Anfrage.";
            d["Вход отменён или время ожидания истекло."] = "Anmeldung abgebrochen oder Timeout abgelaufen.";
            d["Некорректный ответ сервера входа."] = "Falsche Antwort vom Anmeldeserver.";
            d["Сервер не подтвердил аккаунт."] = "Der Server hat das Konto nicht bestätigt.";
            d["Неверный QR-код входа."] = "Ungültiger Login-QR-Code.";
            d["Не удалось подготовить вход."] = "Die Kontoanmeldung konnte nicht vorbereitet werden.";
            d["Вход отменён."] = "Anmeldung abgebrochen.";
            d["Слишком много попыток входа. Попробуйте позже."] = "Zu viele Anmeldeversuche. Bitte versuchen Sie es später noch einmal.";
            d["Вход пока недоступен. Попробуйте снова."] = "Der Login ist noch nicht verfügbar. Versuchen Sie es erneut.";
            d["Некорректный ответ сервера."] = "Ungültige Serverantwort.";
            // The validation messages from here to the file-size error are short full sentences.
            // Each maps to one German sentence and has to be looked up with its exact wording,
            // including the final full stop.
            d["Некорректный номер профиля."] = "Ungültige Profilnummer.";
            d["Профиль должен находиться в защищённом хранилище приложения."] = "Das Profil muss sich im sicheren Speicher der Anwendung befinden.";
            d["Ожидается один личный VPN-профиль."] = "Es wird ein persönliches VPN-Profil erwartet.";
            d["Некорректные правила профиля."] = "Falsche Profilregeln.";
            d["Неподдерживаемый формат правил."] = "Nicht unterstütztes Regelformat.";
            d["Слишком большой набор правил."] = "Zu viele Regeln.";
            d["Некорректное правило маршрутизации."] = "Ungültige Routing-Regel.";
            d["Не удалось подготовить VPN."] = "VPN konnte nicht vorbereitet werden.";
            d["Некорректное хранилище VPN."] = "Falscher VPN-Speicher.";
            d["Не удалось подготовить правила VPN."] = "VPN-Regeln konnten nicht vorbereitet werden.";
            d["Профиль не совместим с TORNELIX."] = "Das Profil ist nicht mit TORNELIX kompatibel.";
            d["Некорректный адрес VPN-профиля."] = "Falsche VPN-Profiladresse.";
            d["Некорректный ключ VPN-профиля."] = "Falscher VPN-Profilschlüssel.";
            d["Некорректные параметры AmneziaWG."] = "Die AmneziaWG-Parameter sind falsch.";
            d["Некорректные числовые параметры VPN."] = "Falsche numerische VPN-Parameter.";
            d["Параметры VPN вне допустимого диапазона."] = "VPN-Einstellungen liegen außerhalb des zulässigen Bereichs.";
            d["Ссылка правил должна принадлежать TORNELIX."] = "Der Regellink muss zu TORNELIX gehören.";
            d["Правила относятся к другому профилю. Обновите список."] = "Die Regeln gelten für ein anderes Profil. Aktualisieren Sie die Liste.";
            d["Файл слишком большой."] = "Die Datei ist zu groß.";
            // 'США' here is the bare country name. 'США — пока недоступно' near the top is a
            // separate entry that adds its own availability text.
            d["США"] = "USA";
            // The diagnostic labels on this and the following lines begin with a newline, so each
            // label starts its own line when appended to a report. The values keep the leading
            // '\n', so joining 'Приложение: ' with its value and then this label gives the same
            // line breaks in German.
            d["\nЭтап: "] = "\nBühne: ";
            d["\nСеть: "] = "\nNetzwerk: ";
            d["\nИнтерфейс подтверждён: "] = "\nSchnittstelle bestätigt: ";
            d["\nПроверка сервера: "] = "\nServercheck: ";
            d["\nПопыток: "] = "\nVersuche: ";
            d["\nHTTP проверки: "] = "\nHTTP-Prüfungen: ";
            d["\nПрошло мс: "] = "\nMS bestanden: ";
            d["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "Der VPN-Server hat die Verbindung noch nicht bestätigt. Stellen Sie die Verbindung in wenigen Sekunden wieder her.";
            // The key starts with two newlines, so the heading is separated from earlier report
            // text by a blank line. The value keeps both newlines and the colon at the end.
            d["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nFehlerdetails (persönliche Bedeutung ausgeblendet):";
            d["\nВ журнале нет распознанных строк ошибок."] = "\nEs gibt keine erkannten Fehlerzeilen im Protokoll.";
            // The report title ends with a newline, and the German value keeps it. Lines appended
            // after the title therefore start on the next line.
            d["TORNELIX · диагностика запуска\n"] = "TORNELIX-Startdiagnose\n";
            // 'Приложение: ', 'Устройство: ' and 'Процесс: ' have no leading newline, unlike the
            // labels above. Whatever precedes them in a report supplies its own line break;
            // '\nКоды: ' carries its own.
            d["Приложение: "] = "Anwendung: ";
            d["Устройство: "] = "Gerät: ";
            d["Процесс: "] = "Prozess: ";
            d["\nКоды: "] = "\nCodes: ";
            d["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · Test. Eine Verbindung mit einzelnen Routen ist noch nicht verfügbar: Ihre Ausnahmen sollten erhalten bleiben. Die Arbeitsanwendung wird separat installiert.";
            d["Включён другой VPN"] = "Ein anderes VPN ist aktiviert";
            d["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Trennen Sie das andere VPN und verbinden Sie sich erneut mit JALMELIO. Der gleichzeitige Betrieb kann das Routing stören. Android verrät uns nicht den Namen der App; Sie können es in den VPN-Einstellungen anzeigen.";
            d["Откройте настройки VPN на устройстве."] = "Öffnen Sie die VPN-Einstellungen auf Ihrem Gerät.";
            // The whole about text, several paragraphs separated by '\n\n', is a single key. Any
            // edit to the Russian paragraph where it is used stops this lookup matching. The
            // German value keeps the same paragraph breaks.
            d["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Konto und Verbindung zu Ihrem VPN-Server.\n\nMotor Mihomo 1.19.30. © 2026 JALMELIO-Projektteilnehmer – eigener Code. Die Anwendung und die Engine werden unter GPL-3.0 vertrieben. Komponenten Dritter unterliegen den Urheberrechten und Lizenzen ihrer Autoren. Der Name und das Logo von JALMELIO gewähren keine Vertretungsrechte im Namen des Dienstes. Quellen und Komponenteninformationen finden Sie auf der offiziellen Download-Seite.\n\nDie Anwendung sendet keine Analysen. Anmeldedaten und Konfiguration werden in einem sicheren Bereich von Android gespeichert. Cloud-Backup ist deaktiviert.\n\nFür die Betaversion ist eine Verifizierung auf Ihrem Gerät erforderlich.";
            d["Не удалось подготовить обновление маршрутов."] = "Routenaktualisierung konnte nicht vorbereitet werden.";
            d["Android не разрешил обновить маршруты VPN."] = "Android erlaubte keine Aktualisierung der VPN-Routen.";
            d["Не удалось применить маршруты VPN."] = "VPN-Routen konnten nicht angewendet werden.";
            d["Подключение завершено сервером. Войдите снова."] = "Die Verbindung wurde vom Server beendet. Melden Sie sich erneut an.";
            d["Подключение уже завершено."] = "Die Verbindung ist bereits beendet.";
            d["Сервер вернул профиль другого подключения."] = "Der Server hat das Profil einer anderen Verbindung zurückgegeben.";
            d["Проверьте код подтверждения."] = "Überprüfen Sie den Bestätigungscode.";
            d["Некорректный ответ входа."] = "Ungültige Anmeldeantwort.";
            d["Сеть потеряна. Ожидаем интернет…"] = "Das Netzwerk ist verloren. Wir warten auf das Internet...";
            d["AmneziaWG недоступен для этого устройства."] = "AmneziaWG ist für dieses Gerät nicht verfügbar.";
            d["Время подключения истекло."] = "Zeitüberschreitung bei der Verbindung.";
            d["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG hat den Datenaustausch nicht bestätigt. Überprüfen Sie das Internet.";
            d["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Zum Erneuern öffnen Sie den Antrag und wählen „Tarif und Zahlung“.";
            d["Не удалось выбрать сеть для VPN."] = "Netzwerk für VPN konnte nicht ausgewählt werden.";
            // These two keys differ in one word, a generic word in the first and the product name
            // in the second. Both exist so that either wording finds a German sentence.
            d["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Für eine sichere automatische Ausführung installieren Sie die Anwendung im geschützten Ordner „Programme“.";
            d["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Für eine sichere automatische Ausführung installieren Sie TORNELIX im geschützten Ordner „Programme“.";
            d["Файл приложения недоступен."] = "Die Bewerbungsdatei ist nicht verfügbar.";
            d["Автозапуск из папки-ссылки недоступен."] = "Autorun aus einem Linkordner ist nicht verfügbar.";
            d["Планировщик Windows не ответил."] = "Der Windows-Planer hat nicht reagiert.";
            d["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "Der Name der Autorun-Aufgabe ist bereits durch eine andere Einstellung belegt. Es wurden keine Änderungen vorgenommen.";
            d["Не удалось включить автозапуск в планировщике Windows."] = "Die automatische Ausführung im Windows-Planer konnte nicht aktiviert werden.";
            d["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "Die automatische Verbindung ist deaktiviert, aber die Autostart-Aufgabe konnte nicht gelöscht werden.";
            // This TLS message and the shorter variant further down are separate keys. The longer
            // one names a framework version, the shorter one does not, and each returns its own
            // German text.
            d["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS erfordert TLS 1.2. Installieren Sie Windows-Updates und .NET Framework 4.8.";
            d["Запрос слишком большой."] = "Die Anfrage ist zu groß.";
            d["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "HTTPS konnte nicht überprüft werden. Überprüfen Sie das Datum sowie die Windows- und .NET Framework-Updates.";
            d["Сервер не ответил. Проверьте интернет и повторите попытку."] = "Der Server hat nicht geantwortet. Überprüfen Sie Ihre Internetverbindung und versuchen Sie es erneut.";
            d["Соединение с сервером прервалось. Повторите попытку."] = "Die Verbindung zum Server wurde unterbrochen. Bitte versuchen Sie es erneut.";
            d["Клиент закрыт."] = "Der Client ist geschlossen.";
            d["Сеанс изменился."] = "Die Sitzung hat sich geändert.";
            d["Сеанс закончился. Войдите заново."] = "Die Sitzung ist beendet. Melden Sie sich erneut an.";
            d["Сервер отклонил запрос. Повторите попытку."] = "Der Server hat die Anfrage abgelehnt. Bitte versuchen Sie es erneut.";
            d["Не удалось загрузить форму входа. Повторите попытку."] = "Anmeldeformular konnte nicht geladen werden. Bitte versuchen Sie es erneut.";
            d["Проверьте проверочный код."] = "Überprüfen Sie den Bestätigungscode.";
            d["Неверный логин или пароль."] = "Ungültiger Benutzername oder Passwort.";
            // The key for the Caps Lock warning has no final full stop. The value also has none,
            // so the warning reads as a label rather than a sentence.
            d["Включён Caps Lock"] = "Feststelltaste ist aktiv";
            d["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "Der Bericht wird nie automatisch gesendet. Kopieren Sie ihn und senden Sie ihn an den Support. Er enthält keine Passwörter oder Schlüssel.";
            d["Действует ещё"] = "Noch gültig";
            d["Проверьте раскладку и Caps Lock"] = "Prüfen Sie Tastaturlayout und Feststelltaste";
            d["Сервер вернул другой аккаунт. Войдите заново."] = "Der Server hat ein anderes Konto zurückgegeben. Melden Sie sich erneut an.";
            d["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Anmeldung abgebrochen oder Timeout abgelaufen. Versuchen Sie es erneut.";
            d["Не удалось определить установку приложения."] = "Die Anwendungsinstallation konnte nicht ermittelt werden.";
            d["Некорректное имя устройства."] = "Ungültiger Gerätename.";
            d["Проверьте домен и правило для сайта."] = "Überprüfen Sie die Domain- und Site-Regeln.";
            d["Укажите домен сайта, а не IP-адрес."] = "Geben Sie die Site-Domäne an, nicht die IP-Adresse.";
            d["Введите хотя бы два символа названия или домена."] = "Geben Sie mindestens zwei Zeichen des Namens oder der Domäne ein.";
            d["Отчёт пуст или превышает допустимый размер."] = "Der Bericht ist leer oder überschreitet die zulässige Größe.";
            d["Доступ пока не готов к подключению."] = "Der Zugang ist noch nicht verbindungsbereit.";
            // 'Германия' is the bare name. Its earlier availability variant 'Германия — пока
            // недоступно' is a separate key with its own value.
            d["Германия"] = "Deutschland";
            d["Нет контрольной суммы VPN-движка."] = "Es gibt keine Prüfsumme der VPN-Engine.";
            d["VPN-движок повреждён. Переустановите приложение."] = "Die VPN-Engine ist beschädigt. Installieren Sie die Anwendung neu.";
            d["Подключение уже выполняется."] = "Die Verbindung wird bereits hergestellt.";
            d["Проверка VPN-профиля заняла слишком много времени."] = "Die Überprüfung des VPN-Profils hat zu lange gedauert.";
            // The key starts with an uppercase code followed by a colon. The value copies the code
            // unchanged and translates only the text after it, so the code stays searchable in
            // German logs and messages.
            d["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: Die Überprüfung des VPN-Profils ist fehlgeschlagen.";
            d["Не удалось создать защиту процесса VPN."] = "Der VPN-Prozessschutz konnte nicht erstellt werden.";
            d["Не удалось настроить завершение VPN."] = "Die VPN-Beendigung konnte nicht konfiguriert werden.";
            d["Не удалось привязать VPN к приложению."] = "VPN konnte nicht an die Anwendung gebunden werden.";
            d["VPN-движок завершился при запуске."] = "Die VPN-Engine wurde beim Start beendet.";
            d["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "Das VPN läuft, aber der Server antwortet noch nicht. Wieder verbinden.";
            // The prefix ends in ' · ', and '; архитектура: ' on the next line begins with a
            // semicolon. A version placed between them followed by 'x64' gives the German '… für
            // Windows · ' plus the version plus '; Architektur: x64'.
            d["TORNELIX для Windows · "] = "TORNELIX für Windows · ";
            d["; архитектура: "] = "; Architektur: ";
            // 'Ошибка: ' is a prefix with a trailing space, so an error text appended after it
            // keeps one space in German as 'Fehler: '.
            d["Ошибка: "] = "Fehler: ";
            d["Слишком большой ответ движка."] = "Das Ansprechverhalten des Motors ist zu groß.";
            // As with the code-prefixed key above, the uppercase code before the colon is kept as
            // is, and only the explanation after it is translated.
            d["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows hat den VPN-Netzwerkadapter nicht aktiviert. Führen Sie die Anwendung mit Administratorrechten aus und überprüfen Sie die Diagnose.";
            d["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS erfordert TLS 1.2. Aktualisieren Sie Windows und .NET Framework.";
            d["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "HTTPS konnte nicht überprüft werden. Überprüfen Sie das Windows-Datum und die Updates.";
            d["Не удалось загрузить форму входа. Попробуйте снова."] = "Anmeldeformular konnte nicht geladen werden. Versuchen Sie es erneut.";
            d["Проверьте домен сайта и правило маршрутизации."] = "Überprüfen Sie die Site-Domäne und die Routing-Regel.";
            d["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "Der Server hat falsche Daten zurückgegeben. Bitte aktualisieren Sie die App oder versuchen Sie es später erneut.";
            // The three messages about the new transport mode are full sentences. Each returns its
            // own German sentence and has to match the Russian source exactly.
            d["Режим нового транспорта не выбран."] = "Der neue Transportmodus ist nicht ausgewählt.";
            d["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "Die Änderung der Regeln des neuen Transports ist nach Überprüfung der Streckenführung möglich.";
            d["Этот режим ещё не поддерживается новым транспортом."] = "Dieser Modus wird vom neuen Transport noch nicht unterstützt.";
            d["Хранилище приложения не должно быть ссылкой."] = "Der Anwendungsspeicher sollte kein Link sein.";
            d["Некорректная сохранённая сессия."] = "Ungültige gespeicherte Sitzung.";
            // The filled dictionary is returned as is, with no read-only wrapper. The caller
            // receives a mutable Dictionary<string, string> and decides whether to keep or change
            // it.
            return d;
        }
    }
}
