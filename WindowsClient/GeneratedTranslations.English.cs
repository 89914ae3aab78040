/*
 * Builds the English half of a translation table for the Windows client. One private method
 * creates a Dictionary whose keys are the exact Russian source texts, assigns the English wording
 * for each key, and returns the filled dictionary. Keys use the dictionary's default string
 * comparer, which is ordinal and case-sensitive. A lookup therefore succeeds only when the
 * requested text matches a key character for character, including ellipsis characters, guillemets,
 * dashes, spaces and escaped newlines. Nothing is cached: every call builds and returns a new,
 * independently mutable dictionary.
 */
namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// Takes no arguments and reads no outside state, so the result depends only on the
        /// assignments below. Each call allocates a new dictionary and hashes every key again
        /// rather than handing out a shared instance. A caller that adds, removes or changes
        /// entries in its copy therefore does not affect what later calls return.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> make_en()
        {
            // Created with the parameterless constructor, so it has no preset capacity and grows
            // by rehashing as entries are added. It also uses the default ordinal comparer:
            // looking up "настройки" in lower case does not find the key "Настройки" assigned
            // below, because the first letters differ.
            var d = new System.Collections.Generic.Dictionary<string, string>();
            // Entries are set through the indexer rather than Add. A key assigned twice anywhere
            // in this method replaces the earlier value instead of throwing ArgumentException, so
            // the last assignment for a key wins. This key ends in the single ellipsis character
            // U+2026, so the same sentence typed with three full stops does not match it.
            d["Нет интернета. Ожидаем сеть…"] = "No internet. Waiting for network…";
            // The two offline messages differ only in their second sentence, and each must be
            // matched in full. A Dictionary has no prefix or nearest-match search: asking for
            // absent text makes the indexer throw KeyNotFoundException, and makes TryGetValue
            // return false with a null value.
            d["Нет интернета. Подключимся, когда появится сеть…"] = "No internet. We will connect when the network returns…";
            d["Сеть восстановлена. Восстанавливаем VPN…"] = "Network restored. Reconnecting VPN…";
            d["Восстанавливаем защищённое подключение…"] = "Restoring your secure connection…";
            // The shorter "Восстанавливаем подключение…" and the longer variant on the previous
            // line are unrelated keys. Looking up one never falls back to the other, even though
            // one sentence is contained in the other apart from a single word.
            d["Восстанавливаем подключение…"] = "Restoring connection…";
            d["Восстанавливаем VPN…"] = "Reconnecting VPN…";
            d["Не удалось проверить время сервера. Повторите подключение."] = "Could not verify the server time. Try connecting again.";
            d["Управление"] = "Management";
            d["Ошибки и диагностика"] = "Errors and diagnostics";
            // Long sentences are stored whole as single keys. Only the key is compared, so the
            // English value may reorder, merge or drop clauses of the Russian text without
            // affecting the lookup.
            d["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Connection events are sent automatically: stage, error code and version. No keys or browsing history.";
            d["Япония"] = "Japan";
            d["Страна подключения"] = "Server country";
            // The whole composed sentence has its own key, separate from the keys for its parts,
            // "Япония" and "Страна подключения". A lookup of the full sentence returns this value
            // directly; it does not assemble the translations of the pieces.
            d["Страна подключения: Япония. Выбрать страну"] = "Server country: Japan. Choose country";
            // The separator in this key is an em dash, U+2014. Text using a hyphen-minus or an en
            // dash in that position is a different string to the ordinal comparer and does not
            // match.
            d["США — пока недоступно"] = "United States — unavailable";
            d["Германия — пока недоступно"] = "Germany — unavailable";
            d["Проверка задержки через VPN, не игровой пинг"] = "Latency check through the VPN, not game latency";
            d["Игровые сервисы"] = "Gaming services";
            d["Российские сайты"] = "Russian websites";
            d["Остальной интернет"] = "Other traffic";
            // Both key and value end with a space after the middle dot. That trailing space
            // belongs to the key, so "Личный VPN ·" without it does not match. The value keeps the
            // space so that text placed directly after it does not run into the dot.
            d["Личный VPN · "] = "Personal VPN · ";
            d["Обновить доступы"] = "Refresh access";
            d["Дождитесь текущего обновления."] = "Wait for the current refresh to finish.";
            d["Закройте открытое окно, затем обновите страницу."] = "Close the dialog, then refresh the page.";
            d["В кабинете уже выполняется действие. Повторите после его завершения."] = "An account action is in progress. Try again when it finishes.";
            d["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "Refresh is taking too long. Check your internet; unsaved changes were kept.";
            d["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Could not refresh your account. Unsaved changes were kept.";
            d["Перезагрузить страницу?"] = "Reload page?";
            d["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "This page cannot refresh while preserving drafts. Your input may be lost.";
            d["Оставить страницу"] = "Keep page";
            // "Перезагрузить" here and "Перечитать" further down both map to "Reload". Values need
            // not be unique, so inverting this table into an English-to-Russian map would lose one
            // key for each repeated value.
            d["Перезагрузить"] = "Reload";
            d["Страница не ответила. Проверьте интернет."] = "The page did not respond. Check your internet.";
            // The table is flat and has one value per key. A short common word such as "Настройки"
            // therefore gets the same English text wherever it is looked up, and context-dependent
            // wording needs a different Russian key.
            d["Настройки"] = "Settings";
            // "Кабинет" gives "Account", while "Личный кабинет" and "В кабинет" further down both
            // give "My account". Each is a separate exact key, and their values are chosen
            // independently.
            d["Кабинет"] = "Account";
            d["Не удалось сохранить устройство."] = "Could not save this device.";
            d["Умный фильтр"] = "Smart filter";
            d["Все сайты напрямую"] = "All websites direct";
            d["Весь интернет"] = "All traffic";
            d["Свои правила"] = "Custom rules";
            d["Подключение"] = "Connection";
            d["Не подключён"] = "Disconnected";
            // Several distinct Russian keys, this one among them, resolve to the same "Sign in":
            // "Войти", "Войти в аккаунт" and "Вход в аккаунт" further down do as well. Any of
            // these source texts yields that English value.
            d["Войти в кабинет"] = "Sign in";
            d["Диагностика ошибки"] = "Error diagnostics";
            d["Умный фильтр по умолчанию"] = "Smart filter by default";
            d["Пульт: стрелки для выбора · OK для действия"] = "Remote: arrows to select · OK to confirm";
            d["Телевизор в вашем аккаунте"] = "TV in your account";
            d["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Use the same login as on your phone. A free slot is selected automatically when connecting.";
            d["Поделиться VPN"] = "Share VPN";
            // The key ends with a colon and a space, so it is an opening fragment and not a full
            // sentence. Its value ends the same way, keeping a gap before text placed after it.
            d["TORNELIX — приложение и подключение: "] = "TORNELIX — app and connection: ";
            d["Скопировать"] = "Copy";
            d["Общая ссылка скопирована"] = "Public link copied";
            d["Закрыть"] = "Close";
            d["Продлить доступ"] = "Renew access";
            d["Проверяем срок…"] = "Checking access…";
            // The key ends with the preposition "в" and a space, and the value ends with "via " to
            // match. Both are fragments that read as a sentence only when something follows.
            // Dropping the trailing space from a lookup makes it miss.
            d["Связаться с владельцем для оплаты в "] = "Contact the owner to pay via ";
            d["Владелец ещё не указал этот контакт."] = "The owner has not added this contact yet.";
            d["Не удалось открыть ссылку. Установите приложение или браузер."] = "Could not open the link. Install the app or a browser.";
            d["Срок не получен"] = "Access term unavailable";
            d["Без ограничения"] = "Unlimited";
            d["Срок доступа закончился. Выберите срок и оплатите продление."] = "Access has expired. Choose a term and pay to renew.";
            d["Скоро VPN отключится. Продлите доступ."] = "VPN will disconnect soon. Renew access.";
            d["Срок скоро завершится. Продлите доступ."] = "Access expires soon. Renew access.";
            d["Срок завершился. Уточните продление у владельца."] = "Access expired. Contact the owner to renew.";
            d["Контакты для продления пока не указаны."] = "Renewal contacts have not been added yet.";
            d["Продлить доступ сейчас"] = "Renew access now";
            d["Проверяем устройства…"] = "Checking devices…";
            d["Мои устройства"] = "My devices";
            d["Управляйте подключениями своих устройств"] = "Manage your device connections";
            // The quotation marks in the key are the « and » guillemet characters, and the value
            // leaves them out. Only the key has to be exact, so the value's punctuation is
            // independent of the key's.
            d["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "A slot is assigned while connected and released after disconnecting. Online means recently connected.";
            d["Открыть кабинет"] = "Open account";
            d["Загружаем список…"] = "Loading devices…";
            d["Не удалось получить список. Обновите данные при доступном интернете."] = "Could not load devices. Refresh when internet is available.";
            d["Свободное место"] = "Free slot";
            d["Без названия"] = "Unnamed";
            d["Это устройство"] = "This device";
            d["Свободно"] = "Available";
            d["Недоступно для подключения"] = "Unavailable for connection";
            d["Занято"] = "In use";
            d["Статус неизвестен"] = "Unknown status";
            d["Подготавливается"] = "Preparing";
            d["Активность неизвестна"] = "Unknown activity";
            d["В сети"] = "Online";
            d["Ещё не подключался"] = "Not connected yet";
            d["Нет недавней активности"] = "No recent activity";
            d["Ожидаем обновление данных"] = "Waiting for updated data";
            d["Нет свежих данных о подключённых устройствах."] = "No recent data about connected devices.";
            d["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "No devices are connected now. Status updates automatically after connecting.";
            d["Аккаунт изменился."] = "Account changed.";
            d["Не удалось запустить VPN. Повторите подключение."] = "Could not start VPN. Connect again.";
            d["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "VPN permission was not granted. You can grant it the next time you connect.";
            d["VPN подключён"] = "VPN connected";
            d["Подключаем…"] = "Connecting…";
            d["Срок доступа истёк"] = "Access expired";
            d["Не удалось подключиться"] = "Connection failed";
            // "Отменить" here and "Отмена" further down are different keys that both produce
            // "Cancel", a further case of several source texts sharing one English value.
            d["Отменить"] = "Cancel";
            // Keys written with "ё", as in "Отчёта", do not match the same word spelled with "е".
            // The ordinal comparer treats those letters as different code points and applies no
            // normalisation.
            d["Отчёта об ошибке пока нет."] = "No error report yet.";
            d["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "The report will be sent to the TORNELIX owner's account. Keys and login details are hidden.";
            d["Отчёт об ошибке"] = "Error report";
            d["TORNELIX · диагностика"] = "TORNELIX · diagnostics";
            d["Отчёт скопирован."] = "Report copied.";
            d["Отправить"] = "Send";
            d["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Reopen the report in your account to send it. You can also copy it.";
            d["Отправляем отчёт…"] = "Sending report…";
            // This key, the one after it and a later key ending in "Обновите вход в кабинет." all
            // return "Account changed. Sign in again.", although their Russian wording differs.
            d["Аккаунт изменился. Войдите заново."] = "Account changed. Sign in again.";
            d["Аккаунт изменился. Обновите вход."] = "Account changed. Sign in again.";
            // "Отчёт №" ends with the number sign, and the key two entries down begins with a
            // space. Placed around a number such as 42, the Russian pieces read "Отчёт №42
            // получен…", and the English values read "Report #42 received. The owner can find it
            // in Contact and reports."
            d["Отчёт №"] = "Report #";
            d[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " received. The owner can find it in Contact and reports.";
            d["Отправлено"] = "Sent";
            d["Не удалось отправить. Повторите или скопируйте отчёт."] = "Could not send. Try again or copy the report.";
            d["Найти сайт"] = "Find a website";
            d["Подключитесь один раз, чтобы загрузить правила."] = "Connect once to load your rules.";
            d["Открыть VPN"] = "Open VPN";
            d["Что идёт через VPN"] = "Traffic through VPN";
            d["Не удалось прочитать правила. Обновите данные."] = "Could not read rules. Refresh the data.";
            d["Выбрать сайты"] = "Choose websites";
            d["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Choose a connection mode. Changes are saved to your account.";
            d["Галочка — через VPN. Без галочки — обычный интернет."] = "Checked: through VPN. Unchecked: direct internet.";
            d["Отдельные сайты · "] = "Individual websites · ";
            d["Через VPN"] = "Via VPN";
            d["Напрямую"] = "Direct";
            d["Сохранить правила"] = "Save rules";
            // This key ends with a space, and the next key begins with a full stop. Placed around
            // a device name, the English values give "Settings will be saved only for " followed
            // by the name and then ". When VPN is connected, the list updates automatically in
            // about a minute."
            d["Настройки сохранятся только для "] = "Settings will be saved only for ";
            d[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". When VPN is connected, the list updates automatically in about a minute.";
            d["Правила сохранены"] = "Rules saved";
            d["Правила уже изменились"] = "Rules have changed";
            d["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "New settings were saved in another window. Load them? Your current draft will be replaced.";
            d["Оставить черновик"] = "Keep draft";
            d["Перечитать"] = "Reload";
            d["Проверьте настройки и повторите."] = "Check your settings and try again.";
            d["Автозапуск VPN"] = "Start VPN automatically";
            d["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Could not save automatic start. Try again.";
            d["Настройка сохранена. Подключите VPN для её применения."] = "Setting saved. Connect VPN to apply it.";
            d["Включать VPN после перезагрузки устройства."] = "Start VPN after restarting this device.";
            d["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "After restarting and unlocking, a new connection is allocated from the shared pool. Background start permission may be required.";
            d["Подключите VPN один раз для подготовки автозапуска."] = "Connect VPN once to prepare automatic start.";
            // The key begins with a space before the middle dot, so it matches only the fragment
            // with that leading space; the value starts the same way.
            d[" · точно"] = " · exact";
            d["Удалить правило "] = "Delete rule ";
            // The limit of 200 is written into the key text itself, as it is in the similar "Можно
            // добавить до 200 сайтов." further down. If the source text changes that number, the
            // key here must change with it, or the lookup stops matching.
            d["Можно добавить не больше 200 сайтов."] = "You can add up to 200 websites.";
            d["Этот сайт уже добавлен."] = "This website is already added.";
            d["Введите домен сайта, например steam.com."] = "Enter a website domain, such as steam.com.";
            d["Профиль"] = "Profile";
            d["Клиенты и оплаты"] = "Customers and payments";
            d["Тариф и оплата"] = "Plan and payment";
            d["Версии и обновления"] = "Versions and updates";
            d["О приложении"] = "About";
            d["Установлена версия "] = "Installed version ";
            d["Выйти из аккаунта"] = "Sign out";
            d["Связаться / продлить"] = "Contact / renew";
            d["Выйти из аккаунта?"] = "Sign out?";
            d["VPN на этом устройстве будет отключён."] = "VPN will disconnect on this device.";
            d["Отмена"] = "Cancel";
            d["Выйти"] = "Sign out";
            // The key ends with two escaped newlines and matches only text carrying both line
            // breaks. The value keeps them as well, leaving a blank line before what follows.
            d["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Open this address on your phone or computer:\n\n";
            d["Понятно"] = "OK";
            d["Мои контакты"] = "My contacts";
            d["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "This section is easier to complete on a phone or computer. Sign in to the same account:\n\n";
            d["Ваш аккаунт · "] = "Your account · ";
            d["VPN на телевизоре будет отключён."] = "VPN will disconnect on this TV.";
            d["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Enter the same username and password as on your phone.";
            d["Логин"] = "Username";
            d["Пароль"] = "Password";
            d["Войти"] = "Sign in";
            d["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "For a new account, ask the owner for an invitation and sign up on your phone.";
            d["Введите логин и пароль."] = "Enter your username and password.";
            d["Входим…"] = "Signing in…";
            d["Назад к настройкам"] = "Back to settings";
            d["Поиск сайтов"] = "Website search";
            d["Например, YouTube или Steam"] = "For example, YouTube or Steam";
            d["Найти"] = "Search";
            // The range 2 to 100 appears only as literal text in key and value. Nothing in this
            // table enforces it, and the English value repeats the same two numbers.
            d["Введите от 2 до 100 символов."] = "Enter between 2 and 100 characters.";
            // "Ищем…" here and "Поиск…" further down both give "Searching…". Both keys end in the
            // single ellipsis character.
            d["Ищем…"] = "Searching…";
            d["Ничего не найдено."] = "No results.";
            d["Выберите сайт, чтобы добавить правило."] = "Select a website to add a rule.";
            d["Сначала подключитесь один раз, чтобы получить доступ."] = "Connect once first to get access.";
            d["Можно добавить до 200 сайтов."] = "You can add up to 200 websites.";
            d["Этот сайт уже есть в правилах."] = "This website is already in your rules.";
            d["Сайт добавлен. Нажмите «Сохранить правила»."] = "Website added. Select Save rules.";
            d["Не удалось добавить сайт."] = "Could not add website.";
            d["Назад"] = "Back";
            d["Назад в кабинете"] = "Back in account";
            d["Личный кабинет"] = "My account";
            d["Не удалось проверить защищённое соединение с кабинетом."] = "Could not verify the secure connection to your account.";
            d["Не удалось обновить страницу. Проверьте интернет."] = "Could not refresh the page. Check your internet.";
            d["Для подключения откройте вкладку «VPN»."] = "Open the VPN tab to connect.";
            d["Дождитесь подготовки подключения."] = "Wait for connection preparation to finish.";
            d["Есть несохранённые правила"] = "Unsaved rules";
            d["Оставить изменения и перейти?"] = "Discard changes and continue?";
            d["Остаться"] = "Stay";
            d["Перейти"] = "Continue";
            d["Не удалось выполнить действие."] = "Could not complete the action.";
            d["Исходники"] = "Source code";
            d["Лицензия"] = "License";
            d["Лицензия включена в исходники приложения."] = "The license is included in the app source code.";
            // This key starts with a lower-case letter, so a capitalised "Не определена" is a
            // different string and does not match it.
            d["не определена"] = "unknown";
            d["Обновляем…"] = "Refreshing…";
            d["Отпустите, чтобы обновить"] = "Release to refresh";
            d["Потяните, чтобы обновить"] = "Pull to refresh";
            d["Введите логин и пароль своего кабинета."] = "Enter your account username and password.";
            d["Не удалось открыть вход. Проверьте интернет."] = "Could not open sign-in. Check your internet.";
            d["Не удалось подготовить защищённый вход."] = "Could not prepare secure sign-in.";
            d["Слишком много попыток. Подождите перед повторным входом."] = "Too many attempts. Wait before signing in again.";
            d["Проверьте логин и пароль."] = "Check your username and password.";
            d["Вход пока недоступен. Попробуйте позже."] = "Sign-in is unavailable. Try again later.";
            d["Сервер не подтвердил вход."] = "The server did not confirm sign-in.";
            d["Недопустимый адрес запроса."] = "Invalid request address.";
            d["Аккаунт изменился. Обновите вход в кабинет."] = "Account changed. Sign in again.";
            d["Обновите вход в кабинет."] = "Sign in again.";
            d["Слишком большой список настроек."] = "Settings list is too large.";
            d["Слишком большой ответ сервера."] = "Server response is too large.";
            d["Войдите в свой кабинет."] = "Sign in to your account.";
            d["Сервер недоступен. Попробуйте ещё раз."] = "Server unavailable. Try again.";
            d["VPN выключен"] = "VPN off";
            d["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android did not allow automatic start. Open the app and connect manually.";
            d["VPN-подключение"] = "VPN connection";
            d["Срок доступа и продление"] = "Access term and renewal";
            d["Подключаем VPN…"] = "Connecting VPN…";
            d["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android did not allow the VPN service to start. Check app permissions.";
            d["Подготавливаем защищённое подключение…"] = "Preparing secure connection…";
            d["Сервер готовит подключение. Попробуйте снова чуть позже."] = "The server is preparing your connection. Try again shortly.";
            d["Сейчас нет свободного подключения. Попробуйте позже."] = "No connection is available now. Try again later.";
            d["Время подключения истекло. Подключитесь снова."] = "Connection timed out. Connect again.";
            d["Подключение отменено"] = "Connection cancelled";
            d["Сначала разрешите VPN-подключение в запросе Android."] = "Allow the VPN connection in the Android prompt first.";
            d["Android не разрешил создать VPN-интерфейс."] = "Android did not allow the VPN interface to be created.";
            d["В этой сборке отсутствует VPN-движок для устройства."] = "This build does not include a VPN engine for this device.";
            d["Проверяем соединение с VPN-сервером…"] = "Checking connection to the VPN server…";
            d["Связь с сервером доступа потеряна. Подключитесь снова."] = "Connection to the access server was lost. Connect again.";
            d["Подключение завершено. Войдите и подключитесь снова."] = "Connection ended. Sign in and connect again.";
            d["VPN-движок остановился. Подключитесь повторно."] = "VPN engine stopped. Connect again.";
            d["Доступ больше недействителен. Обновите кабинет."] = "Access is no longer valid. Refresh your account.";
            d["Автозапуск не завершился за отведённое время."] = "Automatic start timed out.";
            d["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Automatic start timed out. Open the app and connect manually.";
            d["Автозапуск отменён"] = "Automatic start cancelled";
            d["Не удалось запустить VPN. Обновите приложение и профиль."] = "Could not start VPN. Update the app and profile.";
            // Several access-expired keys differ only in their second sentence, and each has its
            // own entry. The English values for the later variants use curly quotes “ ” around the
            // section name, while the Russian keys use guillemets.
            d["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Access expired. Open Plan and payment to renew.";
            d["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Could not check the access term. Check your internet and connect again.";
            d["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Access expired. Select Pay for access.";
            d["Откройте приложение и нажмите «Оплатить доступ»."] = "Open the app and select Pay for access.";
            // The key ends with a space, and " мин." two entries down begins with one. Placed
            // around 15, the English pieces read "Access expires in 15 min."
            d["Доступ заканчивается через "] = "Access expires in ";
            d[" мин."] = " min.";
            d["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Open the app to renew: the owner's Telegram and WhatsApp are next to the timer.";
            d["VPN-движок не смог запуститься на устройстве."] = "VPN engine could not start on this device.";
            d["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "VPN engine did not confirm the interface is ready. Connect again.";
            d["VPN-движок остановился во время проверки подключения."] = "VPN engine stopped while checking the connection.";
            d["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "VPN server did not respond. Check your internet and connect again.";
            d["Время проверки VPN-сервера истекло."] = "VPN server check timed out.";
            d["Некорректный ответ VPN-движка."] = "Invalid VPN engine response.";
            d["Сначала загрузите личный профиль в приложении."] = "Load your personal profile in the app first.";
            d["Отключить"] = "Disconnect";
            d["Разрешение VPN отозвано Android"] = "Android revoked VPN permission";
            d["Не удалось запустить VPN. Проверьте подключение и повторите."] = "Could not start VPN. Check your connection and try again.";
            d["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Could not check the access term. Refresh your account and connect again.";
            d["Обновите личный профиль перед подключением."] = "Refresh your personal profile before connecting.";
            d["Язык приложения"] = "App language";
            d["Как в системе"] = "System default";
            d["Не удалось сохранить язык."] = "Could not save language.";
            d["Только на этом устройстве"] = "Only on this device";
            d["Вход через браузер"] = "Sign in using your browser";
            d["Открыть браузер"] = "Open browser";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Choose your account in the browser and confirm this code, then return here.";
            d["TORNELIX для Windows"] = "TORNELIX for Windows";
            d["Введите проверочный код."] = "Enter a verification code.";
            // Leading space, em dash, then the word, so the fragment can follow a name. The value
            // keeps the same space and dash form: "Japan" followed by it gives "Japan —
            // unavailable".
            d[" — недоступно"] = " — unavailable";
            // The key starts with a space and a parenthesis, so the suffix matches only when
            // looked up with that leading space included.
            d[" (авто)"] = " (auto)";
            d["Доступна Япония · другие страны пока недоступны"] = "Japan is available · others not available yet";
            // This key and "Лучший доступный сервер" further down differ in wording and both give
            // "Best available server". Neither is derived from the other.
            d["Лучший из доступных серверов"] = "Best available server";
            d["Сервер в Японии"] = "Server in Japan";
            d["Пока недоступно"] = "Not available yet";
            d["Добавить сайт"] = "Add site";
            d["Название или домен"] = "Name or domain";
            d["Например: Steam или example.com"] = "For example: Steam or example.com";
            d["Проверьте домен сайта"] = "Check the site domain";
            d["Введите домен без https:// и пути"] = "Enter a domain without https:// or a path";
            d["Поиск…"] = "Searching…";
            d["Не найдено. Можно добавить домен вручную."] = "No results. You can add a domain manually.";
            d["Выберите сайт или впишите свой домен"] = "Select a site or enter your own domain";
            d["Сеанс завершён. Подключитесь снова."] = "Session ended. Connect again.";
            d["Уведомления"] = "Notifications";
            d["Открыть TORNELIX"] = "Open TORNELIX";
            d["Завершить работу"] = "Quit";
            // The key ends with a space before the version, and the next key starts with a full
            // stop. Around a version string, the English values give "… updated to " followed by
            // the version and then ". You're ready to connect."
            d["TORNELIX обновлён до версии "] = "TORNELIX updated to ";
            d[". Можно подключаться."] = ". You're ready to connect.";
            // The key ends with a full stop followed by a space. Both must be present in the
            // looked-up text, and the value likewise ends with a space before whatever is placed
            // after it.
            d["Сохранённый вход недоступен. Войдите снова. "] = "Saved sign-in is unavailable. Sign in again. ";
            d["Не удалось загрузить аккаунт"] = "Couldn't load your account";
            d["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Check your connection. Your saved sign-in remains on this device.";
            d["Повторить"] = "Retry";
            d["Другой аккаунт"] = "Another account";
            d["Системный"] = "System";
            d["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Save your rule changes or reopen this tab first. Language was not changed.";
            d["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Could not save the language. Check access to the app folder.";
            d["Войти в аккаунт"] = "Sign in";
            d["Почта или логин"] = "Email or username";
            d["Сохранить пароль на этом компьютере"] = "Save password on this computer";
            d["Сохранённые аккаунты"] = "Saved accounts";
            d["Проверочный код"] = "Verification code";
            d["Вход выполнен, но сохранить выбор пароля не удалось."] = "Signed in, but couldn't save your password preference.";
            d["Создать аккаунт"] = "Create account";
            d["Забыли пароль?"] = "Forgot password?";
            d["Другие способы входа"] = "Other sign-in methods";
            d["Войти по QR-коду"] = "Sign in with QR";
            d["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Wait for the current operation to finish, then recover your PIN.";
            d["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "Recovery reloads your profile and discards unsaved rule changes. Continue?";
            d["Несохранённые настройки"] = "Unsaved settings";
            d["Осталось времени"] = "Time remaining";
            // These lower-case keys are separate from their capitalised forms. "умный фильтр" here
            // gives "smart filter", while "Умный фильтр" near the top gives "Smart filter"; "весь
            // интернет" and "Весь интернет" also differ in this way.
            d["правила аккаунта"] = "account rules";
            d["настройки из вашего кабинета"] = "your account settings";
            d["умный фильтр"] = "smart filter";
            d["весь интернет"] = "all traffic";
            d["свои настройки"] = "custom settings";
            // The key ends with a colon and a space, so it is a label fragment. Its value has the
            // same ending, ready for a list of adapter names after it.
            d["Обнаружены активные VPN-адаптеры: "] = "Active VPN adapters detected: ";
            d["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Disconnect the other VPN before connecting to JALMELIO to avoid conflicting routes. Adapter names may differ from application names. Connect anyway?";
            d["Проверьте другие VPN"] = "Check other VPNs";
            d["Подключаемся…"] = "Connecting…";
            d["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "Access is being prepared. Try connecting again in a few seconds.";
            d["Подключение прервалось. Повторите попытку."] = "Connection interrupted. Try again.";
            d["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Access expired. Open “Plan and payment”.";
            d["Настройки и устройства доступны на соседних вкладках."] = "Settings and devices are available in the other tabs.";
            d["VPN-движок неожиданно завершился."] = "The VPN engine stopped unexpectedly.";
            d["TORNELIX · срок доступа"] = "TORNELIX · access expires";
            // The 30-minute figure is literal text in both key and value. Nothing here computes
            // it, so the key matches only while the source sentence says exactly 30.
            d["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Less than 30 minutes remaining. Contact the owner to renew.";
            d["Защита приложения"] = "App protection";
            d["Отключить PIN-код"] = "Disable PIN";
            d["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Connect VPN first to prepare this computer’s profile and show its settings here.";
            d["Российские сервисы"] = "Russian services";
            d["Отдельные сайты"] = "Individual sites";
            d["Добавьте сайт, если для него нужен отдельный маршрут."] = "Add a site to give it a separate route.";
            d["Добавить / найти сайт"] = "Add / find a site";
            d["Убрать выбранный сайт"] = "Remove selected site";
            d["Сохранить настройки"] = "Save settings";
            d["Сохранить изменения"] = "Save changes";
            // The key begins with exactly two spaces before the middle dot. A lookup with one
            // space, or with none, is a different string and finds nothing.
            d["  · напрямую"] = "  · direct";
            d["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Settings saved. They will apply the next time you connect to VPN.";
            d["Дождитесь завершения подключения и повторите."] = "Wait for the current connection operation, then try again.";
            d["Установлена актуальная версия TORNELIX."] = "TORNELIX is up to date.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Couldn't check for updates. Check your connection and try again.";
            d["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "There are unsaved changes. Restart without saving them?";
            d["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Couldn't start installation. The app will keep running. Try updating again later.";
            d["Профиль и вход"] = "Profile and sign-in";
            d["Поддержка"] = "Support";
            d["Управление сервисом"] = "Service management";
            d["Почта и способы входа"] = "Email and sign-in methods";
            d["Сообщения от JALMELIO"] = "Messages from JALMELIO";
            d["Сменить аккаунт / выйти"] = "Switch account / sign out";
            d["Приложение"] = "Application";
            d["Проверить обновления"] = "Check for updates";
            d["Что нового"] = "What's new";
            d["Лицензии и исходный код"] = "Licenses and source code";
            d["Ваши устройства"] = "Your devices";
            d["Сейчас подключено"] = "Connected now";
            d["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Use the same account on other devices. A slot is released after disconnecting.";
            d["Ссылка на проект и скачивание приложения"] = "Project and app download link";
            d["Скопировать ссылку"] = "Copy link";
            d["Ссылка скопирована"] = "Link copied";
            d["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "VPN will disconnect. Then you can select a saved account or enter another username.";
            d["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Access expired. Open “Plan and payment”.";
            d["Диагностика запуска"] = "Startup diagnostics";
            d["Отправить владельцу"] = "Send to owner";
            d["Отчёт отправлен в кабинет владельца."] = "Report sent to the owner’s account.";
            d["Не удалось открыть браузер. Адрес: "] = "Could not open the browser. Address: ";
            d["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "This connection's routing rules are not supported by this AmneziaWG build yet. Use the released JALMELIO version.";
            d["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Could not update notifications. Check your connection and retry.";
            d["Открыть сообщение"] = "Open message";
            d["Уведомлений пока нет"] = "No notifications yet";
            d["Прочитано"] = "Mark as read";
            d["Не удалось сохранить. Повторите."] = "Could not save. Retry.";
            d["Открыть раздел"] = "Open section";
            d["Хранилище PIN повреждено."] = "PIN storage is damaged.";
            // "Four digits" appears in several PIN keys with slightly different wording. Each one
            // is a separate entry, and the English values vary in the same way.
            d["Введите четыре цифры."] = "Enter four digits.";
            d["Создайте PIN-код"] = "Create a PIN";
            d["Введите PIN-код"] = "Enter your PIN";
            d["Четыре цифры для входа в приложение"] = "Four digits to unlock the app";
            d["Введите текущий PIN для отключения"] = "Enter your current PIN to disable it";
            d["Чтобы управлять вашим VPN"] = "To manage your VPN";
            d["Повторите PIN во втором поле"] = "Repeat the PIN in the second field";
            d["Сохранить PIN"] = "Save PIN";
            d["Отключить PIN"] = "Disable PIN";
            d["Открыть"] = "Unlock";
            d["Забыли PIN? Войти заново"] = "Forgot PIN? Sign in again";
            // "Повторить через " ends with a space, and " с" two entries down begins with one.
            // Placed around 30, the English pieces read "Try again in 30 s".
            d["Повторить через "] = "Try again in ";
            d[" с"] = " s";
            d["PIN недоступен. Войдите в аккаунт заново."] = "PIN unavailable. Sign in to your account again.";
            d["Windows не смогла открыть защищённое хранилище PIN."] = "Windows could not open secure PIN storage.";
            d["Нужны ровно четыре цифры"] = "Enter exactly four digits";
            d["PIN-коды не совпадают"] = "PINs do not match";
            d["Неверный PIN-код"] = "Incorrect PIN";
            d["Выбрано"] = "Selected";
            d["TORNELIX · восстановить PIN"] = "TORNELIX · recover PIN";
            d["Восстановить PIN"] = "Recover PIN";
            // The key contains one escaped newline between its two sentences, and the value keeps
            // a newline in the same place. A lookup with a space there instead does not match.
            d["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Verify your account password.\nThen you can create a new PIN.";
            d["Аккаунт для восстановления PIN"] = "Account for PIN recovery";
            d["Пароль аккаунта"] = "Account password";
            d["Подтвердить"] = "Verify";
            d["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Could not identify the account for PIN recovery. Check the saved session.";
            d["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Use the password of the account protected by this PIN.";
            d["Введите пароль этого аккаунта."] = "Enter this account’s password.";
            d["Проверяем пароль…"] = "Verifying password…";
            d["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Could not verify the password. Check your internet and try again.";
            d["Подтверждение устарело. Повторите вход."] = "Verification expired. Sign in again.";
            // The count of 20 is part of the key's text, so this key matches only that exact
            // wording.
            d["Сохранено 20 аккаунтов. Удалите ненужный."] = "20 accounts saved. Remove an unused account first.";
            d["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Select an account. Passwords are protected by your Windows account.";
            d["Выбрать"] = "Select";
            d["Удалить пароль"] = "Remove password";
            d["Не удалось изменить хранилище."] = "Couldn't change saved accounts.";
            d["Обновление TORNELIX"] = "TORNELIX update";
            d["Доступно обновление"] = "An update is available";
            // Unlike the other entries, this key is a two-letter language tag and not display
            // text. Looking up "ru" in this table yields "en", so a tag can be translated by the
            // same lookup as a phrase.
            d["ru"] = "en";
            d["Готово к скачиванию"] = "Ready to download";
            // The key ends with a colon and a space, so the size text that follows it needs no
            // separator of its own.
            d["Размер: "] = "Size: ";
            d["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "VPN stays connected during download. Installation disconnects it; your account and saved settings are kept.";
            d["Скачать обновление"] = "Download update";
            d["Позже"] = "Later";
            d["Отмена скачивания…"] = "Cancelling download…";
            d["Скачиваем обновление…"] = "Downloading update…";
            d["Проверяем файл…"] = "Verifying download…";
            d["Обновление проверено"] = "Update verified";
            d["Файл целый, цифровая подпись подтверждена"] = "File integrity and digital signature verified";
            d["Установить и перезапустить"] = "Install and restart";
            d["Повторить скачивание"] = "Retry download";
            d["Не удалось подготовить обновление"] = "Couldn't prepare the update";
            d["Проверка подписи не пройдена. Установка отменена."] = "Signature verification failed. Installation cancelled.";
            d["Проверьте интернет и свободное место, затем повторите."] = "Check your connection and free disk space, then retry.";
            d["Защита входа"] = "Sign-in security";
            d["Защита входа · 2FAS"] = "Sign-in security · 2FAS";
            d["Двухфакторный вход и резервные коды"] = "Two-factor sign-in and recovery codes";
            d["Код из 2FAS Auth"] = "Code from 2FAS Auth";
            d["Подтвердите вход в кабинет владельца."] = "Verify your owner account sign-in.";
            d["Код из приложения или резервный код"] = "Authenticator or recovery code";
            d["Подтвердить вход"] = "Verify sign-in";
            d["Защита включена. Сохраните резервные коды сейчас."] = "Protection enabled. Save your recovery codes now.";
            d["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Each code can be used once if your 2FAS phone is unavailable. This list will not be shown again.";
            d["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Store the codes in a password manager, separately from your 2FAS device.";
            d["Коды сохранены"] = "Codes saved";
            d["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "Two-factor sign-in is enabled. New sign-ins require your password and a 2FAS code. Older Windows clients may need updating.";
            d["Текущий пароль"] = "Current password";
            d["Новый код 2FAS или резервный код"] = "New 2FAS or recovery code";
            d["Отключить второй фактор"] = "Disable second factor";
            // The 10-minute figure is literal text in the key and repeated in the value; this
            // entry neither checks nor sets any timing.
            d["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "In 2FAS, tap Add and scan the QR code. Then enter an authenticator code to confirm setup. The QR code expires in 10 minutes.";
            d["Шестизначный код из 2FAS"] = "Six-digit 2FAS code";
            d["Включить защиту"] = "Enable protection";
            d["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Once enabled, owner sign-in requires your password and a six-digit code. Use 2FAS Auth or another TOTP authenticator.";
            d["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "First update your Windows client to a version that supports two-factor sign-in. After setup, other owner sessions will require signing in again.";
            d["Настроить 2FAS"] = "Set up 2FAS";
            d["Код 2FAS или резервный код"] = "2FAS or recovery code";
            d["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "The code is invalid, already used, or the attempt limit was reached. Wait for a new code.";
            // The 15-minute wait appears as text in this key and again in a later key about codes.
            // Each has its own value, and the two values state the number independently.
            d["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Check your password. After several unsuccessful attempts, wait 15 minutes.";
            d["Получите QR-код заново или введите текущий код из 2FAS."] = "Get a new QR code or enter the current 2FAS code.";
            d["Введите новый код из 2FAS или неиспользованный резервный код."] = "Enter a new 2FAS code or an unused recovery code.";
            d["Действие недоступно. Обновите страницу."] = "This action is unavailable. Refresh the page.";
            d["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Enter a new 2FAS or recovery code. After several attempts, wait 15 minutes.";
            d["24 часа бесплатно для нового аккаунта"] = "24 hours free for a new account";
            d["Войти с помощью QR-кода"] = "Sign in with a QR code";
            d["Скачать одним архивом"] = "Download archive";
            // Maps the name of the source language to the name of the target language instead of
            // translating the word "Russian". This pairs with the "ru" to "en" entry above.
            d["Русский"] = "English";
            d["Тот же логин, что в вашем кабинете VPN"] = "Use your VPN account credentials";
            d["О проекте / получить доступ"] = "About / get access";
            // The three level words and "нет данных" are lower-case single values. The label
            // "Задержка при подключении: " a few entries down ends in a colon and a space, so the
            // label followed by "низкая" gives "Startup latency: low" in English.
            d["низкая"] = "low";
            d["средняя"] = "moderate";
            d["высокая"] = "high";
            d["нет данных"] = "unavailable";
            d["Задержка при подключении: "] = "Startup latency: ";
            d["Загрузка устройств…"] = "Loading devices…";
            d["Общий пул · слот на время подключения"] = "Shared pool · slot while connected";
            d["Управление доступами и сроками"] = "Manage access and expiry";
            d["Мои доступы"] = "My access";
            d["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "Management pages open in your browser. Sign in with the same account.";
            d["Telegram · продлить"] = "Telegram · renew";
            d["WhatsApp · продлить"] = "WhatsApp · renew";
            d["Заблокировать"] = "Lock";
            d["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "App and design by JALMELIO.\nMihomo engine — GPL-3.0. Third-party component rights are retained.";
            d["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "VPN will disconnect. You will need your username and password to sign in again.";
            d["На главную"] = "Home";
            d["О сервисе"] = "About";
            d["Помощь по оплате"] = "Payment help";
            // No grouping exists in the table. Keys for plans, payments and sign-up share the same
            // flat dictionary with status and error text, so any two places using identical
            // Russian wording necessarily get one and the same English value.
            d["Тарифы"] = "Plans";
            d["Ваш доступ"] = "Your access";
            d["Онлайн-оплата"] = "Online payment";
            d["Способ оплаты"] = "Payment method";
            d["Страна карты"] = "Card country";
            d["Россия"] = "Russia";
            d["Другая страна"] = "Other country";
            d["Карта РФ"] = "Russian bank card";
            // The value is the Latin transliteration of the Cyrillic abbreviation, not an
            // expansion of it. The key must be exactly the three Cyrillic capitals.
            d["СБП"] = "SBP";
            d["Зарубежная карта — временно недоступна"] = "International cards — temporarily unavailable";
            d["Оплатить"] = "Pay";
            d["Выбрать тариф"] = "Choose plan";
            d["До 5 устройств"] = "Up to 5 devices";
            d["До 10 устройств"] = "Up to 10 devices";
            d["Итого к оплате · без комиссии"] = "Total to pay · no extra fee";
            d["Как рассчитана сумма"] = "Price breakdown";
            d["За весь период · без комиссии"] = "Full period · no extra fee";
            d["Один аккаунт · до 5 или 10 устройств"] = "One account · up to 5 or 10 devices";
            d["Один аккаунт"] = "One account";
            d["Настройки под вас"] = "Your preferences";
            d["Умный режим"] = "Smart mode";
            d["Приложения"] = "Apps";
            d["Скачать приложение"] = "Download app";
            d["Скачать для Windows"] = "Download for Windows";
            d["Скачать для Android"] = "Download for Android";
            d["Ваша почта"] = "Your email";
            d["Получить код"] = "Get code";
            d["Подтвердить почту"] = "Verify email";
            d["Повторите пароль"] = "Confirm password";
            d["Восстановить пароль"] = "Reset password";
            d["Сменить пароль"] = "Change password";
            d["Новый пароль"] = "New password";
            d["Создать аккаунт · 24 часа бесплатно"] = "Create account · 24 hours free";
            d["Как к вам обращаться"] = "Your name";
            d["Уже есть аккаунт?"] = "Already have an account?";
            d["Попробуйте бесплатно"] = "Try for free";
            d["Попробовать 24 часа бесплатно"] = "Try free for 24 hours";
            d["Клиенты и доходы"] = "Customers and revenue";
            d["Заявки на оплату"] = "Payment requests";
            d["Нужна помощь?"] = "Need help?";
            d["Обновить статус"] = "Refresh status";
            d["Ваш интернет."] = "Your internet.";
            d["Одна кнопка."] = "One button.";
            d["Телефон · компьютер · Android TV"] = "Phone · computer · Android TV";
            d["На вашем устройстве"] = "On your device";
            d["Ваш тариф — на 5 или 10 устройств"] = "Your plan — 5 or 10 devices";
            d["Стоимость"] = "Pricing";
            d["Одновременные подключения · один аккаунт"] = "Simultaneous connections · one account";
            d["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Email registration · one account · no automatic charges";
            d["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Tap Connect. The app loads your settings and establishes the connection.";
            d["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Choose services and add websites. Save separate preferences for each device.";
            d["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "One sign-in for your phone, computer and Android TV. Manage your subscription and connected devices in your account.";
            d["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Choose your subscription period. Renewal preserves your remaining days. No automatic charges.";
            d["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Choose a payment method. JALMELIO covers the payment fee: you pay only the plan price.";
            d["По оплате, тарифу или продлению напишите владельцу."] = "Contact support about payments, plans or renewals.";
            d["Статус подключений и оставшийся срок доступны в кабинете."] = "Your connection status and remaining time are available in your account.";
            // Key and value are both entirely upper case. The ordinal comparer does not fold case,
            // so the same words in sentence case form a different key.
            d["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "ADDITIONAL DEVICES";
            d["+5 устройств"] = "+5 devices";
            d["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "Your first 24 hours are free. Choose a plan in your account after the trial.";
            d["Конфиденциальность"] = "Privacy";
            d["Соглашение"] = "Agreement";
            d["Сохранить"] = "Save";
            d["Скачать приложение →"] = "Download app →";
            d["Windows 10 и 11"] = "Windows 10 and 11";
            d["Android и Android TV"] = "Android and Android TV";
            d["Единый установщик"] = "Universal installer";
            d["Поддержка TV — новый тестовый выпуск"] = "TV support — beta release";
            d["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Choose your platform. Versions and guides are available on the download page.";
            d["В кабинет"] = "My account";
            d["TORNELIX — на главную"] = "TORNELIX — home";
            d["Телефон"] = "Phone";
            d["Компьютер"] = "Computer";
            d["Установите TORNELIX"] = "Install TORNELIX";
            d["Актуальная версия"] = "Current version";
            d["Установка и обновление"] = "Install and update";
            d["Если не удалось подключиться"] = "Connection troubleshooting";
            d["О приложении и лицензиях"] = "About and licenses";
            d["Вернуться к подключению"] = "Back to connection";
            d["Исходники приложения"] = "Application source code";
            d["Версия и контрольные суммы"] = "Version and checksums";
            d["С возвращением"] = "Welcome back";
            d["Войдите в аккаунт"] = "Sign in to your account";
            d["Логин или почта"] = "Username or email";
            d["Запомнить меня"] = "Remember me";
            d["Нет аккаунта?"] = "No account yet?";
            d["Зарегистрироваться"] = "Register";
            d["Повторить пароль"] = "Repeat password";
            d["Отправить ссылку"] = "Send reset link";
            d["Проверьте почту"] = "Check your email";
            d["Пароль изменён"] = "Password changed";
            d["Обновить"] = "Refresh";
            d["Тарифы и оплата"] = "Plans and payment";
            d["Ваш интернет"] = "Your internet";
            d["Подключённые устройства"] = "Connected devices";
            d["Дата редакции: 09.09.2026"] = "Revision date: 9 September 2026";
            d["Как пользоваться"] = "Getting started";
            d["Связаться с поддержкой"] = "Contact support";
            d["Написать в Telegram"] = "Contact us on Telegram";
            d["Без комиссии для клиента"] = "No additional fee";
            d["О приложении для Android"] = "About the Android app";
            d["О приложении для Windows"] = "About the Windows app";
            d["Имя"] = "Name";
            d["Электронная почта"] = "Email";
            d["Срок доступа"] = "Access period";
            d["Пароли не совпадают."] = "Passwords do not match.";
            d["Новая проверка"] = "New check";
            d["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Pay by card or SBP in your account. The displayed price includes all payment fees.";
            d["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Already on the 5-device plan? The upgrade price covers your remaining period only and is shown before payment.";
            d["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX prepares your connection using your account settings. Install the app, sign in and connect.";
            d["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "The total includes your selected period and the upgrade for the remainder of your current subscription. Extra devices become available after payment.";
            // The key uses the ruble sign U+20BD, and the value spells the currency as "RUB". A
            // key written with any other symbol or abbreviation would not match.
            d["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB per 30 days, prorated for your remaining time. This does not extend your subscription.";
            d["Установлена актуальная версия."] = "You're up to date.";
            // The key looks like an identifier and not a sentence. Looking it up returns the same
            // text with its final "ru" replaced by "en", in the same way as the "ru" entry above.
            d["changes_ru"] = "changes_en";
            d["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "Download continues in the background. Tap Install when ready. Your accounts and settings are retained.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Couldn't check for updates. Check your connection and retry.";
            d["Обновление приложения"] = "Application update";
            d["Не удалось начать загрузку. Проверьте свободное место."] = "Couldn't start download. Check free storage.";
            d["Проверяем загрузку…"] = "Checking download…";
            d["Свернуть"] = "Hide";
            d["Отменить загрузку"] = "Cancel download";
            d["Установить"] = "Install";
            d["Файл загрузки удалён."] = "The download was removed.";
            d["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Downloaded. Tap Install — the file will be verified first.";
            d["Android готовит загрузку…"] = "Android is preparing the download…";
            d["Загрузка в фоне"] = "Downloading in background";
            // The key ends with a colon and a space, and the next key begins with " с.". Placed
            // around 30, the English pieces read "No data received for 30 s. Check your connection
            // or retry the download."
            d["Нет поступления данных: "] = "No data received for ";
            d[" с. Проверьте соединение или повторите загрузку."] = " s. Check your connection or retry the download.";
            d["Повторить загрузку"] = "Retry download";
            // The key ends with a full stop and a space, so it can begin a longer message. The
            // value keeps the same trailing space.
            d["Загрузка не завершена. "] = "Download did not finish. ";
            d["Разрешите установку обновления"] = "Allow update installation";
            // Escaped newlines separate the numbered steps, with a double newline before the final
            // paragraph. All of these breaks are part of the key, and the value reproduces the
            // same layout.
            d["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Tap Open settings.\n2. Enable Allow from this source for TORNELIX.\n3. Go back and tap Install.\n\nThis permission is needed once. You don't need to disable Play Protect.";
            d["Открыть настройки"] = "Open settings";
            d["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Open Android Settings → Apps → TORNELIX → Install unknown apps.";
            d["Проверяем файл обновления…"] = "Verifying update…";
            d["На устройстве недоступен установщик приложений."] = "The package installer is unavailable on this device.";
            d["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "Update verification failed. Cancel the download and download it again.";
            d["Недостаточно свободного места."] = "Not enough free storage.";
            d["Хранилище недоступно."] = "Storage is unavailable.";
            // The key ends with "код " and the next key begins with a full stop. Placed around a
            // code N, the English values give "Download error, code " followed by N and then ".
            // Check your connection and retry."
            d["Ошибка загрузки, код "] = "Download error, code ";
            d[". Проверьте интернет и повторите."] = ". Check your connection and retry.";
            d["Android ожидает Wi-Fi для загрузки."] = "Android is waiting for Wi-Fi to download.";
            d["Ожидаем сеть. Загрузка продолжится автоматически."] = "Waiting for network. The download will resume automatically.";
            d["Соединение прервалось. Android готовит повтор загрузки."] = "Connection interrupted. Android is preparing to retry.";
            d["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Match this code on your computer and approve sign-in there. This app will sign in automatically.";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Choose your account and confirm this code in the browser, then return to TORNELIX.";
            d["Установите браузер или используйте вход по логину и паролю."] = "Install a browser or sign in with your username and password.";
            d["Не удалось войти. Попробуйте снова."] = "Could not sign in. Please retry.";
            d["Ожидаем интернет. Вход продолжится, пока действует код."] = "Waiting for internet. Sign-in will continue while the code is valid.";
            d["Страна подключения: "] = "Connection country: ";
            d["Доступна Япония · остальные пока недоступны"] = "Japan available · other destinations unavailable";
            d["Лучший доступный сервер"] = "Best available server";
            d["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Point the camera at the JALMELIO sign-in QR on your computer. Then confirm signing in to your account.";
            d["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "On your computer open JALMELIO account → My contacts → Sign in on phone with QR. Scan the code, then approve the sign-in on the computer.";
            d["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Allow camera access in app settings to scan. You can go back and sign in with a password.";
            d["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Use the QR from Sign in on phone in your computer account.";
            d["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "This isn't a JALMELIO sign-in QR. Open Sign in with QR on your computer.";
            d["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Couldn't open the camera. Close other camera apps and retry.";
            d["Подключить компьютер или TV по QR"] = "Connect computer or TV with QR";
            d["Автозапуск не включён: разрешите VPN-подключение."] = "Autostart is off: allow the VPN connection first.";
            d["Разрешить работу в фоне"] = "Background settings";
            d["Автозапуск после включения"] = "Start after reboot";
            d["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Allow TORNELIX autostart and unrestricted battery use in phone settings, if available. Unlock the phone once after reboot; you do not need to open the app. Do not force-stop the app.";
            d["Настройки телефона"] = "Phone settings";
            d["Сменить аккаунт"] = "Switch account";
            d["Войдите или создайте аккаунт"] = "Sign in or create an account";
            d["Сохранить пароль на этом устройстве"] = "Save password on this device";
            d["Введите почту или логин"] = "Enter email or username";
            d["Введите пароль"] = "Enter password";
            d["Или продолжить через"] = "Or continue with";
            d["Входим в аккаунт…"] = "Signing in…";
            d["Вход выполнен, но пароль сохранить не удалось."] = "Signed in, but the password couldn't be saved.";
            d["Не удалось сохранить вход. Повторите попытку."] = "Couldn't retain the session. Please retry.";
            d["Подтвердите вход"] = "Confirm sign-in";
            d["Не удалось подтвердить вход."] = "Could not confirm sign-in.";
            d["Не удалось сохранить вход. Попробуйте снова."] = "Could not retain sign-in. Please retry.";
            d["Не найдено приложение выбора файлов."] = "No file picker is available.";
            d["Войдите в аккаунт, чтобы увидеть уведомления."] = "Sign in to see notifications.";
            d["Уведомлений пока нет."] = "No notifications yet.";
            // Both key and value begin with the full-width plus sign U+FF0B, not ASCII "+". A
            // lookup using the ordinary plus sign does not match.
            d["＋ Добавить аккаунт"] = "＋ Add account";
            d["При смене аккаунта текущее VPN-подключение будет отключено."] = "Switching accounts will disconnect the current VPN connection.";
            d["Удалить сохранённый пароль"] = "Remove saved password";
            d["Не удалось удалить сохранение."] = "Couldn't remove saved credentials.";
            d["Сохранённые аккаунты недоступны"] = "Saved accounts unavailable";
            d["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "The vault couldn't be opened. You can remove saved credentials and sign in again.";
            d["Удалить сохранения"] = "Clear saved accounts";
            d["Вход в аккаунт"] = "Sign in";
            d["Проверьте логин и пароль"] = "Check username and password";
            d["Обновления приложения"] = "App updates";
            d["Обновление скачано"] = "Update downloaded";
            d["Не удалось скачать обновление"] = "Update download failed";
            d["Нажмите, чтобы продолжить в TORNELIX."] = "Tap to continue in TORNELIX.";
            // " мин" here has no full stop, while " мин." earlier has one. They are two separate
            // keys with values " min" and " min." respectively.
            d["Осталось: рассчитываем…"] = "Remaining: calculating…";
            d["Примерно осталось: "] = "Estimated remaining: ";
            d[" мин"] = " min";
            d["Скорость: "] = "Speed: ";
            d["Автоматически"] = "Automatic";
            // The braced tokens {duration}, {count} and {date} are copied unchanged into the
            // values. The English texts therefore carry the same token names as the Russian keys.
            d["{duration} · устройств: {count}"] = "{duration} · devices: {count}";
            d["За {duration}"] = "For {duration}";
            d["До {date}"] = "Until {date}";
            // These three keys each end with a colon and a space, marking them as label fragments.
            // Each value keeps the same ending so the text that follows stays separated.
            d["Лимит подключений: "] = "Connection limit: ";
            d["Тариф: "] = "Plan: ";
            d["Переход сейчас: "] = "Upgrade now: ";
            d["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Battery: JALMELIO is exempt from standard Android optimization.";
            d["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android restricts JALMELIO in the background. Check the app battery settings.";
            d["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Battery: standard Android optimization. This does not mean VPN permission is missing.";
            d["Телефон не сообщил состояние ограничений батареи."] = "The phone did not report its battery restrictions.";
            d["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "This phone has no available shortcut to battery settings. Check Battery in system settings; a separate background permission may not exist.";
            d["Разрешение VPN уже выдано."] = "VPN permission is already granted.";
            d["Сначала подтвердите системный запрос VPN."] = "First approve the Android VPN prompt.";
            d["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi and POCO may have a separate setting: Settings → Apps → Permissions → Background autostart. Some versions place it directly under Apps. JALMELIO cannot read this setting.";
            d["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Unlock the phone once after reboot. A saved JALMELIO sign-in is needed to connect. Camera and notification permissions are separate from battery settings.";
            d["Проверка автозапуска"] = "Autostart check";
            d["Разрешить VPN"] = "Allow VPN";
            d["Настройки питания"] = "Battery settings";
            d["Автозапуск телефона"] = "Phone autostart";
            d["Доступны Нидерланды, Япония и Россия"] = "Netherlands, Japan and Russia available";
            d["Сервер в Амстердаме"] = "Server in Amsterdam";
            d["Российский IP"] = "Russian IP";
            d["Проверить автозапуск"] = "Check autostart";
            d["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Autostart is saved. Approve VPN permission using the button below.";
            d["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "Autostart is on after reboot and the first unlock. Internet and a saved sign-in are required. If VPN does not start, check the settings below.";
            d["Отключите VPN, чтобы выбрать другую страну."] = "Disconnect VPN to choose another country.";
            d["Не удалось открыть разрешение VPN."] = "Could not open the VPN permission prompt.";
            d["Не удалось открыть ссылку. Установите браузер."] = "Could not open the link. Install a browser.";
            d["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android refused to start the VPN service. Open “Check autostart” in JALMELIO settings.";
            d["Настройки VPN"] = "VPN settings";
            d["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Server connection failed. Check your internet and try again.";
            d["Войдите в аккаунт заново."] = "Sign in to your account again.";
            d["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "The operation failed. Try again or open error diagnostics.";
            d["Сохранённый профиль недоступен. Подключитесь вручную."] = "The saved profile is not available. Connect manually.";
            d["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "Autostart timed out waiting for internet. Open the app and tap “Connect”.";
            d["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "The autostart profile is unavailable. Open the app and connect manually.";
            d["Недоступно защищённое хранилище."] = "Secure storage unavailable.";
            d["Сначала подключитесь из приложения."] = "First, connect from the app.";
            d["Ключ автозапуска недоступен."] = "The autostart key is not available.";
            d["Некорректные параметры начального обмена VPN."] = "Invalid VPN handshake parameters.";
            d["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "There is no VPN permission. Enable autostart in the application and confirm the Android request.";
            d["Вход отменён или время ожидания истекло."] = "Login canceled or timeout expired.";
            d["Некорректный ответ сервера входа."] = "Incorrect response from the login server.";
            d["Сервер не подтвердил аккаунт."] = "The server did not confirm the account.";
            d["Неверный QR-код входа."] = "Invalid login QR code.";
            d["Не удалось подготовить вход."] = "Could not prepare account sign-in.";
            d["Вход отменён."] = "Login cancelled.";
            d["Слишком много попыток входа. Попробуйте позже."] = "Too many login attempts. Please try again later.";
            d["Вход пока недоступен. Попробуйте снова."] = "Login is not yet available. Try again.";
            d["Некорректный ответ сервера."] = "Invalid server response.";
            d["Некорректный номер профиля."] = "Invalid profile number.";
            d["Профиль должен находиться в защищённом хранилище приложения."] = "The profile must be located in the application's secure storage.";
            d["Ожидается один личный VPN-профиль."] = "One personal VPN profile is expected.";
            d["Некорректные правила профиля."] = "Incorrect profile rules.";
            d["Неподдерживаемый формат правил."] = "Unsupported rules format.";
            d["Слишком большой набор правил."] = "Too many rules.";
            d["Некорректное правило маршрутизации."] = "Invalid routing rule.";
            d["Не удалось подготовить VPN."] = "Failed to prepare VPN.";
            d["Некорректное хранилище VPN."] = "Incorrect VPN storage.";
            d["Не удалось подготовить правила VPN."] = "Failed to prepare VPN rules.";
            d["Профиль не совместим с TORNELIX."] = "The profile is not compatible with TORNELIX.";
            d["Некорректный адрес VPN-профиля."] = "Incorrect VPN profile address.";
            d["Некорректный ключ VPN-профиля."] = "Incorrect VPN profile key.";
            d["Некорректные параметры AmneziaWG."] = "AmneziaWG parameters are incorrect.";
            d["Некорректные числовые параметры VPN."] = "Incorrect VPN numeric parameters.";
            d["Параметры VPN вне допустимого диапазона."] = "VPN settings are out of range.";
            d["Ссылка правил должна принадлежать TORNELIX."] = "The rules link must belong to TORNELIX.";
            d["Правила относятся к другому профилю. Обновите список."] = "The rules apply to a different profile. Update the list.";
            d["Файл слишком большой."] = "The file is too large.";
            d["США"] = "USA";
            // Each of these keys starts with an escaped newline and ends with a colon and a space,
            // so each begins a new line as a labelled field. With "\nЭтап: " followed by a stage
            // name, the English reads "\nStage: " followed by that name.
            d["\nЭтап: "] = "\nStage: ";
            d["\nСеть: "] = "\nNetwork: ";
            d["\nИнтерфейс подтверждён: "] = "\nInterface confirmed: ";
            d["\nПроверка сервера: "] = "\nServer check: ";
            d["\nПопыток: "] = "\nAttempts: ";
            d["\nHTTP проверки: "] = "\nHTTP checks: ";
            d["\nПрошло мс: "] = "\nElapsed ms: ";
            d["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "The VPN server has not confirmed the connection yet. Reconnect in a few seconds.";
            // The key begins with two escaped newlines, leaving a blank line before the heading.
            // The value keeps both, and a lookup without them misses.
            d["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nError details (private values hidden):";
            d["\nВ журнале нет распознанных строк ошибок."] = "\nThere are no recognized error lines in the log.";
            // The key ends with one escaped newline, so it matches only the heading text that
            // carries that line break. The value also ends with one.
            d["TORNELIX · диагностика запуска\n"] = "TORNELIX startup diagnostics\n";
            // These label keys end with a colon and a space, while "\nКоды: " also begins with a
            // newline. The leading and trailing whitespace must be looked up exactly.
            d["Приложение: "] = "Application: ";
            d["Устройство: "] = "Device: ";
            d["Процесс: "] = "Process: ";
            d["\nКоды: "] = "\nCodes: ";
            d["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · test. Connection with individual routes is not yet available: your exceptions should be preserved. The working application is installed separately.";
            d["Включён другой VPN"] = "Another VPN is enabled";
            d["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Disconnect the other VPN and reconnect to JALMELIO. Concurrent operation may disrupt routing. Android doesn't tell us the name of the app; you can view it in the VPN settings.";
            d["Откройте настройки VPN на устройстве."] = "Open the VPN settings on your device.";
            // This whole multi-paragraph text, including every \n\n paragraph break, is one key.
            // Changing a single character anywhere in the source wording makes the lookup miss,
            // and the entire English value is then unused.
            d["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Account and connection to your VPN server.\n\nEngine Mihomo 1.19.30. © 2026 JALMELIO project participants - own code. The application and engine are distributed under GPL-3.0. Third party components retain the copyrights and licenses of their authors. The JALMELIO name and logo do not provide rights of representation on behalf of the service. Sources and component information are available on the official download page.\n\nThe application does not send analytics. Login details and configuration are stored in a secure area of \u200B\u200BAndroid. Cloud backup is disabled.\n\nBeta requires verification on your device.";
            d["Не удалось подготовить обновление маршрутов."] = "Failed to prepare route update.";
            d["Android не разрешил обновить маршруты VPN."] = "Android did not allow updating VPN routes.";
            d["Не удалось применить маршруты VPN."] = "Failed to apply VPN routes.";
            d["Подключение завершено сервером. Войдите снова."] = "The server ended the connection. Sign in again.";
            d["Подключение уже завершено."] = "The connection has already ended.";
            d["Сервер вернул профиль другого подключения."] = "The server returned the profile of another connection.";
            d["Проверьте код подтверждения."] = "Check the verification code.";
            d["Некорректный ответ входа."] = "Invalid login response.";
            d["Сеть потеряна. Ожидаем интернет…"] = "Network lost. Waiting for internet…";
            d["AmneziaWG недоступен для этого устройства."] = "AmneziaWG is not available for this device.";
            d["Время подключения истекло."] = "Connection timed out.";
            d["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG has not confirmed the data exchange. Check the Internet.";
            d["Для продления откройте приложение и выберите «Тариф и оплата»."] = "To renew, open the app and select “Plan and payment”.";
            d["Не удалось выбрать сеть для VPN."] = "Failed to select network for VPN.";
            // This key and the next differ only in "приложение" versus the app name. Both stay as
            // separate entries, and each returns its own English sentence.
            d["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "For safe autorun, install the application in the protected Program Files folder.";
            d["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "For safe autorun, install TORNELIX in the protected Program Files folder.";
            d["Файл приложения недоступен."] = "The application file is not available.";
            d["Автозапуск из папки-ссылки недоступен."] = "Autostart from a linked folder is unavailable.";
            d["Планировщик Windows не ответил."] = "Windows Scheduler did not respond.";
            d["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "The autorun task name is already occupied by another setting. Changes have not been made.";
            d["Не удалось включить автозапуск в планировщике Windows."] = "Failed to enable autorun in Windows Scheduler.";
            d["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "Auto-connection is disabled, but the auto-start task could not be deleted.";
            // The two TLS messages, and the two HTTPS-check messages near them, each exist in two
            // wordings. Every wording is its own key and has its own value.
            d["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS requires TLS 1.2. Install Windows updates and .NET Framework 4.8.";
            d["Запрос слишком большой."] = "The request is too big.";
            d["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "Failed to check HTTPS. Check the date, Windows and .NET Framework updates.";
            d["Сервер не ответил. Проверьте интернет и повторите попытку."] = "The server did not respond. Check your internet and try again.";
            d["Соединение с сервером прервалось. Повторите попытку."] = "The connection to the server has been interrupted. Please try again.";
            d["Клиент закрыт."] = "The client is closed.";
            d["Сеанс изменился."] = "The session has changed.";
            d["Сеанс закончился. Войдите заново."] = "The session is over. Sign in again.";
            d["Сервер отклонил запрос. Повторите попытку."] = "The server rejected the request. Please try again.";
            d["Не удалось загрузить форму входа. Повторите попытку."] = "Failed to load login form. Please try again.";
            d["Проверьте проверочный код."] = "Check the verification code.";
            d["Неверный логин или пароль."] = "Incorrect username or password.";
            d["Включён Caps Lock"] = "Caps Lock is on";
            d["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "The report is never sent automatically. Copy it and send it to support. The report contains no passwords or keys.";
            d["Действует ещё"] = "Valid for";
            d["Проверьте раскладку и Caps Lock"] = "Check the keyboard layout and Caps Lock";
            d["Сервер вернул другой аккаунт. Войдите заново."] = "The server returned another account. Sign in again.";
            d["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Login canceled or timeout expired. Try again.";
            d["Не удалось определить установку приложения."] = "The application installation could not be determined.";
            d["Некорректное имя устройства."] = "Invalid device name.";
            d["Проверьте домен и правило для сайта."] = "Check the domain and site rules.";
            d["Укажите домен сайта, а не IP-адрес."] = "Specify the site domain, not the IP address.";
            d["Введите хотя бы два символа названия или домена."] = "Enter at least two characters of a name or domain.";
            d["Отчёт пуст или превышает допустимый размер."] = "The report is empty or exceeds the allowed size.";
            d["Доступ пока не готов к подключению."] = "Your VPN connection is not ready yet.";
            d["Германия"] = "Germany";
            d["Нет контрольной суммы VPN-движка."] = "There is no VPN engine checksum.";
            d["VPN-движок повреждён. Переустановите приложение."] = "The VPN engine is damaged. Reinstall the application.";
            d["Подключение уже выполняется."] = "The connection is already in progress.";
            d["Проверка VPN-профиля заняла слишком много времени."] = "Verifying the VPN profile took too long.";
            // The upper-case code before the colon is copied unchanged into the value, so the
            // English text carries the same code as the Russian one. Only the text after the colon
            // is translated.
            d["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: The VPN profile failed verification.";
            d["Не удалось создать защиту процесса VPN."] = "Failed to create VPN process protection.";
            d["Не удалось настроить завершение VPN."] = "Failed to configure VPN termination.";
            d["Не удалось привязать VPN к приложению."] = "Failed to bind VPN to application.";
            d["VPN-движок завершился при запуске."] = "The VPN engine exited on startup.";
            d["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "The VPN is running, but the server is not responding yet. Reconnect.";
            // Both keys are fragments with trailing spaces. The first ends with a middle dot, and
            // the second begins with a semicolon. With an architecture name such as x64 after the
            // second, the English reads "; architecture: x64".
            d["TORNELIX для Windows · "] = "TORNELIX for Windows · ";
            d["; архитектура: "] = "; architecture: ";
            d["Ошибка: "] = "Error: ";
            d["Слишком большой ответ движка."] = "Engine response is too big.";
            // As with CONFIG_PARSE_FAILED, the code TUN_START_FAILED is kept unchanged at the
            // start of the value, and only the explanation after it is translated.
            d["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows did not enable the VPN network adapter. Run the application with administrator rights and check the diagnostics.";
            d["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS requires TLS 1.2. Update Windows and .NET Framework.";
            d["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "Could not verify HTTPS. Check the date and Windows updates.";
            d["Не удалось загрузить форму входа. Попробуйте снова."] = "Could not load the sign-in form. Try again.";
            d["Проверьте домен сайта и правило маршрутизации."] = "Check the site domain and routing rule.";
            d["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "The server returned incorrect data. Please update the app or try again later.";
            d["Режим нового транспорта не выбран."] = "The new transport mode is not selected.";
            d["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "Changing the rules of the new transport will be available after checking the routing.";
            d["Этот режим ещё не поддерживается новым транспортом."] = "This mode is not yet supported by the new transport.";
            d["Хранилище приложения не должно быть ссылкой."] = "The app storage folder must not be a symbolic link.";
            // Last assignment. An entry added after the return statement would never run, so new
            // entries must go before it.
            d["Некорректная сохранённая сессия."] = "Invalid saved session.";
            // Hands the caller the only reference to the dictionary built above. Nothing in this
            // class keeps it, so each call returns a separate table.
            return d;
        }
    }
}
