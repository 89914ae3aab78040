/*
 * Builds the Italian lookup table for the client's interface text. Each entry maps an exact
 * Russian source string to the Italian text shown in its place. The single method allocates a
 * Dictionary, fills it with one indexer assignment per phrase and returns it, keeping no state
 * between calls. Keys range from whole sentences and button labels to sentence fragments with
 * deliberate leading or trailing spaces, escaped line breaks, guillemet quotes and named
 * placeholders in braces. The values reproduce those features, so text assembled around a
 * translated piece keeps the same spacing and layout in either language.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// Returns a newly allocated dictionary on every call and caches nothing, so code that
        /// looks strings up often should keep the returned instance rather than call this again.
        /// The dictionary uses the default string comparer, which is ordinal and case-sensitive. A
        /// key therefore matches only when every character agrees, including final punctuation, the
        /// single ellipsis character, typographic quotes, non-breaking details and spaces. A
        /// Russian string with no entry here is simply absent from the result, and this method
        /// supplies no fallback value for it.
        /// </summary>
        private static Dictionary<string, string> make_it()
        {
            // Created with no initial capacity, so the table grows and rehashes several times
            // while the entries below are added; the final contents do not depend on that growth.
            // Entries are written through the indexer rather than Add. Assigning the same key a
            // second time therefore replaces the earlier value instead of throwing
            // ArgumentException, and the assignment that comes last in the listing is the one that
            // survives.
            Dictionary<string, string> t = new Dictionary<string, string>();

            // These keys end in the single ellipsis character U+2026, not three periods, and so do
            // their values. Because comparison is ordinal, a Russian string written with three
            // ASCII periods would not find these entries. The two "no internet" messages differ
            // only in their second clause, and each needs its own key.
            t["Нет интернета. Ожидаем сеть…"] = "Nessuna connessione Internet. In attesa della rete…";
            t["Нет интернета. Подключимся, когда появится сеть…"] = "Nessuna connessione Internet. Ci connetteremo quando torna la rete…";
            // Reconnect statuses such as this one and the three after it share a pattern: one
            // Russian verb with different objects. Each object gets its own full key because a
            // composed string cannot be matched by its parts, so "Восстанавливаем VPN…" and
            // "Восстанавливаем подключение…" are separate lookups.
            t["Сеть восстановлена. Восстанавливаем VPN…"] = "Rete ripristinata. Riconnessione VPN…";
            t["Восстанавливаем защищённое подключение…"] = "Ripristino della connessione sicura…";
            t["Восстанавливаем подключение…"] = "Ripristino della connessione…";
            t["Восстанавливаем VPN…"] = "Riconnessione VPN…";
            // The Italian values here and in most early groups use the typographic apostrophe
            // U+2019, as in l’ora, while several later groups use the ASCII apostrophe. Only keys
            // take part in matching, so either choice affects the displayed text only.
            t["Не удалось проверить время сервера. Повторите подключение."] = "Impossibile verificare l’ora del server. Riconnettiti.";
            t["Управление"] = "Gestione";
            t["Ошибки и диагностика"] = "Errori e diagnostica";
            // The value is display text only: it tells the user which connection details are
            // reported and which are not. Nothing in this method collects, filters or sends any
            // data.
            t["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Gli eventi di connessione vengono inviati automaticamente: fase, codice errore e versione. Senza chiavi né cronologia di navigazione.";
            // The bare country name is stored separately from the longer sentences that embed it
            // on the next lines. Ordinal lookup sees "Япония" and "Страна подключения: Япония.
            // Выбрать страну" as unrelated keys.
            t["Япония"] = "Giappone";
            t["Страна подключения"] = "Paese del server";
            t["Страна подключения: Япония. Выбрать страну"] = "Paese del server: Giappone. Scegli paese";
            // Availability is expressed in several forms in this table. It appears glued into full
            // keys like this one, as the standalone suffix " — недоступно" further down, and as
            // the sentence "Пока недоступно". Each form needs its own entry, and the em dash with
            // its surrounding spaces must match exactly.
            t["США — пока недоступно"] = "Stati Uniti — non disponibile";
            t["Германия — пока недоступно"] = "Germania — non disponibile";
            // The Italian value is shorter than a word-for-word rendering. That is harmless here
            // because nothing in the method ties the length or structure of a value to its key.
            t["Проверка задержки через VPN, не игровой пинг"] = "Latenza tramite VPN, non del gioco";
            t["Игровые сервисы"] = "Servizi di gioco";
            t["Российские сайты"] = "Siti russi";
            t["Остальной интернет"] = "Resto di Internet";
            // The key ends with a middle dot followed by a space, which marks it as a lead-in
            // fragment. The value keeps the same trailing " · ", so text appended after the
            // translated piece stays spaced the same way in both languages. Dropping the space
            // from only the key would make the lookup miss.
            t["Личный VPN · "] = "VPN personale · ";
            t["Обновить доступы"] = "Aggiorna accessi";
            // This refresh-guard message and the next few all end with a period inside the key. A
            // source string without the final period would be a different key and would not be
            // found.
            t["Дождитесь текущего обновления."] = "Attendi il termine dell’aggiornamento.";
            t["Закройте открытое окно, затем обновите страницу."] = "Chiudi la finestra di dialogo, poi aggiorna la pagina.";
            t["В кабинете уже выполняется действие. Повторите после его завершения."] = "È in corso un’azione nell’account. Riprova al termine.";
            // A semicolon splits the key into two clauses, and the value keeps one as well. The
            // whole sentence is a single key, so both clauses change together whenever the Russian
            // source is edited.
            t["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "L’aggiornamento tarda troppo. Controlla Internet; le modifiche non salvate sono state mantenute.";
            t["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Impossibile aggiornare l’account. Le modifiche non salvate sono state mantenute.";
            t["Перезагрузить страницу?"] = "Ricaricare la pagina?";
            // This reload-confirmation text pairs with the button captions on the next two lines.
            // Each caption is its own short key, so a dialog built from them looks up title, body
            // and buttons independently.
            t["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Questa pagina non conserva le bozze durante l’aggiornamento. I dati inseriti potrebbero andare persi.";
            t["Оставить страницу"] = "Mantieni pagina";
            t["Перезагрузить"] = "Ricarica";
            t["Страница не ответила. Проверьте интернет."] = "La pagina non risponde. Controlla Internet.";
            t["Настройки"] = "Impostazioni";
            // "Кабинет" becomes "Account", and "Войти в кабинет" below becomes simply "Accedi", as
            // does "Войти" later. Several distinct Russian keys share one Italian value throughout
            // the table. Duplicate values are harmless, because only keys must be unique.
            t["Кабинет"] = "Account";
            t["Не удалось сохранить устройство."] = "Impossibile salvare il dispositivo.";
            // The capitalised mode names here ("Умный фильтр", "Весь интернет", "Свои правила")
            // are distinct keys from the lowercase forms near the PIN section. Ordinal comparison
            // is case-sensitive, so "Весь интернет" yields "Tutto Internet" while "весь интернет"
            // yields "tutto il traffico".
            t["Умный фильтр"] = "Filtro intelligente";
            t["Все сайты напрямую"] = "Tutti i siti direttamente";
            t["Весь интернет"] = "Tutto Internet";
            t["Свои правила"] = "Regole personalizzate";
            t["Подключение"] = "Connessione";
            t["Не подключён"] = "Disconnesso";
            t["Войти в кабинет"] = "Accedi";
            t["Диагностика ошибки"] = "Diagnostica degli errori";
            t["Умный фильтр по умолчанию"] = "Filtro intelligente predefinito";
            // The middle dot separates two instructions inside one key; the value keeps it in the
            // same position so the sentence splits the same way visually.
            t["Пульт: стрелки для выбора · OK для действия"] = "Telecomando: frecce per scegliere · OK per confermare";
            t["Телевизор в вашем аккаунте"] = "TV nel tuo account";
            // Two sentences form one key. The value is a free rendering, and its sentence order
            // does not have to mirror the Russian because each entry is matched as a single whole
            // string.
            t["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Usa lo stesso nome utente del telefono. Alla connessione viene scelto automaticamente un posto libero.";
            t["Поделиться VPN"] = "Condividi VPN";
            // The key ends with a colon and a space and is a lead-in fragment. The value keeps ":
            // " at the end so that whatever follows is separated in the same way.
            t["TORNELIX — приложение и подключение: "] = "TORNELIX — app e connessione: ";
            t["Скопировать"] = "Copia";
            t["Общая ссылка скопирована"] = "Link pubblico copiato";
            t["Закрыть"] = "Chiudi";
            t["Продлить доступ"] = "Rinnova accesso";
            t["Проверяем срок…"] = "Verifica dell’accesso…";
            // This is a fragment ending in the preposition and a trailing space. The Italian value
            // ends with "tramite " and its own trailing space, so text appended after it remains
            // separated.
            t["Связаться с владельцем для оплаты в "] = "Contatta il proprietario per pagare tramite ";
            t["Владелец ещё не указал этот контакт."] = "Il proprietario non ha ancora aggiunto questo contatto.";
            t["Не удалось открыть ссылку. Установите приложение или браузер."] = "Impossibile aprire il link. Installa l’app o un browser.";
            // Access-term states follow: unknown, unlimited, expired, expiring soon. Two
            // differently worded expiry sentences on the next lines are separate keys, because
            // each is matched as a complete string.
            t["Срок не получен"] = "Durata dell’accesso non disponibile";
            t["Без ограничения"] = "Illimitato";
            t["Срок доступа закончился. Выберите срок и оплатите продление."] = "Accesso scaduto. Scegli un periodo e paga il rinnovo.";
            t["Скоро VPN отключится. Продлите доступ."] = "La VPN si disconnetterà presto. Rinnova l’accesso.";
            t["Срок скоро завершится. Продлите доступ."] = "L’accesso scade a breve. Rinnovalo.";
            t["Срок завершился. Уточните продление у владельца."] = "Accesso scaduto. Contatta il proprietario per rinnovare.";
            t["Контакты для продления пока не указаны."] = "Non sono ancora indicati contatti per il rinnovo.";
            t["Продлить доступ сейчас"] = "Rinnova accesso ora";
            t["Проверяем устройства…"] = "Verifica dispositivi…";
            t["Мои устройства"] = "I miei dispositivi";
            t["Управляйте подключениями своих устройств"] = "Gestisci le connessioni dei tuoi dispositivi";
            // The key uses guillemets «» around a status word, and the value keeps guillemets
            // around its Italian counterpart. Quote characters are part of the key, so a source
            // string with ASCII double quotes would not match.
            t["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "Un posto è assegnato durante la connessione e liberato alla disconnessione. «Online» indica una connessione recente.";
            t["Открыть кабинет"] = "Apri account";
            t["Загружаем список…"] = "Caricamento dispositivi…";
            t["Не удалось получить список. Обновите данные при доступном интернете."] = "Impossibile caricare l’elenco. Aggiorna quando Internet è disponibile.";
            // Device-slot labels continue for several lines. Short keys such as "Свободно",
            // "Занято" and "В сети" are whole labels, so they match only when the source string is
            // exactly that word with no added punctuation.
            t["Свободное место"] = "Posto libero";
            t["Без названия"] = "Senza nome";
            t["Это устройство"] = "Questo dispositivo";
            t["Свободно"] = "Disponibile";
            t["Недоступно для подключения"] = "Non disponibile per la connessione";
            t["Занято"] = "In uso";
            t["Статус неизвестен"] = "Stato sconosciuto";
            t["Подготавливается"] = "Preparazione";
            t["Активность неизвестна"] = "Attività sconosciuta";
            t["В сети"] = "Online";
            t["Ещё не подключался"] = "Mai connesso";
            t["Нет недавней активности"] = "Nessuna attività recente";
            t["Ожидаем обновление данных"] = "In attesa di dati aggiornati";
            t["Нет свежих данных о подключённых устройствах."] = "Nessun dato recente sui dispositivi connessi.";
            t["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Nessun dispositivo connesso. Lo stato si aggiorna automaticamente dopo la connessione.";
            // "Аккаунт изменился." with a final period is distinct from the longer "Аккаунт
            // изменился. Войдите заново." and its variants below. Each length of sentence needs
            // its own entry.
            t["Аккаунт изменился."] = "L’account è cambiato.";
            t["Не удалось запустить VPN. Повторите подключение."] = "Impossibile avviare la VPN. Riconnettiti.";
            // The permission-denied message combines a statement and a hint in one key. Because
            // matching is all-or-nothing, wording changes to either sentence in the source require
            // the key here to change with them.
            t["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "Permesso VPN non concesso. Puoi concederlo alla prossima connessione.";
            t["VPN подключён"] = "VPN connessa";
            t["Подключаем…"] = "Connessione…";
            t["Срок доступа истёк"] = "Accesso scaduto";
            t["Не удалось подключиться"] = "Connessione non riuscita";
            // "Отменить" here and "Отмена" further down are different Russian keys that both yield
            // "Annulla". Each spelling used by the source needs its own entry.
            t["Отменить"] = "Annulla";
            t["Отчёта об ошибке пока нет."] = "Nessuna segnalazione di errore.";
            // Display text only; the statement about hidden keys and sign-in data is not enforced
            // by anything in this method.
            t["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "Il rapporto sarà inviato all’account del proprietario di TORNELIX. Chiavi e credenziali sono nascoste.";
            t["Отчёт об ошибке"] = "Segnalazione errore";
            t["TORNELIX · диагностика"] = "TORNELIX · diagnostica";
            t["Отчёт скопирован."] = "Rapporto copiato.";
            t["Отправить"] = "Invia";
            t["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Per inviarlo, riapri il rapporto nel tuo account. Puoi anche copiarlo.";
            t["Отправляем отчёт…"] = "Invio del rapporto…";
            // This key and the next map to the same Italian sentence, and "Аккаунт изменился.
            // Обновите вход в кабинет." further down does too. Three Russian wordings therefore
            // collapse into one Italian message.
            t["Аккаунт изменился. Войдите заново."] = "L’account è cambiato. Accedi di nuovo.";
            t["Аккаунт изменился. Обновите вход."] = "L’account è cambiato. Accedi di nuovo.";
            // This is a prefix fragment. The key ends directly after the number sign, while the
            // value "Rapporto n. " carries its own trailing space, and the next key begins with a
            // space. If the two pieces were joined around a report number such as 42, the Italian
            // would read "Rapporto n. 42 ricevuto. …".
            t["Отчёт №"] = "Rapporto n. ";
            // Leading space in both key and value, so the fragment attaches after a preceding
            // number without the number needing its own padding. Guillemets mark the section name
            // in both languages.
            t[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " ricevuto. Il proprietario lo trova in «Contatti e rapporti».";
            t["Отправлено"] = "Inviato";
            t["Не удалось отправить. Повторите или скопируйте отчёт."] = "Invio non riuscito. Riprova o copia il rapporto.";
            t["Найти сайт"] = "Trova un sito";
            t["Подключитесь один раз, чтобы загрузить правила."] = "Connettiti una volta per caricare le regole.";
            t["Открыть VPN"] = "Apri VPN";
            t["Что идёт через VPN"] = "Cosa passa attraverso la VPN";
            t["Не удалось прочитать правила. Обновите данные."] = "Impossibile leggere le regole. Aggiorna i dati.";
            t["Выбрать сайты"] = "Scegli siti";
            t["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Scegli una modalità di connessione. Le modifiche sono salvate nell’account.";
            t["Галочка — через VPN. Без галочки — обычный интернет."] = "Selezionato: tramite VPN. Non selezionato: Internet diretto.";
            // Another fragment with a trailing " · " separator, kept identical in the value. It
            // differs from the bare "Отдельные сайты" near the rules-screen group, which is a
            // separate key without the separator.
            t["Отдельные сайты · "] = "Singoli siti · ";
            t["Через VPN"] = "Tramite VPN";
            t["Напрямую"] = "Diretto";
            t["Сохранить правила"] = "Salva regole";
            // The key ends with a preposition and a space, and the next key starts with a period
            // and a space. A name inserted between the two pieces would read naturally in both
            // languages because the values keep the same boundaries.
            t["Настройки сохранятся только для "] = "Le impostazioni saranno salvate solo per ";
            // The key begins with ". " so it attaches directly after inserted text. The value
            // begins the same way, and the rest of the sentence is matched as one unit.
            t[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Se la VPN è connessa, l’elenco si aggiorna automaticamente in circa un minuto.";
            t["Правила сохранены"] = "Regole salvate";
            t["Правила уже изменились"] = "Le regole sono cambiate";
            // The long reload prompt pairs with the two short captions after it ("Оставить
            // черновик" and "Перечитать"). "Перечитать" yields "Ricarica", the same value as
            // "Перезагрузить" earlier, so two different Russian verbs share one Italian caption.
            t["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "Nuove impostazioni salvate in un’altra finestra. Caricarle? La bozza attuale sarà sostituita.";
            t["Оставить черновик"] = "Mantieni bozza";
            t["Перечитать"] = "Ricarica";
            t["Проверьте настройки и повторите."] = "Controlla le impostazioni e riprova.";
            t["Автозапуск VPN"] = "Avvia VPN automaticamente";
            t["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Impossibile salvare l’avvio automatico. Riprova.";
            t["Настройка сохранена. Подключите VPN для её применения."] = "Impostazione salvata. Connetti la VPN per applicarla.";
            // The autostart description spans this line and the next two. Each sentence is a
            // separate key, so each is looked up on its own and may be shown without the others.
            t["Включать VPN после перезагрузки устройства."] = "Avvia VPN dopo il riavvio del dispositivo.";
            t["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Dopo riavvio e sblocco viene assegnata una connessione dal pool condiviso. Potrebbe servire il permesso di avvio in background.";
            t["Подключите VPN один раз для подготовки автозапуска."] = "Connetti la VPN una volta per preparare l’avvio automatico.";
            // The key starts with a space and a middle dot, making it a suffix fragment. The value
            // keeps the same leading " · ", so it can be appended to a label without extra
            // spacing.
            t[" · точно"] = " · esatto";
            // Trailing space in both key and value, so a name appended after the prefix stays
            // separated from the verb.
            t["Удалить правило "] = "Elimina regola ";
            // This line and the later "Можно добавить до 200 сайтов." are different Russian
            // sentences that yield the identical Italian text. The limit of 200 appears only as
            // text here; this method enforces no count.
            t["Можно добавить не больше 200 сайтов."] = "Puoi aggiungere fino a 200 siti.";
            t["Этот сайт уже добавлен."] = "Questo sito è già stato aggiunto.";
            // The example domain in the key is repeated unchanged in the value, since it is
            // literal input guidance rather than prose.
            t["Введите домен сайта, например steam.com."] = "Inserisci un dominio, ad esempio steam.com.";
            t["Профиль"] = "Profilo";
            t["Клиенты и оплаты"] = "Clienti e pagamenti";
            t["Тариф и оплата"] = "Piano e pagamento";
            t["Версии и обновления"] = "Versioni e aggiornamenti";
            t["О приложении"] = "Informazioni sull’app";
            t["Установлена версия "] = "Versione installata ";
            t["Выйти из аккаунта"] = "Esci dall’account";
            t["Связаться / продлить"] = "Contatta / rinnova";
            t["Выйти из аккаунта?"] = "Uscire dall’account?";
            t["VPN на этом устройстве будет отключён."] = "La VPN verrà disconnessa su questo dispositivo.";
            t["Отмена"] = "Annulla";
            t["Выйти"] = "Esci";
            // Key and value both end with two escaped newlines. Anything appended after the
            // translated text therefore starts after one blank line. Removing the newlines from
            // the key alone would break the match; removing them from the value alone would change
            // the layout.
            t["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Apri questo indirizzo su telefono o computer:\n\n";
            t["Понятно"] = "Ho capito";
            t["Мои контакты"] = "I miei contatti";
            // Same trailing pair of newlines as the address prompt above. The two entries differ
            // only in their opening sentence, and each is its own key.
            t["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Questa sezione è più semplice da compilare su telefono o computer. Accedi allo stesso account:\n\n";
            t["Ваш аккаунт · "] = "Il tuo account · ";
            t["VPN на телевизоре будет отключён."] = "La VPN verrà disconnessa su questa TV.";
            // Sign-in form labels and validation messages run through the next several lines.
            // "Войти" and "Входим…" are separate keys, one for the button caption and one for the
            // in-progress status with its ellipsis character.
            t["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Usa gli stessi nome utente e password del telefono.";
            t["Логин"] = "Nome utente";
            t["Пароль"] = "Password";
            t["Войти"] = "Accedi";
            t["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Per un nuovo account, chiedi un invito al proprietario e registrati dal telefono.";
            t["Введите логин и пароль."] = "Inserisci nome utente e password.";
            t["Входим…"] = "Accesso in corso…";
            t["Назад к настройкам"] = "Torna alle impostazioni";
            t["Поиск сайтов"] = "Ricerca siti";
            t["Например, YouTube или Steam"] = "Ad esempio, YouTube o Steam";
            t["Найти"] = "Cerca";
            // The range of 2 to 100 characters exists here only as text. This method validates
            // nothing, so the value simply repeats both numbers.
            t["Введите от 2 до 100 символов."] = "Inserisci da 2 a 100 caratteri.";
            t["Ищем…"] = "Ricerca…";
            t["Ничего не найдено."] = "Nessun risultato.";
            t["Выберите сайт, чтобы добавить правило."] = "Seleziona un sito per aggiungere una regola.";
            t["Сначала подключитесь один раз, чтобы получить доступ."] = "Connettiti una prima volta per ottenere l’accesso.";
            // This entry and the earlier limit sentence produce the same Italian string. Both keys
            // must stay, because each Russian wording is looked up separately.
            t["Можно добавить до 200 сайтов."] = "Puoi aggiungere fino a 200 siti.";
            t["Этот сайт уже есть в правилах."] = "Questo sito è già nelle regole.";
            // The guillemet-quoted button name inside the value has to match the Italian caption
            // "Salva regole" produced for "Сохранить правила". Otherwise the hint would name a
            // button that the translated interface does not show.
            t["Сайт добавлен. Нажмите «Сохранить правила»."] = "Sito aggiunto. Seleziona «Salva regole».";
            t["Не удалось добавить сайт."] = "Impossibile aggiungere il sito.";
            t["Назад"] = "Indietro";
            t["Назад в кабинете"] = "Indietro nell’account";
            t["Личный кабинет"] = "Il mio account";
            t["Не удалось проверить защищённое соединение с кабинетом."] = "Impossibile verificare la connessione sicura all’account.";
            t["Не удалось обновить страницу. Проверьте интернет."] = "Impossibile aggiornare la pagina. Controlla Internet.";
            t["Для подключения откройте вкладку «VPN»."] = "Apri la scheda VPN per connetterti.";
            t["Дождитесь подготовки подключения."] = "Attendi la preparazione della connessione.";
            t["Есть несохранённые правила"] = "Regole non salvate";
            // The question key pairs with the "Остаться" and "Перейти" captions that follow. All
            // three are separate entries, so a dialog built from them translates each part
            // independently.
            t["Оставить изменения и перейти?"] = "Scartare le modifiche e continuare?";
            t["Остаться"] = "Resta";
            t["Перейти"] = "Continua";
            t["Не удалось выполнить действие."] = "Impossibile completare l’azione.";
            t["Исходники"] = "Codice sorgente";
            t["Лицензия"] = "Licenza";
            t["Лицензия включена в исходники приложения."] = "La licenza è inclusa nel codice sorgente dell’app.";
            // The key is lowercase, which suggests a word placed mid-sentence, and the value is
            // lowercase too. Because comparison is case-sensitive, a capitalised "Не определена"
            // would not match this entry.
            t["не определена"] = "sconosciuta";
            t["Обновляем…"] = "Aggiornamento…";
            // These two pull-to-refresh captions differ only in their verb. Each maps to its own
            // Italian instruction, and both sit beside the in-progress "Обновляем…" on the line
            // above.
            t["Отпустите, чтобы обновить"] = "Rilascia per aggiornare";
            t["Потяните, чтобы обновить"] = "Trascina per aggiornare";
            // Error texts for the sign-in flow run to the end of this group. Nearly identical
            // Russian wordings, such as "Аккаунт изменился. Обновите вход в кабинет." and
            // "Обновите вход в кабинет.", are separate keys with their own values.
            t["Введите логин и пароль своего кабинета."] = "Inserisci nome utente e password.";
            t["Не удалось открыть вход. Проверьте интернет."] = "Impossibile aprire l’accesso. Controlla Internet.";
            t["Не удалось подготовить защищённый вход."] = "Impossibile preparare l’accesso sicuro.";
            t["Слишком много попыток. Подождите перед повторным входом."] = "Troppi tentativi. Attendi prima di accedere di nuovo.";
            // This key ends with a period. A later entry with the same words but no period is a
            // distinct key with a slightly different Italian value. Ordinal comparison treats the
            // final character as significant.
            t["Проверьте логин и пароль."] = "Controlla nome utente e password.";
            t["Вход пока недоступен. Попробуйте позже."] = "Accesso non disponibile. Riprova più tardi.";
            t["Сервер не подтвердил вход."] = "Il server non ha confermato l’accesso.";
            t["Недопустимый адрес запроса."] = "Indirizzo della richiesta non valido.";
            t["Аккаунт изменился. Обновите вход в кабинет."] = "L’account è cambiato. Accedi di nuovo.";
            t["Обновите вход в кабинет."] = "Accedi di nuovo.";
            t["Слишком большой список настроек."] = "L’elenco delle impostazioni è troppo grande.";
            t["Слишком большой ответ сервера."] = "La risposta del server è troppo grande.";
            t["Войдите в свой кабинет."] = "Accedi al tuo account.";
            t["Сервер недоступен. Попробуйте ещё раз."] = "Server non disponibile. Riprova.";
            t["VPN выключен"] = "VPN disattivata";
            // Messages naming the platform keep "Android" unchanged in the value. Only the
            // surrounding prose is translated.
            t["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android non ha consentito l’avvio automatico. Apri l’app e connettiti manualmente.";
            t["VPN-подключение"] = "Connessione VPN";
            t["Срок доступа и продление"] = "Durata dell’accesso e rinnovo";
            t["Подключаем VPN…"] = "Connessione VPN…";
            t["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android non ha consentito l’avvio del servizio VPN. Controlla i permessi dell’app.";
            t["Подготавливаем защищённое подключение…"] = "Preparazione della connessione sicura…";
            t["Сервер готовит подключение. Попробуйте снова чуть позже."] = "Il server prepara la connessione. Riprova tra poco.";
            t["Сейчас нет свободного подключения. Попробуйте позже."] = "Nessuna connessione libera al momento. Riprova più tardi.";
            t["Время подключения истекло. Подключитесь снова."] = "Connessione scaduta. Riconnettiti.";
            t["Подключение отменено"] = "Connessione annullata";
            t["Сначала разрешите VPN-подключение в запросе Android."] = "Prima autorizza la VPN nella richiesta di Android.";
            t["Android не разрешил создать VPN-интерфейс."] = "Android non ha consentito di creare l’interfaccia VPN.";
            // Engine, server and permission failures follow, each as a complete sentence key. Two
            // keys that share an opening clause but differ later, such as the two "Не удалось
            // запустить VPN." variants, remain independent entries.
            t["В этой сборке отсутствует VPN-движок для устройства."] = "Questa versione non include un motore VPN per questo dispositivo.";
            t["Проверяем соединение с VPN-сервером…"] = "Verifica della connessione al server VPN…";
            t["Связь с сервером доступа потеряна. Подключитесь снова."] = "Connessione al server di accesso persa. Riconnettiti.";
            t["Подключение завершено. Войдите и подключитесь снова."] = "Connessione terminata. Accedi e riconnettiti.";
            t["VPN-движок остановился. Подключитесь повторно."] = "Il motore VPN si è fermato. Riconnettiti.";
            t["Доступ больше недействителен. Обновите кабинет."] = "L’accesso non è più valido. Aggiorna l’account.";
            t["Автозапуск не завершился за отведённое время."] = "Tempo scaduto per l’avvio automatico.";
            t["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Avvio automatico scaduto. Apri l’app e connettiti manualmente.";
            t["Автозапуск отменён"] = "Avvio automatico annullato";
            t["Не удалось запустить VPN. Обновите приложение и профиль."] = "Impossibile avviare VPN. Aggiorna l’app e il profilo.";
            // The guillemet-quoted section name inside the value, «Piano e pagamento», matches the
            // Italian produced for "Тариф и оплата". That keeps the hint consistent with the
            // translated label it points to.
            t["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Accesso scaduto. Apri «Piano e pagamento» per rinnovare.";
            t["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Impossibile verificare la durata dell’accesso. Controlla Internet e riconnettiti.";
            // The quoted action name «Paga l’accesso» is written directly into the value. It does
            // not come from another entry in this table, so it stays as written when other
            // captions change.
            t["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Accesso scaduto. Seleziona «Paga l’accesso».";
            t["Откройте приложение и нажмите «Оплатить доступ»."] = "Apri l’app e seleziona «Paga l’accesso».";
            // This is a prefix fragment with a trailing space, and the unit fragment on the next
            // line has a leading space. If a minute count such as 15 were placed between them, the
            // Italian would read "L’accesso scade tra 15 min.".
            t["Доступ заканчивается через "] = "L’accesso scade tra ";
            // The unit fragment includes its final period. The later key " мин" without the period
            // is a different entry with its own value " min", so the two are not interchangeable.
            t[" мин."] = " min.";
            // The value keeps both messenger names unchanged, because they are proper names and
            // not translatable prose.
            t["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Apri l’app per rinnovare: Telegram e WhatsApp del proprietario sono accanto al timer.";
            t["VPN-движок не смог запуститься на устройстве."] = "Il motore VPN non si è avviato su questo dispositivo.";
            t["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "Il motore VPN non ha confermato che l’interfaccia è pronta. Riconnettiti.";
            t["VPN-движок остановился во время проверки подключения."] = "Il motore VPN si è fermato durante la verifica della connessione.";
            t["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "Il server VPN non risponde. Controlla Internet e riconnettiti.";
            t["Время проверки VPN-сервера истекло."] = "Tempo scaduto per la verifica del server VPN.";
            t["Некорректный ответ VPN-движка."] = "Risposta non valida del motore VPN.";
            t["Сначала загрузите личный профиль в приложении."] = "Carica prima il profilo personale nell’app.";
            t["Отключить"] = "Disconnetti";
            t["Разрешение VPN отозвано Android"] = "Android ha revocato l’autorizzazione VPN";
            t["Не удалось запустить VPN. Проверьте подключение и повторите."] = "Impossibile avviare VPN. Controlla la connessione e riprova.";
            t["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Impossibile verificare la durata dell’accesso. Aggiorna l’account e riconnettiti.";
            t["Обновите личный профиль перед подключением."] = "Aggiorna il profilo personale prima di connetterti.";
            // Language-setting labels. "Как в системе" here and "Системный" in the Windows group
            // are different keys for similar ideas, yielding "Lingua del sistema" and "Sistema"
            // respectively.
            t["Язык приложения"] = "Lingua dell’app";
            t["Как в системе"] = "Lingua del sistema";
            t["Не удалось сохранить язык."] = "Impossibile salvare la lingua.";
            t["Только на этом устройстве"] = "Solo su questo dispositivo";
            t["Вход через браузер"] = "Accedi dal browser";
            t["Открыть браузер"] = "Apri browser";
            t["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Scegli l’account nel browser e conferma questo codice. Poi torna nell’app.";
            t["TORNELIX для Windows"] = "TORNELIX per Windows";
            t["Введите проверочный код."] = "Inserisci un codice di verifica.";
            // A suffix fragment with a leading space and em dash, meant to follow a name. The
            // value keeps the same lead-in so the combined text stays spaced.
            t[" — недоступно"] = " — non disponibile";
            // A suffix fragment with a leading space and parentheses. The value replaces the
            // abbreviated Russian word with the full Italian word inside the same parentheses.
            t[" (авто)"] = " (automatico)";
            // The middle dot splits availability into two clauses. This key differs slightly in
            // wording from the later "Доступна Япония · остальные пока недоступны", and both are
            // kept as separate entries.
            t["Доступна Япония · другие страны пока недоступны"] = "Giappone disponibile · altri paesi non ancora disponibili";
            t["Лучший из доступных серверов"] = "Miglior server disponibile";
            t["Сервер в Японии"] = "Server in Giappone";
            t["Пока недоступно"] = "Non ancora disponibile";

            // Windows: admin apps, profile services, 2FAS and rules.
            t["Добавить сайт"] = "Aggiungi sito";
            // The search-field labels that follow describe a form accepting either a name or a
            // domain. The example names in the key are copied unchanged into the value.
            t["Название или домен"] = "Nome o dominio";
            t["Например: Steam или example.com"] = "Ad esempio: Steam o example.com";
            t["Проверьте домен сайта"] = "Controlla il dominio del sito";
            t["Введите домен без https:// и пути"] = "Inserisci un dominio senza https:// né percorso";
            t["Поиск…"] = "Ricerca…";
            t["Не найдено. Можно добавить домен вручную."] = "Nessun risultato. Puoi aggiungere un dominio manualmente.";
            t["Выберите сайт или впишите свой домен"] = "Scegli un sito o inserisci il tuo dominio";
            // Tray-menu and update-notice texts follow. "Уведомления", "Открыть …" and "Завершить
            // работу" are separate whole-word keys.
            t["Сеанс завершён. Подключитесь снова."] = "Sessione terminata. Riconnettiti.";
            t["Уведомления"] = "Notifiche";
            t["Открыть TORNELIX"] = "Apri TORNELIX";
            t["Завершить работу"] = "Chiudi applicazione";
            // This update notice is split into a lead fragment ending in a space and, on the next
            // line, a tail beginning with a period. The values keep both boundaries, so a version
            // string placed between them reads correctly in Italian.
            t["TORNELIX обновлён до версии "] = "TORNELIX aggiornato alla versione ";
            t[". Можно подключаться."] = ". Ora puoi connetterti.";
            // Both key and value end with a space after the final period, so a further message
            // appended directly after this one stays separated.
            t["Сохранённый вход недоступен. Войдите снова. "] = "Accesso salvato non disponibile. Accedi di nuovo. ";
            t["Не удалось загрузить аккаунт"] = "Impossibile caricare l’account";
            t["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Controlla Internet. L’accesso salvato rimane su questo dispositivo.";
            t["Повторить"] = "Riprova";
            t["Другой аккаунт"] = "Altro account";
            t["Системный"] = "Sistema";
            // The sentence about the language staying unchanged is one key with its neighbour. The
            // next line is a distinct failure message for the same setting, and the two are not
            // merged.
            t["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Salva le regole o riapri prima questa scheda. La lingua non è cambiata.";
            t["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Impossibile salvare la lingua. Controlla l’accesso alla cartella dell’app.";
            t["Войти в аккаунт"] = "Accedi";
            // Account-picker and sign-in labels follow. "Войти в аккаунт" here and "Войдите в
            // аккаунт" in the website group differ in verb form and are separate keys with
            // different values.
            t["Почта или логин"] = "E-mail o nome utente";
            t["Сохранить пароль на этом компьютере"] = "Salva password su questo computer";
            t["Сохранённые аккаунты"] = "Account salvati";
            t["Проверочный код"] = "Codice di verifica";
            t["Вход выполнен, но сохранить выбор пароля не удалось."] = "Accesso riuscito, ma la preferenza di salvataggio password non è stata salvata.";
            t["Создать аккаунт"] = "Crea account";
            t["Забыли пароль?"] = "Password dimenticata?";
            t["Другие способы входа"] = "Altri modi per accedere";
            t["Войти по QR-коду"] = "Accedi con QR";
            t["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Attendi la fine dell’operazione, poi riprova il recupero PIN.";
            // The Italian value condenses three Russian sentences into two. That is fine because
            // the entry is matched and returned as one opaque string.
            t["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "Il recupero ricarica il profilo ed elimina le regole non salvate. Continuare?";
            t["Несохранённые настройки"] = "Impostazioni non salvate";
            t["Осталось времени"] = "Tempo rimanente";
            // These five lowercase keys look like mode names meant to be inserted into a sentence.
            // Case sensitivity keeps them apart from their capitalised counterparts earlier, which
            // is why "весь интернет" can yield "tutto il traffico" while "Весь интернет" yields
            // "Tutto Internet".
            t["правила аккаунта"] = "regole dell’account";
            t["настройки из вашего кабинета"] = "impostazioni del tuo account";
            t["умный фильтр"] = "filtro intelligente";
            t["весь интернет"] = "tutto il traffico";
            t["свои настройки"] = "impostazioni personalizzate";
            // A lead-in fragment ending in a colon and a space. The value keeps ": " so a list
            // appended after it reads naturally in both languages.
            t["Обнаружены активные VPN-адаптеры: "] = "Adattatori VPN attivi rilevati: ";
            // One long key holds three sentences and a question. Any edit to the source wording,
            // even a single character, must be mirrored here exactly, or the lookup misses and no
            // Italian text is found.
            t["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Disconnetti l’altra VPN prima di JALMELIO per evitare conflitti di instradamento. Il nome dell’adattatore può differire da quello dell’app. Connettere comunque?";
            t["Проверьте другие VPN"] = "Controlla altre VPN";
            t["Подключаемся…"] = "Connessione…";
            t["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "Accesso in preparazione. Riconnettiti tra pochi secondi.";
            t["Подключение прервалось. Повторите попытку."] = "Connessione interrotta. Riprova.";
            t["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Accesso scaduto. Apri «Piano e pagamento».";
            t["Настройки и устройства доступны на соседних вкладках."] = "Impostazioni e dispositivi sono nelle altre schede.";
            t["VPN-движок неожиданно завершился."] = "Il motore VPN si è arrestato inaspettatamente.";
            t["TORNELIX · срок доступа"] = "TORNELIX · scadenza accesso";
            // The 30-minute threshold appears only as text in both key and value; nothing in this
            // method computes or checks it.
            t["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Restano meno di 30 minuti. Contatta il proprietario per rinnovare.";
            t["Защита приложения"] = "Protezione dell’app";
            t["Отключить PIN-код"] = "Disattiva PIN";
            t["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Connetti prima la VPN per preparare il profilo del computer e mostrare qui le impostazioni.";
            t["Российские сервисы"] = "Servizi russi";
            t["Отдельные сайты"] = "Singoli siti";
            t["Добавьте сайт, если для него нужен отдельный маршрут."] = "Aggiungi un sito per assegnargli un percorso separato.";
            t["Добавить / найти сайт"] = "Aggiungi / cerca sito";
            t["Убрать выбранный сайт"] = "Rimuovi sito selezionato";
            t["Сохранить настройки"] = "Salva impostazioni";
            t["Сохранить изменения"] = "Salva modifiche";
            // The key begins with two spaces, then a middle dot. The value keeps both leading
            // spaces, so it lines up the same way when appended to a list item.
            t["  · напрямую"] = "  · diretto";
            // Settings-saved confirmation. It is a separate key from the earlier "Правила
            // сохранены" and from the autostart confirmation, even though all three report a save.
            t["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Impostazioni salvate. Saranno applicate alla prossima connessione VPN.";
            t["Дождитесь завершения подключения и повторите."] = "Attendi il termine della connessione e riprova.";
            t["Установлена актуальная версия TORNELIX."] = "TORNELIX è aggiornato.";
            t["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Impossibile verificare gli aggiornamenti. Controlla Internet e riprova più tardi.";
            // This confirmation question and the failure message on the next line belong to the
            // install step of the updater. Both are single keys containing more than one sentence.
            t["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Ci sono modifiche non salvate. Riavviare senza salvarle?";
            t["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Impossibile avviare l’installazione. L’app continuerà a funzionare. Riprova più tardi.";
            t["Профиль и вход"] = "Profilo e accesso";
            t["Поддержка"] = "Assistenza";
            t["Управление сервисом"] = "Gestione del servizio";
            t["Почта и способы входа"] = "Email e metodi di accesso";
            t["Сообщения от JALMELIO"] = "Messaggi da JALMELIO";
            // A slash with spaces on both sides joins two actions in one caption. The value keeps
            // the same separator so the combined label reads the same way.
            t["Сменить аккаунт / выйти"] = "Cambia account / esci";
            t["Приложение"] = "Applicazione";
            t["Проверить обновления"] = "Controlla aggiornamenti";
            t["Что нового"] = "Novità";
            t["Лицензии и исходный код"] = "Licenze e codice sorgente";
            t["Ваши устройства"] = "I tuoi dispositivi";
            t["Сейчас подключено"] = "Connessi ora";
            t["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Usa lo stesso account sugli altri dispositivi. Il posto si libera alla disconnessione.";
            t["Ссылка на проект и скачивание приложения"] = "Link al progetto e al download dell’app";
            t["Скопировать ссылку"] = "Copia link";
            t["Ссылка скопирована"] = "Link copiato";
            // This sign-out warning differs from the later one that mentions needing a login and
            // password. The two are distinct keys with distinct values.
            t["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "La VPN si disconnetterà. Potrai scegliere un account salvato o inserire un altro utente.";
            t["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Accesso scaduto. Apri «Piano e pagamento».";
            t["Диагностика запуска"] = "Diagnostica di avvio";
            t["Отправить владельцу"] = "Invia al proprietario";
            t["Отчёт отправлен в кабинет владельца."] = "Rapporto inviato all’account del proprietario.";
            // Ends with a colon and a space, making it a lead-in fragment before an address. The
            // value keeps ": " at the end.
            t["Не удалось открыть браузер. Адрес: "] = "Impossibile aprire il browser. Indirizzo: ";
            t["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Questa versione di AmneziaWG non supporta ancora le regole di questa connessione. Usa la versione pubblicata di JALMELIO.";
            t["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Impossibile aggiornare le notifiche. Controlla Internet e riprova.";
            t["Открыть сообщение"] = "Apri messaggio";
            t["Уведомлений пока нет"] = "Nessuna notifica";
            t["Прочитано"] = "Segna come letto";
            t["Не удалось сохранить. Повторите."] = "Impossibile salvare. Riprova.";
            t["Открыть раздел"] = "Apri sezione";
            // PIN-related texts run through the next several lines. The four-digit rule appears in
            // several keys ("Введите четыре цифры.", "Нужны ровно четыре цифры") only as text;
            // this method enforces no length.
            t["Хранилище PIN повреждено."] = "L’archivio PIN è danneggiato.";
            t["Введите четыре цифры."] = "Inserisci quattro cifre.";
            t["Создайте PIN-код"] = "Crea un PIN";
            t["Введите PIN-код"] = "Inserisci il PIN";
            t["Четыре цифры для входа в приложение"] = "Quattro cifre per sbloccare l’app";
            t["Введите текущий PIN для отключения"] = "Inserisci il PIN attuale per disattivarlo";
            t["Чтобы управлять вашим VPN"] = "Per gestire la tua VPN";
            t["Повторите PIN во втором поле"] = "Ripeti il PIN nel secondo campo";
            t["Сохранить PIN"] = "Salva PIN";
            t["Отключить PIN"] = "Disattiva PIN";
            // "Открыть" here yields "Sblocca", while longer keys that start with the same verb,
            // such as "Открыть раздел", yield other values. Only whole keys are matched, so a
            // short key is never used for a longer string that contains it.
            t["Открыть"] = "Sblocca";
            t["Забыли PIN? Войти заново"] = "PIN dimenticato? Accedi di nuovo";
            // This is a prefix fragment with a trailing space, and the unit fragment on the next
            // line has a leading space. With a wait of 30 seconds between them, the Italian would
            // read "Riprova tra 30 s".
            t["Повторить через "] = "Riprova tra ";
            // The seconds unit without a period. The later key beginning " с. Проверьте…" is a
            // different, longer fragment and does not collide with this one.
            t[" с"] = " s";
            t["PIN недоступен. Войдите в аккаунт заново."] = "PIN non disponibile. Accedi di nuovo all’account.";
            t["Windows не смогла открыть защищённое хранилище PIN."] = "Windows non ha potuto aprire l’archivio PIN protetto.";
            t["Нужны ровно четыре цифры"] = "Inserisci esattamente quattro cifre";
            t["PIN-коды не совпадают"] = "I PIN non coincidono";
            t["Неверный PIN-код"] = "PIN errato";
            t["Выбрано"] = "Selezionato";
            t["TORNELIX · восстановить PIN"] = "TORNELIX · recupera PIN";
            t["Восстановить PIN"] = "Recupera PIN";
            // An escaped newline sits in the middle of both key and value, splitting the message
            // into two lines. The key must contain that exact newline to match.
            t["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Verifica la password dell’account.\nPoi potrai creare un nuovo PIN.";
            t["Аккаунт для восстановления PIN"] = "Account per il recupero PIN";
            t["Пароль аккаунта"] = "Password dell’account";
            t["Подтвердить"] = "Verifica";
            t["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Impossibile identificare l’account per recuperare il PIN. Controlla la sessione salvata.";
            t["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Usa la password dell’account protetto da questo PIN.";
            t["Введите пароль этого аккаунта."] = "Inserisci la password di questo account.";
            t["Проверяем пароль…"] = "Verifica della password…";
            t["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Impossibile verificare la password. Controlla Internet e riprova.";
            t["Подтверждение устарело. Повторите вход."] = "Verifica scaduta. Accedi di nuovo.";
            // The count of 20 appears in the text and again in the value. This method does not
            // limit how many accounts exist.
            t["Сохранено 20 аккаунтов. Удалите ненужный."] = "20 account salvati. Rimuovine uno inutilizzato.";
            t["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Scegli un account. Le password sono protette dal tuo account Windows.";
            t["Выбрать"] = "Seleziona";
            t["Удалить пароль"] = "Rimuovi password";
            t["Не удалось изменить хранилище."] = "Impossibile modificare l’archivio.";
            t["Обновление TORNELIX"] = "Aggiornamento TORNELIX";
            t["Доступно обновление"] = "È disponibile un aggiornamento";
            t["ru"] = "en";
            t["Готово к скачиванию"] = "Pronto per il download";
            // A lead-in fragment ending in a colon and a space, meant to be followed by a size
            // value; the value keeps the trailing space.
            t["Размер: "] = "Dimensione: ";
            t["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "La VPN resta connessa durante il download. L’installazione la disconnette; account e impostazioni salvate restano.";
            t["Скачать обновление"] = "Scarica aggiornamento";
            t["Позже"] = "Più tardi";
            t["Отмена скачивания…"] = "Annullamento download…";
            t["Скачиваем обновление…"] = "Download aggiornamento…";
            t["Проверяем файл…"] = "Verifica del file…";
            t["Обновление проверено"] = "Aggiornamento verificato";
            // The integrity-and-signature confirmation is display text only. This method performs
            // no file or signature check.
            t["Файл целый, цифровая подпись подтверждена"] = "Integrità del file e firma digitale verificate";
            t["Установить и перезапустить"] = "Installa e riavvia";
            t["Повторить скачивание"] = "Riprova download";
            t["Не удалось подготовить обновление"] = "Impossibile preparare l’aggiornamento";
            t["Проверка подписи не пройдена. Установка отменена."] = "Verifica della firma fallita. Installazione annullata.";
            t["Проверьте интернет и свободное место, затем повторите."] = "Controlla Internet e lo spazio libero, poi riprova.";
            t["Защита входа"] = "Sicurezza dell’accesso";
            t["Защита входа · 2FAS"] = "Sicurezza dell’accesso · 2FAS";
            // Two-factor texts continue through this group. Keys mentioning the authenticator app
            // keep its name unchanged in the values, and generic "TOTP" is likewise kept as is.
            t["Двухфакторный вход и резервные коды"] = "Accesso a due fattori e codici di recupero";
            t["Код из 2FAS Auth"] = "Codice di 2FAS Auth";
            t["Подтвердите вход в кабинет владельца."] = "Verifica l’accesso all’account proprietario.";
            t["Код из приложения или резервный код"] = "Codice di autenticazione o recupero";
            t["Подтвердить вход"] = "Conferma accesso";
            t["Защита включена. Сохраните резервные коды сейчас."] = "Protezione attiva. Salva ora i codici di recupero.";
            t["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Ogni codice può essere usato una volta se il telefono con 2FAS non è disponibile. L’elenco non verrà mostrato di nuovo.";
            t["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Conserva i codici in un gestore password, separatamente dal dispositivo con 2FAS.";
            t["Коды сохранены"] = "Codici salvati";
            t["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "Accesso a due fattori attivo. I nuovi accessi richiedono password e codice 2FAS. I vecchi client Windows potrebbero richiedere un aggiornamento.";
            t["Текущий пароль"] = "Password attuale";
            t["Новый код 2FAS или резервный код"] = "Nuovo codice 2FAS o di recupero";
            t["Отключить второй фактор"] = "Disattiva secondo fattore";
            // The QR validity of 10 minutes appears only in the text. The value repeats the
            // number, and nothing here measures time.
            t["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "In 2FAS premi «Aggiungi» e scansiona il QR. Conferma con un codice dell’app. Il QR scade tra 10 minuti.";
            t["Шестизначный код из 2FAS"] = "Codice 2FAS a sei cifre";
            t["Включить защиту"] = "Attiva protezione";
            t["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Dopo l’attivazione, l’accesso proprietario richiede password e codice a sei cifre. Usa 2FAS Auth o un altro autenticatore TOTP.";
            t["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Aggiorna prima il client Windows a una versione con due fattori. Dopo la conferma, le altre sessioni proprietario richiederanno un nuovo accesso.";
            t["Настроить 2FAS"] = "Configura 2FAS";
            t["Код 2FAS или резервный код"] = "Codice 2FAS o di recupero";
            t["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Codice non valido, già usato o limite tentativi raggiunto. Attendi un nuovo codice.";
            // The 15-minute wait appears in this key and again in a later one; both values repeat
            // the number as text only.
            t["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Controlla la password. Dopo più tentativi falliti, attendi 15 minuti.";
            t["Получите QR-код заново или введите текущий код из 2FAS."] = "Ottieni un nuovo QR o inserisci il codice 2FAS attuale.";
            t["Введите новый код из 2FAS или неиспользованный резервный код."] = "Inserisci un nuovo codice 2FAS o un codice di recupero inutilizzato.";
            t["Действие недоступно. Обновите страницу."] = "Azione non disponibile. Aggiorna la pagina.";
            t["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Inserisci un nuovo codice 2FAS o di recupero. Dopo più tentativi, attendi 15 minuti.";
            // The 24-hour trial appears in several keys on this line and in the website group.
            // Each wording is its own entry with the number kept in the value.
            t["24 часа бесплатно для нового аккаунта"] = "24 ore gratis per un nuovo account";
            t["Войти с помощью QR-кода"] = "Accedi con codice QR";
            t["Скачать одним архивом"] = "Scarica archivio";
            t["Русский"] = "Italiano";
            t["Тот же логин, что в вашем кабинете VPN"] = "Usa le credenziali del tuo account VPN";
            t["О проекте / получить доступ"] = "Info sul progetto / ottieni accesso";
            // These three lowercase level words and "нет данных" read as values inserted after the
            // latency label on the later line. They are case-sensitive keys like every other.
            t["низкая"] = "bassa";
            t["средняя"] = "media";
            t["высокая"] = "alta";
            t["нет данных"] = "nessun dato";
            // A lead-in fragment ending in ": " so a level word can follow. The value keeps the
            // same ending.
            t["Задержка при подключении: "] = "Latenza all’avvio: ";
            t["Загрузка устройств…"] = "Caricamento dispositivi…";
            // The middle dot separates two facts in one label, and the value mirrors it.
            t["Общий пул · слот на время подключения"] = "Pool condiviso · posto durante la connessione";
            t["Управление доступами и сроками"] = "Gestisci accesso e scadenza";
            t["Мои доступы"] = "I miei accessi";
            t["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "Le pagine di gestione si aprono nel browser. Accedi con lo stesso account.";
            t["Telegram · продлить"] = "Telegram · rinnova";
            t["WhatsApp · продлить"] = "WhatsApp · rinnova";
            t["Заблокировать"] = "Blocca";
            // An escaped newline splits the value into two lines, matching the break in the key.
            t["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "App e design di JALMELIO.\nMotore Mihomo: GPL-3.0. I diritti dei componenti di terze parti sono mantenuti.";
            t["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "La VPN si disconnetterà. Per rientrare serviranno nome utente e password.";

            // Marketing website plus Android PIN/admin screens.
            t["На главную"] = "Home";
            // Navigation and pricing labels for the website follow. Many of them ("Тарифы",
            // "Оплатить", "Выбрать тариф") are short, whole-label keys.
            t["О сервисе"] = "Informazioni sul servizio";
            t["Помощь по оплате"] = "Assistenza per i pagamenti";
            t["Тарифы"] = "Piani";
            t["Ваш доступ"] = "Il tuo accesso";
            t["Онлайн-оплата"] = "Pagamento online";
            t["Способ оплаты"] = "Metodo di pagamento";
            t["Страна карты"] = "Paese della carta";
            t["Россия"] = "Russia";
            t["Другая страна"] = "Altro paese";
            t["Карта РФ"] = "Carta bancaria russa";
            // The Russian abbreviation becomes the same letters in Latin script in the value,
            // since it names a payment method rather than prose.
            t["СБП"] = "SBP";
            t["Зарубежная карта — временно недоступна"] = "Carte internazionali — temporaneamente non disponibili";
            t["Оплатить"] = "Paga";
            t["Выбрать тариф"] = "Scegli piano";
            // Device counts of 5 and 10 appear in this key and the next and recur in several later
            // pricing sentences. Each wording is a separate entry with the numbers kept as text.
            t["До 5 устройств"] = "Fino a 5 dispositivi";
            t["До 10 устройств"] = "Fino a 10 dispositivi";
            // The middle dot separates the total label from its qualifier in both languages.
            t["Итого к оплате · без комиссии"] = "Totale da pagare · senza costi aggiuntivi";
            t["Как рассчитана сумма"] = "Dettaglio del prezzo";
            t["За весь период · без комиссии"] = "Intero periodo · senza costi aggiuntivi";
            t["Один аккаунт · до 5 или 10 устройств"] = "Un account · fino a 5 o 10 dispositivi";
            t["Один аккаунт"] = "Un account";
            t["Настройки под вас"] = "Le tue preferenze";
            t["Умный режим"] = "Modalità intelligente";
            t["Приложения"] = "App";
            t["Скачать приложение"] = "Scarica l’app";
            t["Скачать для Windows"] = "Scarica per Windows";
            t["Скачать для Android"] = "Scarica per Android";
            t["Ваша почта"] = "La tua email";
            t["Получить код"] = "Ricevi codice";
            t["Подтвердить почту"] = "Verifica email";
            t["Повторите пароль"] = "Conferma password";
            t["Восстановить пароль"] = "Reimposta password";
            t["Сменить пароль"] = "Cambia password";
            t["Новый пароль"] = "Nuova password";
            t["Создать аккаунт · 24 часа бесплатно"] = "Crea account · 24 ore gratis";
            t["Как к вам обращаться"] = "Il tuo nome";
            t["Уже есть аккаунт?"] = "Hai già un account?";
            t["Попробуйте бесплатно"] = "Prova gratis";
            t["Попробовать 24 часа бесплатно"] = "Prova gratis per 24 ore";
            t["Клиенты и доходы"] = "Clienti e ricavi";
            t["Заявки на оплату"] = "Richieste di pagamento";
            t["Нужна помощь?"] = "Serve aiuto?";
            t["Обновить статус"] = "Aggiorna stato";
            // This short slogan and the next are complete keys ending in periods. The similar "Ваш
            // интернет" without a period, later in the group, is a different entry.
            t["Ваш интернет."] = "Il tuo Internet.";
            t["Одна кнопка."] = "Un pulsante.";
            t["Телефон · компьютер · Android TV"] = "Telefono · computer · Android TV";
            t["На вашем устройстве"] = "Sul tuo dispositivo";
            t["Ваш тариф — на 5 или 10 устройств"] = "Il tuo piano — 5 o 10 dispositivi";
            t["Стоимость"] = "Prezzi";
            t["Одновременные подключения · один аккаунт"] = "Connessioni simultanee · un account";
            t["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Registrazione via email · un account · nessun addebito automatico";
            t["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Premi «Connetti». L’app carica le impostazioni e stabilisce la connessione.";
            t["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Scegli servizi e aggiungi siti. Salva regole separate per ogni dispositivo.";
            t["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Un accesso per telefono, computer e Android TV. Gestisci abbonamento e dispositivi connessi dal tuo account.";
            t["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Scegli la durata dell’accesso. Il rinnovo conserva i giorni residui. Nessun addebito automatico.";
            t["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Scegli il metodo di pagamento. JALMELIO copre le commissioni: paghi solo il prezzo del piano.";
            t["По оплате, тарифу или продлению напишите владельцу."] = "Contatta l’assistenza per pagamenti, piani o rinnovi.";
            t["Статус подключений и оставшийся срок доступны в кабинете."] = "Stato delle connessioni e tempo rimanente sono nel tuo account.";
            t["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "DISPOSITIVI AGGIUNTIVI";
            // The key begins with a plus sign and a digit. The value keeps "+5" unchanged, so the
            // entry is matched by those exact characters.
            t["+5 устройств"] = "+5 dispositivi";
            t["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "Le prime 24 ore sono gratis. Dopo la prova scegli un piano nell’account.";
            // Footer and download-page labels follow. "Сохранить" is a short whole-word key that
            // matches only the bare word, not longer captions that begin with it.
            t["Конфиденциальность"] = "Privacy";
            t["Соглашение"] = "Accordo";
            t["Сохранить"] = "Salva";
            t["Скачать приложение →"] = "Scarica l’app →";
            // The platform names and version numbers in this key and the next are kept in the
            // value; only the conjunction is translated.
            t["Windows 10 и 11"] = "Windows 10 e 11";
            t["Android и Android TV"] = "Android e Android TV";
            t["Единый установщик"] = "Programma di installazione universale";
            t["Поддержка TV — новый тестовый выпуск"] = "Supporto TV — versione beta";
            t["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Scegli la piattaforma. Versioni e guide sono nella pagina di download.";
            // "В кабинет" yields "Il mio account", the same value as the earlier "Личный кабинет".
            // This is another case of two keys sharing one Italian result.
            t["В кабинет"] = "Il mio account";
            t["TORNELIX — на главную"] = "TORNELIX — home";
            t["Телефон"] = "Telefono";
            t["Компьютер"] = "Computer";
            t["Установите TORNELIX"] = "Installa TORNELIX";
            t["Актуальная версия"] = "Versione attuale";
            t["Установка и обновление"] = "Installazione e aggiornamento";
            t["Если не удалось подключиться"] = "Risoluzione dei problemi di connessione";
            t["О приложении и лицензиях"] = "Informazioni e licenze";
            t["Вернуться к подключению"] = "Torna alla connessione";
            t["Исходники приложения"] = "Codice sorgente dell’app";
            t["Версия и контрольные суммы"] = "Versione e checksum";
            // Website sign-in and registration labels. "Повторить пароль" here and "Повторите
            // пароль" earlier differ only in verb form and are separate keys with different
            // values.
            t["С возвращением"] = "Bentornato";
            t["Войдите в аккаунт"] = "Accedi al tuo account";
            t["Логин или почта"] = "Nome utente o email";
            t["Запомнить меня"] = "Ricordami";
            t["Нет аккаунта?"] = "Non hai un account?";
            t["Зарегистрироваться"] = "Registrati";
            t["Повторить пароль"] = "Ripeti password";
            t["Отправить ссылку"] = "Invia link di reimpostazione";
            t["Проверьте почту"] = "Controlla la tua email";
            t["Пароль изменён"] = "Password modificata";
            t["Обновить"] = "Aggiorna";
            t["Тарифы и оплата"] = "Piani e pagamento";
            t["Ваш интернет"] = "Il tuo Internet";
            t["Подключённые устройства"] = "Dispositivi connessi";
            t["Дата редакции: 09.09.2026"] = "Data di revisione: 09/09/2026";
            t["Как пользоваться"] = "Come iniziare";
            t["Связаться с поддержкой"] = "Contatta l’assistenza";
            t["Написать в Telegram"] = "Contattaci su Telegram";
            t["Без комиссии для клиента"] = "Senza costi aggiuntivi";
            t["О приложении для Android"] = "Informazioni sull’app Android";
            t["О приложении для Windows"] = "Informazioni sull’app Windows";
            t["Имя"] = "Nome";
            t["Электронная почта"] = "Email";
            t["Срок доступа"] = "Periodo di accesso";
            t["Пароли не совпадают."] = "Le password non coincidono.";
            t["Новая проверка"] = "Nuova verifica";
            // The value rewrites the commission statement instead of translating it word for word.
            // Matching is unaffected because only the key has to be exact.
            t["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Paga con carta o SBP nell’account. Il prezzo indicato include tutte le commissioni.";
            t["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Hai già il piano da 5 dispositivi? L’aggiunta di altri 5 costa solo per il periodo residuo, con prezzo mostrato prima del pagamento.";
            t["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX prepara la connessione con le impostazioni del tuo account. Installa l’app, accedi e connettiti.";
            t["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "Il totale include il periodo scelto e l’ampliamento fino alla fine dell’abbonamento attuale. I dispositivi extra sono disponibili dopo il pagamento.";
            // The key contains the ruble sign, while the value spells the currency as its
            // three-letter code. The amount of 99 and the 30-day period are repeated as text.
            t["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB per 30 giorni, proporzionati al tempo residuo. Non prolunga l’abbonamento.";
            t["Установлена актуальная версия."] = "È installata l'ultima versione.";
            t["changes_ru"] = "changes_en";
            // The update-download texts that follow use the ASCII apostrophe in their values,
            // unlike most earlier groups. Apostrophe choice has no effect on lookup.
            t["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "Il download continuerà in background. Al termine, premi «Installa». Account e impostazioni saranno conservati.";
            t["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Impossibile cercare aggiornamenti. Controlla la connessione e riprova.";
            t["Обновление приложения"] = "Aggiornamento dell'app";
            t["Не удалось начать загрузку. Проверьте свободное место."] = "Impossibile avviare il download. Controlla lo spazio libero.";
            t["Проверяем загрузку…"] = "Verifica del download…";
            t["Свернуть"] = "Riduci";
            t["Отменить загрузку"] = "Annulla download";
            t["Установить"] = "Installa";
            t["Файл загрузки удалён."] = "Il file scaricato è stato eliminato.";
            t["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Download completato. Premi «Installa»: il file verrà verificato prima dell'installazione.";
            t["Android готовит загрузку…"] = "Android sta preparando il download…";
            t["Загрузка в фоне"] = "Download in background";
            // This is a lead-in fragment ending in ": ". The next key begins with " с." so a
            // seconds count fits between them. With 20 seconds, the Italian would read "Nessun
            // dato ricevuto da: 20 s. Controlla la connessione o riprova il download.".
            t["Нет поступления данных: "] = "Nessun dato ricevuto da: ";
            t[" с. Проверьте соединение или повторите загрузку."] = " s. Controlla la connessione o riprova il download.";
            t["Повторить загрузку"] = "Riprova download";
            t["Загрузка не завершена. "] = "Download incompleto. ";
            t["Разрешите установку обновления"] = "Consenti l'installazione dell'aggiornamento";
            // Numbered steps are separated by single escaped newlines, and a blank line precedes
            // the closing note. The value reproduces the same breaks so the list keeps its shape,
            // and the guillemet-quoted setting names inside it are translated.
            t["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Premi «Apri impostazioni».\n2. Attiva «Consenti da questa fonte» per TORNELIX.\n3. Torna indietro e premi «Installa».\n\nQuesto permesso serve una sola volta. Non occorre disattivare Play Protect.";
            t["Открыть настройки"] = "Apri impostazioni";
            // The arrow characters mark a settings path in both key and value. The path steps are
            // translated, but the arrows stay in place.
            t["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Apri Impostazioni Android → App → TORNELIX → Installa app sconosciute.";
            t["Проверяем файл обновления…"] = "Verifica del file di aggiornamento…";
            t["На устройстве недоступен установщик приложений."] = "Il programma di installazione non è disponibile su questo dispositivo.";
            t["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "Verifica dell'aggiornamento non riuscita. Annulla il download e scarica di nuovo il file.";
            t["Недостаточно свободного места."] = "Spazio libero insufficiente.";
            t["Хранилище недоступно."] = "Archiviazione non disponibile.";
            // This lead-in fragment ends with a space before an error code. The next key starts
            // with a period and a space, so a code such as 404 placed between them would read
            // "Errore di download, codice 404. Controlla internet e riprova.".
            t["Ошибка загрузки, код "] = "Errore di download, codice ";
            // This suffix begins with a period. It is a different key from the longer update-check
            // sentence that ends with the same words, because keys match only as whole strings.
            t[". Проверьте интернет и повторите."] = ". Controlla internet e riprova.";
            t["Android ожидает Wi-Fi для загрузки."] = "Android attende una connessione Wi-Fi per scaricare.";
            t["Ожидаем сеть. Загрузка продолжится автоматически."] = "In attesa della rete. Il download riprenderà automaticamente.";
            t["Соединение прервалось. Android готовит повтор загрузки."] = "Connessione interrotta. Android prepara un nuovo tentativo.";
            // Sign-in by code and QR texts follow. The quoted button name in the value is written
            // directly here and is not looked up from another entry.
            t["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Confronta questo codice sul computer e premi «Conferma accesso sul telefono». L'app accederà automaticamente.";
            t["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Nel browser scegli un account e conferma questo codice. Poi torna a TORNELIX.";
            t["Установите браузер или используйте вход по логину и паролю."] = "Installa un browser o accedi con nome utente e password.";
            t["Не удалось войти. Попробуйте снова."] = "Accesso non riuscito. Riprova.";
            t["Ожидаем интернет. Вход продолжится, пока действует код."] = "In attesa di internet. L'accesso proseguirà finché il codice è valido.";
            t["Страна подключения: "] = "Paese di connessione: ";
            t["Доступна Япония · остальные пока недоступны"] = "Giappone disponibile · gli altri non ancora";
            t["Лучший доступный сервер"] = "Miglior server disponibile";
            // Camera-based sign-in instructions. The arrows in the next key mark a menu path, and
            // the guillemet-quoted section names inside it are translated in place.
            t["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Inquadra il QR di accesso JALMELIO sul computer. Poi conferma l'accesso al tuo account.";
            t["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "Sul computer apri JALMELIO → I miei contatti → Accedi sul telefono tramite QR. Scansiona il codice e conferma l'accesso sul computer.";
            t["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Consenti la fotocamera nelle impostazioni dell'app per scansionare. Puoi anche tornare indietro e accedere con password.";
            t["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Usa il QR della sezione «Accedi sul telefono» nell'account sul computer.";
            t["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Questo non è un QR di accesso JALMELIO. Apri «Accedi tramite QR» sul computer.";
            t["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Impossibile aprire la fotocamera. Chiudi le altre app che la usano e riprova.";
            // This is a complete short label, separate from the longer QR instructions above it.
            t["Подключить компьютер или TV по QR"] = "Collega computer o TV tramite QR";
            t["Автозапуск не включён: разрешите VPN-подключение."] = "Avvio automatico disattivato: consenti la connessione VPN.";
            t["Разрешить работу в фоне"] = "Consenti attività in background";
            t["Автозапуск после включения"] = "Avvia all'accensione";
            // The quoted action name at the end of the value is written here as its own Italian
            // phrase; no other entry in this table supplies it.
            t["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Nelle impostazioni del telefono consenti l'avvio automatico e l'uso della batteria senza restrizioni per TORNELIX, se disponibili. Dopo il riavvio sblocca il telefono una volta. Non serve aprire l'app. Non premere «Forza interruzione».";
            t["Настройки телефона"] = "Impostazioni del telefono";
            t["Сменить аккаунт"] = "Cambia account";
            t["Войдите или создайте аккаунт"] = "Accedi o crea un account";
            t["Сохранить пароль на этом устройстве"] = "Salva la password su questo dispositivo";
            t["Введите почту или логин"] = "Inserisci email o nome utente";
            t["Введите пароль"] = "Inserisci la password";
            t["Или продолжить через"] = "Oppure continua con";
            t["Входим в аккаунт…"] = "Accesso in corso…";
            t["Вход выполнен, но пароль сохранить не удалось."] = "Accesso riuscito, ma impossibile salvare la password.";
            t["Не удалось сохранить вход. Повторите попытку."] = "Impossibile salvare l'accesso. Riprova.";
            t["Подтвердите вход"] = "Conferma l'accesso";
            t["Не удалось подтвердить вход."] = "Impossibile confermare l'accesso.";
            t["Не удалось сохранить вход. Попробуйте снова."] = "Impossibile salvare l'accesso. Riprova.";
            t["Не найдено приложение выбора файлов."] = "Nessuna app per selezionare file trovata.";
            t["Войдите в аккаунт, чтобы увидеть уведомления."] = "Accedi per vedere le notifiche.";
            t["Уведомлений пока нет."] = "Nessuna notifica per ora.";
            // The key begins with the fullwidth plus sign U+FF0B followed by a space. A plain
            // ASCII plus would not match, and the value keeps the same character.
            t["＋ Добавить аккаунт"] = "＋ Aggiungi account";
            t["При смене аккаунта текущее VPN-подключение будет отключено."] = "Cambiando account, la connessione VPN attuale verrà interrotta.";
            t["Удалить сохранённый пароль"] = "Elimina password salvata";
            t["Не удалось удалить сохранение."] = "Impossibile eliminare i dati salvati.";
            t["Сохранённые аккаунты недоступны"] = "Account salvati non disponibili";
            t["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Impossibile aprire l'archivio. Puoi eliminare i dati salvati e accedere di nuovo.";
            t["Удалить сохранения"] = "Elimina dati salvati";
            t["Вход в аккаунт"] = "Accesso all'account";
            t["Проверьте логин и пароль"] = "Controlla nome utente e password";
            t["Обновления приложения"] = "Aggiornamenti dell'app";
            t["Обновление скачано"] = "Aggiornamento scaricato";
            t["Не удалось скачать обновление"] = "Impossibile scaricare l'aggiornamento";
            t["Нажмите, чтобы продолжить в TORNELIX."] = "Tocca per continuare in TORNELIX.";
            // This status key includes its ellipsis character, and the next key is a lead-in
            // fragment ending in ": ". The minute suffix " мин" after it has no period, unlike the
            // earlier " мин." entry.
            t["Осталось: рассчитываем…"] = "Tempo rimanente: calcolo…";
            t["Примерно осталось: "] = "Tempo rimanente stimato: ";
            t[" мин"] = " min";
            t["Скорость: "] = "Velocità: ";
            t["Автоматически"] = "Automatico";
            // Brace-delimited tokens are copied unchanged into the value, so any replacement of
            // {duration} and {count} by name after lookup finds the same tokens in the Italian
            // text. Renaming a token on one side only would leave the literal braces showing.
            t["{duration} · устройств: {count}"] = "{duration} · dispositivi: {count}";
            t["За {duration}"] = "Per {duration}";
            // The {date} token is kept unchanged while the surrounding preposition is translated.
            // The Italian adds an article before the date.
            t["До {date}"] = "Fino al {date}";
            // Lead-in fragments ending in ": " on this line and the next two. Each value keeps the
            // same ending so an appended value is separated in both languages.
            t["Лимит подключений: "] = "Limite di connessioni: ";
            t["Тариф: "] = "Piano: ";
            t["Переход сейчас: "] = "Passa ora: ";
            // Battery-optimisation status texts for Android. Each state, whether excluded,
            // restricted, normal or unknown, has its own sentence key.
            t["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Batteria: JALMELIO è escluso dall’ottimizzazione standard di Android.";
            t["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android limita JALMELIO in background. Controlla le impostazioni della batteria dell’app.";
            t["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Batteria: ottimizzazione standard di Android. Questo non significa che manchi l’autorizzazione VPN.";
            t["Телефон не сообщил состояние ограничений батареи."] = "Il telefono non ha comunicato le restrizioni della batteria.";
            t["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Questo telefono non dispone di un collegamento diretto alle impostazioni della batteria. Cerca Batteria nelle impostazioni di sistema; potrebbe non esistere un’autorizzazione separata per l’esecuzione in background.";
            t["Разрешение VPN уже выдано."] = "L’autorizzazione VPN è già stata concessa.";
            t["Сначала подтвердите системный запрос VPN."] = "Prima accetta la richiesta VPN di Android.";
            // The settings path uses arrows between steps, and the Italian value translates each
            // step while keeping the arrows. The key is long enough that any single-character
            // change in the source would stop it from matching.
            t["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi e POCO possono avere un’impostazione separata: Impostazioni → App → Autorizzazioni → Avvio automatico in background. Alcune versioni la mostrano direttamente in App. JALMELIO non può leggere questa impostazione.";
            t["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Sblocca il telefono una volta dopo il riavvio. Per connetterti serve un accesso salvato a JALMELIO. Le autorizzazioni per fotocamera e notifiche sono separate dalle impostazioni della batteria.";
            t["Проверка автозапуска"] = "Controllo avvio automatico";
            t["Разрешить VPN"] = "Consenti VPN";
            t["Настройки питания"] = "Impostazioni batteria";
            t["Автозапуск телефона"] = "Avvio automatico del telefono";
            // Country availability for a later group. Its wording differs from the earlier
            // availability sentences, so it is a separate key.
            t["Доступны Нидерланды, Япония и Россия"] = "Paesi Bassi, Giappone e Russia disponibili";
            t["Сервер в Амстердаме"] = "Server ad Amsterdam";
            t["Российский IP"] = "IP russo";
            t["Проверить автозапуск"] = "Controlla avvio automatico";
            t["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Avvio automatico salvato. Concedi l’autorizzazione VPN con il pulsante qui sotto.";
            t["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "L’avvio automatico è attivo dopo il riavvio e il primo sblocco. Servono internet e un accesso salvato. Se la VPN non si avvia, controlla le impostazioni qui sotto.";
            t["Отключите VPN, чтобы выбрать другую страну."] = "Disconnetti la VPN per scegliere un altro paese.";
            t["Не удалось открыть разрешение VPN."] = "Impossibile aprire la richiesta di autorizzazione VPN.";
            t["Не удалось открыть ссылку. Установите браузер."] = "Impossibile aprire il link. Installa un browser.";
            t["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android ha rifiutato l’avvio del servizio VPN. Apri «Controlla avvio automatico» nelle impostazioni di JALMELIO.";
            t["Настройки VPN"] = "Impostazioni VPN";
            t["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Impossibile contattare il server. Controlla la tua connessione Internet e riprova.";
            t["Войдите в аккаунт заново."] = "Accedi nuovamente al tuo account.";
            t["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "L'azione è fallita. Riprova o apri la diagnostica degli errori.";
            t["Сохранённый профиль недоступен. Подключитесь вручную."] = "Il profilo salvato non è disponibile. Connettiti manualmente.";
            // The key quotes the button name with guillemets, while the value uses escaped ASCII
            // double quotes. Only the key must match the source; the quote style of the value
            // affects display only.
            t["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "L'avvio automatico non ha aspettato Internet. Aprire l'applicazione e fare clic su \"Connetti\".";
            t["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "Il profilo di esecuzione automatica non è disponibile. Apri l'app e connettiti manualmente.";
            t["Недоступно защищённое хранилище."] = "Archiviazione sicura non disponibile.";
            t["Сначала подключитесь из приложения."] = "Innanzitutto, connettiti dall'app.";
            t["Ключ автозапуска недоступен."] = "La chiave di avvio automatico non è disponibile.";
            // Authentication and autostart failure messages continue. Each is a complete sentence
            // key ending in a period.
            t["Некорректные параметры начального обмена VPN."] = "Parametri di scambio VPN iniziali errati.";
            t["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "Non esiste alcuna autorizzazione VPN. Abilita l'avvio automatico nell'applicazione e conferma la richiesta Android.";
            t["Вход отменён или время ожидания истекло."] = "Accesso annullato o timeout scaduto.";
            t["Некорректный ответ сервера входа."] = "Risposta errata dal server di accesso.";
            t["Сервер не подтвердил аккаунт."] = "Il server non ha confermato l'account.";
            t["Неверный QR-код входа."] = "Codice QR di accesso non valido.";
            t["Не удалось подготовить вход."] = "Impossibile preparare l’accesso all’account.";
            t["Вход отменён."] = "Accesso annullato.";
            // Several sign-in failure keys in this group differ from earlier ones only in their
            // second sentence. Each combination is its own entry.
            t["Слишком много попыток входа. Попробуйте позже."] = "Troppi tentativi di accesso. Per favore riprova più tardi.";
            t["Вход пока недоступен. Попробуйте снова."] = "L'accesso non è ancora disponibile. Riprova.";

            // Native errors and Android TV/status text.
            t["Некорректный ответ сервера."] = "Risposta del server non valida.";
            // Profile and rule validation errors follow, each a complete sentence key.
            // "Некорректный …" keys that share the same first word are still independent because
            // matching uses the whole string.
            t["Некорректный номер профиля."] = "Numero di profilo non valido.";
            t["Профиль должен находиться в защищённом хранилище приложения."] = "Il profilo deve trovarsi nell'archivio sicuro dell'applicazione.";
            t["Ожидается один личный VPN-профиль."] = "È previsto un profilo VPN personale.";
            t["Некорректные правила профиля."] = "Regole del profilo errate.";
            t["Неподдерживаемый формат правил."] = "Formato delle regole non supportato.";
            // The Italian value is much shorter than the Russian sentence. Length differences do
            // not matter because each value is returned as a whole.
            t["Слишком большой набор правил."] = "Troppe regole.";
            t["Некорректное правило маршрутизации."] = "Regola di routing non valida.";
            t["Не удалось подготовить VPN."] = "Impossibile preparare la VPN.";
            t["Некорректное хранилище VPN."] = "Archiviazione VPN errata.";
            t["Не удалось подготовить правила VPN."] = "Impossibile preparare le regole VPN.";
            t["Профиль не совместим с TORNELIX."] = "Il profilo non è compatibile con TORNELIX.";
            t["Некорректный адрес VPN-профиля."] = "Indirizzo del profilo VPN errato.";
            t["Некорректный ключ VPN-профиля."] = "Chiave del profilo VPN errata.";
            t["Некорректные параметры AmneziaWG."] = "I parametri AmneziaWG non sono corretti.";
            t["Некорректные числовые параметры VPN."] = "Parametri numerici VPN errati.";
            t["Параметры VPN вне допустимого диапазона."] = "Le impostazioni VPN sono fuori portata.";
            // These two rules-related messages are separate keys from the earlier routing-rule
            // errors, even though the topics overlap.
            t["Ссылка правил должна принадлежать TORNELIX."] = "Il collegamento alle regole deve appartenere a TORNELIX.";
            t["Правила относятся к другому профилю. Обновите список."] = "Le regole si applicano a un profilo diverso. Aggiorna l'elenco.";
            t["Файл слишком большой."] = "Il file è troppo grande.";

            // Runtime diagnostic wrappers and native connection messages.
            t["США"] = "Stati Uniti";
            // Keys in this block start with an escaped newline and end with ": ". They appear to
            // be labels for a multi-line diagnostic report. The values keep both features, so each
            // label starts on its own line in either language when the pieces are appended in
            // sequence.
            t["\nЭтап: "] = "\nFase: ";
            t["\nСеть: "] = "\nRete: ";
            t["\nИнтерфейс подтверждён: "] = "\nInterfaccia confermata: ";
            t["\nПроверка сервера: "] = "\nControllo del server: ";
            t["\nПопыток: "] = "\nTentativi: ";
            t["\nHTTP проверки: "] = "\nControlli HTTP: ";
            // This one also starts with an escaped newline and ends with ": ". The Latin
            // abbreviation for milliseconds appears in the value.
            t["\nПрошло мс: "] = "\nMS ha superato: ";
            t["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "Il server VPN non ha ancora confermato la connessione. Riconnettiti tra pochi secondi.";
            // Two leading newlines leave a blank line before this heading. The parenthetical
            // clause is part of the same key.
            t["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nDettagli errore (significati personali nascosti):";
            t["\nВ журнале нет распознанных строк ошибок."] = "\nNel registro non sono presenti righe di errore riconosciute.";
            // This key ends with a newline instead of starting with one, so it acts as the first
            // line of a report. The value ends with a newline as well.
            t["TORNELIX · диагностика запуска\n"] = "Diagnostica di avvio VPN JALMELIO\n";
            // Report labels on this line and the next two end in ": " with no leading newline,
            // unlike the block above. They are separate fragments with their own placement.
            t["Приложение: "] = "Applicazione: ";
            t["Устройство: "] = "Dispositivo: ";
            t["Процесс: "] = "Processo: ";
            // Same pattern as the diagnostic labels above: a leading newline and a trailing ": ",
            // both kept in the value.
            t["\nКоды: "] = "\nCodici: ";
            t["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · prova. Il collegamento con i singoli percorsi non è ancora disponibile: le vostre eccezioni dovrebbero essere preservate. L'applicazione funzionante viene installata separatamente.";
            t["Включён другой VPN"] = "Un'altra VPN è abilitata";
            t["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Disconnetti l'altra VPN e riconnettiti a JALMELIO. L'operazione simultanea potrebbe interrompere il routing. Android non ci dice il nome dell'app; puoi visualizzarlo nelle impostazioni VPN.";
            t["Откройте настройки VPN на устройстве."] = "Apri le impostazioni VPN sul tuo dispositivo.";
            // One key holds a multi-paragraph notice separated by escaped double newlines,
            // including a version number and a licence name. The value keeps the same paragraph
            // breaks. Any edit to the Russian text, even to a number or a line break, must be
            // reproduced exactly here, or the lookup misses and no Italian text is found.
            t["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Account e connessione al tuo server VPN.\n\nMotore Mihomo 1.19.30. © 2026 Partecipanti al progetto JALMELIO - codice proprio. L'applicazione e il motore sono distribuiti sotto GPL-3.0. I componenti di terze parti mantengono i diritti d'autore e le licenze dei loro autori. Il nome e il logo JALMELIO non conferiscono diritti di rappresentanza per conto del servizio. Le fonti e le informazioni sui componenti sono disponibili nella pagina di download ufficiale.\n\nL'applicazione non invia analisi. I dettagli di accesso e la configurazione sono archiviati in un'area sicura di Android. Il backup nel cloud è disabilitato.\n\nLa versione beta richiede la verifica sul tuo dispositivo.";
            t["Не удалось подготовить обновление маршрутов."] = "Impossibile preparare l'aggiornamento del percorso.";
            t["Android не разрешил обновить маршруты VPN."] = "Android non consentiva l'aggiornamento dei percorsi VPN.";
            t["Не удалось применить маршруты VPN."] = "Impossibile applicare i percorsi VPN.";
            t["Подключение завершено сервером. Войдите снова."] = "La connessione è stata completata dal server. Accedi di nuovo.";
            t["Подключение уже завершено."] = "La connessione è già stata completata.";
            t["Сервер вернул профиль другого подключения."] = "Il server ha restituito il profilo di un'altra connessione.";
            t["Проверьте код подтверждения."] = "Controlla il codice di conferma.";
            t["Некорректный ответ входа."] = "Risposta di accesso non valida.";
            // The key ends with the single ellipsis character, while the value uses three ASCII
            // periods. Only the key's character matters for matching.
            t["Сеть потеряна. Ожидаем интернет…"] = "La rete è persa. Aspettiamo Internet...";
            t["AmneziaWG недоступен для этого устройства."] = "AmneziaWG non è disponibile per questo dispositivo.";
            t["Время подключения истекло."] = "Connessione scaduta.";
            t["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG non ha confermato lo scambio di dati. Controlla su Internet.";
            // The key quotes the section name with guillemets, and the value uses typographic
            // double quotes. As elsewhere, only the key has to match the source exactly.
            t["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Per rinnovare, aprire l'applicazione e selezionare “Tariffe e pagamenti”.";
            t["Не удалось выбрать сеть для VPN."] = "Impossibile selezionare la rete per VPN.";
            // This message and the next differ only in naming the app, so each wording has its own
            // entry.
            t["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Per un'esecuzione automatica sicura, installare l'applicazione nella cartella protetta Programmi.";
            t["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Per un'esecuzione automatica sicura, installa TORNELIX nella cartella protetta Programmi.";
            t["Файл приложения недоступен."] = "Il file della domanda non è disponibile.";
            t["Автозапуск из папки-ссылки недоступен."] = "L'esecuzione automatica da una cartella di collegamento non è disponibile.";
            // Task Scheduler messages follow. The Italian values use the Windows Italian name for
            // the scheduler, while "Program Files" in the previous two values is rendered with its
            // localised folder name.
            t["Планировщик Windows не ответил."] = "L'Utilità di pianificazione di Windows non ha risposto.";
            t["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "Il nome dell'attività di esecuzione automatica è già occupato da un'altra impostazione. Non sono state apportate modifiche.";
            t["Не удалось включить автозапуск в планировщике Windows."] = "Impossibile abilitare l'esecuzione automatica nell'Utilità di pianificazione di Windows.";
            t["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "La connessione automatica è disabilitata, ma non è stato possibile eliminare l'attività di avvio automatico.";
            // Two TLS messages exist, this one naming a framework version and a later shorter one
            // without it. The protocol and version numbers are kept unchanged in both values.
            t["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS richiede TLS 1.2. Installa gli aggiornamenti di Windows e .NET Framework 4.8.";
            t["Запрос слишком большой."] = "La richiesta è troppo grande.";
            t["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "Impossibile controllare HTTPS. Controlla la data, gli aggiornamenti di Windows e .NET Framework.";
            t["Сервер не ответил. Проверьте интернет и повторите попытку."] = "Il server non ha risposto. Controlla la tua connessione Internet e riprova.";
            t["Соединение с сервером прервалось. Повторите попытку."] = "La connessione al server è stata interrotta. Per favore riprova.";
            t["Клиент закрыт."] = "Il cliente è chiuso.";
            t["Сеанс изменился."] = "La sessione è cambiata.";
            t["Сеанс закончился. Войдите заново."] = "La sessione è finita. Accedi di nuovo.";
            t["Сервер отклонил запрос. Повторите попытку."] = "Il server ha rifiutato la richiesta. Per favore riprova.";
            t["Не удалось загрузить форму входа. Повторите попытку."] = "Impossibile caricare il modulo di accesso. Per favore riprova.";
            t["Проверьте проверочный код."] = "Controlla il codice di verifica.";
            t["Неверный логин или пароль."] = "Login o password non validi.";
            // The key name "Caps Lock" becomes the Italian keyboard term in the value, here and
            // again in the layout hint a few lines later.
            t["Включён Caps Lock"] = "Blocco Maiuscole attivo";
            // Display text stating that the report is not sent automatically. This method neither
            // sends nor inspects any report.
            t["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "Il rapporto non viene mai inviato automaticamente. Copialo e invialo al supporto. Non contiene password né chiavi.";
            t["Действует ещё"] = "Valido ancora";
            t["Проверьте раскладку и Caps Lock"] = "Controlla il layout della tastiera e il Blocco Maiuscole";
            t["Сервер вернул другой аккаунт. Войдите заново."] = "Il server ha restituito un altro account. Accedi di nuovo.";
            t["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Accesso annullato o timeout scaduto. Riprova.";
            t["Не удалось определить установку приложения."] = "Non è stato possibile determinare l'installazione dell'applicazione.";
            t["Некорректное имя устройства."] = "Nome del dispositivo non valido.";
            // Domain and rule validation messages. This key is separate from the later "Проверьте
            // домен сайта и правило маршрутизации.", which yields a slightly different value.
            t["Проверьте домен и правило для сайта."] = "Controlla il dominio e le regole del sito.";
            t["Укажите домен сайта, а не IP-адрес."] = "Specificare il dominio del sito, non l'indirizzo IP.";
            t["Введите хотя бы два символа названия или домена."] = "Inserisci almeno due caratteri del nome o del dominio.";
            t["Отчёт пуст или превышает допустимый размер."] = "Il report è vuoto o supera la dimensione consentita.";
            t["Доступ пока не готов к подключению."] = "L'accesso non è ancora pronto per la connessione.";
            t["Германия"] = "Germania";
            t["Нет контрольной суммы VPN-движка."] = "Non esiste un checksum del motore VPN.";
            t["VPN-движок повреждён. Переустановите приложение."] = "Il motore VPN è danneggiato. Reinstallare l'applicazione.";
            t["Подключение уже выполняется."] = "La connessione è già in corso.";
            t["Проверка VPN-профиля заняла слишком много времени."] = "La verifica del profilo VPN ha richiesto troppo tempo.";
            // The upper-case code and its colon at the start of the key are kept unchanged in the
            // value, so the code stays the same in both languages while the explanation after it
            // is translated.
            t["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: la verifica del profilo VPN non è riuscita.";
            t["Не удалось создать защиту процесса VPN."] = "Impossibile creare la protezione del processo VPN.";
            t["Не удалось настроить завершение VPN."] = "Impossibile configurare la terminazione VPN.";
            t["Не удалось привязать VPN к приложению."] = "Impossibile associare la VPN all'applicazione.";
            t["VPN-движок завершился при запуске."] = "Il motore VPN si è chiuso all'avvio.";
            t["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "La VPN è in esecuzione, ma il server non risponde ancora. Riconnettiti.";
            // This is a lead-in fragment ending in " · ". The next key starts with a semicolon and
            // ends with ": ", so a version string and an architecture name could be placed between
            // and after them. Both values keep these separators.
            t["TORNELIX для Windows · "] = "TORNELIX per Windows · ";
            t["; архитектура: "] = "; architettura: ";
            // A short lead-in fragment ending in ": " before an error text. The value keeps the
            // same ending.
            t["Ошибка: "] = "Errore: ";
            t["Слишком большой ответ движка."] = "La risposta del motore è troppo grande.";
            // As with the earlier parse code, the upper-case code and colon open both key and
            // value unchanged, and only the explanation is translated.
            t["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows non ha abilitato l'adattatore di rete VPN. Esegui l'applicazione con diritti di amministratore e controlla la diagnostica.";
            // This shorter TLS message omits the framework version that the earlier one names.
            // Both keys exist, so either wording in the source finds a value.
            t["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS richiede TLS 1.2. Aggiorna Windows e .NET Framework.";
            t["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "Impossibile controllare HTTPS. Controlla la data e gli aggiornamenti di Windows.";
            t["Не удалось загрузить форму входа. Попробуйте снова."] = "Impossibile caricare il modulo di accesso. Riprova.";
            t["Проверьте домен сайта и правило маршрутизации."] = "Controlla il dominio del sito e la regola di routing.";
            t["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "Il server ha restituito dati errati. Aggiorna l'app o riprova più tardi.";
            // Messages about the alternative transport mode. Each is a whole-sentence key with no
            // fragments.
            t["Режим нового транспорта не выбран."] = "La nuova modalità di trasporto non è selezionata.";
            t["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "La modifica delle regole del nuovo trasporto sarà disponibile dopo aver controllato il percorso.";
            t["Этот режим ещё не поддерживается новым транспортом."] = "Questa modalità non è ancora supportata dal nuovo trasporto.";
            t["Хранилище приложения не должно быть ссылкой."] = "L'app store non dovrebbe essere un collegamento.";
            // This is the last entry; no other assignment follows, so no later line can overwrite
            // any of the values above.
            t["Некорректная сохранённая сессия."] = "Sessione salvata non valida.";
            // Hands the caller the filled dictionary. The method keeps no reference to it, so the
            // caller may modify its copy without affecting later calls, each of which builds a
            // fresh table.
            return t;
        }
    }
}
