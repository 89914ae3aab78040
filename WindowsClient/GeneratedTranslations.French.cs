/*
 * Builds the French side of a lookup table that turns the app's Russian interface text into
 * French. The only method, make_fr, allocates one Dictionary, fills it with one indexer assignment
 * per phrase, and returns it. Each key is an exact Russian string, including punctuation, the
 * ellipsis character, line breaks and any leading or trailing spaces. Each value is the French
 * text to show in its place. The class is static and partial and the method is private, so only
 * code inside GeneratedTranslations can call it, and each call builds a separate table that no
 * other call shares.
 */
using System;
using System.Collections.Generic;

namespace TorneLix.WindowsClient {
    internal static partial class GeneratedTranslations {
        /// <summary>
        /// Each call returns a newly allocated table, so a caller that wants one shared table must
        /// keep the result itself; calling this for every lookup would rebuild several hundred
        /// entries each time. The dictionary uses the default string comparer, which is ordinal and
        /// case-sensitive. A lookup therefore succeeds only when the Russian text matches a key
        /// character for character. For text with no entry, the indexer throws KeyNotFoundException
        /// and TryGetValue returns false, so the caller must supply its own fallback.
        /// </summary>
        private static Dictionary<string,string> make_fr() {
            // No capacity hint is given, so the table grows and rehashes as entries are added. Its
            // final size is set only by the assignments below, because nothing is removed before
            // the method returns.
            var d = new Dictionary<string,string>();
            // Entries are written with the indexer, not Add. If the same Russian key appeared
            // twice, the later assignment would replace the earlier value instead of throwing
            // ArgumentException. The last assignment for a key in this method is therefore the one
            // that lookups return. Keep this in mind when adding a phrase that may already exist
            // further down.
            d["Нет интернета. Ожидаем сеть…"] = "Pas d’Internet. En attente du réseau…";
            d["Нет интернета. Подключимся, когда появится сеть…"] = "Pas d’Internet. Connexion dès le retour du réseau…";
            // The trailing ellipsis in these status keys is the single character …, not three
            // periods, and the French values use the same character. Because comparison is
            // ordinal, looking up the same sentence typed with three dots would not find the
            // entry.
            d["Сеть восстановлена. Восстанавливаем VPN…"] = "Réseau rétabli. Reconnexion au VPN…";
            d["Восстанавливаем защищённое подключение…"] = "Rétablissement de la connexion sécurisée…";
            // These reconnect messages differ from their neighbours by only a word or two, yet
            // each wording is its own key. Lookups compare whole strings, so removing one entry
            // leaves that exact status line untranslated even though a near twin remains.
            d["Восстанавливаем подключение…"] = "Rétablissement de la connexion…";
            d["Восстанавливаем VPN…"] = "Reconnexion au VPN…";
            // "Reconnectez-vous" serves as the French for several different Russian requests to
            // reconnect or sign in again. One French value may be shared by many keys, but each
            // Russian wording still needs its own assignment, because the lookup goes from source
            // text to target.
            d["Не удалось проверить время сервера. Повторите подключение."] = "Impossible de vérifier l’heure du serveur. Reconnectez-vous.";
            d["Управление"] = "Administration";
            d["Ошибки и диагностика"] = "Erreurs et diagnostic";
            // The French value puts a space before the colon, following French punctuation. Key
            // and value do not need the same length or punctuation, since only the key is compared
            // and the value is handed back as it stands.
            d["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Les événements de connexion sont envoyés automatiquement : étape, code d’erreur et version. Sans clés ni historique de navigation.";
            d["Япония"] = "Japon";
            // The short label and the full sentence in the next entry are separate keys. Text that
            // combines the label with a country and an action must be looked up as the complete
            // sentence, because a lookup never matches part of a key.
            d["Страна подключения"] = "Pays du serveur";
            d["Страна подключения: Япония. Выбрать страну"] = "Pays du serveur : Japon. Choisir un pays";
            // Country availability appears both as whole sentences and, further down, as a bare
            // country name plus a separate " — недоступно" fragment. Both forms need entries,
            // because any caller holding the whole sentence gets no help from the pieces.
            d["США — пока недоступно"] = "États-Unis — indisponible";
            d["Германия — пока недоступно"] = "Allemagne — indisponible";
            // Short values matter here because the Russian key is a compact caption. The French
            // keeps the meaning, that this latency is measured through the VPN and is not game
            // latency, in fewer words. Nothing in this method checks length, so space is a concern
            // only for the screen that shows the value.
            d["Проверка задержки через VPN, не игровой пинг"] = "Latence via VPN, pas celle du jeu";
            d["Игровые сервисы"] = "Services de jeux";
            d["Российские сайты"] = "Sites russes";
            d["Остальной интернет"] = "Reste d’Internet";
            // The key ends with a middle dot and a space, and so does the value. Text placed after
            // the looked-up value therefore stays separated the same way in both languages. A
            // lookup of the same words without the trailing space would miss.
            d["Личный VPN · "] = "VPN personnel · ";
            d["Обновить доступы"] = "Actualiser les accès";
            d["Дождитесь текущего обновления."] = "Attendez la fin de l’actualisation.";
            // This group covers refresh conflicts: an open dialog, another action running, a slow
            // refresh and a failed refresh. The last two values keep the Russian promise that
            // unsaved changes are kept, so users get the same assurance in French as in the source
            // text.
            d["Закройте открытое окно, затем обновите страницу."] = "Fermez la boîte de dialogue, puis actualisez la page.";
            d["В кабинете уже выполняется действие. Повторите после его завершения."] = "Une action est en cours dans votre compte. Réessayez ensuite.";
            d["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "L’actualisation prend trop de temps. Vérifiez Internet ; les modifications non enregistrées sont conservées.";
            d["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Impossible d’actualiser le compte. Les modifications non enregistrées sont conservées.";
            // French puts a space before the question mark, so the value reads "Recharger la page
            // ?" while the key has none. The same pattern appears in other questions further down,
            // such as the sign-out confirmation.
            d["Перезагрузить страницу?"] = "Recharger la page ?";
            d["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Cette page ne conserve pas les brouillons à l’actualisation. Vos saisies peuvent être perdues.";
            d["Оставить страницу"] = "Rester sur la page";
            d["Перезагрузить"] = "Recharger";
            d["Страница не ответила. Проверьте интернет."] = "La page n’a pas répondu. Vérifiez Internet.";
            // Single words are matched exactly like sentences. "Кабинет" finds "Compte", but a
            // lowercase or inflected form of the same word would not, and would need its own
            // entry.
            d["Настройки"] = "Paramètres";
            d["Кабинет"] = "Compte";
            d["Не удалось сохранить устройство."] = "Impossible d’enregistrer cet appareil.";
            d["Умный фильтр"] = "Filtre intelligent";
            // The routing mode names, all sites direct, all traffic and custom rules, are
            // capitalised keys. Lowercase forms of the same modes appear later as separate entries
            // because the comparer is case-sensitive.
            d["Все сайты напрямую"] = "Tous les sites en accès direct";
            d["Весь интернет"] = "Tout Internet";
            d["Свои правила"] = "Règles personnalisées";
            d["Подключение"] = "Connexion";
            d["Не подключён"] = "Déconnecté";
            d["Войти в кабинет"] = "Se connecter";
            d["Диагностика ошибки"] = "Diagnostic des erreurs";
            d["Умный фильтр по умолчанию"] = "Filtre intelligent par défaut";
            // Remote-control hints use a middle dot as a separator in both languages. The French
            // keeps "OK" unchanged because it names the button on the remote.
            d["Пульт: стрелки для выбора · OK для действия"] = "Télécommande : flèches pour choisir · OK pour valider";
            d["Телевизор в вашем аккаунте"] = "TV sur votre compte";
            // The French shortens the Russian, which says the free slot is chosen automatically at
            // connection time, and keeps the rule that the TV must use the same login as the
            // phone.
            d["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Utilisez le même identifiant que sur le téléphone. Une place libre est choisie automatiquement à la connexion.";
            d["Поделиться VPN"] = "Partager le VPN";
            // Key and value both end with a colon and a space, so whatever is appended to the
            // looked-up value starts after a space in either language.
            d["TORNELIX — приложение и подключение: "] = "TORNELIX — application et connexion : ";
            d["Скопировать"] = "Copier";
            d["Общая ссылка скопирована"] = "Lien public copié";
            d["Закрыть"] = "Fermer";
            d["Продлить доступ"] = "Renouveler l’accès";
            d["Проверяем срок…"] = "Vérification de l’accès…";
            // The key ends with a preposition and a space. The French value ends with "via " for
            // the same reason, so a contact channel name placed after it reads as one phrase.
            d["Связаться с владельцем для оплаты в "] = "Contacter le propriétaire pour payer via ";
            d["Владелец ещё не указал этот контакт."] = "Le propriétaire n’a pas encore ajouté ce contact.";
            d["Не удалось открыть ссылку. Установите приложение или браузер."] = "Impossible d’ouvrir le lien. Installez l’application ou un navigateur.";
            d["Срок не получен"] = "Durée d’accès indisponible";
            // Short status words such as "Illimité" and "Durée d’accès indisponible" stand in for
            // a remaining-time value. They are looked up as whole strings, never built from parts.
            d["Без ограничения"] = "Illimité";
            // Four expiry messages differ in who renews access, the user by paying or the owner on
            // request, and in whether the term has ended or is about to end. Each needs its own
            // key; merging their French wording would not merge the lookups.
            d["Срок доступа закончился. Выберите срок и оплатите продление."] = "L’accès a expiré. Choisissez une durée et payez le renouvellement.";
            d["Скоро VPN отключится. Продлите доступ."] = "Le VPN va bientôt se déconnecter. Renouvelez l’accès.";
            d["Срок скоро завершится. Продлите доступ."] = "L’accès expire bientôt. Renouvelez-le.";
            d["Срок завершился. Уточните продление у владельца."] = "L’accès a expiré. Contactez le propriétaire pour renouveler.";
            d["Контакты для продления пока не указаны."] = "Les contacts de renouvellement ne sont pas encore renseignés.";
            d["Продлить доступ сейчас"] = "Renouveler l’accès maintenant";
            d["Проверяем устройства…"] = "Vérification des appareils…";
            d["Мои устройства"] = "Mes appareils";
            d["Управляйте подключениями своих устройств"] = "Gérez les connexions de vos appareils";
            // French quotation marks are written here without inner spaces, as «En ligne». The
            // value is returned exactly as stored, so changing quote spacing means editing this
            // literal.
            d["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "Une place est attribuée pendant la connexion et libérée à la déconnexion. «En ligne» indique une connexion récente.";
            d["Открыть кабинет"] = "Ouvrir le compte";
            d["Загружаем список…"] = "Chargement des appareils…";
            d["Не удалось получить список. Обновите данные при доступном интернете."] = "Impossible de charger la liste. Actualisez quand Internet est disponible.";
            // Device slot states come as separate short keys: free, this device, available,
            // unavailable, occupied, unknown and preparing. Each state shown to the user maps to
            // exactly one French word or phrase.
            d["Свободное место"] = "Emplacement libre";
            d["Без названия"] = "Sans nom";
            d["Это устройство"] = "Cet appareil";
            d["Свободно"] = "Disponible";
            d["Недоступно для подключения"] = "Connexion indisponible";
            d["Занято"] = "Utilisé";
            d["Статус неизвестен"] = "État inconnu";
            d["Подготавливается"] = "Préparation";
            d["Активность неизвестна"] = "Activité inconnue";
            // Activity states, online, never connected, no recent activity and waiting for data,
            // are distinct keys even where the French ends up close in wording.
            d["В сети"] = "En ligne";
            d["Ещё не подключался"] = "Jamais connecté";
            d["Нет недавней активности"] = "Aucune activité récente";
            d["Ожидаем обновление данных"] = "En attente de données actualisées";
            d["Нет свежих данных о подключённых устройствах."] = "Aucune donnée récente sur les appareils connectés.";
            // The French merges the Russian two-sentence notice into a shorter pair that still
            // says the status updates by itself after a connection.
            d["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Aucun appareil connecté. L’état s’actualise automatiquement après connexion.";
            d["Аккаунт изменился."] = "Le compte a changé.";
            d["Не удалось запустить VPN. Повторите подключение."] = "Impossible de démarrer le VPN. Reconnectez-vous.";
            d["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "L’autorisation VPN n’a pas été accordée. Accordez-la à la prochaine connexion.";
            d["VPN подключён"] = "VPN connecté";
            d["Подключаем…"] = "Connexion…";
            d["Срок доступа истёк"] = "Accès expiré";
            d["Не удалось подключиться"] = "Connexion impossible";
            // "Отменить" and, further down, "Отмена" are different Russian keys that both give
            // "Annuler". Both must stay, because a button labelled with either form is found only
            // by its own exact key.
            d["Отменить"] = "Annuler";
            d["Отчёта об ошибке пока нет."] = "Aucun rapport d’erreur pour le moment.";
            // The value keeps the promise that keys and sign-in data are hidden from the report,
            // so the French notice states the same privacy limits as the Russian.
            d["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "Le rapport sera envoyé au compte du propriétaire de TORNELIX. Clés et identifiants sont masqués.";
            d["Отчёт об ошибке"] = "Rapport d’erreur";
            d["TORNELIX · диагностика"] = "TORNELIX · diagnostic";
            d["Отчёт скопирован."] = "Rapport copié.";
            d["Отправить"] = "Envoyer";
            // This is the instruction shown when a report cannot be sent from the current place.
            // The French keeps both options, reopening the report in the user's own account or
            // copying it.
            d["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Pour l’envoyer, rouvrez le rapport dans votre compte. Vous pouvez aussi le copier.";
            d["Отправляем отчёт…"] = "Envoi du rapport…";
            // Two Russian variants of the account-changed message give the same French sentence.
            // Each Russian form remains a separate key, because the lookup cannot treat one as the
            // other.
            d["Аккаунт изменился. Войдите заново."] = "Le compte a changé. Reconnectez-vous.";
            d["Аккаунт изменился. Обновите вход."] = "Le compte a changé. Reconnectez-vous.";
            // The key has no trailing space but the value does, so the French side adds its own
            // gap before a number. For example, joining "Rapport n° " with 42 and then the value
            // of the next key gives "Rapport n° 42 reçu. Le propriétaire le trouvera dans «Contact
            // et rapports»."
            d["Отчёт №"] = "Rapport n° ";
            // This key starts with a space so it can follow a number directly. A lookup must
            // include that leading space, or the ordinal comparer finds nothing.
            d[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " reçu. Le propriétaire le trouvera dans «Contact et rapports».";
            d["Отправлено"] = "Envoyé";
            d["Не удалось отправить. Повторите или скопируйте отчёт."] = "Envoi impossible. Réessayez ou copiez le rapport.";
            d["Найти сайт"] = "Rechercher un site";
            d["Подключитесь один раз, чтобы загрузить правила."] = "Connectez-vous une fois pour charger les règles.";
            d["Открыть VPN"] = "Ouvrir le VPN";
            d["Что идёт через VPN"] = "Ce qui passe par le VPN";
            d["Не удалось прочитать правила. Обновите данные."] = "Impossible de lire les règles. Actualisez les données.";
            d["Выбрать сайты"] = "Choisir les sites";
            d["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Choisissez un mode de connexion. Les modifications sont enregistrées dans votre compte.";
            // The checkbox hint is cut down to two short clauses in French, "Coché : via VPN.
            // Décoché : Internet direct.", keeping the checked-means-VPN rule of the Russian.
            d["Галочка — через VPN. Без галочки — обычный интернет."] = "Coché : via VPN. Décoché : Internet direct.";
            d["Отдельные сайты · "] = "Sites individuels · ";
            d["Через VPN"] = "Via VPN";
            d["Напрямую"] = "Direct";
            d["Сохранить правила"] = "Enregistrer les règles";
            // This key ends with a space and the next one begins with a period. Text inserted
            // between the two values joins them into one sentence. For example, putting X between
            // them gives "…uniquement pour X. Si le VPN est connecté, la liste s’actualise…".
            d["Настройки сохранятся только для "] = "Les paramètres seront enregistrés uniquement pour ";
            d[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Si le VPN est connecté, la liste s’actualise automatiquement en une minute environ.";
            d["Правила сохранены"] = "Règles enregistrées";
            d["Правила уже изменились"] = "Les règles ont changé";
            // The conflict dialog text warns that reloading replaces the current draft. The two
            // button labels that follow, keep draft and reload, map to "Conserver le brouillon"
            // and "Recharger".
            d["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "De nouveaux paramètres ont été enregistrés ailleurs. Les charger ? Le brouillon actuel sera remplacé.";
            d["Оставить черновик"] = "Conserver le brouillon";
            d["Перечитать"] = "Recharger";
            d["Проверьте настройки и повторите."] = "Vérifiez les paramètres et réessayez.";
            d["Автозапуск VPN"] = "Démarrer le VPN automatiquement";
            d["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Impossible d’enregistrer le démarrage automatique. Réessayez.";
            d["Настройка сохранена. Подключите VPN для её применения."] = "Paramètre enregistré. Connectez le VPN pour l’appliquer.";
            d["Включать VPN после перезагрузки устройства."] = "Démarrer le VPN après le redémarrage de l’appareil.";
            // The long autostart note keeps both conditions from the Russian, restart plus unlock
            // and a possible background-launch permission, as two French sentences.
            d["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Après redémarrage et déverrouillage, une connexion est attribuée depuis le pool partagé. Une autorisation de lancement en arrière-plan peut être nécessaire.";
            d["Подключите VPN один раз для подготовки автозапуска."] = "Connectez le VPN une fois pour préparer le démarrage automatique.";
            // The key begins with a space and a middle dot, for appending after a rule name. The
            // value " · exact" keeps the same leading spacing.
            d[" · точно"] = " · exact";
            d["Удалить правило "] = "Supprimer la règle ";
            // The limit of 200 sites appears only inside these message texts; nothing in this
            // table enforces it. Two Russian phrasings of the limit give the same French value.
            d["Можно добавить не больше 200 сайтов."] = "Vous pouvez ajouter jusqu’à 200 sites.";
            d["Этот сайт уже добавлен."] = "Ce site a déjà été ajouté.";
            // The example domain inside the sentence is copied unchanged into the French, since a
            // domain is not translated.
            d["Введите домен сайта, например steam.com."] = "Saisissez un domaine, par exemple steam.com.";
            d["Профиль"] = "Profil";
            d["Клиенты и оплаты"] = "Clients et paiements";
            d["Тариф и оплата"] = "Forfait et paiement";
            d["Версии и обновления"] = "Versions et mises à jour";
            d["О приложении"] = "À propos de l’application";
            // The key ends with a space, ready for a version number. For example, "Version
            // installée " followed by a version string gives one line with a single space between
            // them.
            d["Установлена версия "] = "Version installée ";
            d["Выйти из аккаунта"] = "Se déconnecter";
            d["Связаться / продлить"] = "Contacter / renouveler";
            d["Выйти из аккаунта?"] = "Se déconnecter ?";
            d["VPN на этом устройстве будет отключён."] = "Le VPN sera déconnecté sur cet appareil.";
            d["Отмена"] = "Annuler";
            d["Выйти"] = "Se déconnecter";
            // The key ends with two newline characters, and the value does too. Something placed
            // after the looked-up text therefore starts its own paragraph. A lookup that used
            // "\r\n" line endings would not match, because the comparison is ordinal.
            d["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Ouvrez cette adresse sur le téléphone ou l’ordinateur :\n\n";
            d["Понятно"] = "Compris";
            d["Мои контакты"] = "Mes coordonnées";
            // Same layout as the previous address prompt: the trailing "\n\n" is part of both key
            // and value, so text added afterwards appears two lines lower in either language.
            d["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Cette rubrique est plus facile à remplir sur téléphone ou ordinateur. Connectez-vous au même compte :\n\n";
            d["Ваш аккаунт · "] = "Votre compte · ";
            d["VPN на телевизоре будет отключён."] = "Le VPN sera déconnecté sur ce téléviseur.";
            d["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Utilisez les mêmes identifiants que sur votre téléphone.";
            d["Логин"] = "Identifiant";
            d["Пароль"] = "Mot de passe";
            d["Войти"] = "Se connecter";
            // Sign-up instructions point to an invitation from the owner and registration on the
            // phone. The French keeps both steps in one sentence.
            d["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Pour un nouveau compte, demandez une invitation au propriétaire et inscrivez-vous sur téléphone.";
            d["Введите логин и пароль."] = "Saisissez votre identifiant et votre mot de passe.";
            d["Входим…"] = "Connexion en cours…";
            d["Назад к настройкам"] = "Retour aux paramètres";
            d["Поиск сайтов"] = "Recherche de sites";
            d["Например, YouTube или Steam"] = "Par exemple, YouTube ou Steam";
            d["Найти"] = "Rechercher";
            // The 2 and 100 character bounds exist here only as text; any check on input length
            // lives wherever this message is chosen, not in this table.
            d["Введите от 2 до 100 символов."] = "Saisissez entre 2 et 100 caractères.";
            d["Ищем…"] = "Recherche…";
            d["Ничего не найдено."] = "Aucun résultat.";
            d["Выберите сайт, чтобы добавить правило."] = "Choisissez un site pour ajouter une règle.";
            d["Сначала подключитесь один раз, чтобы получить доступ."] = "Connectez-vous une première fois pour obtenir l’accès.";
            d["Можно добавить до 200 сайтов."] = "Vous pouvez ajouter jusqu’à 200 sites.";
            d["Этот сайт уже есть в правилах."] = "Ce site figure déjà dans les règles.";
            // Guillemets quote the save button's label, and the French quotes the French label
            // "Enregistrer les règles" so the hint names the button the user actually sees.
            d["Сайт добавлен. Нажмите «Сохранить правила»."] = "Site ajouté. Sélectionnez «Enregistrer les règles».";
            d["Не удалось добавить сайт."] = "Impossible d’ajouter le site.";
            d["Назад"] = "Retour";
            d["Назад в кабинете"] = "Retour dans le compte";
            d["Личный кабинет"] = "Mon compte";
            d["Не удалось проверить защищённое соединение с кабинетом."] = "Impossible de vérifier la connexion sécurisée au compte.";
            d["Не удалось обновить страницу. Проверьте интернет."] = "Impossible d’actualiser la page. Vérifiez Internet.";
            d["Для подключения откройте вкладку «VPN»."] = "Ouvrez l’onglet VPN pour vous connecter.";
            d["Дождитесь подготовки подключения."] = "Attendez la préparation de la connexion.";
            d["Есть несохранённые правила"] = "Règles non enregistrées";
            // This question sits with the Stay and Continue buttons that follow. The French reads
            // as "abandon changes and continue?", so Continue, "Continuer", means leaving without
            // saving.
            d["Оставить изменения и перейти?"] = "Abandonner les modifications et continuer ?";
            d["Остаться"] = "Rester";
            d["Перейти"] = "Continuer";
            d["Не удалось выполнить действие."] = "Impossible d’effectuer cette action.";
            d["Исходники"] = "Code source";
            d["Лицензия"] = "Licence";
            // Licence and source texts are short labels. The value states where the licence lives,
            // inside the app's source code.
            d["Лицензия включена в исходники приложения."] = "La licence est incluse dans le code source de l’application.";
            // A lowercase fragment used as a value inside a larger sentence. "inconnue" takes the
            // feminine ending, agreeing with a feminine noun such as "version" that it describes.
            d["не определена"] = "inconnue";
            d["Обновляем…"] = "Actualisation…";
            // Pull-to-refresh has three states: refreshing, release to refresh and pull to
            // refresh. Each label is a separate exact key.
            d["Отпустите, чтобы обновить"] = "Relâchez pour actualiser";
            d["Потяните, чтобы обновить"] = "Tirez pour actualiser";
            d["Введите логин и пароль своего кабинета."] = "Saisissez votre identifiant et votre mot de passe.";
            d["Не удалось открыть вход. Проверьте интернет."] = "Impossible d’ouvrir la connexion. Vérifiez Internet.";
            d["Не удалось подготовить защищённый вход."] = "Impossible de préparer la connexion sécurisée.";
            // Sign-in failures are split into too many attempts, wrong credentials, sign-in
            // unavailable and no confirmation from the server, so a specific message can be shown
            // for each case.
            d["Слишком много попыток. Подождите перед повторным входом."] = "Trop de tentatives. Patientez avant de vous reconnecter.";
            d["Проверьте логин и пароль."] = "Vérifiez l’identifiant et le mot de passe.";
            d["Вход пока недоступен. Попробуйте позже."] = "Connexion indisponible. Réessayez plus tard.";
            d["Сервер не подтвердил вход."] = "Le serveur n’a pas confirmé la connexion.";
            d["Недопустимый адрес запроса."] = "Adresse de requête invalide.";
            d["Аккаунт изменился. Обновите вход в кабинет."] = "Le compte a changé. Reconnectez-vous.";
            // A shorter variant of the re-sign-in request has its own entry, which gives the same
            // "Reconnectez-vous." as several other keys.
            d["Обновите вход в кабинет."] = "Reconnectez-vous.";
            d["Слишком большой список настроек."] = "La liste des paramètres est trop volumineuse.";
            d["Слишком большой ответ сервера."] = "La réponse du serveur est trop volumineuse.";
            d["Войдите в свой кабинет."] = "Connectez-vous à votre compte.";
            d["Сервер недоступен. Попробуйте ещё раз."] = "Serveur indisponible. Réessayez.";
            d["VPN выключен"] = "VPN désactivé";
            // Entries mentioning Android sit in this Windows client's table. Since lookups only
            // match exact text, extra entries cost memory but do not change results for other
            // keys.
            d["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android a refusé le démarrage automatique. Ouvrez l’application et connectez-vous manuellement.";
            d["VPN-подключение"] = "Connexion VPN";
            d["Срок доступа и продление"] = "Durée d’accès et renouvellement";
            d["Подключаем VPN…"] = "Connexion au VPN…";
            d["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android a refusé le démarrage du service VPN. Vérifiez les autorisations de l’application.";
            d["Подготавливаем защищённое подключение…"] = "Préparation de la connexion sécurisée…";
            // These connection failures separate a server that is still preparing, no free slot,
            // and a timeout, each with a French retry hint that follows the Russian one.
            d["Сервер готовит подключение. Попробуйте снова чуть позже."] = "Le serveur prépare la connexion. Réessayez dans un instant.";
            d["Сейчас нет свободного подключения. Попробуйте позже."] = "Aucune connexion disponible. Réessayez plus tard.";
            d["Время подключения истекло. Подключитесь снова."] = "La connexion a expiré. Reconnectez-vous.";
            d["Подключение отменено"] = "Connexion annulée";
            d["Сначала разрешите VPN-подключение в запросе Android."] = "Autorisez d’abord la connexion VPN dans la demande Android.";
            d["Android не разрешил создать VPN-интерфейс."] = "Android n’a pas autorisé la création de l’interface VPN.";
            // The engine-related messages that follow cover a missing engine, an engine stop, a
            // failed start, an unconfirmed interface and an invalid engine reply. Each maps one
            // Russian sentence to one French sentence.
            d["В этой сборке отсутствует VPN-движок для устройства."] = "Cette version n’inclut pas de moteur VPN pour cet appareil.";
            d["Проверяем соединение с VPN-сервером…"] = "Vérification de la connexion au serveur VPN…";
            d["Связь с сервером доступа потеряна. Подключитесь снова."] = "Connexion au serveur d’accès perdue. Reconnectez-vous.";
            d["Подключение завершено. Войдите и подключитесь снова."] = "Connexion terminée. Identifiez-vous et reconnectez-vous.";
            d["VPN-движок остановился. Подключитесь повторно."] = "Le moteur VPN s’est arrêté. Reconnectez-vous.";
            d["Доступ больше недействителен. Обновите кабинет."] = "L’accès n’est plus valide. Actualisez votre compte.";
            // Two timeout messages for autostart exist: a short one and one that also tells the
            // user to connect by hand. Each is its own key.
            d["Автозапуск не завершился за отведённое время."] = "Le démarrage automatique a expiré.";
            d["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "Démarrage automatique expiré. Ouvrez l’application et connectez-vous manuellement.";
            d["Автозапуск отменён"] = "Démarrage automatique annulé";
            d["Не удалось запустить VPN. Обновите приложение и профиль."] = "Impossible de démarrer le VPN. Mettez à jour l’application et le profil.";
            // Several expiry messages quote a button or section name inside guillemets. The French
            // quotes the French name, such as «Forfait et paiement» or «Payer l’accès», so the
            // hint matches the translated label.
            d["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "Accès expiré. Ouvrez «Forfait et paiement» pour renouveler.";
            d["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Impossible de vérifier la durée d’accès. Vérifiez Internet et reconnectez-vous.";
            d["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "Accès expiré. Sélectionnez «Payer l’accès».";
            d["Откройте приложение и нажмите «Оплатить доступ»."] = "Ouvrez l’application et sélectionnez «Payer l’accès».";
            // The key ends with a space and the next key starts with one. For example, "L’accès
            // expire dans " + 25 + " min." gives "L’accès expire dans 25 min."
            d["Доступ заканчивается через "] = "L’accès expire dans ";
            d[" мин."] = " min.";
            // The messaging services named in the Russian are kept by name in the French, because
            // they name the owner's contact channels and are not translated.
            d["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Ouvrez l’application pour renouveler : Telegram et WhatsApp du propriétaire sont près du compteur.";
            d["VPN-движок не смог запуститься на устройстве."] = "Le moteur VPN n’a pas pu démarrer sur cet appareil.";
            d["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "Le moteur VPN n’a pas confirmé que l’interface est prête. Reconnectez-vous.";
            d["VPN-движок остановился во время проверки подключения."] = "Le moteur VPN s’est arrêté pendant la vérification de la connexion.";
            d["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "Le serveur VPN n’a pas répondu. Vérifiez Internet et reconnectez-vous.";
            d["Время проверки VPN-сервера истекло."] = "La vérification du serveur VPN a expiré.";
            d["Некорректный ответ VPN-движка."] = "Réponse invalide du moteur VPN.";
            d["Сначала загрузите личный профиль в приложении."] = "Chargez d’abord votre profil personnel dans l’application.";
            d["Отключить"] = "Déconnecter";
            // The French turns the sentence around to put Android first as the subject; only the
            // key has to match the source text, so word order in the value is free.
            d["Разрешение VPN отозвано Android"] = "Android a révoqué l’autorisation VPN";
            d["Не удалось запустить VPN. Проверьте подключение и повторите."] = "Impossible de démarrer le VPN. Vérifiez la connexion et réessayez.";
            d["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Impossible de vérifier la durée d’accès. Actualisez le compte et reconnectez-vous.";
            d["Обновите личный профиль перед подключением."] = "Actualisez votre profil personnel avant de vous connecter.";
            d["Язык приложения"] = "Langue de l’application";
            // "Как в системе" (as in the system) gives "Langue du système". The separate key
            // "Системный" further down gives "Système".
            d["Как в системе"] = "Langue du système";
            d["Не удалось сохранить язык."] = "Impossible d’enregistrer la langue.";
            d["Только на этом устройстве"] = "Uniquement sur cet appareil";
            d["Вход через браузер"] = "Se connecter via le navigateur";
            d["Открыть браузер"] = "Ouvrir le navigateur";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Choisissez le compte dans le navigateur et confirmez ce code. Revenez ensuite dans l’application.";
            d["TORNELIX для Windows"] = "TORNELIX pour Windows";
            d["Введите проверочный код."] = "Saisissez un code de vérification.";
            // A leading-space fragment meant to follow a name. For example, the value for
            // "Германия", "Allemagne", followed by " — indisponible" reads "Allemagne —
            // indisponible", the same as the full-sentence entry for that country.
            d[" — недоступно"] = " — indisponible";
            d[" (авто)"] = " (auto)";
            // Two nearly identical availability captions exist with different Russian words for
            // "other" and "the rest". Each has its own French value.
            d["Доступна Япония · другие страны пока недоступны"] = "Japon disponible · autres pays pas encore disponibles";
            d["Лучший из доступных серверов"] = "Meilleur serveur disponible";
            d["Сервер в Японии"] = "Serveur au Japon";
            d["Пока недоступно"] = "Pas encore disponible";
            d["Добавить сайт"] = "Ajouter un site";
            d["Название или домен"] = "Nom ou domaine";
            d["Например: Steam или example.com"] = "Par exemple : Steam ou example.com";
            d["Проверьте домен сайта"] = "Vérifiez le domaine du site";
            d["Введите домен без https:// и пути"] = "Saisissez un domaine sans https:// ni chemin";
            d["Поиск…"] = "Recherche…";
            d["Не найдено. Можно добавить домен вручную."] = "Aucun résultat. Vous pouvez ajouter un domaine manuellement.";
            d["Выберите сайт или впишите свой домен"] = "Choisissez un site ou saisissez votre domaine";
            d["Сеанс завершён. Подключитесь снова."] = "Session terminée. Reconnectez-vous.";
            d["Уведомления"] = "Notifications";
            d["Открыть TORNELIX"] = "Ouvrir TORNELIX";
            d["Завершить работу"] = "Quitter l’application";
            d["TORNELIX обновлён до версии "] = "TORNELIX mis à jour vers la version ";
            d[". Можно подключаться."] = ". Vous pouvez vous connecter.";
            // The key ends with a space after the period, and the value keeps that trailing space,
            // so an appended reason is separated from the sentence in both languages.
            d["Сохранённый вход недоступен. Войдите снова. "] = "La connexion enregistrée est indisponible. Reconnectez-vous. ";
            d["Не удалось загрузить аккаунт"] = "Impossible de charger votre compte";
            d["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Vérifiez Internet. La connexion enregistrée reste sur cet appareil.";
            d["Повторить"] = "Réessayer";
            d["Другой аккаунт"] = "Autre compte";
            d["Системный"] = "Système";
            // The French reverses the order of the two options but keeps the final statement that
            // the language was not changed.
            d["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Enregistrez les règles ou rouvrez d’abord cet onglet. La langue n’a pas changé.";
            d["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Impossible d’enregistrer la langue. Vérifiez l’accès au dossier de l’application.";
            d["Войти в аккаунт"] = "Se connecter";
            d["Почта или логин"] = "E-mail ou identifiant";
            d["Сохранить пароль на этом компьютере"] = "Enregistrer le mot de passe sur cet ordinateur";
            d["Сохранённые аккаунты"] = "Comptes enregistrés";
            d["Проверочный код"] = "Code de vérification";
            // A partial-success message: sign-in worked but the choice about saving the password
            // was not stored. The French keeps both halves.
            d["Вход выполнен, но сохранить выбор пароля не удалось."] = "Connexion réussie, mais le choix de mémorisation du mot de passe n’a pas été enregistré.";
            d["Создать аккаунт"] = "Créer un compte";
            d["Забыли пароль?"] = "Mot de passe oublié ?";
            d["Другие способы входа"] = "Autres moyens de connexion";
            d["Войти по QR-коду"] = "Se connecter par QR";
            d["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Attendez la fin de l’opération puis relancez la récupération du PIN.";
            // The French condenses two Russian sentences and a question into one sentence and a
            // question, keeping the warning that unsaved rules are discarded.
            d["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "La récupération recharge le profil et supprime les règles non enregistrées. Continuer ?";
            d["Несохранённые настройки"] = "Paramètres non enregistrés";
            // The lowercase entries that follow name sources or modes as fragments for
            // mid-sentence use, separate from their capitalised counterparts elsewhere.
            d["Осталось времени"] = "Temps restant";
            d["правила аккаунта"] = "règles du compte";
            d["настройки из вашего кабинета"] = "paramètres de votre compte";
            // "умный фильтр" is a different key from "Умный фильтр" because comparison is
            // case-sensitive. Their values differ in case too: "filtre intelligent" and "Filtre
            // intelligent".
            d["умный фильтр"] = "filtre intelligent";
            d["весь интернет"] = "tout le trafic";
            d["свои настройки"] = "paramètres personnalisés";
            // The key ends with a colon and a space, so a list of adapter names can follow. The
            // French keeps a space before the colon and after it.
            d["Обнаружены активные VPN-адаптеры: "] = "Adaptateurs VPN actifs détectés : ";
            // The confirmation text keeps all three points: switch off the other VPN, adapter
            // names may differ from app names, and connect anyway if desired.
            d["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Déconnectez l’autre VPN avant JALMELIO pour éviter les conflits de routes. Le nom de l’adaptateur peut différer de celui de l’application. Se connecter quand même ?";
            d["Проверьте другие VPN"] = "Vérifiez les autres VPN";
            d["Подключаемся…"] = "Connexion…";
            d["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "L’accès est en préparation. Reconnectez-vous dans quelques secondes.";
            d["Подключение прервалось. Повторите попытку."] = "Connexion interrompue. Réessayez.";
            d["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "Accès expiré. Ouvrez «Forfait et paiement».";
            d["Настройки и устройства доступны на соседних вкладках."] = "Les paramètres et appareils sont dans les autres onglets.";
            d["VPN-движок неожиданно завершился."] = "Le moteur VPN s’est arrêté de manière inattendue.";
            d["TORNELIX · срок доступа"] = "TORNELIX · expiration de l’accès";
            // The 30-minute threshold is written into this text; a change to the threshold
            // elsewhere would need this key and value edited too.
            d["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Moins de 30 minutes restantes. Contactez le propriétaire pour renouveler.";
            d["Защита приложения"] = "Protection de l’application";
            d["Отключить PIN-код"] = "Désactiver le PIN";
            d["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Connectez d’abord le VPN pour préparer le profil de cet ordinateur et afficher ici ses paramètres.";
            d["Российские сервисы"] = "Services russes";
            d["Отдельные сайты"] = "Sites individuels";
            d["Добавьте сайт, если для него нужен отдельный маршрут."] = "Ajoutez un site pour lui attribuer un itinéraire distinct.";
            d["Добавить / найти сайт"] = "Ajouter / rechercher un site";
            d["Убрать выбранный сайт"] = "Supprimer le site sélectionné";
            d["Сохранить настройки"] = "Enregistrer les paramètres";
            d["Сохранить изменения"] = "Enregistrer les modifications";
            // This key begins with two spaces, and so does its value. A lookup with one space
            // would miss, so the spacing must stay the same in the key and in the code that builds
            // the text.
            d["  · напрямую"] = "  · direct";
            d["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Paramètres enregistrés. Ils seront appliqués à la prochaine connexion VPN.";
            d["Дождитесь завершения подключения и повторите."] = "Attendez la fin de la connexion et réessayez.";
            d["Установлена актуальная версия TORNELIX."] = "TORNELIX est à jour.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Impossible de rechercher les mises à jour. Vérifiez Internet et réessayez plus tard.";
            // Restarting with unsaved changes is phrased as a yes/no question in both languages,
            // ready to go with a confirmation dialog.
            d["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Modifications non enregistrées. Redémarrer sans enregistrer ?";
            d["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Impossible de lancer l’installation. L’application continue de fonctionner. Réessayez plus tard.";
            d["Профиль и вход"] = "Profil et connexion";
            d["Поддержка"] = "Assistance";
            d["Управление сервисом"] = "Gestion du service";
            d["Почта и способы входа"] = "E-mail et moyens de connexion";
            d["Сообщения от JALMELIO"] = "Messages de JALMELIO";
            d["Сменить аккаунт / выйти"] = "Changer de compte / se déconnecter";
            d["Приложение"] = "Application";
            d["Проверить обновления"] = "Rechercher des mises à jour";
            d["Что нового"] = "Nouveautés";
            d["Лицензии и исходный код"] = "Licences et code source";
            d["Ваши устройства"] = "Vos appareils";
            d["Сейчас подключено"] = "Connectés maintenant";
            d["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Utilisez le même compte sur les autres appareils. La place est libérée à la déconnexion.";
            d["Ссылка на проект и скачивание приложения"] = "Lien du projet et téléchargement de l’application";
            d["Скопировать ссылку"] = "Copier le lien";
            d["Ссылка скопирована"] = "Lien copié";
            d["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "Le VPN sera déconnecté. Vous pourrez choisir un compte enregistré ou saisir un autre identifiant.";
            d["Срок доступа закончился. Откройте «Тариф и оплата»."] = "Accès expiré. Ouvrez «Forfait et paiement».";
            d["Диагностика запуска"] = "Diagnostic du démarrage";
            d["Отправить владельцу"] = "Envoyer au propriétaire";
            d["Отчёт отправлен в кабинет владельца."] = "Rapport envoyé au compte du propriétaire.";
            // The key ends with a colon and a space so an address can follow. The French value
            // keeps a space on each side of the colon.
            d["Не удалось открыть браузер. Адрес: "] = "Impossible d’ouvrir le navigateur. Adresse : ";
            d["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Cette version d’AmneziaWG ne prend pas encore en charge les règles de cette connexion. Utilisez la version publiée de JALMELIO.";
            d["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Impossible d’actualiser les notifications. Vérifiez Internet et réessayez.";
            d["Открыть сообщение"] = "Ouvrir le message";
            d["Уведомлений пока нет"] = "Aucune notification pour le moment";
            d["Прочитано"] = "Marquer comme lu";
            d["Не удалось сохранить. Повторите."] = "Impossible d’enregistrer. Réessayez.";
            d["Открыть раздел"] = "Ouvrir la rubrique";
            d["Хранилище PIN повреждено."] = "Le stockage du PIN est endommagé.";
            // Four-digit PIN rules appear as text in several entries, for entering, creating and
            // confirming a PIN. None of these entries checks the digits.
            d["Введите четыре цифры."] = "Saisissez quatre chiffres.";
            d["Создайте PIN-код"] = "Créer un PIN";
            d["Введите PIN-код"] = "Saisissez votre PIN";
            d["Четыре цифры для входа в приложение"] = "Quatre chiffres pour déverrouiller l’application";
            d["Введите текущий PIN для отключения"] = "Saisissez le PIN actuel pour le désactiver";
            d["Чтобы управлять вашим VPN"] = "Pour gérer votre VPN";
            d["Повторите PIN во втором поле"] = "Répétez le PIN dans le second champ";
            d["Сохранить PIN"] = "Enregistrer le PIN";
            d["Отключить PIN"] = "Désactiver le PIN";
            d["Открыть"] = "Déverrouiller";
            d["Забыли PIN? Войти заново"] = "PIN oublié ? Reconnectez-vous";
            // Fragment pair for a countdown. For example, "Réessayer dans " + 30 + " s" gives
            // "Réessayer dans 30 s".
            d["Повторить через "] = "Réessayer dans ";
            d[" с"] = " s";
            d["PIN недоступен. Войдите в аккаунт заново."] = "PIN indisponible. Reconnectez-vous à votre compte.";
            d["Windows не смогла открыть защищённое хранилище PIN."] = "Windows n’a pas pu ouvrir le stockage sécurisé du PIN.";
            d["Нужны ровно четыре цифры"] = "Saisissez exactement quatre chiffres";
            d["PIN-коды не совпадают"] = "Les PIN ne correspondent pas";
            d["Неверный PIN-код"] = "PIN incorrect";
            d["Выбрано"] = "Sélectionné";
            d["TORNELIX · восстановить PIN"] = "TORNELIX · récupération du PIN";
            d["Восстановить PIN"] = "Récupérer le PIN";
            // The key contains a newline between its two sentences, and the value keeps one in the
            // same place, so the text breaks into the same two lines.
            d["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Vérifiez le mot de passe du compte.\nVous pourrez ensuite créer un nouveau PIN.";
            d["Аккаунт для восстановления PIN"] = "Compte pour la récupération du PIN";
            d["Пароль аккаунта"] = "Mot de passe du compte";
            d["Подтвердить"] = "Vérifier";
            d["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Impossible d’identifier le compte pour récupérer le PIN. Vérifiez la session enregistrée.";
            d["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Utilisez le mot de passe du compte protégé par ce PIN.";
            d["Введите пароль этого аккаунта."] = "Saisissez le mot de passe de ce compte.";
            d["Проверяем пароль…"] = "Vérification du mot de passe…";
            d["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Impossible de vérifier le mot de passe. Vérifiez Internet et réessayez.";
            d["Подтверждение устарело. Повторите вход."] = "La vérification a expiré. Reconnectez-vous.";
            // The number 20 is part of the literal; if the stored-account limit changes, this key
            // and value need the same edit or the lookup stops matching.
            d["Сохранено 20 аккаунтов. Удалите ненужный."] = "20 comptes enregistrés. Supprimez un compte inutilisé.";
            d["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Choisissez un compte. Les mots de passe sont protégés par votre compte Windows.";
            d["Выбрать"] = "Sélectionner";
            d["Удалить пароль"] = "Supprimer le mot de passe";
            d["Не удалось изменить хранилище."] = "Impossible de modifier le stockage.";
            d["Обновление TORNELIX"] = "Mise à jour de TORNELIX";
            d["Доступно обновление"] = "Une mise à jour est disponible";
            d["ru"] = "en";
            d["Готово к скачиванию"] = "Prêt à télécharger";
            d["Размер: "] = "Taille : ";
            // The update notice keeps the order of events from the Russian: the VPN stays up while
            // downloading, goes down during installation, and the account and settings are kept.
            d["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "Le VPN reste connecté pendant le téléchargement. L’installation le déconnecte ; compte et paramètres enregistrés sont conservés.";
            d["Скачать обновление"] = "Télécharger la mise à jour";
            d["Позже"] = "Plus tard";
            d["Отмена скачивания…"] = "Annulation du téléchargement…";
            d["Скачиваем обновление…"] = "Téléchargement de la mise à jour…";
            d["Проверяем файл…"] = "Vérification du fichier…";
            d["Обновление проверено"] = "Mise à jour vérifiée";
            d["Файл целый, цифровая подпись подтверждена"] = "Intégrité du fichier et signature numérique vérifiées";
            d["Установить и перезапустить"] = "Installer et redémarrer";
            d["Повторить скачивание"] = "Réessayer le téléchargement";
            d["Не удалось подготовить обновление"] = "Impossible de préparer la mise à jour";
            // Signature failure and the retry hint that follows are separate keys. One says the
            // install was cancelled; the other asks the user to check internet and free space.
            d["Проверка подписи не пройдена. Установка отменена."] = "Vérification de la signature échouée. Installation annulée.";
            d["Проверьте интернет и свободное место, затем повторите."] = "Vérifiez Internet et l’espace libre, puis réessayez.";
            d["Защита входа"] = "Sécurité de connexion";
            d["Защита входа · 2FAS"] = "Sécurité de connexion · 2FAS";
            d["Двухфакторный вход и резервные коды"] = "Connexion à deux facteurs et codes de secours";
            d["Код из 2FAS Auth"] = "Code de 2FAS Auth";
            d["Подтвердите вход в кабинет владельца."] = "Confirmez la connexion au compte propriétaire.";
            d["Код из приложения или резервный код"] = "Code d’authentification ou de secours";
            d["Подтвердить вход"] = "Confirmer la connexion";
            d["Защита включена. Сохраните резервные коды сейчас."] = "Protection activée. Enregistrez vos codes de secours maintenant.";
            // The backup-code note keeps both rules: each code works once, and the list is not
            // shown again.
            d["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Chaque code sert une seule fois si le téléphone avec 2FAS est indisponible. Cette liste ne sera plus affichée.";
            d["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Conservez les codes dans un gestionnaire de mots de passe, séparément de l’appareil avec 2FAS.";
            d["Коды сохранены"] = "Codes enregistrés";
            d["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "La connexion à deux facteurs est activée. Les nouvelles connexions exigent mot de passe et code 2FAS. Les anciens clients Windows peuvent nécessiter une mise à jour.";
            d["Текущий пароль"] = "Mot de passe actuel";
            d["Новый код 2FAS или резервный код"] = "Nouveau code 2FAS ou de secours";
            d["Отключить второй фактор"] = "Désactiver le second facteur";
            // The 10-minute QR lifetime is written into this text. The guillemets around the add
            // button name carry over into the French.
            d["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "Dans 2FAS, appuyez sur «Ajouter» et scannez le QR. Confirmez avec un code de l’application. Le QR expire dans 10 minutes.";
            d["Шестизначный код из 2FAS"] = "Code 2FAS à six chiffres";
            d["Включить защиту"] = "Activer la protection";
            // The text requires a six-digit code, and the same length appears in the input hint
            // and other entries nearby.
            d["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Une fois activé, le propriétaire doit saisir son mot de passe et un code à six chiffres. Utilisez 2FAS Auth ou un autre outil TOTP.";
            d["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Mettez d’abord à jour le client Windows vers une version à deux facteurs. Après confirmation, les autres sessions propriétaire devront se reconnecter.";
            d["Настроить 2FAS"] = "Configurer 2FAS";
            d["Код 2FAS или резервный код"] = "Code 2FAS ou de secours";
            // The first message covers three failure causes in one sentence; the next covers a
            // wrong password and mentions a 15-minute wait.
            d["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Code invalide, déjà utilisé ou limite d’essais atteinte. Attendez un nouveau code.";
            d["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Vérifiez le mot de passe. Après plusieurs échecs, attendez 15 minutes.";
            d["Получите QR-код заново или введите текущий код из 2FAS."] = "Obtenez un nouveau QR ou saisissez le code 2FAS actuel.";
            d["Введите новый код из 2FAS или неиспользованный резервный код."] = "Saisissez un nouveau code 2FAS ou un code de secours inutilisé.";
            d["Действие недоступно. Обновите страницу."] = "Action indisponible. Actualisez la page.";
            d["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Saisissez un nouveau code 2FAS ou de secours. Après plusieurs essais, attendez 15 minutes.";
            // The 24-hour free trial period is part of several keys, and the French repeats "24
            // heures" in each.
            d["24 часа бесплатно для нового аккаунта"] = "24 heures offertes pour un nouveau compte";
            d["Войти с помощью QR-кода"] = "Se connecter avec un code QR";
            d["Скачать одним архивом"] = "Télécharger l’archive";
            d["Русский"] = "Français";
            d["Тот же логин, что в вашем кабинете VPN"] = "Utilisez les identifiants de votre compte VPN";
            d["О проекте / получить доступ"] = "À propos du projet / obtenir un accès";
            // Lowercase rating words, with "no data" as a fallback, read as values after a label.
            // For example, "Latence au démarrage : " followed by "faible" gives "Latence au
            // démarrage : faible".
            d["низкая"] = "faible";
            d["средняя"] = "moyenne";
            d["высокая"] = "élevée";
            d["нет данных"] = "aucune donnée";
            d["Задержка при подключении: "] = "Latence au démarrage : ";
            d["Загрузка устройств…"] = "Chargement des appareils…";
            d["Общий пул · слот на время подключения"] = "Pool partagé · place pendant la connexion";
            d["Управление доступами и сроками"] = "Gérer les accès et leur expiration";
            d["Мои доступы"] = "Mes accès";
            d["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "La gestion s’ouvre dans le navigateur. Connectez-vous avec le même compte.";
            d["Telegram · продлить"] = "Telegram · renouveler";
            d["WhatsApp · продлить"] = "WhatsApp · renouveler";
            d["Заблокировать"] = "Verrouiller";
            // The key contains a newline separating the app credit from the engine licence note,
            // and the value keeps it in the same place.
            d["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "Application et design JALMELIO.\nMoteur Mihomo : GPL-3.0. Les droits des composants tiers sont conservés.";
            d["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "Le VPN sera déconnecté. Vous aurez besoin de vos identifiants pour vous reconnecter.";
            d["На главную"] = "Accueil";
            d["О сервисе"] = "À propos du service";
            d["Помощь по оплате"] = "Aide au paiement";
            d["Тарифы"] = "Forfaits";
            d["Ваш доступ"] = "Votre accès";
            d["Онлайн-оплата"] = "Paiement en ligne";
            d["Способ оплаты"] = "Moyen de paiement";
            d["Страна карты"] = "Pays de la carte";
            d["Россия"] = "Russie";
            d["Другая страна"] = "Autre pays";
            // The bank-card and fast-payment labels are short keys. The fast-payment abbreviation
            // is rendered in Latin letters in the value.
            d["Карта РФ"] = "Carte bancaire russe";
            d["СБП"] = "SBP";
            d["Зарубежная карта — временно недоступна"] = "Cartes internationales — temporairement indisponibles";
            d["Оплатить"] = "Payer";
            d["Выбрать тариф"] = "Choisir un forfait";
            // Device counts of 5 and 10 are part of the key text, so each tier needs its own
            // entry.
            d["До 5 устройств"] = "Jusqu’à 5 appareils";
            d["До 10 устройств"] = "Jusqu’à 10 appareils";
            // "Без комиссии" is rendered as "sans frais supplémentaires", meaning no extra fee for
            // the customer, and the same rendering is reused in the neighbouring price labels.
            d["Итого к оплате · без комиссии"] = "Total à payer · sans frais supplémentaires";
            d["Как рассчитана сумма"] = "Détail du prix";
            d["За весь период · без комиссии"] = "Période complète · sans frais supplémentaires";
            d["Один аккаунт · до 5 или 10 устройств"] = "Un compte · jusqu’à 5 ou 10 appareils";
            d["Один аккаунт"] = "Un compte";
            d["Настройки под вас"] = "Vos préférences";
            d["Умный режим"] = "Mode intelligent";
            d["Приложения"] = "Applications";
            d["Скачать приложение"] = "Télécharger l’application";
            d["Скачать для Windows"] = "Télécharger pour Windows";
            d["Скачать для Android"] = "Télécharger pour Android";
            d["Ваша почта"] = "Votre adresse e-mail";
            d["Получить код"] = "Recevoir le code";
            d["Подтвердить почту"] = "Vérifier l’adresse e-mail";
            d["Повторите пароль"] = "Confirmer le mot de passe";
            d["Восстановить пароль"] = "Réinitialiser le mot de passe";
            d["Сменить пароль"] = "Changer le mot de passe";
            d["Новый пароль"] = "Nouveau mot de passe";
            // Call-to-action buttons that include the 24-hour trial use a middle dot as the
            // separator in both languages.
            d["Создать аккаунт · 24 часа бесплатно"] = "Créer un compte · 24 heures offertes";
            d["Как к вам обращаться"] = "Votre nom";
            d["Уже есть аккаунт?"] = "Vous avez déjà un compte ?";
            d["Попробуйте бесплатно"] = "Essayez gratuitement";
            d["Попробовать 24 часа бесплатно"] = "Essayer gratuitement pendant 24 heures";
            d["Клиенты и доходы"] = "Clients et revenus";
            d["Заявки на оплату"] = "Demandes de paiement";
            d["Нужна помощь?"] = "Besoin d’aide ?";
            d["Обновить статус"] = "Actualiser l’état";
            d["Ваш интернет."] = "Votre Internet.";
            d["Одна кнопка."] = "Un bouton.";
            d["Телефон · компьютер · Android TV"] = "Téléphone · ordinateur · Android TV";
            d["На вашем устройстве"] = "Sur votre appareil";
            d["Ваш тариф — на 5 или 10 устройств"] = "Votre forfait — 5 ou 10 appareils";
            d["Стоимость"] = "Tarifs";
            d["Одновременные подключения · один аккаунт"] = "Connexions simultanées · un compte";
            // The registration summary lists three facts, joined by middle dots in the same order
            // in both languages.
            d["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Inscription par e-mail · un compte · sans prélèvements automatiques";
            d["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Appuyez sur «Connecter». L’application charge vos paramètres et établit la connexion.";
            d["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Choisissez des services et ajoutez des sites. Enregistrez des règles propres à chaque appareil.";
            d["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Un seul compte pour téléphone, ordinateur et Android TV. Gérez l’abonnement et les appareils connectés dans votre compte.";
            // The French keeps both pricing rules: remaining days carry over when renewing, and
            // there are no automatic charges.
            d["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Choisissez votre durée d’accès. Le renouvellement conserve les jours restants. Aucun prélèvement automatique.";
            d["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Choisissez un moyen de paiement. JALMELIO prend en charge les frais : vous payez uniquement le forfait.";
            d["По оплате, тарифу или продлению напишите владельцу."] = "Contactez l’assistance pour les paiements, forfaits ou renouvellements.";
            d["Статус подключений и оставшийся срок доступны в кабинете."] = "L’état des connexions et la durée restante sont dans votre compte.";
            // An all-caps key matches only all-caps text, so a caller holding the mixed-case form
            // of the same heading would not find this entry.
            d["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "APPAREILS SUPPLÉMENTAIRES";
            // The plus sign and number start the key, and the value starts the same way.
            d["+5 устройств"] = "+5 appareils";
            d["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "Les premières 24 heures sont offertes. Choisissez ensuite un forfait dans votre compte.";
            d["Конфиденциальность"] = "Confidentialité";
            d["Соглашение"] = "Accord";
            d["Сохранить"] = "Enregistrer";
            d["Скачать приложение →"] = "Télécharger l’application →";
            d["Windows 10 и 11"] = "Windows 10 et 11";
            d["Android и Android TV"] = "Android et Android TV";
            d["Единый установщик"] = "Installateur universel";
            d["Поддержка TV — новый тестовый выпуск"] = "Prise en charge TV — version bêta";
            d["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Choisissez votre plateforme. Versions et guides sont sur la page de téléchargement.";
            d["В кабинет"] = "Mon compte";
            d["TORNELIX — на главную"] = "TORNELIX — accueil";
            d["Телефон"] = "Téléphone";
            d["Компьютер"] = "Ordinateur";
            d["Установите TORNELIX"] = "Installer TORNELIX";
            d["Актуальная версия"] = "Version actuelle";
            d["Установка и обновление"] = "Installation et mise à jour";
            d["Если не удалось подключиться"] = "Résoudre les problèmes de connexion";
            d["О приложении и лицензиях"] = "À propos et licences";
            d["Вернуться к подключению"] = "Retour à la connexion";
            d["Исходники приложения"] = "Code source de l’application";
            d["Версия и контрольные суммы"] = "Version et sommes de contrôle";
            d["С возвращением"] = "Bon retour";
            d["Войдите в аккаунт"] = "Connectez-vous à votre compte";
            d["Логин или почта"] = "Identifiant ou e-mail";
            d["Запомнить меня"] = "Se souvenir de moi";
            d["Нет аккаунта?"] = "Pas encore de compte ?";
            d["Зарегистрироваться"] = "S’inscrire";
            d["Повторить пароль"] = "Répéter le mot de passe";
            d["Отправить ссылку"] = "Envoyer le lien de réinitialisation";
            d["Проверьте почту"] = "Consultez votre messagerie";
            d["Пароль изменён"] = "Mot de passe modifié";
            d["Обновить"] = "Actualiser";
            d["Тарифы и оплата"] = "Forfaits et paiement";
            d["Ваш интернет"] = "Votre Internet";
            d["Подключённые устройства"] = "Appareils connectés";
            d["Дата редакции: 09.09.2026"] = "Date de révision : 09/09/2026";
            d["Как пользоваться"] = "Premiers pas";
            d["Связаться с поддержкой"] = "Contacter l’assistance";
            d["Написать в Telegram"] = "Nous contacter sur Telegram";
            d["Без комиссии для клиента"] = "Sans frais supplémentaires";
            d["О приложении для Android"] = "À propos de l’application Android";
            d["О приложении для Windows"] = "À propos de l’application Windows";
            d["Имя"] = "Nom";
            d["Электронная почта"] = "Adresse e-mail";
            d["Срок доступа"] = "Durée d’accès";
            d["Пароли не совпадают."] = "Les mots de passe ne correspondent pas.";
            d["Новая проверка"] = "Nouvelle vérification";
            // Price and payment-method notes mention the card and fast-payment options. The French
            // says the shown price includes payment fees.
            d["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Payez par carte ou SBP dans votre compte. Le prix affiché inclut tous les frais de paiement.";
            d["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Déjà le forfait 5 appareils ? Le supplément pour 5 appareils de plus couvre uniquement la durée restante et s’affiche avant paiement.";
            d["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX prépare la connexion avec les paramètres de votre compte. Installez l’application, identifiez-vous et connectez-vous.";
            d["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "Le total inclut la période choisie et le supplément jusqu’à la fin de l’abonnement actuel. Les appareils supplémentaires sont disponibles après paiement.";
            // The price and period are part of the literal, and the currency sign is replaced by a
            // code in the value. A price change means editing key and value together, or the old
            // key no longer matches the new text.
            d["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB pour 30 jours, au prorata du temps restant. Ne prolonge pas l’abonnement.";
            d["Установлена актуальная версия."] = "La dernière version est installée.";
            d["changes_ru"] = "changes_en";
            // Guillemets around the install button's name carry over, so the French hint names the
            // French button label «Installer».
            d["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "Le téléchargement continue en arrière-plan. Une fois terminé, appuyez sur «Installer». Vos comptes et réglages seront conservés.";
            d["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Impossible de rechercher les mises à jour. Vérifiez la connexion et réessayez.";
            d["Обновление приложения"] = "Mise à jour de l’application";
            d["Не удалось начать загрузку. Проверьте свободное место."] = "Impossible de démarrer le téléchargement. Vérifiez l’espace disponible.";
            d["Проверяем загрузку…"] = "Vérification du téléchargement…";
            d["Свернуть"] = "Réduire";
            d["Отменить загрузку"] = "Annuler le téléchargement";
            d["Установить"] = "Installer";
            d["Файл загрузки удалён."] = "Le fichier téléchargé a été supprimé.";
            d["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Téléchargement terminé. Appuyez sur «Installer» ; le fichier sera vérifié avant l’installation.";
            d["Android готовит загрузку…"] = "Android prépare le téléchargement…";
            d["Загрузка в фоне"] = "Téléchargement en arrière-plan";
            // Fragment pair around a seconds count. For example, "Aucune donnée reçue depuis : " +
            // 15 + " s. Vérifiez la connexion ou relancez le téléchargement." gives one sentence.
            d["Нет поступления данных: "] = "Aucune donnée reçue depuis : ";
            d[" с. Проверьте соединение или повторите загрузку."] = " s. Vérifiez la connexion ou relancez le téléchargement.";
            d["Повторить загрузку"] = "Relancer le téléchargement";
            d["Загрузка не завершена. "] = "Téléchargement incomplet. ";
            d["Разрешите установку обновления"] = "Autoriser l’installation de la mise à jour";
            // Numbered steps are separated by "\n", with "\n\n" before the closing note, and the
            // value keeps the same line layout so the steps stay one per line.
            d["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Appuyez sur «Ouvrir les paramètres».\n2. Activez «Autoriser cette source» pour TORNELIX.\n3. Revenez et appuyez sur «Installer».\n\nCette autorisation n’est requise qu’une fois. Ne désactivez pas Play Protect.";
            d["Открыть настройки"] = "Ouvrir les paramètres";
            // The settings path uses arrows between menu levels in both languages, with each level
            // given by the French name of the Android menu.
            d["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Ouvrez Paramètres Android → Applications → TORNELIX → Installation d’applications inconnues.";
            d["Проверяем файл обновления…"] = "Vérification du fichier de mise à jour…";
            d["На устройстве недоступен установщик приложений."] = "Le programme d’installation n’est pas disponible sur cet appareil.";
            d["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "La vérification de la mise à jour a échoué. Annulez le téléchargement et téléchargez à nouveau le fichier.";
            d["Недостаточно свободного места."] = "Espace disponible insuffisant.";
            d["Хранилище недоступно."] = "Stockage indisponible.";
            // Fragment pair around an error code. For example, "Erreur de téléchargement, code " +
            // 1001 + ". Vérifiez la connexion et réessayez." reads as one sentence, because the
            // second key starts with the period.
            d["Ошибка загрузки, код "] = "Erreur de téléchargement, code ";
            d[". Проверьте интернет и повторите."] = ". Vérifiez la connexion et réessayez.";
            d["Android ожидает Wi-Fi для загрузки."] = "Android attend une connexion Wi-Fi pour télécharger.";
            d["Ожидаем сеть. Загрузка продолжится автоматически."] = "En attente du réseau. Le téléchargement reprendra automatiquement.";
            d["Соединение прервалось. Android готовит повтор загрузки."] = "Connexion interrompue. Android prépare une nouvelle tentative.";
            // Instructions for confirming a phone sign-in from a computer quote the computer-side
            // button in guillemets, and the French quotes a French wording of that button.
            d["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Comparez ce code sur l’ordinateur et cliquez sur «Confirmer la connexion sur le téléphone». L’application se connectera automatiquement.";
            d["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "Dans le navigateur, choisissez un compte et confirmez ce code. Revenez ensuite dans TORNELIX.";
            d["Установите браузер или используйте вход по логину и паролю."] = "Installez un navigateur ou connectez-vous avec votre identifiant et votre mot de passe.";
            d["Не удалось войти. Попробуйте снова."] = "Connexion impossible. Réessayez.";
            d["Ожидаем интернет. Вход продолжится, пока действует код."] = "En attente d’Internet. La connexion reprendra tant que le code est valide.";
            d["Страна подключения: "] = "Pays de connexion : ";
            d["Доступна Япония · остальные пока недоступны"] = "Japon disponible · autres pays indisponibles";
            d["Лучший доступный сервер"] = "Meilleur serveur disponible";
            d["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Pointez la caméra vers le QR de connexion JALMELIO sur l’ordinateur. Confirmez ensuite l’accès à votre compte.";
            // The menu path written in the key uses arrows between levels, and the value keeps
            // them.
            d["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "Sur l’ordinateur, ouvrez JALMELIO → Mes contacts → Connexion sur téléphone par QR. Scannez le code et confirmez sur l’ordinateur.";
            d["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Autorisez la caméra dans les paramètres de l’application pour scanner. Vous pouvez aussi revenir et utiliser le mot de passe.";
            d["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Utilisez le QR de «Connexion sur téléphone» dans votre compte sur ordinateur.";
            d["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Ce n’est pas un QR de connexion JALMELIO. Ouvrez «Se connecter par QR» sur l’ordinateur.";
            d["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Impossible d’ouvrir la caméra. Fermez les autres applications qui l’utilisent et réessayez.";
            d["Подключить компьютер или TV по QR"] = "Connecter un ordinateur ou une TV par QR";
            d["Автозапуск не включён: разрешите VPN-подключение."] = "Démarrage automatique désactivé : autorisez la connexion VPN.";
            d["Разрешить работу в фоне"] = "Autoriser l’activité en arrière-plan";
            d["Автозапуск после включения"] = "Démarrer à l’allumage";
            // The longest phone-settings instruction keeps four rules in order: allow autostart
            // and unrestricted battery, unlock once after reboot, no need to open the app, and do
            // not force-stop.
            d["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Dans les paramètres du téléphone, autorisez le démarrage automatique et l’utilisation sans restriction de la batterie pour TORNELIX, si disponibles. Après redémarrage, déverrouillez le téléphone une fois. Inutile d’ouvrir l’application. N’appuyez pas sur «Forcer l’arrêt».";
            d["Настройки телефона"] = "Paramètres du téléphone";
            d["Сменить аккаунт"] = "Changer de compte";
            d["Войдите или создайте аккаунт"] = "Connectez-vous ou créez un compte";
            d["Сохранить пароль на этом устройстве"] = "Enregistrer le mot de passe sur cet appareil";
            d["Введите почту или логин"] = "Saisissez l’e-mail ou l’identifiant";
            d["Введите пароль"] = "Saisissez le mot de passe";
            d["Или продолжить через"] = "Ou continuer avec";
            d["Входим в аккаунт…"] = "Connexion en cours…";
            d["Вход выполнен, но пароль сохранить не удалось."] = "Connexion réussie, mais le mot de passe n’a pas pu être enregistré.";
            d["Не удалось сохранить вход. Повторите попытку."] = "Impossible d’enregistrer la connexion. Réessayez.";
            d["Подтвердите вход"] = "Confirmez la connexion";
            d["Не удалось подтвердить вход."] = "Impossible de confirmer la connexion.";
            d["Не удалось сохранить вход. Попробуйте снова."] = "Impossible d’enregistrer la connexion. Réessayez.";
            d["Не найдено приложение выбора файлов."] = "Aucune application de sélection de fichiers trouvée.";
            d["Войдите в аккаунт, чтобы увидеть уведомления."] = "Connectez-vous pour voir les notifications.";
            d["Уведомлений пока нет."] = "Aucune notification pour le moment.";
            // The key begins with a wide plus sign, a different character from the ASCII plus. A
            // lookup typed with an ordinary "+" would not match this entry.
            d["＋ Добавить аккаунт"] = "＋ Ajouter un compte";
            d["При смене аккаунта текущее VPN-подключение будет отключено."] = "Le changement de compte déconnectera le VPN actuel.";
            d["Удалить сохранённый пароль"] = "Supprimer le mot de passe enregistré";
            d["Не удалось удалить сохранение."] = "Impossible de supprimer les données enregistrées.";
            d["Сохранённые аккаунты недоступны"] = "Comptes enregistrés indisponibles";
            d["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Impossible d’ouvrir le stockage. Vous pouvez supprimer les données enregistrées et vous reconnecter.";
            d["Удалить сохранения"] = "Supprimer les données enregistrées";
            d["Вход в аккаунт"] = "Connexion au compte";
            d["Проверьте логин и пароль"] = "Vérifiez l’identifiant et le mot de passe";
            d["Обновления приложения"] = "Mises à jour de l’application";
            d["Обновление скачано"] = "Mise à jour téléchargée";
            d["Не удалось скачать обновление"] = "Impossible de télécharger la mise à jour";
            d["Нажмите, чтобы продолжить в TORNELIX."] = "Appuyez pour continuer dans TORNELIX.";
            // Progress fragments for a download: " мин" here has no period, unlike the " мин." key
            // earlier, so the two are separate entries with values " min" and " min.".
            d["Осталось: рассчитываем…"] = "Temps restant : calcul…";
            d["Примерно осталось: "] = "Temps restant estimé : ";
            d[" мин"] = " min";
            d["Скорость: "] = "Vitesse : ";
            d["Автоматически"] = "Automatique";
            // The braces are placeholders, and the French value keeps the same tokens. Any step
            // that fills in the Russian placeholders finds the same names in the French text, even
            // where the words around them move.
            d["{duration} · устройств: {count}"] = "{duration} · appareils : {count}";
            d["За {duration}"] = "Pour {duration}";
            d["До {date}"] = "Jusqu’au {date}";
            // Label prefixes end with a colon and a space. The French adds a space before the
            // colon, so a value appended afterwards follows "Limite de connexions : ".
            d["Лимит подключений: "] = "Limite de connexions : ";
            d["Тариф: "] = "Forfait : ";
            d["Переход сейчас: "] = "Changer d’offre maintenant : ";
            d["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Batterie : JALMELIO est exempté de l’optimisation standard d’Android.";
            d["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android limite JALMELIO en arrière-plan. Vérifiez les paramètres de batterie de l’application.";
            d["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Batterie : optimisation standard d’Android. Cela ne signifie pas que l’autorisation VPN manque.";
            d["Телефон не сообщил состояние ограничений батареи."] = "Le téléphone n’a pas indiqué ses restrictions de batterie.";
            // The French keeps both caveats: there may be no shortcut to the battery settings, and
            // a separate background permission may not exist.
            d["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Ce téléphone ne propose pas de raccourci vers les paramètres de batterie. Cherchez Batterie dans les paramètres du système ; une autorisation distincte d’exécution en arrière-plan peut ne pas exister.";
            d["Разрешение VPN уже выдано."] = "L’autorisation VPN est déjà accordée.";
            d["Сначала подтвердите системный запрос VPN."] = "Acceptez d’abord la demande VPN d’Android.";
            d["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi et POCO peuvent proposer un réglage distinct : Paramètres → Applications → Autorisations → Démarrage automatique en arrière-plan. Certaines versions le placent directement dans Applications. JALMELIO ne peut pas lire ce réglage.";
            d["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Déverrouillez le téléphone une fois après le redémarrage. Une session JALMELIO enregistrée est nécessaire pour se connecter. Les autorisations de caméra et de notifications sont distinctes des paramètres de batterie.";
            d["Проверка автозапуска"] = "Vérification du démarrage automatique";
            d["Разрешить VPN"] = "Autoriser le VPN";
            d["Настройки питания"] = "Paramètres de batterie";
            d["Автозапуск телефона"] = "Démarrage automatique du téléphone";
            // Country availability and server location captions come as separate keys: three
            // countries, a city server and a national IP.
            d["Доступны Нидерланды, Япония и Россия"] = "Pays-Bas, Japon et Russie disponibles";
            d["Сервер в Амстердаме"] = "Serveur à Amsterdam";
            d["Российский IP"] = "IP russe";
            d["Проверить автозапуск"] = "Vérifier le démarrage automatique";
            d["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Démarrage automatique enregistré. Accordez l’autorisation VPN avec le bouton ci-dessous.";
            d["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "Le démarrage automatique est activé après le redémarrage et le premier déverrouillage. Une connexion internet et une session enregistrée sont nécessaires. Si le VPN ne démarre pas, vérifiez les paramètres ci-dessous.";
            d["Отключите VPN, чтобы выбрать другую страну."] = "Déconnectez le VPN pour choisir un autre pays.";
            d["Не удалось открыть разрешение VPN."] = "Impossible d’ouvrir la demande d’autorisation VPN.";
            d["Не удалось открыть ссылку. Установите браузер."] = "Impossible d’ouvrir le lien. Installez un navigateur.";
            // The key quotes the check-autostart action in guillemets. The French value uses
            // guillemets with spaces inside them, a different spacing from many neighbouring
            // entries, and returns it exactly as written.
            d["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android a refusé de démarrer le service VPN. Ouvrez « Vérifier le démarrage automatique » dans les paramètres de JALMELIO.";
            d["Настройки VPN"] = "Paramètres VPN";
            d["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Impossible de contacter le serveur. Vérifiez votre connexion Internet et réessayez.";
            d["Войдите в аккаунт заново."] = "Connectez-vous à nouveau à votre compte.";
            d["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "L'action a échoué. Réessayez ou ouvrez les diagnostics d'erreur.";
            d["Сохранённый профиль недоступен. Подключитесь вручную."] = "Le profil enregistré n'est pas disponible. Connectez-vous manuellement.";
            // Backslash-quote escapes put literal double quotes into the value. The key uses
            // guillemets instead, which shows the value's punctuation is independent of the key's.
            d["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "Le démarrage automatique n'a pas attendu Internet. Ouvrez l'application et cliquez sur \"Connecter\".";
            d["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "Le profil d'exécution automatique n'est pas disponible. Ouvrez l'application et connectez-vous manuellement.";
            d["Недоступно защищённое хранилище."] = "Stockage sécurisé indisponible.";
            d["Сначала подключитесь из приложения."] = "Tout d’abord, connectez-vous depuis l’application.";
            d["Ключ автозапуска недоступен."] = "La clé de démarrage automatique n'est pas disponible.";
            // This block holds error texts for profile, rules and VPN parameter checks. Each
            // one-line Russian reason maps to one French reason, so a caller can turn a failure
            // message into French only when it has the exact Russian wording.
            d["Некорректные параметры начального обмена VPN."] = "Paramètres d'échange VPN initiaux incorrects.";
            d["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "Il n'y a pas d'autorisation VPN. Activez le démarrage automatique dans l'application et confirmez la demande Android.";
            d["Вход отменён или время ожидания истекло."] = "Connexion annulée ou délai d'attente expiré.";
            d["Некорректный ответ сервера входа."] = "Réponse incorrecte du serveur de connexion.";
            d["Сервер не подтвердил аккаунт."] = "Le serveur n'a pas confirmé le compte.";
            d["Неверный QR-код входа."] = "Code QR de connexion invalide.";
            d["Не удалось подготовить вход."] = "Impossible de préparer la connexion au compte.";
            d["Вход отменён."] = "Connexion annulée.";
            d["Слишком много попыток входа. Попробуйте позже."] = "Trop de tentatives de connexion. Veuillez réessayer plus tard.";
            d["Вход пока недоступен. Попробуйте снова."] = "La connexion n'est pas encore disponible. Essayer à nouveau.";
            d["Некорректный ответ сервера."] = "Réponse du serveur invalide.";
            d["Некорректный номер профиля."] = "Numéro de profil invalide.";
            d["Профиль должен находиться в защищённом хранилище приложения."] = "Le profil doit être situé dans le stockage sécurisé de l'application.";
            d["Ожидается один личный VPN-профиль."] = "Un profil VPN personnel est attendu.";
            d["Некорректные правила профиля."] = "Règles de profil incorrectes.";
            d["Неподдерживаемый формат правил."] = "Format de règles non pris en charge.";
            d["Слишком большой набор правил."] = "Trop de règles.";
            d["Некорректное правило маршрутизации."] = "Règle de routage invalide.";
            d["Не удалось подготовить VPN."] = "Échec de la préparation du VPN.";
            d["Некорректное хранилище VPN."] = "Stockage VPN incorrect.";
            d["Не удалось подготовить правила VPN."] = "Échec de la préparation des règles VPN.";
            d["Профиль не совместим с TORNELIX."] = "Le profil n'est pas compatible avec TORNELIX.";
            d["Некорректный адрес VPN-профиля."] = "Adresse de profil VPN incorrecte.";
            d["Некорректный ключ VPN-профиля."] = "Clé de profil VPN incorrecte.";
            d["Некорректные параметры AmneziaWG."] = "Les paramètres AmneziaWG sont incorrects.";
            d["Некорректные числовые параметры VPN."] = "Paramètres numériques VPN incorrects.";
            d["Параметры VPN вне допустимого диапазона."] = "Les paramètres VPN sont hors de portée.";
            d["Ссылка правил должна принадлежать TORNELIX."] = "Le lien des règles doit appartenir à TORNELIX.";
            d["Правила относятся к другому профилю. Обновите список."] = "Les règles s'appliquent à un profil différent. Mettez à jour la liste.";
            d["Файл слишком большой."] = "Le fichier est trop volumineux.";
            d["США"] = "États-Unis";
            d["\nЭтап: "] = "\nÉtape\u00A0: ";
            d["\nСеть: "] = "\nRéseau\u00A0: ";
            d["\nИнтерфейс подтверждён: "] = "\nInterface confirmée\u00A0: ";
            d["\nПроверка сервера: "] = "\nVérification du serveur\u00A0: ";
            d["\nПопыток: "] = "\nTentatives\u00A0: ";
            d["\nHTTP проверки: "] = "\nVérifications HTTP\u00A0: ";
            d["\nПрошло мс: "] = "\nMS réussi\u00A0: ";
            d["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "Le serveur VPN n'a pas encore confirmé la connexion. Reconnectez-vous dans quelques secondes.";
            // The key starts with two newlines, and so does the value, so this heading sits one
            // blank line below the report text before it.
            d["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nDétails de l'erreur (significations personnelles masquées)\u00A0:";
            d["\nВ журнале нет распознанных строк ошибок."] = "\nIl n'y a aucune ligne d'erreur reconnue dans le journal.";
            d["TORNELIX · диагностика запуска\n"] = "Diagnostic de démarrage du VPN JALMELIO\n";
            d["Приложение: "] = "Demande\u00A0: ";
            d["Устройство: "] = "Appareil\u00A0: ";
            d["Процесс: "] = "Processus\u00A0: ";
            d["\nКоды: "] = "\nCodes\u00A0: ";
            d["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · test. La connexion avec des itinéraires individuels n'est pas encore disponible : vos exceptions doivent être conservées. L'application de travail est installée séparément.";
            d["Включён другой VPN"] = "Un autre VPN est activé";
            d["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Déconnectez l'autre VPN et reconnectez-vous à JALMELIO. Une opération simultanée peut perturber le routage. Android ne nous dit pas le nom de l'application ; vous pouvez le voir dans les paramètres VPN.";
            d["Откройте настройки VPN на устройстве."] = "Ouvrez les paramètres VPN sur votre appareil.";
            // A multi-paragraph about-text in which "\n\n" separates paragraphs in both key and
            // value. Any edit to the Russian wording, even one character or a version number
            // inside it, creates a different key, and the old French value will no longer be
            // found.
            d["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Compte et connexion à votre serveur VPN.\n\nMoteur Mihomo 1.19.30. © 2026 Participants au projet JALMELIO - propre code. L'application et le moteur sont distribués sous GPL-3.0. Les composants tiers conservent les droits d'auteur et les licences de leurs auteurs. Le nom et le logo JALMELIO ne confèrent aucun droit de représentation au nom du service. Les sources et les informations sur les composants sont disponibles sur la page de téléchargement officielle.\n\nL'application n'envoie pas d'analyses. Les informations de connexion et la configuration sont stockées dans une zone sécurisée d'Android. La sauvegarde cloud est désactivée.\n\nLa version bêta nécessite une vérification sur votre appareil.";
            d["Не удалось подготовить обновление маршрутов."] = "Échec de la préparation de la mise à jour de l'itinéraire.";
            d["Android не разрешил обновить маршруты VPN."] = "Android n'autorisait pas la mise à jour des routes VPN.";
            d["Не удалось применить маршруты VPN."] = "Échec de l'application des routes VPN.";
            d["Подключение завершено сервером. Войдите снова."] = "La connexion a été terminée par le serveur. Connectez-vous à nouveau.";
            d["Подключение уже завершено."] = "La connexion est déjà terminée.";
            d["Сервер вернул профиль другого подключения."] = "Le serveur a renvoyé le profil d'une autre connexion.";
            d["Проверьте код подтверждения."] = "Vérifiez le code de confirmation.";
            d["Некорректный ответ входа."] = "Réponse de connexion invalide.";
            d["Сеть потеряна. Ожидаем интернет…"] = "Le réseau est perdu. Nous attendons Internet...";
            d["AmneziaWG недоступен для этого устройства."] = "AmneziaWG n'est pas disponible pour cet appareil.";
            d["Время подключения истекло."] = "La connexion a expiré.";
            d["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG n'a pas confirmé l'échange de données. Vérifiez Internet.";
            d["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Pour renouveler, ouvrez l'application et sélectionnez « Tarif et paiement ».";
            d["Не удалось выбрать сеть для VPN."] = "Échec de la sélection du réseau pour VPN.";
            // Two autostart messages differ only in naming the app generically or by name. Each
            // keeps its own French value and mentions the Program Files folder.
            d["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Pour une exécution automatique en toute sécurité, installez l'application dans le dossier Program Files protégé.";
            d["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Pour une exécution automatique en toute sécurité, installez TORNELIX dans le dossier Program Files protégé.";
            d["Файл приложения недоступен."] = "Le dossier de candidature n'est pas disponible.";
            d["Автозапуск из папки-ссылки недоступен."] = "L'exécution automatique à partir d'un dossier de liens n'est pas disponible.";
            d["Планировщик Windows не ответил."] = "Le planificateur Windows n'a pas répondu.";
            d["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "Le nom de la tâche d'exécution automatique est déjà occupé par un autre paramètre. Aucune modification n'a été apportée.";
            d["Не удалось включить автозапуск в планировщике Windows."] = "Échec de l'activation de l'exécution automatique dans le planificateur Windows.";
            d["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "La connexion automatique est désactivée, mais la tâche de démarrage automatique n'a pas pu être supprimée.";
            // Two versions of the TLS 1.2 requirement exist: one names .NET Framework 4.8 and the
            // other just .NET Framework. Each matches only its own exact wording.
            d["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS nécessite TLS 1.2. Installez les mises à jour Windows et .NET Framework 4.8.";
            d["Запрос слишком большой."] = "La demande est trop grande.";
            d["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "Échec de la vérification HTTPS. Vérifiez la date, les mises à jour de Windows et .NET Framework.";
            d["Сервер не ответил. Проверьте интернет и повторите попытку."] = "Le serveur n'a pas répondu. Vérifiez votre connexion Internet et réessayez.";
            d["Соединение с сервером прервалось. Повторите попытку."] = "La connexion au serveur a été interrompue. Veuillez réessayer.";
            d["Клиент закрыт."] = "Le client est fermé.";
            d["Сеанс изменился."] = "La séance a changé.";
            d["Сеанс закончился. Войдите заново."] = "La séance est terminée. Connectez-vous à nouveau.";
            d["Сервер отклонил запрос. Повторите попытку."] = "Le serveur a rejeté la demande. Veuillez réessayer.";
            d["Не удалось загрузить форму входа. Повторите попытку."] = "Échec du chargement du formulaire de connexion. Veuillez réessayer.";
            d["Проверьте проверочный код."] = "Vérifiez le code de vérification.";
            d["Неверный логин или пароль."] = "Identifiant ou mot de passe invalide.";
            // Caps Lock is rendered with the French keyboard term "Verr. Maj", and the nearby
            // layout warning uses the same term.
            d["Включён Caps Lock"] = "Verr. Maj activé";
            d["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "Le rapport n’est jamais envoyé automatiquement. Copiez-le et envoyez-le au support. Il ne contient ni mots de passe ni clés.";
            d["Действует ещё"] = "Valable encore";
            d["Проверьте раскладку и Caps Lock"] = "Vérifiez la disposition du clavier et Verr. Maj";
            d["Сервер вернул другой аккаунт. Войдите заново."] = "Le serveur a renvoyé un autre compte. Connectez-vous à nouveau.";
            d["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Connexion annulée ou délai d'attente expiré. Essayer à nouveau.";
            d["Не удалось определить установку приложения."] = "L'installation de l'application n'a pas pu être déterminée.";
            d["Некорректное имя устройства."] = "Nom de périphérique invalide.";
            d["Проверьте домен и правило для сайта."] = "Vérifiez les règles du domaine et du site.";
            d["Укажите домен сайта, а не IP-адрес."] = "Spécifiez le domaine du site, pas l'adresse IP.";
            d["Введите хотя бы два символа названия или домена."] = "Saisissez au moins deux caractères du nom ou du domaine.";
            d["Отчёт пуст или превышает допустимый размер."] = "Le rapport est vide ou dépasse la taille autorisée.";
            d["Доступ пока не готов к подключению."] = "L'accès n'est pas encore prêt à se connecter.";
            d["Германия"] = "Allemagne";
            d["Нет контрольной суммы VPN-движка."] = "Il n’y a pas de somme de contrôle du moteur VPN.";
            d["VPN-движок повреждён. Переустановите приложение."] = "Le moteur VPN est endommagé. Réinstallez l'application.";
            d["Подключение уже выполняется."] = "La connexion est déjà en cours.";
            d["Проверка VPN-профиля заняла слишком много времени."] = "La vérification du profil VPN a pris trop de temps.";
            d["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED\u00A0: La vérification du profil VPN a échoué.";
            d["Не удалось создать защиту процесса VPN."] = "Échec de la création de la protection du processus VPN.";
            d["Не удалось настроить завершение VPN."] = "Échec de la configuration de la terminaison VPN.";
            d["Не удалось привязать VPN к приложению."] = "Échec de la liaison du VPN à l'application.";
            d["VPN-движок завершился при запуске."] = "Le moteur VPN s'est arrêté au démarrage.";
            d["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "Le VPN fonctionne, mais le serveur ne répond pas encore. Reconnectez-vous.";
            d["TORNELIX для Windows · "] = "VPN JALMELIO pour Windows · ";
            d["; архитектура: "] = "; architecturale\u00A0: ";
            d["Ошибка: "] = "Erreur\u00A0: ";
            d["Слишком большой ответ движка."] = "La réponse du moteur est trop importante.";
            d["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED\u00A0:\u00A0Windows n'a pas activé la carte réseau VPN. Exécutez l'application avec les droits d'administrateur et vérifiez les diagnostics.";
            d["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS nécessite TLS 1.2. Mettez à jour Windows et .NET Framework.";
            d["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "Échec de la vérification HTTPS. Vérifiez la date et les mises à jour de Windows.";
            d["Не удалось загрузить форму входа. Попробуйте снова."] = "Échec du chargement du formulaire de connexion. Essayer à nouveau.";
            d["Проверьте домен сайта и правило маршрутизации."] = "Vérifiez le domaine du site et la règle de routage.";
            d["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "Le serveur a renvoyé des données incorrectes. Veuillez mettre à jour l'application ou réessayer plus tard.";
            // These messages concern a transport mode that is not chosen yet, rule changes that
            // are not available yet, and a mode that is not supported yet. Each has a separate
            // key.
            d["Режим нового транспорта не выбран."] = "Le nouveau mode de transport n'est pas sélectionné.";
            d["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "La modification des règles du nouveau transport sera disponible après vérification de l'itinéraire.";
            d["Этот режим ещё не поддерживается новым транспортом."] = "Ce mode n'est pas encore supporté par les nouveaux transports.";
            d["Хранилище приложения не должно быть ссылкой."] = "La boutique d'applications ne doit pas être un lien.";
            // The last assignment. Entries can be added at any point above, but a key repeated
            // anywhere takes the value of whichever assignment runs last.
            d["Некорректная сохранённая сессия."] = "Session enregistrée non valide.";
            // Hands back the filled dictionary itself. The method keeps no reference to it, so the
            // caller may change it freely, and such changes cannot reach later calls, which each
            // build their own table.
            return d;
        }
    }
}
