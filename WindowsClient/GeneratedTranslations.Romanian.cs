/*
 * Builds the Romanian lookup table for the client's interface texts. make_ro fills a new
 * Dictionary<string, string> whose keys are Russian source strings and whose values are the
 * Romanian texts to show in their place. The method takes no input and keeps no state between
 * calls, so each call builds and returns a separate dictionary. Because make_ro is private, only
 * members of the GeneratedTranslations partial class can call it. Lookups on the result match only
 * the exact text of a key, so a key must copy the Russian source character for character,
 * including punctuation, spaces, line breaks and the single ellipsis character.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// Has no parameters and no branches, so its contents depend only on the literals below and
        /// are identical on every call. The entries are independent of one another, and reordering
        /// the lines changes nothing unless two lines share a key. To add a text, add one more
        /// assignment before the return. If a key differs from the Russian source in spacing or
        /// punctuation, an exact lookup of the source text will not find it.
        /// </summary>
        private static Dictionary<string, string> make_ro()
        {
            // Created with the default string comparer, which compares ordinally and
            // case-sensitively, so "Умный фильтр" and "умный фильтр" are two different keys, and
            // both appear in this table. No initial capacity is passed, so the dictionary resizes
            // itself as the 831 assignments run. Its final Count is the number of distinct keys
            // among them.
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Every entry uses indexer assignment, not Add. If a key appeared twice, the later
            // line would replace the earlier value instead of throwing ArgumentException. This key
            // ends in the single ellipsis character "…", not three periods, so a source string
            // typed with "..." would not match it.
            d["Нет интернета. Ожидаем сеть…"] = "Fără internet. Se așteaptă rețeaua…";
            // Differs from the previous key only in its second sentence. Each wording of the
            // offline message is a separate key with its own Romanian value, and both values keep
            // the trailing ellipsis character.
            d["Нет интернета. Подключимся, когда появится сеть…"] = "Fără internet. Ne conectăm când revine rețeaua…";
            d["Сеть восстановлена. Восстанавливаем VPN…"] = "Rețeaua a revenit. Se reconectează VPN…";
            // This key and the two after it share the opening word "Восстанавливаем" but are
            // separate entries. A shared prefix gives no fallback, so the same opening word
            // followed by any other ending finds none of the three.
            d["Восстанавливаем защищённое подключение…"] = "Se restabilește conexiunea securizată…";
            d["Восстанавливаем подключение…"] = "Se restabilește conexiunea…";
            d["Восстанавливаем VPN…"] = "Se reconectează VPN…";
            d["Не удалось проверить время сервера. Повторите подключение."] = "Ora serverului nu a putut fi verificată. Reconectează-te.";
            d["Управление"] = "Administrare";
            d["Ошибки и диагностика"] = "Erori și diagnosticare";
            // A whole multi-clause sentence is a single key. Editing any part of the Russian, even
            // one comma, produces a string that is not in this table, so the key and its Romanian
            // value have to be changed together.
            d["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Evenimentele conexiunii sunt trimise automat: etapă, cod de eroare și versiune. Fără chei sau istoric de navigare.";
            d["Япония"] = "Japonia";
            d["Страна подключения"] = "Țara serverului";
            // A finished, composed label stored as its own entry. It is separate from the bare
            // "Страна подключения" above and from the fragment "Страна подключения: " with a colon
            // and trailing space further down. The three keys never stand in for one another: only
            // the exact full string, or the exact fragment, matches.
            d["Страна подключения: Япония. Выбрать страну"] = "Țara serverului: Japonia. Alege țara";
            // Whole "country — not yet available" strings are stored complete here and on the next
            // line. The bare suffix " — недоступно" is a separate key further down, so a country
            // name joined with that suffix would read, for example, "Germania" + " —
            // indisponibil".
            d["США — пока недоступно"] = "SUA — indisponibil";
            d["Германия — пока недоступно"] = "Germania — indisponibil";
            d["Проверка задержки через VPN, не игровой пинг"] = "Latență prin VPN, nu ping-ul jocului";
            d["Игровые сервисы"] = "Servicii de jocuri";
            d["Российские сайты"] = "Site-uri rusești";
            d["Остальной интернет"] = "Restul traficului internet";
            // The key keeps its trailing " · " separator and the value ends with the same three
            // characters. Anything placed directly after this piece therefore stays separated by a
            // middle dot with one space on each side, e.g. "VPN personal · " followed by a name.
            d["Личный VPN · "] = "VPN personal · ";
            d["Обновить доступы"] = "Actualizează accesul";
            d["Дождитесь текущего обновления."] = "Așteaptă finalizarea actualizării.";
            d["Закройте открытое окно, затем обновите страницу."] = "Închide dialogul, apoi actualizează pagina.";
            d["В кабинете уже выполняется действие. Повторите после его завершения."] = "O acțiune este în curs în cont. Reîncearcă după finalizare.";
            d["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "Actualizarea durează prea mult. Verifică internetul; modificările nesalvate au fost păstrate.";
            d["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Contul nu a putut fi actualizat. Modificările nesalvate au fost păstrate.";
            d["Перезагрузить страницу?"] = "Reîncarci pagina?";
            d["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Această pagină nu păstrează ciornele la actualizare. Datele introduse se pot pierde.";
            d["Оставить страницу"] = "Rămâi pe pagină";
            d["Перезагрузить"] = "Reîncarcă";
            d["Страница не ответила. Проверьте интернет."] = "Pagina nu a răspuns. Verifică internetul.";
            d["Настройки"] = "Setări";
            // The short "Кабинет" maps to "Cont". Other keys that contain the same Russian word,
            // such as "Открыть кабинет" or "В кабинет", are separate entries with their own
            // wording. A lookup of one never borrows from another.
            d["Кабинет"] = "Cont";
            d["Не удалось сохранить устройство."] = "Dispozitivul nu a putut fi salvat.";
            d["Умный фильтр"] = "Filtru inteligent";
            d["Все сайты напрямую"] = "Toate site-urile direct";
            d["Весь интернет"] = "Tot traficul internet";
            d["Свои правила"] = "Reguli personalizate";
            d["Подключение"] = "Conexiune";
            d["Не подключён"] = "Neconectat";
            // This entry, the later "Войти" and "Войти в аккаунт" entries are distinct keys that
            // all map to the same value "Autentificare". Many keys may share one value; only the
            // keys must be unique.
            d["Войти в кабинет"] = "Autentificare";
            d["Диагностика ошибки"] = "Diagnosticarea erorilor";
            d["Умный фильтр по умолчанию"] = "Filtru inteligent implicit";
            d["Пульт: стрелки для выбора · OK для действия"] = "Telecomandă: săgeți pentru selectare · OK pentru confirmare";
            d["Телевизор в вашем аккаунте"] = "Televizorul din contul tău";
            d["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Folosește același utilizator ca pe telefon. La conectare se alege automat un loc liber.";
            d["Поделиться VPN"] = "Distribuie VPN";
            // Ends with a colon and a space, and the value keeps both. If a link or other text is
            // appended directly, the Romanian line reads "…aplicație și conexiune: " followed by
            // that text, with no extra spacing needed.
            d["TORNELIX — приложение и подключение: "] = "TORNELIX — aplicație și conexiune: ";
            d["Скопировать"] = "Copiază";
            d["Общая ссылка скопирована"] = "Link public copiat";
            d["Закрыть"] = "Închide";
            d["Продлить доступ"] = "Reînnoiește accesul";
            d["Проверяем срок…"] = "Se verifică accesul…";
            // A sentence fragment ending in a preposition and a space. The value ends with "prin "
            // and the same trailing space, so a contact or service name appended to it stays
            // separated by exactly one space.
            d["Связаться с владельцем для оплаты в "] = "Contactează proprietarul pentru a plăti prin ";
            d["Владелец ещё не указал этот контакт."] = "Proprietarul nu a adăugat încă acest contact.";
            d["Не удалось открыть ссылку. Установите приложение или браузер."] = "Linkul nu a putut fi deschis. Instalează aplicația sau un browser.";
            d["Срок не получен"] = "Durata accesului nu este disponibilă";
            d["Без ограничения"] = "Nelimitat";
            d["Срок доступа закончился. Выберите срок и оплатите продление."] = "Accesul a expirat. Alege perioada și plătește reînnoirea.";
            d["Скоро VPN отключится. Продлите доступ."] = "VPN se va deconecta curând. Reînnoiește accesul.";
            d["Срок скоро завершится. Продлите доступ."] = "Accesul expiră curând. Reînnoiește-l.";
            d["Срок завершился. Уточните продление у владельца."] = "Accesul a expirat. Contactează proprietarul pentru reînnoire.";
            d["Контакты для продления пока не указаны."] = "Contactele pentru reînnoire nu sunt încă adăugate.";
            d["Продлить доступ сейчас"] = "Reînnoiește accesul acum";
            d["Проверяем устройства…"] = "Se verifică dispozitivele…";
            d["Мои устройства"] = "Dispozitivele mele";
            d["Управляйте подключениями своих устройств"] = "Gestionează conexiunile dispozitivelor";
            // The Russian guillemets around "В сети" are part of the key and must appear exactly
            // as written. The value uses Romanian low-high quotes and the word "Online", the same
            // word the "В сети" entry maps to, so the explanation matches the status label it
            // describes.
            d["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "Un loc este alocat cât timp ești conectat și eliberat la deconectare. „Online” înseamnă conectare recentă.";
            d["Открыть кабинет"] = "Deschide contul";
            d["Загружаем список…"] = "Se încarcă dispozitivele…";
            d["Не удалось получить список. Обновите данные при доступном интернете."] = "Lista nu a putut fi încărcată. Actualizează când ai internet.";
            d["Свободное место"] = "Loc liber";
            d["Без названия"] = "Fără nume";
            d["Это устройство"] = "Acest dispozitiv";
            d["Свободно"] = "Disponibil";
            d["Недоступно для подключения"] = "Indisponibil pentru conectare";
            d["Занято"] = "Ocupat";
            d["Статус неизвестен"] = "Stare necunoscută";
            d["Подготавливается"] = "Se pregătește";
            d["Активность неизвестна"] = "Activitate necunoscută";
            d["В сети"] = "Online";
            d["Ещё не подключался"] = "Nu s-a conectat încă";
            d["Нет недавней активности"] = "Fără activitate recentă";
            d["Ожидаем обновление данных"] = "Se așteaptă date actualizate";
            d["Нет свежих данных о подключённых устройствах."] = "Nu există date recente despre dispozitivele conectate.";
            d["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Nu sunt dispozitive conectate. Starea se actualizează automat după conectare.";
            d["Аккаунт изменился."] = "Contul s-a schimbat.";
            d["Не удалось запустить VPN. Повторите подключение."] = "VPN nu a putut porni. Reconectează-te.";
            d["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "Permisiunea VPN nu a fost acordată. O poți acorda la următoarea conectare.";
            d["VPN подключён"] = "VPN conectat";
            d["Подключаем…"] = "Se conectează…";
            d["Срок доступа истёк"] = "Acces expirat";
            d["Не удалось подключиться"] = "Conectarea nu a reușit";
            // "Отменить" here and "Отмена" further down are different keys that both map to
            // "Anulează". Changing one leaves the other untouched.
            d["Отменить"] = "Anulează";
            d["Отчёта об ошибке пока нет."] = "Încă nu există raport de eroare.";
            d["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "Raportul va fi trimis în contul proprietarului TORNELIX. Cheile și datele de autentificare sunt ascunse.";
            d["Отчёт об ошибке"] = "Raport de eroare";
            d["TORNELIX · диагностика"] = "TORNELIX · diagnosticare";
            d["Отчёт скопирован."] = "Raport copiat.";
            d["Отправить"] = "Trimite";
            d["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Pentru trimitere, redeschide raportul în cont. Îl poți și copia.";
            d["Отправляем отчёт…"] = "Se trimite raportul…";
            // This key, the next one and the later "…Обновите вход в кабинет." all map to the same
            // Romanian sentence. The Russian variants differ only in their second clause, while
            // the Romanian collapses them into a single message.
            d["Аккаунт изменился. Войдите заново."] = "Contul s-a schimbat. Autentifică-te din nou.";
            d["Аккаунт изменился. Обновите вход."] = "Contul s-a schimbat. Autentifică-te din nou.";
            // The key has no trailing space but the value ends with one. Suppose a report number
            // follows directly and the next fragment is appended: "Raport nr. " + "42" + " primit.
            // …" then reads correctly in Romanian, while the Russian form, with no space after
            // "№", gives "Отчёт №42 получен…".
            d["Отчёт №"] = "Raport nr. ";
            // Starts with a space so it can follow a number directly, and the Romanian value
            // starts with one too. The section name inside the quotes is translated in place as
            // „Contact și rapoarte”, so the Russian section name is not kept here.
            d[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " primit. Proprietarul îl găsește în „Contact și rapoarte”.";
            d["Отправлено"] = "Trimis";
            d["Не удалось отправить. Повторите или скопируйте отчёт."] = "Trimiterea a eșuat. Reîncearcă sau copiază raportul.";
            d["Найти сайт"] = "Găsește un site";
            d["Подключитесь один раз, чтобы загрузить правила."] = "Conectează-te o dată pentru a încărca regulile.";
            d["Открыть VPN"] = "Deschide VPN";
            d["Что идёт через VPN"] = "Ce trece prin VPN";
            d["Не удалось прочитать правила. Обновите данные."] = "Regulile nu au putut fi citite. Actualizează datele.";
            d["Выбрать сайты"] = "Alege site-urile";
            d["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Alege modul de conectare. Modificările se salvează în cont.";
            d["Галочка — через VPN. Без галочки — обычный интернет."] = "Bifat: prin VPN. Nebifat: internet direct.";
            d["Отдельные сайты · "] = "Site-uri individuale · ";
            d["Через VPN"] = "Prin VPN";
            d["Напрямую"] = "Direct";
            d["Сохранить правила"] = "Salvează regulile";
            // Ends with "для " and a trailing space. The value ends with "pentru " so that a name
            // placed after either form keeps a single separating space.
            d["Настройки сохранятся только для "] = "Setările vor fi salvate doar pentru ";
            // Begins with a period and a space, so it closes a sentence opened by the fragment
            // above. With a device name D between them, the Romanian reads "Setările vor fi
            // salvate doar pentru " + D + ". Dacă VPN este conectat, …". Key and value must both
            // keep the leading period and space.
            d[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Dacă VPN este conectat, lista se actualizează automat în aproximativ un minut.";
            d["Правила сохранены"] = "Reguli salvate";
            d["Правила уже изменились"] = "Regulile s-au schimbat";
            d["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "S-au salvat setări noi în altă fereastră. Le încarci? Ciorna actuală va fi înlocuită.";
            d["Оставить черновик"] = "Păstrează ciorna";
            // "Перечитать" and "Перезагрузить" are different Russian words that both map to
            // "Reîncarcă". Both keys must stay separate because each source text is looked up on
            // its own.
            d["Перечитать"] = "Reîncarcă";
            d["Проверьте настройки и повторите."] = "Verifică setările și încearcă din nou.";
            d["Автозапуск VPN"] = "Pornește VPN automat";
            d["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Pornirea automată nu a putut fi salvată. Reîncearcă.";
            d["Настройка сохранена. Подключите VPN для её применения."] = "Setare salvată. Conectează VPN pentru aplicare.";
            d["Включать VPN после перезагрузки устройства."] = "Pornește VPN după repornirea dispozitivului.";
            d["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "După repornire și deblocare se alocă o conexiune din grupul comun. Poate fi necesară permisiunea de pornire în fundal.";
            d["Подключите VPN один раз для подготовки автозапуска."] = "Conectează VPN o dată pentru a pregăti pornirea automată.";
            // The leading space and middle dot belong to the key, and the value mirrors them. A
            // suffix appended to a site name therefore keeps a space before the dot, e.g.
            // "steam.com" + " · exact".
            d[" · точно"] = " · exact";
            d["Удалить правило "] = "Șterge regula ";
            // The figure 200 is written into the text of this key and of the similar "Можно
            // добавить до 200 сайтов." entry. It is only text and limits nothing. If the number
            // changes in the Russian wording, that becomes a new key, and this entry with its
            // Romanian "200" has to be updated along with it.
            d["Можно добавить не больше 200 сайтов."] = "Poți adăuga până la 200 de site-uri.";
            d["Этот сайт уже добавлен."] = "Acest site este deja adăugat.";
            d["Введите домен сайта, например steam.com."] = "Introdu domeniul site-ului, de exemplu steam.com.";
            d["Профиль"] = "Profil";
            d["Клиенты и оплаты"] = "Clienți și plăți";
            d["Тариф и оплата"] = "Abonament și plată";
            d["Версии и обновления"] = "Versiuni și actualizări";
            d["О приложении"] = "Despre aplicație";
            d["Установлена версия "] = "Versiune instalată ";
            d["Выйти из аккаунта"] = "Ieși din cont";
            d["Связаться / продлить"] = "Contact / reînnoire";
            d["Выйти из аккаунта?"] = "Ieși din cont?";
            d["VPN на этом устройстве будет отключён."] = "VPN se va deconecta pe acest dispozitiv.";
            d["Отмена"] = "Anulează";
            d["Выйти"] = "Deconectare";
            // The \n\n at the end are two line-feed characters inside the key. A source string
            // ending in \r\n pairs would not match it. The value ends with the same two line
            // feeds, so the address placed after it begins after a blank line.
            d["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Deschide această adresă pe telefon sau calculator:\n\n";
            d["Понятно"] = "Am înțeles";
            d["Мои контакты"] = "Datele mele de contact";
            // Like the previous key, this one ends in two line feeds. The Romanian value keeps
            // them, so whatever address follows still lands after a blank line in the translated
            // message.
            d["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Această secțiune se completează mai ușor pe telefon sau calculator. Intră în același cont:\n\n";
            d["Ваш аккаунт · "] = "Contul tău · ";
            d["VPN на телевизоре будет отключён."] = "VPN se va deconecta pe acest televizor.";
            d["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Introdu aceleași date de autentificare ca pe telefon.";
            d["Логин"] = "Nume de utilizator";
            d["Пароль"] = "Parolă";
            d["Войти"] = "Autentificare";
            d["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Pentru un cont nou, cere o invitație proprietarului și înregistrează-te pe telefon.";
            d["Введите логин и пароль."] = "Introdu numele de utilizator și parola.";
            d["Входим…"] = "Autentificare în curs…";
            d["Назад к настройкам"] = "Înapoi la setări";
            d["Поиск сайтов"] = "Căutare site-uri";
            d["Например, YouTube или Steam"] = "De exemplu, YouTube sau Steam";
            d["Найти"] = "Caută";
            // The 2 and 100 describe an input length range only as words; nothing in this table
            // enforces them. A different range in the Russian source would be a different key, and
            // both numbers in the Romanian value would need the same change.
            d["Введите от 2 до 100 символов."] = "Introdu între 2 și 100 de caractere.";
            d["Ищем…"] = "Se caută…";
            d["Ничего не найдено."] = "Niciun rezultat.";
            d["Выберите сайт, чтобы добавить правило."] = "Selectează un site pentru a adăuga o regulă.";
            d["Сначала подключитесь один раз, чтобы получить доступ."] = "Conectează-te mai întâi o dată pentru a obține acces.";
            d["Можно добавить до 200 сайтов."] = "Poți adăuga până la 200 de site-uri.";
            d["Этот сайт уже есть в правилах."] = "Acest site este deja în reguli.";
            d["Сайт добавлен. Нажмите «Сохранить правила»."] = "Site adăugat. Selectează „Salvează regulile”.";
            d["Не удалось добавить сайт."] = "Site-ul nu a putut fi adăugat.";
            d["Назад"] = "Înapoi";
            d["Назад в кабинете"] = "Înapoi în cont";
            d["Личный кабинет"] = "Contul meu";
            d["Не удалось проверить защищённое соединение с кабинетом."] = "Conexiunea securizată cu contul nu a putut fi verificată.";
            d["Не удалось обновить страницу. Проверьте интернет."] = "Pagina nu a putut fi actualizată. Verifică internetul.";
            d["Для подключения откройте вкладку «VPN»."] = "Deschide fila VPN pentru conectare.";
            d["Дождитесь подготовки подключения."] = "Așteaptă pregătirea conexiunii.";
            d["Есть несохранённые правила"] = "Reguli nesalvate";
            d["Оставить изменения и перейти?"] = "Renunți la modificări și continui?";
            d["Остаться"] = "Rămâi";
            d["Перейти"] = "Continuă";
            d["Не удалось выполнить действие."] = "Acțiunea nu a putut fi finalizată.";
            d["Исходники"] = "Cod sursă";
            d["Лицензия"] = "Licență";
            d["Лицензия включена в исходники приложения."] = "Licența este inclusă în codul sursă al aplicației.";
            // Lowercase key and lowercase value. A capitalised "Не определена" would not match
            // this entry under the ordinal, case-sensitive comparer.
            d["не определена"] = "necunoscută";
            d["Обновляем…"] = "Se actualizează…";
            d["Отпустите, чтобы обновить"] = "Eliberează pentru actualizare";
            d["Потяните, чтобы обновить"] = "Trage pentru actualizare";
            d["Введите логин и пароль своего кабинета."] = "Introdu numele de utilizator și parola.";
            d["Не удалось открыть вход. Проверьте интернет."] = "Autentificarea nu a putut fi deschisă. Verifică internetul.";
            d["Не удалось подготовить защищённый вход."] = "Autentificarea securizată nu a putut fi pregătită.";
            d["Слишком много попыток. Подождите перед повторным входом."] = "Prea multe încercări. Așteaptă înainte de a te autentifica din nou.";
            d["Проверьте логин и пароль."] = "Verifică numele de utilizator și parola.";
            d["Вход пока недоступен. Попробуйте позже."] = "Autentificarea nu este disponibilă. Încearcă mai târziu.";
            d["Сервер не подтвердил вход."] = "Serverul nu a confirmat autentificarea.";
            d["Недопустимый адрес запроса."] = "Adresă de cerere nevalidă.";
            d["Аккаунт изменился. Обновите вход в кабинет."] = "Contul s-a schimbat. Autentifică-te din nou.";
            d["Обновите вход в кабинет."] = "Autentifică-te din nou.";
            d["Слишком большой список настроек."] = "Lista de setări este prea mare.";
            d["Слишком большой ответ сервера."] = "Răspunsul serverului este prea mare.";
            d["Войдите в свой кабинет."] = "Autentifică-te în cont.";
            d["Сервер недоступен. Попробуйте ещё раз."] = "Server indisponibil. Reîncearcă.";
            d["VPN выключен"] = "VPN oprit";
            d["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android nu a permis pornirea automată. Deschide aplicația și conectează-te manual.";
            d["VPN-подключение"] = "Conexiune VPN";
            d["Срок доступа и продление"] = "Durata accesului și reînnoire";
            d["Подключаем VPN…"] = "Se conectează VPN…";
            d["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android nu a permis pornirea serviciului VPN. Verifică permisiunile aplicației.";
            d["Подготавливаем защищённое подключение…"] = "Se pregătește conexiunea securizată…";
            d["Сервер готовит подключение. Попробуйте снова чуть позже."] = "Serverul pregătește conexiunea. Încearcă în scurt timp.";
            d["Сейчас нет свободного подключения. Попробуйте позже."] = "Nu există conexiune liberă acum. Încearcă mai târziu.";
            d["Время подключения истекло. Подключитесь снова."] = "Conexiunea a expirat. Reconectează-te.";
            d["Подключение отменено"] = "Conexiune anulată";
            d["Сначала разрешите VPN-подключение в запросе Android."] = "Permite mai întâi conexiunea VPN în solicitarea Android.";
            d["Android не разрешил создать VPN-интерфейс."] = "Android nu a permis crearea interfeței VPN.";
            d["В этой сборке отсутствует VPN-движок для устройства."] = "Această versiune nu include un motor VPN pentru acest dispozitiv.";
            d["Проверяем соединение с VPN-сервером…"] = "Se verifică conexiunea la serverul VPN…";
            d["Связь с сервером доступа потеряна. Подключитесь снова."] = "Conexiunea cu serverul de acces s-a pierdut. Reconectează-te.";
            d["Подключение завершено. Войдите и подключитесь снова."] = "Conexiunea s-a încheiat. Autentifică-te și reconectează-te.";
            d["VPN-движок остановился. Подключитесь повторно."] = "Motorul VPN s-a oprit. Reconectează-te.";
            d["Доступ больше недействителен. Обновите кабинет."] = "Accesul nu mai este valid. Actualizează contul.";
            d["Автозапуск не завершился за отведённое время."] = "Pornirea automată a expirat.";
            d["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Pornirea automată a expirat. Deschide aplicația și conectează-te manual.";
            d["Автозапуск отменён"] = "Pornire automată anulată";
            d["Не удалось запустить VPN. Обновите приложение и профиль."] = "VPN nu a putut porni. Actualizează aplicația și profilul.";
            d["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Acces expirat. Deschide „Plan și plată” pentru reînnoire.";
            d["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Durata accesului nu a putut fi verificată. Verifică internetul și reconectează-te.";
            d["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Acces expirat. Selectează „Plătește accesul”.";
            d["Откройте приложение и нажмите «Оплатить доступ»."] = "Deschide aplicația și selectează „Plătește accesul”.";
            // First half of a countdown split around a number. "Доступ заканчивается через " + 5 +
            // " мин." corresponds to "Accesul expiră în " + 5 + " min.". Both pieces keep the
            // spaces that separate the number from the words.
            d["Доступ заканчивается через "] = "Accesul expiră în ";
            // This key includes the trailing period. The " мин" entry further down has no period
            // and is a different key, mapping to " min" without the period. Each form must be
            // looked up exactly as written.
            d[" мин."] = " min.";
            d["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Deschide aplicația pentru reînnoire: Telegram și WhatsApp ale proprietarului sunt lângă cronometru.";
            d["VPN-движок не смог запуститься на устройстве."] = "Motorul VPN nu a putut porni pe acest dispozitiv.";
            d["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "Motorul VPN nu a confirmat că interfața este gata. Reconectează-te.";
            d["VPN-движок остановился во время проверки подключения."] = "Motorul VPN s-a oprit în timpul verificării conexiunii.";
            d["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "Serverul VPN nu a răspuns. Verifică internetul și reconectează-te.";
            d["Время проверки VPN-сервера истекло."] = "Verificarea serverului VPN a expirat.";
            d["Некорректный ответ VPN-движка."] = "Răspuns nevalid de la motorul VPN.";
            d["Сначала загрузите личный профиль в приложении."] = "Încarcă mai întâi profilul personal în aplicație.";
            d["Отключить"] = "Deconectează";
            d["Разрешение VPN отозвано Android"] = "Android a revocat permisiunea VPN";
            d["Не удалось запустить VPN. Проверьте подключение и повторите."] = "VPN nu a putut porni. Verifică conexiunea și reîncearcă.";
            d["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Durata accesului nu a putut fi verificată. Actualizează contul și reconectează-te.";
            d["Обновите личный профиль перед подключением."] = "Actualizează profilul personal înainte de conectare.";
            d["Язык приложения"] = "Limba aplicației";
            d["Как в системе"] = "Limba sistemului";
            d["Не удалось сохранить язык."] = "Limba nu a putut fi salvată.";
            d["Только на этом устройстве"] = "Doar pe acest dispozitiv";
            d["Вход через браузер"] = "Autentificare prin browser";
            d["Открыть браузер"] = "Deschide browserul";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Alege contul în browser și confirmă acest cod. Apoi revino în aplicație.";
            d["TORNELIX для Windows"] = "TORNELIX pentru Windows";
            d["Введите проверочный код."] = "Introdu un cod de verificare.";
            // A suffix fragment with a leading space and an em dash. Appended to a country name,
            // it gives e.g. "Japonia" + " — indisponibil". The full combined strings stored near
            // the top exist independently of it.
            d[" — недоступно"] = " — indisponibil";
            // Leading space plus bracketed word, so appending it to a label gives e.g. "Cel mai
            // bun server" + " (automat)". The space stays inside the fragment, not in the label.
            d[" (авто)"] = " (automat)";
            d["Доступна Япония · другие страны пока недоступны"] = "Japonia disponibilă · alte țări încă indisponibile";
            d["Лучший из доступных серверов"] = "Cel mai bun server disponibil";
            d["Сервер в Японии"] = "Server în Japonia";
            d["Пока недоступно"] = "Încă indisponibil";
            d["Добавить сайт"] = "Adaugă site";
            d["Название или домен"] = "Nume sau domeniu";
            d["Например: Steam или example.com"] = "De exemplu: Steam sau example.com";
            d["Проверьте домен сайта"] = "Verifică domeniul site-ului";
            d["Введите домен без https:// и пути"] = "Introdu domeniul fără https:// și cale";
            d["Поиск…"] = "Se caută…";
            d["Не найдено. Можно добавить домен вручную."] = "Niciun rezultat. Poți adăuga manual un domeniu.";
            d["Выберите сайт или впишите свой домен"] = "Selectează un site sau introdu domeniul";
            d["Сеанс завершён. Подключитесь снова."] = "Sesiunea s-a încheiat. Reconectează-te.";
            d["Уведомления"] = "Notificări";
            d["Открыть TORNELIX"] = "Deschide TORNELIX";
            d["Завершить работу"] = "Închide aplicația";
            // The update notice is split around the version text. With a version string V between
            // this piece and the next, the Romanian reads "… actualizat la versiunea " + V + ". Te
            // poți conecta.".
            d["TORNELIX обновлён до версии "] = "TORNELIX actualizat la versiunea ";
            // Begins with a period and a space so it can follow the version text directly. The
            // value keeps that same opening, so the two sentences stay separated.
            d[". Можно подключаться."] = ". Te poți conecta.";
            d["Сохранённый вход недоступен. Войдите снова. "] = "Autentificarea salvată nu este disponibilă. Autentifică-te din nou. ";
            d["Не удалось загрузить аккаунт"] = "Contul nu a putut fi încărcat";
            d["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Verifică internetul. Autentificarea salvată rămâne pe dispozitiv.";
            d["Повторить"] = "Reîncearcă";
            d["Другой аккаунт"] = "Alt cont";
            d["Системный"] = "Sistem";
            d["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Salvează regulile sau redeschide fila mai întâi. Limba nu a fost schimbată.";
            d["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Limba nu a putut fi salvată. Verifică accesul la folderul aplicației.";
            d["Войти в аккаунт"] = "Autentificare";
            d["Почта или логин"] = "E-mail sau nume de utilizator";
            d["Сохранить пароль на этом компьютере"] = "Salvează parola pe acest calculator";
            d["Сохранённые аккаунты"] = "Conturi salvate";
            d["Проверочный код"] = "Cod de verificare";
            d["Вход выполнен, но сохранить выбор пароля не удалось."] = "Autentificare reușită, dar preferința de salvare a parolei nu a putut fi salvată.";
            d["Создать аккаунт"] = "Creează un cont";
            d["Забыли пароль?"] = "Ai uitat parola?";
            d["Другие способы входа"] = "Alte metode de autentificare";
            d["Войти по QR-коду"] = "Autentificare cu QR";
            d["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Așteaptă finalizarea operației, apoi reia recuperarea PIN-ului.";
            d["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "Recuperarea reîncarcă profilul și elimină regulile nesalvate. Continui?";
            d["Несохранённые настройки"] = "Setări nesalvate";
            d["Осталось времени"] = "Timp rămas";
            // These lowercase entries stand apart from capitalised keys such as "Умный фильтр" and
            // "Весь интернет". The comparer treats case as significant, so each case form needs
            // its own line. Their lowercase values, like "filtru inteligent", fit inside a longer
            // sentence.
            d["правила аккаунта"] = "regulile contului";
            d["настройки из вашего кабинета"] = "setările contului tău";
            d["умный фильтр"] = "filtru inteligent";
            d["весь интернет"] = "tot traficul";
            d["свои настройки"] = "setări personalizate";
            // Ends with ": " so a list of adapter names can follow. The Romanian value keeps the
            // same colon and trailing space.
            d["Обнаружены активные VPN-адаптеры: "] = "Adaptoare VPN active detectate: ";
            d["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Deconectează celălalt VPN înainte de JALMELIO pentru a evita conflictele de rutare. Numele adaptorului poate diferi de cel al aplicației. Conectezi oricum?";
            d["Проверьте другие VPN"] = "Verifică alte VPN-uri";
            d["Подключаемся…"] = "Se conectează…";
            d["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "Accesul se pregătește. Reconectează-te în câteva secunde.";
            d["Подключение прервалось. Повторите попытку."] = "Conexiune întreruptă. Încearcă din nou.";
            d["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Acces expirat. Deschide „Plan și plată”.";
            d["Настройки и устройства доступны на соседних вкладках."] = "Setările și dispozitivele sunt în celelalte file.";
            d["VPN-движок неожиданно завершился."] = "Motorul VPN s-a oprit neașteptat.";
            d["TORNELIX · срок доступа"] = "TORNELIX · expirarea accesului";
            // The 30-minute figure is part of the sentence in both languages ("sub 30 de minute").
            // The text sets no threshold itself, and a changed number in the Russian wording
            // requires a new key.
            d["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Mai sunt sub 30 de minute. Contactează proprietarul pentru reînnoire.";
            d["Защита приложения"] = "Protecția aplicației";
            d["Отключить PIN-код"] = "Dezactivează PIN-ul";
            d["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Conectează mai întâi VPN pentru a pregăti profilul calculatorului și a afișa setările aici.";
            d["Российские сервисы"] = "Servicii rusești";
            d["Отдельные сайты"] = "Site-uri individuale";
            d["Добавьте сайт, если для него нужен отдельный маршрут."] = "Adaugă un site pentru a-i atribui o rută separată.";
            d["Добавить / найти сайт"] = "Adaugă / caută un site";
            d["Убрать выбранный сайт"] = "Elimină site-ul selectat";
            d["Сохранить настройки"] = "Salvează setările";
            d["Сохранить изменения"] = "Salvează modificările";
            // Begins with two spaces before the middle dot. The key must contain both spaces, and
            // the value keeps them, so text placed after a site name keeps the same indentation in
            // Romanian.
            d["  · напрямую"] = "  · direct";
            d["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Setări salvate. Se vor aplica la următoarea conectare VPN.";
            d["Дождитесь завершения подключения и повторите."] = "Așteaptă finalizarea conectării și reîncearcă.";
            d["Установлена актуальная версия TORNELIX."] = "TORNELIX este la zi.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Actualizările nu au putut fi verificate. Verifică internetul și încearcă mai târziu.";
            d["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Există modificări nesalvate. Repornești fără salvare?";
            d["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Instalarea nu a putut porni. Aplicația continuă să funcționeze. Reîncearcă actualizarea mai târziu.";
            d["Профиль и вход"] = "Profil și autentificare";
            d["Поддержка"] = "Asistență";
            d["Управление сервисом"] = "Administrarea serviciului";
            d["Почта и способы входа"] = "E-mail și metode de autentificare";
            d["Сообщения от JALMELIO"] = "Mesaje de la JALMELIO";
            d["Сменить аккаунт / выйти"] = "Schimbă contul / deconectare";
            d["Приложение"] = "Aplicație";
            d["Проверить обновления"] = "Caută actualizări";
            d["Что нового"] = "Noutăți";
            d["Лицензии и исходный код"] = "Licențe și cod sursă";
            d["Ваши устройства"] = "Dispozitivele tale";
            d["Сейчас подключено"] = "Conectate acum";
            d["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Folosește același cont pe alte dispozitive. Locul se eliberează la deconectare.";
            d["Ссылка на проект и скачивание приложения"] = "Link către proiect și descărcarea aplicației";
            d["Скопировать ссылку"] = "Copiază linkul";
            d["Ссылка скопирована"] = "Link copiat";
            d["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "VPN se va deconecta. Apoi poți alege un cont salvat sau alt utilizator.";
            d["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Acces expirat. Deschide „Plan și plată”.";
            d["Диагностика запуска"] = "Diagnosticarea pornirii";
            d["Отправить владельцу"] = "Trimite proprietarului";
            d["Отчёт отправлен в кабинет владельца."] = "Raport trimis în contul proprietarului.";
            d["Не удалось открыть браузер. Адрес: "] = "Browserul nu a putut fi deschis. Adresă: ";
            d["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Această versiune AmneziaWG nu suportă încă regulile conexiunii. Folosește versiunea JALMELIO publicată.";
            d["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Notificările nu au putut fi actualizate. Verifică internetul și reîncearcă.";
            d["Открыть сообщение"] = "Deschide mesajul";
            d["Уведомлений пока нет"] = "Încă nu există notificări";
            d["Прочитано"] = "Marchează ca citit";
            d["Не удалось сохранить. Повторите."] = "Salvarea a eșuat. Reîncearcă.";
            d["Открыть раздел"] = "Deschide secțiunea";
            d["Хранилище PIN повреждено."] = "Stocarea PIN-ului este deteriorată.";
            // "Four digits" appears in this key and in the later "Нужны ровно четыре цифры" entry.
            // Each maps to its own Romanian wording, and the number is spelled out as a word in
            // both languages.
            d["Введите четыре цифры."] = "Introdu patru cifre.";
            d["Создайте PIN-код"] = "Creează un PIN";
            d["Введите PIN-код"] = "Introdu PIN-ul";
            d["Четыре цифры для входа в приложение"] = "Patru cifre pentru deblocarea aplicației";
            d["Введите текущий PIN для отключения"] = "Introdu PIN-ul actual pentru dezactivare";
            d["Чтобы управлять вашим VPN"] = "Pentru a gestiona VPN-ul";
            d["Повторите PIN во втором поле"] = "Repetă PIN-ul în al doilea câmp";
            d["Сохранить PIN"] = "Salvează PIN-ul";
            d["Отключить PIN"] = "Dezactivează PIN-ul";
            d["Открыть"] = "Deblochează";
            d["Забыли PIN? Войти заново"] = "Ai uitat PIN-ul? Autentifică-te din nou";
            // First half of a retry countdown. "Повторить через " + 30 + " с" corresponds to
            // "Reîncearcă în " + 30 + " s". This key ends with a space and the short unit key that
            // follows starts with one.
            d["Повторить через "] = "Reîncearcă în ";
            // A two-character key, a space plus a unit letter, mapped to a space plus "s". Short
            // keys like this are matched as whole strings, so they apply only when exactly this
            // fragment is looked up, not whenever the letter appears inside other text.
            d[" с"] = " s";
            d["PIN недоступен. Войдите в аккаунт заново."] = "PIN indisponibil. Autentifică-te din nou în cont.";
            d["Windows не смогла открыть защищённое хранилище PIN."] = "Windows nu a putut deschide stocarea securizată a PIN-ului.";
            d["Нужны ровно четыре цифры"] = "Introdu exact patru cifre";
            d["PIN-коды не совпадают"] = "Codurile PIN nu coincid";
            d["Неверный PIN-код"] = "PIN incorect";
            d["Выбрано"] = "Selectat";
            d["TORNELIX · восстановить PIN"] = "TORNELIX · recuperare PIN";
            d["Восстановить PIN"] = "Recuperează PIN-ul";
            d["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Confirmă parola contului.\nApoi poți crea un PIN nou.";
            d["Аккаунт для восстановления PIN"] = "Cont pentru recuperarea PIN-ului";
            d["Пароль аккаунта"] = "Parola contului";
            d["Подтвердить"] = "Verifică";
            d["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Contul pentru recuperarea PIN-ului nu a putut fi identificat. Verifică sesiunea salvată.";
            d["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Folosește parola contului protejat de acest PIN.";
            d["Введите пароль этого аккаунта."] = "Introdu parola acestui cont.";
            d["Проверяем пароль…"] = "Se verifică parola…";
            d["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Parola nu a putut fi verificată. Verifică internetul și reîncearcă.";
            d["Подтверждение устарело. Повторите вход."] = "Verificarea a expirat. Autentifică-te din nou.";
            // The count of 20 saved accounts appears as text in both key and value. Any change to
            // that number in the Russian source needs a matching edit here.
            d["Сохранено 20 аккаунтов. Удалите ненужный."] = "Sunt salvate 20 de conturi. Elimină unul nefolosit.";
            d["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Selectează un cont. Parolele sunt protejate de contul tău Windows.";
            d["Выбрать"] = "Selectează";
            d["Удалить пароль"] = "Șterge parola";
            d["Не удалось изменить хранилище."] = "Stocarea nu a putut fi modificată.";
            d["Обновление TORNELIX"] = "Actualizare TORNELIX";
            d["Доступно обновление"] = "Este disponibilă o actualizare";
            // Maps the two-letter code "ru" to "en", not to a Romanian code. A lookup of "ru"
            // through this table therefore returns "en".
            d["ru"] = "en";
            d["Готово к скачиванию"] = "Gata de descărcare";
            d["Размер: "] = "Dimensiune: ";
            d["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "VPN rămâne conectat la descărcare. Instalarea îl deconectează; contul și setările salvate se păstrează.";
            d["Скачать обновление"] = "Descarcă actualizarea";
            d["Позже"] = "Mai târziu";
            d["Отмена скачивания…"] = "Se anulează descărcarea…";
            d["Скачиваем обновление…"] = "Se descarcă actualizarea…";
            d["Проверяем файл…"] = "Se verifică fișierul…";
            d["Обновление проверено"] = "Actualizare verificată";
            d["Файл целый, цифровая подпись подтверждена"] = "Integritatea fișierului și semnătura digitală verificate";
            d["Установить и перезапустить"] = "Instalează și repornește";
            d["Повторить скачивание"] = "Reîncearcă descărcarea";
            d["Не удалось подготовить обновление"] = "Actualizarea nu a putut fi pregătită";
            d["Проверка подписи не пройдена. Установка отменена."] = "Verificarea semnăturii a eșuat. Instalarea a fost anulată.";
            d["Проверьте интернет и свободное место, затем повторите."] = "Verifică internetul și spațiul liber, apoi reîncearcă.";
            d["Защита входа"] = "Securitatea autentificării";
            d["Защита входа · 2FAS"] = "Securitatea autentificării · 2FAS";
            d["Двухфакторный вход и резервные коды"] = "Autentificare în doi pași și coduri de recuperare";
            d["Код из 2FAS Auth"] = "Cod din 2FAS Auth";
            d["Подтвердите вход в кабинет владельца."] = "Confirmă autentificarea în contul proprietarului.";
            d["Код из приложения или резервный код"] = "Cod de autentificare sau recuperare";
            d["Подтвердить вход"] = "Confirmă autentificarea";
            d["Защита включена. Сохраните резервные коды сейчас."] = "Protecție activată. Salvează acum codurile de recuperare.";
            d["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Fiecare cod poate fi folosit o dată dacă telefonul cu 2FAS nu e disponibil. Lista nu va mai fi afișată.";
            d["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Păstrează codurile într-un manager de parole, separat de dispozitivul cu 2FAS.";
            d["Коды сохранены"] = "Coduri salvate";
            d["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "Autentificarea în doi pași este activă. Intrările noi cer parola și codul 2FAS. Clienții Windows vechi pot necesita actualizare.";
            d["Текущий пароль"] = "Parola actuală";
            d["Новый код 2FAS или резервный код"] = "Cod 2FAS nou sau cod de recuperare";
            d["Отключить второй фактор"] = "Dezactivează al doilea factor";
            // The 10-minute validity period is stated in the text of both key and value ("QR
            // expiră în 10 minute"). Nothing here checks it.
            d["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "În 2FAS apasă „Adaugă” și scanează QR. Confirmă configurarea cu un cod din aplicație. QR expiră în 10 minute.";
            d["Шестизначный код из 2FAS"] = "Cod 2FAS din șase cifre";
            d["Включить защиту"] = "Activează protecția";
            d["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "După activare, proprietarul intră cu parolă și cod de șase cifre. Folosește 2FAS Auth sau alt autentificator TOTP.";
            d["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Actualizează mai întâi clientul Windows la o versiune cu doi pași. După confirmare, celelalte sesiuni ale proprietarului cer autentificare din nou.";
            d["Настроить 2FAS"] = "Configurează 2FAS";
            d["Код 2FAS или резервный код"] = "Cod 2FAS sau de recuperare";
            d["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Cod nevalid, deja folosit sau limită atinsă. Așteaptă un cod nou.";
            // A 15-minute wait is written into this key and into the later "Введите новый код…"
            // key. Each is a separate entry, and both Romanian values repeat "15 minute".
            d["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Verifică parola. După mai multe încercări nereușite, așteaptă 15 minute.";
            d["Получите QR-код заново или введите текущий код из 2FAS."] = "Obține un QR nou sau introdu codul 2FAS actual.";
            d["Введите новый код из 2FAS или неиспользованный резервный код."] = "Introdu un cod 2FAS nou sau un cod de recuperare nefolosit.";
            d["Действие недоступно. Обновите страницу."] = "Acțiune indisponibilă. Actualizează pagina.";
            d["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Introdu un cod 2FAS nou sau de recuperare. După mai multe încercări, așteaptă 15 minute.";
            d["24 часа бесплатно для нового аккаунта"] = "24 de ore gratuite pentru un cont nou";
            d["Войти с помощью QR-кода"] = "Autentificare cu cod QR";
            d["Скачать одним архивом"] = "Descarcă arhiva";
            // The Russian name of the language maps to "Română", the name of this table's
            // language, rather than to the Romanian word for Russian.
            d["Русский"] = "Română";
            d["Тот же логин, что в вашем кабинете VPN"] = "Folosește datele contului VPN";
            d["О проекте / получить доступ"] = "Despre proiect / obține acces";
            d["низкая"] = "scăzută";
            d["средняя"] = "medie";
            d["высокая"] = "ridicată";
            d["нет данных"] = "fără date";
            // Ends with ": ". The level words "низкая", "средняя", "высокая" and "нет данных"
            // above have lowercase Romanian values, so appending one gives e.g. "Latență la
            // conectare: medie".
            d["Задержка при подключении: "] = "Latență la conectare: ";
            d["Загрузка устройств…"] = "Se încarcă dispozitivele…";
            d["Общий пул · слот на время подключения"] = "Grup comun · loc pe durata conexiunii";
            d["Управление доступами и сроками"] = "Gestionează accesul și expirarea";
            d["Мои доступы"] = "Accesul meu";
            d["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "Administrarea se deschide în browser. Autentifică-te cu același cont.";
            d["Telegram · продлить"] = "Telegram · reînnoire";
            d["WhatsApp · продлить"] = "WhatsApp · reînnoire";
            d["Заблокировать"] = "Blochează";
            d["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "Aplicație și design JALMELIO.\nMotor Mihomo: GPL-3.0. Drepturile componentelor terțe sunt păstrate.";
            d["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "VPN se va deconecta. La următoarea autentificare ai nevoie de nume și parolă.";
            d["На главную"] = "Acasă";
            d["О сервисе"] = "Despre serviciu";
            d["Помощь по оплате"] = "Ajutor pentru plată";
            d["Тарифы"] = "Abonamente";
            d["Ваш доступ"] = "Accesul tău";
            d["Онлайн-оплата"] = "Plată online";
            d["Способ оплаты"] = "Metodă de plată";
            d["Страна карты"] = "Țara emitentă a cardului";
            d["Россия"] = "Rusia";
            d["Другая страна"] = "Altă țară";
            d["Карта РФ"] = "Card bancar rusesc";
            d["СБП"] = "SBP";
            d["Зарубежная карта — временно недоступна"] = "Carduri internaționale — temporar indisponibile";
            d["Оплатить"] = "Plătește";
            d["Выбрать тариф"] = "Alege abonamentul";
            d["До 5 устройств"] = "Până la 5 dispozitive";
            d["До 10 устройств"] = "Până la 10 dispozitive";
            // "без комиссии" becomes "fără comision suplimentar" here and in the next similar
            // keys. The same Russian phrase inside different keys is translated separately in
            // each, because every key holds its own complete value.
            d["Итого к оплате · без комиссии"] = "Total de plată · fără comision suplimentar";
            d["Как рассчитана сумма"] = "Detalierea prețului";
            d["За весь период · без комиссии"] = "Toată perioada · fără comision suplimentar";
            d["Один аккаунт · до 5 или 10 устройств"] = "Un cont · până la 5 sau 10 dispozitive";
            d["Один аккаунт"] = "Un cont";
            d["Настройки под вас"] = "Preferințele tale";
            d["Умный режим"] = "Mod inteligent";
            d["Приложения"] = "Aplicații";
            d["Скачать приложение"] = "Descarcă aplicația";
            d["Скачать для Windows"] = "Descarcă pentru Windows";
            d["Скачать для Android"] = "Descarcă pentru Android";
            d["Ваша почта"] = "Adresa ta de e-mail";
            d["Получить код"] = "Primește codul";
            d["Подтвердить почту"] = "Confirmă adresa de e-mail";
            d["Повторите пароль"] = "Confirmă parola";
            d["Восстановить пароль"] = "Resetează parola";
            d["Сменить пароль"] = "Schimbă parola";
            d["Новый пароль"] = "Parolă nouă";
            d["Создать аккаунт · 24 часа бесплатно"] = "Creează cont · 24 de ore gratuite";
            d["Как к вам обращаться"] = "Numele tău";
            d["Уже есть аккаунт?"] = "Ai deja un cont?";
            d["Попробуйте бесплатно"] = "Încearcă gratuit";
            d["Попробовать 24 часа бесплатно"] = "Încearcă gratuit 24 de ore";
            d["Клиенты и доходы"] = "Clienți și venituri";
            d["Заявки на оплату"] = "Solicitări de plată";
            d["Нужна помощь?"] = "Ai nevoie de ajutor?";
            d["Обновить статус"] = "Actualizează starea";
            d["Ваш интернет."] = "Internetul tău.";
            d["Одна кнопка."] = "Un singur buton.";
            d["Телефон · компьютер · Android TV"] = "Telefon · calculator · Android TV";
            d["На вашем устройстве"] = "Pe dispozitivul tău";
            d["Ваш тариф — на 5 или 10 устройств"] = "Abonamentul tău — 5 sau 10 dispozitive";
            d["Стоимость"] = "Prețuri";
            d["Одновременные подключения · один аккаунт"] = "Conexiuni simultane · un cont";
            d["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Înregistrare prin e-mail · un cont · fără plăți automate";
            d["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Apasă „Conectează”. Aplicația încarcă setările și stabilește conexiunea.";
            d["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Alege servicii și adaugă site-uri. Salvează reguli separate pentru fiecare dispozitiv.";
            d["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "O singură autentificare pentru telefon, calculator și Android TV. Gestionează abonamentul și dispozitivele conectate în cont.";
            d["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Alege durata accesului. Reînnoirea păstrează zilele rămase. Fără plăți automate.";
            d["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Alege metoda de plată. JALMELIO acoperă comisionul: plătești doar prețul abonamentului.";
            d["По оплате, тарифу или продлению напишите владельцу."] = "Contactează asistența pentru plăți, abonamente sau reînnoiri.";
            d["Статус подключений и оставшийся срок доступны в кабинете."] = "Starea conexiunii și timpul rămas sunt disponibile în cont.";
            d["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "DISPOZITIVE SUPLIMENTARE";
            // Uses the ASCII plus sign. The later "＋ Добавить аккаунт" uses the full-width plus, a
            // different character, so the two signs cannot be swapped in either key.
            d["+5 устройств"] = "+5 dispozitive";
            d["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "Primele 24 de ore sunt gratuite. După probă alege un abonament în cont.";
            d["Конфиденциальность"] = "Confidențialitate";
            d["Соглашение"] = "Acord";
            d["Сохранить"] = "Salvează";
            d["Скачать приложение →"] = "Descarcă aplicația →";
            d["Windows 10 и 11"] = "Windows 10 și 11";
            d["Android и Android TV"] = "Android și Android TV";
            d["Единый установщик"] = "Program de instalare universal";
            d["Поддержка TV — новый тестовый выпуск"] = "Suport TV — versiune beta";
            d["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Alege platforma. Versiunile și ghidurile sunt pe pagina de descărcare.";
            d["В кабинет"] = "Contul meu";
            d["TORNELIX — на главную"] = "TORNELIX — acasă";
            d["Телефон"] = "Telefon";
            d["Компьютер"] = "Calculator";
            d["Установите TORNELIX"] = "Instalează TORNELIX";
            d["Актуальная версия"] = "Versiunea actuală";
            d["Установка и обновление"] = "Instalare și actualizare";
            d["Если не удалось подключиться"] = "Depanarea conexiunii";
            d["О приложении и лицензиях"] = "Despre aplicație și licențe";
            d["Вернуться к подключению"] = "Înapoi la conexiune";
            d["Исходники приложения"] = "Codul sursă al aplicației";
            d["Версия и контрольные суммы"] = "Versiune și sume de control";
            d["С возвращением"] = "Bine ai revenit";
            d["Войдите в аккаунт"] = "Autentifică-te în cont";
            d["Логин или почта"] = "Nume de utilizator sau e-mail";
            d["Запомнить меня"] = "Ține-mă minte";
            d["Нет аккаунта?"] = "Nu ai cont?";
            d["Зарегистрироваться"] = "Înregistrează-te";
            d["Повторить пароль"] = "Repetă parola";
            d["Отправить ссылку"] = "Trimite linkul de resetare";
            d["Проверьте почту"] = "Verifică e-mailul";
            d["Пароль изменён"] = "Parolă schimbată";
            d["Обновить"] = "Reîmprospătează";
            d["Тарифы и оплата"] = "Abonamente și plată";
            d["Ваш интернет"] = "Internetul tău";
            d["Подключённые устройства"] = "Dispozitive conectate";
            // A key that embeds a fixed calendar value. When that value changes in the Russian
            // source, the key and the Romanian value here both need the same edit, or the old
            // entry stops matching.
            d["Дата редакции: 09.09.2026"] = "Data revizuirii: 09.09.2026";
            d["Как пользоваться"] = "Primii pași";
            d["Связаться с поддержкой"] = "Contactează asistența";
            d["Написать в Telegram"] = "Contactează-ne pe Telegram";
            d["Без комиссии для клиента"] = "Fără comision suplimentar";
            d["О приложении для Android"] = "Despre aplicația Android";
            d["О приложении для Windows"] = "Despre aplicația Windows";
            d["Имя"] = "Nume";
            d["Электронная почта"] = "E-mail";
            d["Срок доступа"] = "Perioadă de acces";
            d["Пароли не совпадают."] = "Parolele nu coincid.";
            d["Новая проверка"] = "Verificare nouă";
            d["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Plătește cu cardul sau SBP în cont. Prețul afișat include toate comisioanele.";
            d["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Ai deja abonament pentru 5 dispozitive? Suplimentul pentru încă 5 se calculează doar pentru perioada rămasă și se afișează înainte de plată.";
            d["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX pregătește conexiunea folosind setările contului. Instalează aplicația, autentifică-te și conectează-te.";
            d["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "Totalul include perioada aleasă și suplimentul până la sfârșitul abonamentului actual. Dispozitivele suplimentare sunt disponibile imediat după plată.";
            // The ruble sign "₽" in the key becomes "RUB" in the value. The price 99 and the
            // 30-day period appear in both and must be changed together if the Russian text
            // changes.
            d["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB pentru 30 de zile, proporțional cu timpul rămas. Nu prelungește abonamentul.";
            d["Установлена актуальная версия."] = "Este instalată cea mai recentă versiune.";
            // Another identifier-like key. "changes_ru" maps to "changes_en", so a lookup of that
            // identifier through this table returns the name with the English suffix.
            d["changes_ru"] = "changes_en";
            d["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "Descărcarea va continua în fundal. La final, apasă „Instalează”. Conturile și setările vor fi păstrate.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Nu s-au putut verifica actualizările. Verifică internetul și încearcă din nou.";
            d["Обновление приложения"] = "Actualizarea aplicației";
            d["Не удалось начать загрузку. Проверьте свободное место."] = "Descărcarea nu a putut începe. Verifică spațiul liber.";
            d["Проверяем загрузку…"] = "Se verifică descărcarea…";
            d["Свернуть"] = "Minimizează";
            d["Отменить загрузку"] = "Anulează descărcarea";
            d["Установить"] = "Instalează";
            d["Файл загрузки удалён."] = "Fișierul descărcat a fost șters.";
            d["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Descărcare finalizată. Apasă „Instalează”; fișierul va fi verificat înainte de instalare.";
            d["Android готовит загрузку…"] = "Android pregătește descărcarea…";
            d["Загрузка в фоне"] = "Descărcare în fundal";
            // Stall message built around a seconds count. "Нет поступления данных: " + 20 + " с.
            // Проверьте…" corresponds to "Nu s-au primit date de: " + 20 + " s. Verifică…". The
            // second piece, on the next line, starts with a space and carries the rest of the
            // sentence.
            d["Нет поступления данных: "] = "Nu s-au primit date de: ";
            d[" с. Проверьте соединение или повторите загрузку."] = " s. Verifică conexiunea sau reia descărcarea.";
            d["Повторить загрузку"] = "Descarcă din nou";
            d["Загрузка не завершена. "] = "Descărcare incompletă. ";
            d["Разрешите установку обновления"] = "Permite instalarea actualizării";
            // A multi-line key: numbered steps separated by \n, then a blank line before the final
            // note. Every \n, the guillemets and the step numbers must match exactly. The value
            // keeps the same line structure, so the steps stay on separate lines.
            d["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Apasă „Deschide setările”.\n2. Activează „Permite din această sursă” pentru TORNELIX.\n3. Revino și apasă „Instalează”.\n\nPermisiunea este necesară o singură dată. Nu trebuie dezactivat Play Protect.";
            d["Открыть настройки"] = "Deschide setările";
            d["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Deschide Setări Android → Aplicații → TORNELIX → Instalează aplicații necunoscute.";
            d["Проверяем файл обновления…"] = "Se verifică fișierul actualizării…";
            d["На устройстве недоступен установщик приложений."] = "Programul de instalare nu este disponibil pe acest dispozitiv.";
            d["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "Verificarea actualizării a eșuat. Anulează descărcarea și descarcă din nou fișierul.";
            d["Недостаточно свободного места."] = "Spațiu liber insuficient.";
            d["Хранилище недоступно."] = "Stocarea nu este disponibilă.";
            // Download error text split around a code. "Ошибка загрузки, код " + 7 + ".
            // Проверьте…" corresponds to "Eroare la descărcare, cod " + 7 + ". Verifică…". The
            // closing fragment on the next line begins with ". ".
            d["Ошибка загрузки, код "] = "Eroare la descărcare, cod ";
            d[". Проверьте интернет и повторите."] = ". Verifică internetul și încearcă din nou.";
            d["Android ожидает Wi-Fi для загрузки."] = "Android așteaptă Wi-Fi pentru descărcare.";
            d["Ожидаем сеть. Загрузка продолжится автоматически."] = "Se așteaptă rețeaua. Descărcarea va continua automat.";
            d["Соединение прервалось. Android готовит повтор загрузки."] = "Conexiunea s-a întrerupt. Android pregătește o nouă încercare.";
            d["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Compară acest cod pe computer și apasă „Confirmă conectarea pe telefon”. Aplicația se va conecta automat.";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Alege un cont în browser și confirmă acest cod. Apoi revino în TORNELIX.";
            d["Установите браузер или используйте вход по логину и паролю."] = "Instalează un browser sau conectează-te cu numele de utilizator și parola.";
            d["Не удалось войти. Попробуйте снова."] = "Conectarea a eșuat. Încearcă din nou.";
            d["Ожидаем интернет. Вход продолжится, пока действует код."] = "Se așteaptă internetul. Conectarea va continua cât timp codul este valid.";
            d["Страна подключения: "] = "Țara de conectare: ";
            d["Доступна Япония · остальные пока недоступны"] = "Japonia disponibilă · celelalte încă indisponibile";
            d["Лучший доступный сервер"] = "Cel mai bun server disponibil";
            d["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Îndreaptă camera spre codul QR de conectare JALMELIO de pe computer. Apoi confirmă conectarea la cont.";
            d["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "Pe computer, deschide contul JALMELIO → Contactele mele → Conectare pe telefon prin QR. Scanează codul și confirmă pe computer.";
            d["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Permite camera în setările aplicației pentru scanare. Poți reveni și te poți conecta cu parola.";
            d["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Folosește codul QR din „Conectare pe telefon” din contul de pe computer.";
            d["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Acesta nu este un QR de conectare JALMELIO. Deschide „Conectare prin QR” pe computer.";
            d["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Camera nu a putut fi deschisă. Închide celelalte aplicații care o folosesc și încearcă din nou.";
            d["Подключить компьютер или TV по QR"] = "Conectează computerul sau TV-ul prin QR";
            d["Автозапуск не включён: разрешите VPN-подключение."] = "Pornirea automată nu este activată: permite conexiunea VPN.";
            d["Разрешить работу в фоне"] = "Permite rularea în fundal";
            d["Автозапуск после включения"] = "Pornește automat la pornirea dispozitivului";
            d["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "În setările telefonului, permite pornirea automată și utilizarea nelimitată a bateriei pentru TORNELIX, dacă există aceste opțiuni. După repornire, deblochează telefonul o dată. Nu trebuie să deschizi aplicația. Nu apăsa „Oprire forțată”.";
            d["Настройки телефона"] = "Setările telefonului";
            d["Сменить аккаунт"] = "Schimbă contul";
            d["Войдите или создайте аккаунт"] = "Conectează-te sau creează un cont";
            d["Сохранить пароль на этом устройстве"] = "Salvează parola pe acest dispozitiv";
            d["Введите почту или логин"] = "Introdu emailul sau numele de utilizator";
            d["Введите пароль"] = "Introdu parola";
            d["Или продолжить через"] = "Sau continuă cu";
            d["Входим в аккаунт…"] = "Conectare în curs…";
            d["Вход выполнен, но пароль сохранить не удалось."] = "Conectare reușită, dar parola nu a putut fi salvată.";
            d["Не удалось сохранить вход. Повторите попытку."] = "Conectarea nu a putut fi salvată. Încearcă din nou.";
            d["Подтвердите вход"] = "Confirmă conectarea";
            d["Не удалось подтвердить вход."] = "Conectarea nu a putut fi confirmată.";
            d["Не удалось сохранить вход. Попробуйте снова."] = "Conectarea nu a putut fi salvată. Încearcă din nou.";
            d["Не найдено приложение выбора файлов."] = "Nu s-a găsit o aplicație pentru selectarea fișierelor.";
            d["Войдите в аккаунт, чтобы увидеть уведомления."] = "Conectează-te pentru a vedea notificările.";
            d["Уведомлений пока нет."] = "Încă nu există notificări.";
            // The plus sign is the full-width "＋", a different character from the ASCII "+" in "+5
            // устройств". A key typed with the ASCII sign would miss this entry.
            d["＋ Добавить аккаунт"] = "＋ Adaugă cont";
            d["При смене аккаунта текущее VPN-подключение будет отключено."] = "Schimbarea contului va întrerupe conexiunea VPN curentă.";
            d["Удалить сохранённый пароль"] = "Șterge parola salvată";
            d["Не удалось удалить сохранение."] = "Datele salvate nu au putut fi șterse.";
            d["Сохранённые аккаунты недоступны"] = "Conturile salvate nu sunt disponibile";
            d["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Stocarea nu a putut fi deschisă. Poți șterge datele salvate și te poți conecta din nou.";
            d["Удалить сохранения"] = "Șterge datele salvate";
            d["Вход в аккаунт"] = "Conectare la cont";
            d["Проверьте логин и пароль"] = "Verifică numele de utilizator și parola";
            d["Обновления приложения"] = "Actualizările aplicației";
            d["Обновление скачано"] = "Actualizare descărcată";
            d["Не удалось скачать обновление"] = "Actualizarea nu a putut fi descărcată";
            d["Нажмите, чтобы продолжить в TORNELIX."] = "Apasă pentru a continua în TORNELIX.";
            d["Осталось: рассчитываем…"] = "Timp rămas: se calculează…";
            // Pairs with the " мин" entry two lines down, which has no trailing period, unlike "
            // мин." earlier. With 12 minutes the result is "Timp rămas estimat: " + 12 + " min".
            d["Примерно осталось: "] = "Timp rămas estimat: ";
            d[" мин"] = " min";
            d["Скорость: "] = "Viteză: ";
            d["Автоматически"] = "Automat";
            // The named placeholders {duration} and {count} are copied unchanged into the value,
            // so a name-based replacement finds them in the Romanian text. With "30 de zile" and 5
            // it gives "30 de zile · dispozitive: 5". Passed to String.Format as a format string,
            // these braces would throw FormatException, because they are not numeric indexes.
            d["{duration} · устройств: {count}"] = "{duration} · dispozitive: {count}";
            d["За {duration}"] = "Pentru {duration}";
            // {date} stays literally in the value, wrapped as "Până la {date}". Only the
            // surrounding words are translated; the token itself must keep its exact spelling.
            d["До {date}"] = "Până la {date}";
            d["Лимит подключений: "] = "Limită de conexiuni: ";
            d["Тариф: "] = "Abonament: ";
            d["Переход сейчас: "] = "Upgrade acum: ";
            d["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Baterie: JALMELIO este exceptat de la optimizarea standard Android.";
            d["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android restricționează JALMELIO în fundal. Verifică setările bateriei pentru aplicație.";
            d["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Baterie: optimizare standard Android. Acest lucru nu înseamnă că lipsește permisiunea VPN.";
            d["Телефон не сообщил состояние ограничений батареи."] = "Telefonul nu a raportat restricțiile bateriei.";
            d["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Acest telefon nu are o scurtătură disponibilă către setările bateriei. Caută Baterie în setările sistemului; este posibil să nu existe o permisiune separată pentru rularea în fundal.";
            d["Разрешение VPN уже выдано."] = "Permisiunea VPN este deja acordată.";
            d["Сначала подтвердите системный запрос VPN."] = "Mai întâi aprobă solicitarea VPN din Android.";
            d["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi și POCO pot avea o setare separată: Setări → Aplicații → Permisiuni → Pornire automată în fundal. Unele versiuni o afișează direct în Aplicații. JALMELIO nu poate citi starea acestei setări.";
            d["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Deblochează telefonul o dată după repornire. Conectarea necesită o autentificare JALMELIO salvată. Permisiunile pentru cameră și notificări sunt separate de setările bateriei.";
            d["Проверка автозапуска"] = "Verificarea pornirii automate";
            d["Разрешить VPN"] = "Permite VPN";
            d["Настройки питания"] = "Setările bateriei";
            d["Автозапуск телефона"] = "Pornirea automată a telefonului";
            // Names three countries in one key. The shorter single-country availability keys above
            // remain separate entries with their own values.
            d["Доступны Нидерланды, Япония и Россия"] = "Țările de Jos, Japonia și Rusia disponibile";
            d["Сервер в Амстердаме"] = "Server în Amsterdam";
            d["Российский IP"] = "IP rusesc";
            d["Проверить автозапуск"] = "Verifică pornirea automată";
            d["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Pornirea automată a fost salvată. Acordă permisiunea VPN folosind butonul de mai jos.";
            d["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "Pornirea automată este activă după repornire și prima deblocare. Sunt necesare internetul și o autentificare salvată. Dacă VPN-ul nu pornește, verifică setările de mai jos.";
            d["Отключите VPN, чтобы выбрать другую страну."] = "Deconectează VPN-ul pentru a alege altă țară.";
            d["Не удалось открыть разрешение VPN."] = "Nu s-a putut deschide solicitarea de permisiune VPN.";
            d["Не удалось открыть ссылку. Установите браузер."] = "Nu s-a putut deschide linkul. Instalează un browser.";
            d["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android a refuzat pornirea serviciului VPN. Deschide «Verifică pornirea automată» în setările JALMELIO.";
            d["Настройки VPN"] = "Setări VPN";
            d["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Nu s-a putut contacta serverul. Verificați-vă internetul și încercați din nou.";
            d["Войдите в аккаунт заново."] = "Conectați-vă din nou la contul dvs.";
            d["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "Acțiunea a eșuat. Încercați din nou sau deschideți diagnosticarea erorilor.";
            d["Сохранённый профиль недоступен. Подключитесь вручную."] = "Profilul salvat nu este disponibil. Conectați manual.";
            d["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "Autostart nu a așteptat internetul. Deschideți aplicația și faceți clic pe „Conectați”.";
            d["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "Profilul Autorun nu este disponibil. Deschideți aplicația și conectați-vă manual.";
            d["Недоступно защищённое хранилище."] = "Stocare securizată indisponibilă.";
            d["Сначала подключитесь из приложения."] = "Mai întâi, conectați-vă din aplicație.";
            d["Ключ автозапуска недоступен."] = "Tasta de pornire automată nu este disponibilă.";
            d["Некорректные параметры начального обмена VPN."] = "Parametri inițiali de schimb VPN incorecți.";
            d["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "Nu există nicio permisiune VPN. Activați pornirea automată în aplicație și confirmați solicitarea Android.";
            d["Вход отменён или время ожидания истекло."] = "Conectarea a fost anulată sau a expirat.";
            d["Некорректный ответ сервера входа."] = "Răspuns incorect de la serverul de conectare.";
            d["Сервер не подтвердил аккаунт."] = "Serverul nu a confirmat contul.";
            d["Неверный QR-код входа."] = "Cod QR de conectare nevalid.";
            d["Не удалось подготовить вход."] = "Nu s-a putut pregăti conectarea la cont.";
            d["Вход отменён."] = "Conectarea a fost anulată.";
            d["Слишком много попыток входа. Попробуйте позже."] = "Prea multe încercări de conectare. Vă rugăm să încercați din nou mai târziu.";
            d["Вход пока недоступен. Попробуйте снова."] = "Conectarea nu este încă disponibilă. Încearcă din nou.";
            d["Некорректный ответ сервера."] = "Răspuns server nevalid.";
            d["Некорректный номер профиля."] = "Număr de profil nevalid.";
            d["Профиль должен находиться в защищённом хранилище приложения."] = "Profilul trebuie să fie localizat în spațiul de stocare securizat al aplicației.";
            d["Ожидается один личный VPN-профиль."] = "Se așteaptă un profil VPN personal.";
            d["Некорректные правила профиля."] = "Reguli de profil incorecte.";
            d["Неподдерживаемый формат правил."] = "Format de reguli neacceptat.";
            d["Слишком большой набор правил."] = "Prea multe reguli.";
            d["Некорректное правило маршрутизации."] = "Regulă de rutare nevalidă.";
            d["Не удалось подготовить VPN."] = "Nu s-a putut pregăti VPN.";
            d["Некорректное хранилище VPN."] = "Stocare VPN incorectă.";
            d["Не удалось подготовить правила VPN."] = "Nu s-au pregătit regulile VPN.";
            d["Профиль не совместим с TORNELIX."] = "Profilul nu este compatibil cu TORNELIX.";
            d["Некорректный адрес VPN-профиля."] = "Adresă de profil VPN incorectă.";
            d["Некорректный ключ VPN-профиля."] = "Cheie de profil VPN incorectă.";
            d["Некорректные параметры AmneziaWG."] = "Parametrii AmneziaWG sunt incorecți.";
            d["Некорректные числовые параметры VPN."] = "Parametri numerici VPN incorecți.";
            d["Параметры VPN вне допустимого диапазона."] = "Setările VPN sunt în afara intervalului.";
            d["Ссылка правил должна принадлежать TORNELIX."] = "Link-ul regulilor trebuie să aparțină TORNELIX.";
            d["Правила относятся к другому профилю. Обновите список."] = "Regulile se aplică unui alt profil. Actualizați lista.";
            d["Файл слишком большой."] = "Fișierul este prea mare.";
            d["США"] = "SUA";
            // Diagnostic report labels begin with \n, so each starts on a new line when appended
            // after the previous item. The Romanian labels keep the leading line feed and the
            // trailing ": ".
            d["\nЭтап: "] = "\nEtapa: ";
            d["\nСеть: "] = "\nRețea: ";
            d["\nИнтерфейс подтверждён: "] = "\nInterfata confirmata: ";
            d["\nПроверка сервера: "] = "\nVerificare server: ";
            d["\nПопыток: "] = "\nIncercari: ";
            d["\nHTTP проверки: "] = "\nVerificări HTTP: ";
            d["\nПрошло мс: "] = "\nMS a trecut: ";
            d["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "Serverul VPN nu a confirmat încă conexiunea. Reconectați-vă în câteva secunde.";
            // Starts with two line feeds, which leave a blank line before the error-details
            // heading. The value also ends in a colon, so the detail lines follow it.
            d["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nDetalii despre eroare (semnificațiile personale ascunse):";
            d["\nВ журнале нет распознанных строк ошибок."] = "\nNu există linii de eroare recunoscute în jurnal.";
            // Ends with \n, so text appended after this title starts on the next line. The
            // Romanian value also ends with \n, though its wording differs from the Russian title.
            d["TORNELIX · диагностика запуска\n"] = "Diagnosticare la pornire VPN JALMELIO\n";
            d["Приложение: "] = "Aplicație: ";
            d["Устройство: "] = "Dispozitiv: ";
            d["Процесс: "] = "Proces: ";
            d["\nКоды: "] = "\ncoduri: ";
            d["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · test. Conexiunea cu rutele individuale nu este încă disponibilă: excepțiile dvs. ar trebui păstrate. Aplicația de lucru este instalată separat.";
            d["Включён другой VPN"] = "Un alt VPN este activat";
            d["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Deconectați celălalt VPN și reconectați-vă la JALMELIO. Operarea concomitentă poate perturba rutarea. Android nu ne spune numele aplicației; îl puteți vizualiza în setările VPN.";
            d["Откройте настройки VPN на устройстве."] = "Deschideți setările VPN pe dispozitivul dvs.";
            // The longest key: several paragraphs separated by \n\n, containing a version number
            // and a year. Any change to that wording in the Russian source, such as a new version
            // number, produces a new key, and this whole value must be rewritten to match.
            d["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Cont și conexiune la serverul dumneavoastră VPN.\n\nMotor Mihomo 1.19.30. © 2026 Participanții la proiect JALMELIO - cod propriu. Aplicația și motorul sunt distribuite sub GPL-3.0. Componentele terților păstrează drepturile de autor și licențele autorilor lor. Numele și sigla JALMELIO nu oferă drepturi de reprezentare în numele serviciului. Sursele și informațiile despre componente sunt disponibile pe pagina oficială de descărcare.\n\nAplicația nu trimite analize. Detaliile de conectare și configurația sunt stocate într-o zonă securizată a Android. Backup-ul în cloud este dezactivat.\n\nBeta necesită verificare pe dispozitivul dvs.";
            d["Не удалось подготовить обновление маршрутов."] = "Nu s-a putut pregăti actualizarea rutei.";
            d["Android не разрешил обновить маршруты VPN."] = "Android nu a permis actualizarea rutelor VPN.";
            d["Не удалось применить маршруты VPN."] = "Nu s-au aplicat rutele VPN.";
            d["Подключение завершено сервером. Войдите снова."] = "Conexiunea a fost finalizată de server. Conectați-vă din nou.";
            d["Подключение уже завершено."] = "Conexiunea a fost deja finalizată.";
            d["Сервер вернул профиль другого подключения."] = "Serverul a returnat profilul altei conexiuni.";
            d["Проверьте код подтверждения."] = "Verificați codul de confirmare.";
            d["Некорректный ответ входа."] = "Răspuns de conectare nevalid.";
            // The key uses the single ellipsis character while the value ends with three periods.
            // Only the key has to match the source; the form in the value affects display only.
            d["Сеть потеряна. Ожидаем интернет…"] = "Rețeaua este pierdută. Așteptăm internetul...";
            d["AmneziaWG недоступен для этого устройства."] = "AmneziaWG nu este disponibil pentru acest dispozitiv.";
            d["Время подключения истекло."] = "Conexiunea a expirat.";
            d["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG nu a confirmat schimbul de date. Verificați internetul.";
            d["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Pentru a reînnoi, deschideți aplicația și selectați „Tarif și plată”.";
            d["Не удалось выбрать сеть для VPN."] = "Nu s-a selectat rețeaua pentru VPN.";
            // This key and the next differ only in whether the application is named generically or
            // by its name. Each source wording is a separate key, so both entries are needed.
            d["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Pentru o rulare automată sigură, instalați aplicația în folderul protejat Fișiere program.";
            d["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Pentru o rulare automată sigură, instalați TORNELIX în folderul protejat Fișiere program.";
            d["Файл приложения недоступен."] = "Fișierul aplicației nu este disponibil.";
            d["Автозапуск из папки-ссылки недоступен."] = "Executarea automată dintr-un folder cu linkuri nu este disponibilă.";
            d["Планировщик Windows не ответил."] = "Windows Scheduler nu a răspuns.";
            d["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "Numele sarcinii de executare automată este deja ocupat de o altă setare. Nu s-au făcut modificări.";
            d["Не удалось включить автозапуск в планировщике Windows."] = "Nu s-a activat rularea automată în Windows Scheduler.";
            d["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "Conexiunea automată este dezactivată, dar sarcina de pornire automată nu a putut fi ștearsă.";
            // The TLS 1.2 and .NET Framework 4.8 requirements appear as plain text in both key and
            // value. Nothing in this table checks the installed versions.
            d["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS necesită TLS 1.2. Instalați actualizări Windows și .NET Framework 4.8.";
            d["Запрос слишком большой."] = "Cererea este prea mare.";
            d["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "Nu s-a putut verifica HTTPS. Verificați data, actualizările Windows și .NET Framework.";
            d["Сервер не ответил. Проверьте интернет и повторите попытку."] = "Serverul nu a răspuns. Verificați-vă internetul și încercați din nou.";
            d["Соединение с сервером прервалось. Повторите попытку."] = "Conexiunea la server a fost întreruptă. Vă rugăm să încercați din nou.";
            d["Клиент закрыт."] = "Clientul este închis.";
            d["Сеанс изменился."] = "Sesiunea s-a schimbat.";
            d["Сеанс закончился. Войдите заново."] = "Sesiunea s-a terminat. Conectați-vă din nou.";
            d["Сервер отклонил запрос. Повторите попытку."] = "Serverul a respins cererea. Vă rugăm să încercați din nou.";
            d["Не удалось загрузить форму входа. Повторите попытку."] = "Nu s-a încărcat formularul de conectare. Vă rugăm să încercați din nou.";
            d["Проверьте проверочный код."] = "Verificați codul de verificare.";
            d["Неверный логин или пароль."] = "Autentificare sau parolă nevalidă.";
            d["Включён Caps Lock"] = "Caps Lock este activat";
            d["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "Raportul nu este trimis automat. Copiați-l și trimiteți-l la suport. Raportul nu conține parole sau chei.";
            d["Действует ещё"] = "Valabil încă";
            d["Проверьте раскладку и Caps Lock"] = "Verificați aranjamentul tastaturii și Caps Lock";
            d["Сервер вернул другой аккаунт. Войдите заново."] = "Serverul a returnat un alt cont. Conectați-vă din nou.";
            d["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Conectarea a fost anulată sau a expirat. Încearcă din nou.";
            d["Не удалось определить установку приложения."] = "Instalarea aplicației nu a putut fi determinată.";
            d["Некорректное имя устройства."] = "Nume dispozitiv nevalid.";
            d["Проверьте домен и правило для сайта."] = "Verificați regulile de domeniu și site.";
            d["Укажите домен сайта, а не IP-адрес."] = "Specificați domeniul site-ului, nu adresa IP.";
            d["Введите хотя бы два символа названия или домена."] = "Introduceți cel puțin două caractere ale numelui sau domeniului.";
            d["Отчёт пуст или превышает допустимый размер."] = "Raportul este gol sau depășește dimensiunea permisă.";
            d["Доступ пока не готов к подключению."] = "Accesul nu este încă pregătit pentru conectare.";
            d["Германия"] = "Germania";
            d["Нет контрольной суммы VPN-движка."] = "Nu există o sumă de verificare a motorului VPN.";
            d["VPN-движок повреждён. Переустановите приложение."] = "Motorul VPN este deteriorat. Reinstalați aplicația.";
            d["Подключение уже выполняется."] = "Conexiunea este deja în curs.";
            d["Проверка VPN-профиля заняла слишком много времени."] = "Verificarea profilului VPN a durat prea mult.";
            // The code CONFIG_PARSE_FAILED: is kept untranslated at the start of the value. A
            // search of the displayed Romanian text for that code still finds it.
            d["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: Verificarea profilului VPN nu a reușit.";
            d["Не удалось создать защиту процесса VPN."] = "Nu s-a creat protecția procesului VPN.";
            d["Не удалось настроить завершение VPN."] = "Nu s-a putut configura terminarea VPN.";
            d["Не удалось привязать VPN к приложению."] = "Nu s-a putut lega VPN la aplicație.";
            d["VPN-движок завершился при запуске."] = "Motorul VPN a ieșit la pornire.";
            d["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "VPN-ul rulează, dar serverul nu răspunde încă. Reconectați-vă.";
            d["TORNELIX для Windows · "] = "TORNELIX pentru Windows · ";
            d["; архитектура: "] = "; arhitectura: ";
            d["Ошибка: "] = "Eroare: ";
            d["Слишком большой ответ движка."] = "Răspunsul motorului este prea mare.";
            // Like the entry above, keeps the TUN_START_FAILED: code at the start of the Romanian
            // value and translates only the explanation after it.
            d["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows nu a activat adaptorul de rețea VPN. Rulați aplicația cu drepturi de administrator și verificați diagnosticarea.";
            d["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS necesită TLS 1.2. Actualizați Windows și .NET Framework.";
            d["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "Nu s-a putut verifica HTTPS. Verificați data și actualizările Windows.";
            d["Не удалось загрузить форму входа. Попробуйте снова."] = "Nu s-a încărcat formularul de conectare. Încearcă din nou.";
            d["Проверьте домен сайта и правило маршрутизации."] = "Verificați domeniul site-ului și regula de rutare.";
            d["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "Serverul a returnat date incorecte. Actualizați aplicația sau încercați din nou mai târziu.";
            d["Режим нового транспорта не выбран."] = "Noul mod de transport nu este selectat.";
            d["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "Modificarea regulilor noului transport va fi disponibilă după verificarea traseului.";
            d["Этот режим ещё не поддерживается новым транспортом."] = "Acest mod nu este încă acceptat de noul transport.";
            d["Хранилище приложения не должно быть ссылкой."] = "Magazinul de aplicații nu ar trebui să fie un link.";
            // The final entry. Any new pair has to be inserted before the return below to become
            // part of the result.
            d["Некорректная сохранённая сессия."] = "Sesiune salvată nevalidă.";
            // Returns the newly built dictionary. Nothing here keeps a reference to it, so the
            // caller owns it, and any change the caller makes does not affect what the next call
            // returns.
            return d;
        }
    }
}
