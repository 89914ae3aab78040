/*
 * Keeps a built-in catalog of services, grouped by category, with the domains each one covers, and
 * turns the user's on/off choices into lists of domains to route directly. Choices and GameChoices
 * parse small text files in a per-user folder on every query. On combines an explicit choice with
 * the group and service defaults, and DomainsWhere and ComputeGames walk the catalog in order to
 * collect unique domains. SetService, SetGroup and SetGames reread the current file, merge the
 * change and rewrite the file whole, so nothing but the static catalog and alias table lives
 * between calls. Legacy files are imported only in memory until the first save creates the current
 * choice file, and Clear removes all of these files together.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Keeps no per-user state in fields: every method that needs the user's choices rereads them
    /// from disk. Two calls can therefore give different answers if a file changes between them,
    /// and callers that need one consistent view should reuse a single result rather than query
    /// repeatedly.
    /// </summary>
    internal static class ExceptionSets {
        /// <summary>
        /// Lookup words per service id, all lowercase and joined with '|'. Keys are matched
        /// ordinally, so an id spelled with different case finds nothing. Many service ids have no
        /// entry here.
        /// </summary>
        internal static readonly Dictionary<string, string> AliasText = new Dictionary<string, string>(StringComparer.Ordinal)
        {
            { "s-gosuslugi", "госуслуги|gosuslugi|гос услуги|есиа|esia|портал госуслуг|госуслуги ру" },
            { "s-nalog", "налог|налоги|налоговая|фнс|мой налог|nalog|fns|личный кабинет налогоплательщика|лк налогоплательщика|налоговая служба|npd" },
            { "s-sfr", "сфр|пфр|пенсионный фонд|пенсия|социальный фонд|sfr|pfr|пособия|социальный фонд россии" },
            { "s-pochta", "почта россии|почта|pochta|russian post|отслеживание посылок|трек номер" },
            { "s-gibdd", "гибдд|гаи|штрафы|штраф|gibdd|проверка штрафов" },
            { "s-rosreestr", "росреестр|rosreestr|недвижимость|егрн" },
            { "s-fssp", "фссп|приставы|судебные приставы|fssp|долги" },
            { "s-mvd", "мвд|мвд россии|полиция|mvd" },
            { "s-digital", "минцифры|digital|министерство цифрового развития" },
            { "s-mos", "москва|mos|мос ру|мэрия москвы|mos ru|сайт москвы" },
            { "s-spb", "санкт-петербург|спб|питер|госуслуги спб|gu spb" },
            { "b-sber", "сбер|сбербанк|sber|sberbank|сбербанк онлайн|сберонлайн|sber online|sbol" },
            { "b-tbank", "т-банк|тбанк|т банк|tbank|t-bank|тинькофф|тинкофф|tinkoff|тиньков" },
            { "b-vtb", "втб|vtb|банк втб|втб онлайн" },
            { "b-alfa", "альфа|альфа-банк|альфабанк|alfa|alfabank|alfa-bank|алфа" },
            { "b-gpb", "газпромбанк|газпром банк|gazprombank|gpb|гпб" },
            { "b-raif", "райффайзен|райфайзен|райф|raiffeisen|raif" },
            { "b-psb", "псб|промсвязьбанк|психбанк|psb|psbank|промсвязь" },
            { "b-sovcom", "совкомбанк|совком|sovcombank|халва|halva|sovcom" },
            { "b-mkb", "мкб|московский кредитный банк|mkb" },
            { "b-rshb", "россельхозбанк|рсхб|rshb|россельхоз" },
            { "b-open", "открытие|банк открытие|otkritie|open bank" },
            { "b-domrf", "дом рф|домрф|domrf|дом.рф банк" },
            { "b-akbars", "ак барс|акбарс|akbars|ak bars" },
            { "b-bspb", "банк санкт-петербург|бспб|bspb|банк спб" },
            { "b-rosbank", "росбанк|rosbank" },
            { "b-home", "хоум банк|хоум кредит|home credit|homecredit|хоум" },
            { "b-mts", "мтс банк|mts bank|mtsbank" },
            { "b-ozon", "озон банк|ozon bank|ozonbank" },
            { "b-uralsib", "уралсиб|uralsib" },
            { "b-rsb", "русский стандарт|rsb|russian standard" },
            { "b-tochka", "точка|tochka|точка банк" },
            { "b-nspk", "сбп|система быстрых платежей|нспк|мир|mir|nspk|мир пэй|mir pay|карта мир" },
            { "b-yoomoney", "юмани|юmoney|yoomoney|яндекс деньги|yandex money|юмoney" },
            { "b-qiwi", "киви|qiwi|киви кошелек" },
            { "m-ozon", "озон|ozon|озон маркет|ozon market|озон ком" },
            { "m-wb", "вайлдберриз|wildberries|wb|вб|вайлдбериз|вайлберис|вайлдберис" },
            { "m-avito", "авито|avito|авито ру" },
            { "m-ym", "яндекс маркет|я маркет|yandex market|маркет" },
            { "m-mega", "мегамаркет|сбермегамаркет|megamarket|sbermegamarket|сбер мегамаркет" },
            { "m-lamoda", "ламода|lamoda" },
            { "m-dns", "днс|dns|dns shop|днс шоп" },
            { "m-citilink", "ситилинк|citilink" },
            { "m-mvideo", "мвидео|м видео|m video|mvideo|эмвидео" },
            { "m-eldorado", "эльдорадо|eldorado|эльдорадо ру" },
            { "m-vkusvill", "вкусвилл|vkusvill|вкус вилл" },
            { "m-magnit", "магнит|magnit" },
            { "m-5ka", "пятёрочка|пятерочка|5ka|5ка|pyaterochka|пятерка" },
            { "m-lenta", "лента|lenta" },
            { "m-detmir", "детский мир|detmir|детмир|detskiy mir" },
            { "m-goldapple", "золотое яблоко|goldapple|gold apple|золотое яблоко косметика" },
            { "m-sportmaster", "спортмастер|sportmaster" },
            { "m-auchan", "ашан|auchan" },
            { "m-perekrestok", "перекрёсток|перекресток|perekrestok" },
            { "m-hoff", "хофф|hoff" },
            { "m-aliexpress", "алиэкспресс|aliexpress|али|алиэкспресс россия" },
            { "m-obi", "оби|obi" },
            { "f-eda", "яндекс еда|еда|yandex eda|yandex food|доставка еды" },
            { "f-lavka", "яндекс лавка|лавка|lavka" },
            { "f-dc", "деливери клаб|delivery club|деливери|dc|деливери клуб" },
            { "f-sbermarket", "сбермаркет|sbermarket|сбер маркет|купер|kuper" },
            { "f-samokat", "самокат|samokat" },
            { "f-dodo", "додо пицца|додо|dodo|dodopizza|dodo pizza" },
            { "f-vit", "вкусно и точка|вкусно — и точка|vit|макдоналдс|mcdonalds|вит|макдак" },
            { "f-bk", "бургер кинг|burger king|bk|burgerking" },
            { "f-kfc", "кфс|kfc|кентаки" },
            { "f-papajohns", "папа джонс|papa johns|papajohns" },
            { "t-rzd", "ржд|rzd|поезда|жд билеты|железная дорога|ржд билеты" },
            { "t-aeroflot", "аэрофлот|aeroflot|su" },
            { "t-pobeda", "победа|pobeda|авиакомпания победа" },
            { "t-s7", "s7|с7|сибирь|s7 airlines|эс семь" },
            { "t-ural", "уральские авиалинии|ural airlines|ural|уральские" },
            { "t-taxi", "яндекс такси|такси|yandex taxi|taxi|яндекс go|яндекс го" },
            { "t-maps", "яндекс карты|карты|yandex maps|maps|я карты" },
            { "t-2gis", "2гис|2gis|два гис|дубльгис|dublgis|2 гис" },
            { "t-tutu", "туту|tutu|tutu ru" },
            { "t-ostrovok", "островок|ostrovok" },
            { "t-ytravel", "яндекс путешествия|путешествия|yandex travel|travel" },
            { "t-aviasales", "авиасейлс|aviasales|авиасалес|авиабилеты" },
            { "t-blablacar", "блаблакар|blablacar|бла бла кар" },
            { "t-mosmetro", "метро|московский метрополитен|mosmetro|метрополитен" },
            { "c-vk", "вконтакте|в контакте|вк|vk|vkontakte|вк контакте|vk com" },
            { "c-ok", "одноклассники|ок|ok|odnoklassniki|однокласники|ok ru" },
            { "c-mail", "майл|mail|mail ru|почта майл|vk почта|вк почта|майл ру" },
            { "c-yandex", "яндекс|yandex|ya|я|почта яндекс|диск яндекс|яндекс диск|яндекс почта|поиск яндекс" },
            { "c-dzen", "дзен|dzen|zen|яндекс дзен" },
            { "c-max", "max|макс|мессенджер max|мессенджер макс" },
            { "c-rutube", "рутуб|rutube|ру тьюб" },
            { "v-kinopoisk", "кинопоиск|kinopoisk|кино поиск|kp" },
            { "v-ivi", "иви|ivi" },
            { "v-okko", "окко|okko" },
            { "v-wink", "винк|wink|ростелеком винк" },
            { "v-premier", "премьер|premier" },
            { "v-ymusic", "яндекс музыка|музыка яндекс|yandex music|ya music" },
            { "v-vkvideo", "vk видео|вк видео|vk музыка|вк музыка|vk video|vk music|vkvideo" },
            { "v-zvuk", "звук|zvuk|сбер звук|sber zvuk" },
            { "v-start", "старт|start|start ru" },
            { "v-more", "море|more|more tv|мор тв" },
            { "p-mts", "мтс|mts|мобильные телесистемы" },
            { "p-beeline", "билайн|beeline" },
            { "p-megafon", "мегафон|megafon|мега фон" },
            { "p-tele2", "теле2|tele2|теле 2|т2|t2" },
            { "p-rt", "ростелеком|rostelecom|rt|ртк" },
            { "p-yota", "йота|yota|ёта" },
            { "w-hh", "хх|hh|хедхантер|headhunter|ху ру|работа|поиск работы" },
            { "w-superjob", "суперджоб|superjob|super job" },
            { "w-skillbox", "скиллбокс|skillbox" },
            { "w-netology", "нетология|netology" },
            { "w-practicum", "практикум|яндекс практикум|practicum" },
            { "w-skyeng", "скайэнг|skyeng|скайенг" },
            { "w-uchi", "учи ру|uchi|учи" },
            { "w-dnevnik", "дневник ру|dnevnik|электронный дневник|дневник" },
            { "w-yaklass", "якласс|yaklass|я класс" },
            { "w-sberuni", "сберуниверситет|сбер университет|sberuniversity" },
            { "w-foxford", "фоксфорд|foxford" },
            { "r-vkplay", "vk play|вк плей|vkplay|вк плэй|my games|майгеймс" },
            { "r-lesta", "леста|lesta|мир кораблей|мир танков|world of tanks|world of warships" },
            { "g-cod", "call of duty|cod|колл оф дьюти|кол оф дьюти|warzone|варзон|activision|активижн" },
            { "g-bnet", "battle net|battlenet|блицзард|blizzard|батлнет|overwatch|diablo|wow" },
            { "g-steam", "steam|стим|valve|вальв" },
            { "g-epic", "epic|эпик|epic games|эпик геймс|fortnite|фортнайт" },
            { "g-riot", "riot|райот|valorant|валорант|league of legends|лига легенд|lol|лол" },
        };

        /// <summary>
        /// Returns an empty array, not null, for an id without aliases, so callers can loop without
        /// a check. Split keeps the entries in their written order; for example "a|b c" gives ["a",
        /// "b c"].
        /// </summary>
        internal static string[] AliasesOf(string id) {
            // Receives the raw '|'-joined text only when the id is a key in AliasText.
            string raw;
            // Catalog ids without an alias line also land here. For example, "s-cbr" is in the gov
            // group but has no AliasText entry, so it gets an empty array. A null id makes the
            // dictionary lookup throw ArgumentNullException instead of returning an empty array.
            if (!AliasText.TryGetValue(id, out raw)) return new string[0];
            // Split without options keeps empty pieces, so an entry containing "||" or a trailing
            // '|' would give an empty alias string. Each call returns a new array, so a caller
            // that changes it does not affect AliasText or later calls.
            return raw.Split('|');
        }

        /// <summary>
        /// One entry that can be routed directly. Id is the key stored in the choice file and in
        /// AliasText, Domains is what gets emitted, and Def decides the default only when the
        /// group's DefaultOn is false.
        /// </summary>
        internal sealed class Service {
            /// <summary>
            /// Compared with exact ordinal equality in FindService, in the choice file and in
            /// AliasText. If two services shared an id, only the first one in All order could ever
            /// be found or saved.
            /// </summary>
            internal string Id;
            /// <summary>
            /// Display text only. No decision in this class reads it, so renaming a service here
            /// changes nothing that is stored.
            /// </summary>
            internal string Name;
            /// <summary>
            /// Emitted exactly as written, without lowercasing or trimming. Duplicates across
            /// services are removed only when the strings are identical, so a domain and one of its
            /// subdomains are both kept as separate entries.
            /// </summary>
            internal string[] Domains;
            internal bool Pop;
            /// <summary>
            /// Example: "s-gosuslugi" is built with def true, so with no choice file it starts on.
            /// "s-sfr" is built with def false and starts off, because the gov group's DefaultOn is
            /// false.
            /// </summary>
            internal bool Def;  // включено по умолчанию
        }
        /// <summary>
        /// A category that the user can switch as a whole. DefaultOn set to true turns on every
        /// service in it that has no explicit choice, whatever each service's Def says.
        /// </summary>
        internal sealed class Group {
            /// <summary>
            /// FindGroup, SetGroup and the legacy sets file match this id exactly and
            /// case-sensitively. EnabledDomains, ComputeGames and GamesDomains single out the
            /// literal "games".
            /// </summary>
            internal string Id;
            /// <summary>
            /// Display text for the group. Nothing in this class reads it for logic.
            /// </summary>
            internal string Name;
            /// <summary>
            /// Free text that describes where the group's domains come from. Nothing here parses
            /// it.
            /// </summary>
            internal string Source;
            /// <summary>
            /// Read by On only when a service has no explicit choice. It then overrides Def for
            /// every service in the group.
            /// </summary>
            internal bool DefaultOn;
            /// <summary>
            /// This order is the order of emitted domains and of saved lines. Inserting a service
            /// in the middle reorders the output but does not affect the stored choices, which are
            /// keyed by id.
            /// </summary>
            internal Service[] Services;
        }

        /// <summary>
        /// Leaves Pop and Def at false. That is harmless in the games group, because its DefaultOn
        /// already makes every service default to on.
        /// </summary>
        private static Service S(string id, string name, params string[] domains) {
            // Keeps the caller's params array as Domains. With no domain arguments it is an empty
            // array, so the service emits nothing but can still carry an explicit choice.
            return new Service { Id = id, Name = name, Domains = domains };
        }

        /// <summary>
        /// Catalog entry with explicit Pop and Def flags. The params domains array is stored as
        /// passed, not copied.
        /// </summary>
        private static Service P(string id, string name, bool pop, bool def, params string[] domains) {
            // Both flags are bool and sit next to each other, so passing them in the wrong order
            // compiles silently and changes which services start on. Here pop comes first and def
            // second.
            return new Service { Id = id, Name = name, Pop = pop, Def = def, Domains = domains };
        }

        /// <summary>
        /// Built once when the class is first touched. Every lookup and the write order in Save
        /// follow this array's order, so reordering groups or services changes the order of output
        /// lists and saved lines.
        /// </summary>
        internal static readonly Group[] All = Build();

        /// <summary>
        /// The games group goes first. EnabledDomains and GamesDomains pick it out by the id
        /// "games", not by position, so moving it only changes ordering.
        /// </summary>
        private static Group[] Build() {
            // The collection initializer places the games group at index 0, ahead of every catalog
            // group.
            var gs = new List<Group> { GamesGroup() };
            // The catalog groups follow in exactly the order CatalogGroups lists them, which is
            // also the order of saved lines and emitted domains.
            gs.AddRange(CatalogGroups());
            // All is assigned this array once, during type initialization. An exception while
            // building would surface as a TypeInitializationException the first time any member of
            // the class is used.
            return gs.ToArray();
        }

        /// <summary>
        /// DefaultOn is true here, so every game service routes directly until it is explicitly
        /// turned off. Turning a whole group off therefore needs an explicit "=0" line for each
        /// service. The domains are still filtered by installed games in ComputeGames.
        /// </summary>
        private static Group GamesGroup() {
            // Built with S, so Pop and Def are false for all five services, and only DefaultOn
            // makes them start on. Example: with no choice file, On gives DefaultOn true OR Def
            // false, which is true for "g-steam". After a saved "g-steam=0" it gives false,
            // because the explicit choice is checked first.
            return new Group { Id = "games", Name = "Игры идут напрямую", DefaultOn = true,
                Source = "встроенный список игровых серверов: на них не нравится чужой VPN-адрес, а пинг без VPN лучше",
                Services = new[] {
                    S("g-cod", "Call of Duty (Activision)", "demonware.net", "activision.com",
                        "callofduty.com", "call-of-duty.com", "activision.net"),
                    S("g-bnet", "Battle.net (Blizzard)", "battle.net", "blizzard.com",
                        "blzddist1-a.akamaihd.net"),
                    S("g-steam", "Steam", "steampowered.com", "steamcommunity.com",
                        "steamgames.com", "steamstatic.com", "steamserver.net", "valvesoftware.com"),
                    S("g-epic", "Epic Games / Fortnite", "epicgames.com", "fortnite.com",
                        "unrealengine.com", "epicgames.dev"),
                    S("g-riot", "Riot Games / VALORANT / LoL", "riotgames.com",
                        "leagueoflegends.com", "valorant.com", "playvalorant.com", "pvp.net")
                } };
        }

        /// <summary>
        /// Every catalog group has DefaultOn set to false, so with no saved choice only the
        /// services whose Def is true start out on. The ids here must stay stable, because saved
        /// choices and AliasText keys refer to them. An id that is removed or renamed loses its
        /// saved choice on the next Save.
        /// </summary>
        private static Group[] CatalogGroups() {
            // Every service here is built with P and explicit flags. Some domains are written in
            // their ASCII-compatible "xn--" form, and they are emitted unchanged, since nothing in
            // this class converts them. The group ids "gov", "banks" and so on are also what a
            // legacy sets file line must match to be imported.
            return new[] {
                new Group { Id = "gov", Name = "Госуслуги и налоги", DefaultOn = false,
                    Source = "официальные сайты государственных сервисов; региональные порталы — в «Ещё»; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("s-gosuslugi", "Госуслуги", true, true, "gosuslugi.ru", "gu-st.ru"),
                        P("s-nalog", "Налоговая (ФНС)", true, true, "nalog.gov.ru", "nalog.ru"),
                        P("s-sfr", "СФР (пенсии и пособия)", true, false, "sfr.gov.ru"),
                        P("s-pochta", "Почта России", true, false, "pochta.ru"),
                        P("s-gibdd", "ГИБДД и штрафы", true, false, "xn--90adear.xn--p1ai"),
                        P("s-rosreestr", "Росреестр", true, false, "rosreestr.gov.ru"),
                        P("s-fssp", "ФССП (приставы)", false, false, "fssp.gov.ru"),
                        P("s-mvd", "МВД России", false, false, "xn--b1aew.xn--p1ai"),
                        P("s-digital", "Минцифры", false, false, "digital.gov.ru"),
                        P("s-mos", "Москва (mos.ru)", false, false, "mos.ru"),
                        P("s-spb", "Санкт-Петербург (госуслуги)", false, false, "gu.spb.ru"),
                        P("s-cbr", "Банк России", true, false, "cbr.ru"),
                        P("s-zakupki", "Госзакупки", false, false, "zakupki.gov.ru"),
                        P("s-torgi", "Торги (torgi.gov.ru)", false, false, "torgi.gov.ru"),
                        P("s-rosstat", "Росстат", false, false, "rosstat.gov.ru"),
                        P("s-minzdrav", "Минздрав", false, false, "minzdrav.gov.ru"),
                        P("s-fedresurs", "Федресурс", false, false, "fedresurs.ru"),
                        P("s-consultant", "КонсультантПлюс", false, false, "consultant.ru"),
                        P("s-garant", "Гарант", false, false, "garant.ru"),
                        P("s-pravo", "Официальное опубликование (pravo.gov.ru)", false, false, "pravo.gov.ru"),
                        P("s-kremlin", "Президент России", false, false, "kremlin.ru"),
                        P("s-government", "Правительство России", false, false, "government.ru"),
                        P("s-rkn", "Роскомнадзор", false, false, "rkn.gov.ru"),
                        P("s-ege", "ЕГЭ и ГИА", false, false, "obrnadzor.gov.ru"),
                        P("s-mintrud", "Минтруд", false, false, "mintrud.gov.ru"),
                        P("s-fas", "ФАС России", false, false, "fas.gov.ru"),
                        P("s-customs", "ФТС (таможня)", false, false, "customs.gov.ru"),
                        P("s-rospotreb", "Роспотребнадзор", false, false, "rospotrebnadzor.ru"),
                        P("s-rosim", "Росимущество", false, false, "rosim.gov.ru"),
                        P("s-nalog-ip", "ФНС: проверка контрагента", false, false, "pb.nalog.ru"),
                        P("s-notariat", "Нотариальная палата", false, false, "notariat.ru")
                    } },
                new Group { Id = "banks", Name = "Банки и платежи", DefaultOn = false,
                    Source = "официальные сайты банков и платёжных систем; сайты .com — для тех, у кого есть нероссийский домен; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("b-sber", "Сбер", true, true, "sberbank.ru", "sber.ru", "sberbank.com"),
                        P("b-tbank", "Т-Банк", true, true, "tbank.ru", "tinkoff.ru"),
                        P("b-vtb", "ВТБ", true, true, "vtb.ru"),
                        P("b-alfa", "Альфа-Банк", true, true, "alfabank.ru"),
                        P("b-gpb", "Газпромбанк", true, false, "gazprombank.ru"),
                        P("b-raif", "Райффайзен", true, false, "raiffeisen.ru"),
                        P("b-psb", "ПСБ", true, false, "psbank.ru"),
                        P("b-sovcom", "Совкомбанк", true, false, "sovcombank.ru", "halvacard.ru"),
                        P("b-mkb", "МКБ", false, false, "mkb.ru"),
                        P("b-rshb", "Россельхозбанк", true, false, "rshb.ru"),
                        P("b-open", "Открытие", true, false, "open.ru"),
                        P("b-domrf", "Дом.РФ Банк", false, false, "domrfbank.ru"),
                        P("b-akbars", "Ак Барс", false, false, "akbars.ru"),
                        P("b-bspb", "Банк Санкт-Петербург", false, false, "bspb.ru"),
                        P("b-rosbank", "Росбанк", false, false, "rosbank.ru"),
                        P("b-home", "Хоум Банк", false, false, "homecredit.ru"),
                        P("b-mts", "МТС Банк", false, false, "mtsbank.ru"),
                        P("b-ozon", "Ozon Банк", false, false, "ozonbank.ru"),
                        P("b-uralsib", "Уралсиб", false, false, "uralsib.ru"),
                        P("b-rsb", "Русский Стандарт", false, false, "rsb.ru"),
                        P("b-tochka", "Точка", false, false, "tochka.com"),
                        P("b-nspk", "СБП, НСПК и МИР", true, false, "nspk.ru"),
                        P("b-yoomoney", "ЮMoney", true, false, "yoomoney.ru"),
                        P("b-qiwi", "QIWI", false, false, "qiwi.com", "qiwi.ru"),
                        P("b-zenit", "Банк Зенит", false, false, "zenit.ru"),
                        P("b-locko", "Локо-Банк", false, false, "lockobank.ru"),
                        P("b-modul", "Модульбанк", false, false, "modulbank.ru"),
                        P("b-avangard", "Авангард", false, false, "avangard.ru"),
                        P("b-pochtabank", "Почта Банк", true, false, "pochtabank.ru"),
                        P("b-uralfd", "Уральский банк (УБРиР)", false, false, "ubrr.ru"),
                        P("b-metcom", "Металлинвестбанк", false, false, "metallinvestbank.ru"),
                        P("b-novikom", "Новиком", false, false, "novikom.ru"),
                        P("b-svoy", "Свой Банк", false, false, "svoybank.ru"),
                        P("b-ingos-bank", "Ренессанс Кредит", false, false, "rencredit.ru"),
                        P("b-expo", "Экспобанк", false, false, "expobank.ru"),
                        P("b-absolut", "Абсолют Банк", false, false, "absolutbank.ru"),
                        P("b-kuban", "Кубань Кредит", false, false, "kubankredit.ru"),
                        P("b-dom", "Банк ДОМ.РФ (ипотека)", false, false, "domclick.ru"),
                        P("b-bank-otkritie", "Открытие Инвестиции", false, false, "open-broker.ru"),
                        P("b-bankrot", "Банк.ру", false, false, "banki.ru"),
                        P("b-sravni", "Сравни.ру", false, false, "sravni.ru"),
                        P("b-cloudpay", "CloudPayments", false, false, "cloudpayments.ru"),
                        P("b-robokassa", "Robokassa", false, false, "robokassa.com"),
                        P("b-yookassa", "ЮKassa", false, false, "yookassa.ru"),
                        P("b-freekassa", "FreeKassa", false, false, "freekassa.com"),
                        P("b-payanyway", "PayAnyWay", false, false, "payanyway.ru"),
                        P("b-webmoney", "WebMoney", false, false, "webmoney.ru"),
                        P("b-sbp-bank", "СБП: Банк России", false, false, "sbp.nspk.ru")
                    } },
                new Group { Id = "market", Name = "Маркетплейсы и магазины", DefaultOn = false,
                    Source = "официальные сайты магазинов и маркетплейсов; ozon.com и т.п. — нероссийские домены тех же сервисов; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("m-ozon", "Ozon", true, false, "ozon.ru", "ozon.com"),
                        P("m-wb", "Wildberries", true, false, "wildberries.ru", "wb.ru"),
                        P("m-avito", "Авито", true, false, "avito.ru"),
                        P("m-ym", "Яндекс Маркет", true, false, "market.yandex.ru"),
                        P("m-mega", "Мегамаркет", true, false, "megamarket.ru", "sbermegamarket.ru"),
                        P("m-lamoda", "Lamoda", true, false, "lamoda.ru"),
                        P("m-dns", "DNS", true, false, "dns-shop.ru"),
                        P("m-citilink", "Ситилинк", true, false, "citilink.ru"),
                        P("m-mvideo", "М.Видео", true, false, "mvideo.ru"),
                        P("m-eldorado", "Эльдорадо", false, false, "eldorado.ru"),
                        P("m-vkusvill", "ВкусВилл", true, false, "vkusvill.ru"),
                        P("m-magnit", "Магнит", true, false, "magnit.ru"),
                        P("m-5ka", "Пятёрочка", true, false, "5ka.ru"),
                        P("m-lenta", "Лента", false, false, "lenta.com"),
                        P("m-detmir", "Детский мир", true, false, "detmir.ru"),
                        P("m-goldapple", "Золотое яблоко", false, false, "goldapple.ru"),
                        P("m-sportmaster", "Спортмастер", false, false, "sportmaster.ru"),
                        P("m-auchan", "Ашан", false, false, "auchan.ru"),
                        P("m-perekrestok", "Перекрёсток", false, false, "perekrestok.ru"),
                        P("m-hoff", "Hoff", false, false, "hoff.ru"),
                        P("m-aliexpress", "AliExpress Россия", false, false, "aliexpress.ru"),
                        P("m-obi", "OBI", false, false, "obi.ru"),
                        P("m-vseinstr", "ВсеИнструменты", false, false, "vseinstrumenti.ru"),
                        P("m-petrovich", "Петрович", false, false, "petrovich.ru"),
                        P("m-ikea", "ИКЕА", false, false, "ikea.com"),
                        P("m-av", "Азбука вкуса", false, false, "av.ru"),
                        P("m-dixy", "Дикси", false, false, "dixy.ru"),
                        P("m-okey", "О'КЕЙ", false, false, "okeydostavka.ru"),
                        P("m-rivegauche", "Рив Гош", false, false, "rivegauche.ru"),
                        P("m-letu", "Летуаль", false, false, "letu.ru"),
                        P("m-ildebote", "Иль де Ботэ", false, false, "iledebeaute.ru"),
                        P("m-joom", "Joom", false, false, "joom.com"),
                        P("m-svyaznoy", "Связной", false, false, "svyaznoy.ru"),
                        P("m-restore", "re:Store", false, false, "re-store.ru"),
                        P("m-technopark", "Технопарк", false, false, "technopark.ru"),
                        P("m-mtsshop", "МТС: магазин", false, false, "shop.mts.ru"),
                        P("m-yandex-market-seller", "Яндекс Маркет для продавцов", false, false, "partner.market.yandex.ru"),
                        P("m-ozon-seller", "Ozon Seller", false, false, "seller.ozon.ru"),
                        P("m-wb-seller", "Wildberries Партнёры", false, false, "seller.wildberries.ru"),
                        P("m-kupivip", "KUPIVIP", false, false, "kupivip.ru"),
                        P("m-gloria", "Gloria Jeans", false, false, "gloria-jeans.ru"),
                        P("m-befree", "Befree", false, false, "befree.ru"),
                        P("m-citilink-b2b", "Ситилинк Бизнес", false, false, "b2b.citilink.ru"),
                        P("m-kotofoto", "Фотосклад", false, false, "fotosklad.ru"),
                        P("m-zoozavr", "Зоозавр", false, false, "zoozavr.ru"),
                        P("m-petshop", "Petshop", false, false, "petshop.ru"),
                        P("m-chitai", "Читай-город", false, false, "chitai-gorod.ru"),
                        P("m-labirint", "Лабиринт", false, false, "labirint.ru"),
                        P("m-ozonfresh", "Ozon Fresh", false, false, "fresh.ozon.ru"),
                        P("m-vseapteki", "ВсеАптеки", false, false, "vseapteki.ru"),
                        P("m-kari", "Kari", false, false, "kari.com"),
                        P("m-vprok", "Перекрёсток Впрок", false, false, "vprok.ru")
                    } },
                new Group { Id = "food", Name = "Еда и доставка", DefaultOn = false,
                    Source = "официальные сайты сервисов доставки и сетей общепита; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("f-eda", "Яндекс Еда", true, false, "eda.yandex.ru"),
                        P("f-lavka", "Яндекс Лавка", true, false, "lavka.yandex.ru"),
                        P("f-dc", "Delivery Club", true, false, "delivery-club.ru"),
                        P("f-sbermarket", "СберМаркет", true, false, "sbermarket.ru"),
                        P("f-samokat", "Самокат", true, false, "samokat.ru"),
                        P("f-dodo", "Додо Пицца", false, false, "dodopizza.ru"),
                        P("f-vit", "Вкусно — и точка", false, false, "vkusnoitochka.ru"),
                        P("f-bk", "Бургер Кинг", false, false, "burgerking.ru"),
                        P("f-kfc", "KFC", false, false, "kfc.ru"),
                        P("f-papajohns", "Папа Джонс", false, false, "papajohns.ru"),
                        P("f-chibbis", "Chibbis", false, false, "chibbis.ru"),
                        P("f-sushi", "Суши Wok", false, false, "sushiwok.ru"),
                        P("f-tanuki", "Тануки", false, false, "tanuki.ru"),
                        P("f-ginza", "Ginza Project", false, false, "ginza.ru"),
                        P("f-subway", "Subway", false, false, "subway.ru"),
                        P("f-starbucks", "Кофе: Surf Coffee", false, false, "surfcoffee.ru"),
                        P("f-coffeeway", "Coffee Way", false, false, "coffeeway.ru"),
                        P("f-shokoladnica", "Шоколадница", false, false, "shoko.ru"),
                        P("f-teremok", "Теремок", false, false, "teremok.ru"),
                        P("f-rostics", "Rostic's", false, false, "rostics.ru"),
                        P("f-pizzahut", "Pizza Hut", false, false, "pizzahut.ru"),
                        P("f-cofix", "Cofix", false, false, "cofix.global"),
                        P("f-utkonos", "Утконос", false, false, "utkonos.ru"),
                        P("f-globus", "Глобус", false, false, "globus.ru"),
                        P("f-metro", "METRO", false, false, "metro-cc.ru"),
                        P("f-samovar", "Самовар", false, false, "samovar.me"),
                        P("f-delivery-sber", "СберМаркет Бизнес", false, false, "business.sbermarket.ru")
                    } },
                new Group { Id = "travel", Name = "Транспорт и путешествия", DefaultOn = false,
                    Source = "официальные сайты перевозчиков и сервисов поездок; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("t-rzd", "РЖД", true, false, "rzd.ru"),
                        P("t-aeroflot", "Аэрофлот", true, false, "aeroflot.ru"),
                        P("t-pobeda", "Победа", true, false, "pobeda.aero"),
                        P("t-s7", "S7 Airlines", true, false, "s7.ru"),
                        P("t-ural", "Уральские авиалинии", false, false, "uralairlines.ru"),
                        P("t-taxi", "Яндекс Такси", true, false, "taxi.yandex.ru"),
                        P("t-maps", "Яндекс Карты", true, false, "maps.yandex.ru"),
                        P("t-2gis", "2ГИС", true, false, "2gis.ru", "2gis.com"),
                        P("t-tutu", "Туту", true, false, "tutu.ru"),
                        P("t-ostrovok", "Островок", false, false, "ostrovok.ru"),
                        P("t-ytravel", "Яндекс Путешествия", false, false, "travel.yandex.ru"),
                        P("t-aviasales", "Авиасейлс", true, false, "aviasales.ru"),
                        P("t-blablacar", "BlaBlaCar", false, false, "blablacar.ru"),
                        P("t-mosmetro", "Московский метрополитен", false, false, "mosmetro.ru"),
                        P("t-onetwotrip", "OneTwoTrip", false, false, "onetwotrip.com"),
                        P("t-sutochno", "Суточно.ру", false, false, "sutochno.ru"),
                        P("t-aeroexpress", "Аэроэкспресс", false, false, "aeroexpress.ru"),
                        P("t-rossiya", "Авиакомпания Россия", false, false, "rossiya-airlines.com"),
                        P("t-nordwind", "Nordwind", false, false, "nordwindairlines.ru"),
                        P("t-utair", "ЮТэйр", false, false, "utair.ru"),
                        P("t-redwings", "Red Wings", false, false, "flyredwings.com"),
                        P("t-smartavia", "Smartavia", false, false, "flysmartavia.com"),
                        P("t-delimobil", "Делимобиль", false, false, "delimobil.ru"),
                        P("t-citydrive", "Ситидрайв", false, false, "citydrive.ru"),
                        P("t-whoosh", "Whoosh", false, false, "whoosh.bike"),
                        P("t-yandexgo", "Яндекс Go", false, false, "go.yandex"),
                        P("t-tripster", "Трипстер", false, false, "tripster.ru"),
                        P("t-tvil", "Твил", false, false, "tvil.ru"),
                        P("t-travelata", "Travelata", false, false, "travelata.ru"),
                        P("t-level", "Level.Travel", false, false, "level.travel"),
                        P("t-pegast", "Пегас Туристик", false, false, "pegast.ru"),
                        P("t-tui", "TUI Россия", false, false, "tui.ru"),
                        P("t-anextour", "Anex Tour", false, false, "anextour.ru"),
                        P("t-rzd-bonus", "РЖД Бонус", false, false, "rzd-bonus.ru"),
                        P("t-tickets-rzd", "РЖД билеты", false, false, "ticket.rzd.ru"),
                        P("t-pass-rzd", "Пассажирам РЖД", false, false, "pass.rzd.ru"),
                        P("t-mosgortrans", "Мосгортранс", false, false, "mosgortrans.ru"),
                        P("t-metro-spb", "Петербургский метрополитен", false, false, "metro.spb.ru"),
                        P("t-sberavto", "СберАвто", false, false, "sberauto.com"),
                        P("t-avtodor", "Автодор", false, false, "avtodor-tr.ru"),
                        P("t-yandex-dr", "Яндекс Драйв", false, false, "drive.yandex.ru"),
                        P("t-bolt", "Bolt", false, false, "bolt.eu"),
                        P("t-indriver", "inDrive", false, false, "indrive.com")
                    } },
                new Group { Id = "social", Name = "Соцсети и почта", DefaultOn = false,
                    Source = "официальные сайты; yandex.* и mail.ru — основные домены сервисов; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("c-vk", "ВКонтакте", true, false, "vk.com", "vk.ru", "userapi.com"),
                        P("c-ok", "Одноклассники", true, false, "ok.ru", "odnoklassniki.ru"),
                        P("c-mail", "Почта Mail.ru / VK Почта", true, false, "mail.ru"),
                        P("c-yandex", "Яндекс (поиск, почта, диск)", true, false, "yandex.ru", "ya.ru", "yandex.net", "yastatic.net"),
                        P("c-dzen", "Дзен", true, false, "dzen.ru"),
                        P("c-max", "MAX", true, false, "max.ru"),
                        P("c-rutube", "Rutube", false, false, "rutube.ru"),
                        P("c-pikabu", "Пикабу", false, false, "pikabu.ru"),
                        P("c-habr", "Хабр", false, false, "habr.com"),
                        P("c-vc", "vc.ru", false, false, "vc.ru"),
                        P("c-livejournal", "ЖЖ", false, false, "livejournal.com"),
                        P("c-tenchat", "TenChat", false, false, "tenchat.ru"),
                        P("c-ruwiki", "Рувики", false, false, "ruwiki.ru"),
                        P("c-otvet", "Ответы Mail.ru", false, false, "otvet.mail.ru"),
                        P("c-vk-cloud", "VK Cloud", false, false, "mcs.mail.ru"),
                        P("c-vk-id", "VK ID", false, false, "id.vk.com"),
                        P("c-vk-me", "VK Мессенджер", false, false, "vk.me"),
                        P("c-icq", "ICQ", false, false, "icq.com"),
                        P("c-ya-disk", "Яндекс Диск", true, false, "disk.yandex.ru"),
                        P("c-ya-mail", "Яндекс Почта", true, false, "mail.yandex.ru"),
                        P("c-cloudmail", "Облако Mail", false, false, "cloud.mail.ru"),
                        P("c-rambler", "Рамблер", false, false, "rambler.ru"),
                        P("c-yandex-360", "Яндекс 360", false, false, "360.yandex.ru"),
                        P("c-dzen-studio", "Дзен Студия", false, false, "zen.yandex.ru"),
                        P("c-kwork", "Kwork", false, false, "kwork.ru"),
                        P("c-fl", "FL.ru", false, false, "fl.ru"),
                        P("c-habr-career", "Хабр Карьера", false, false, "career.habr.com"),
                        P("c-dtf", "DTF", false, false, "dtf.ru"),
                        P("c-wikipedia-ru", "Википедия (ru)", false, false, "ru.wikipedia.org")
                    } },
                new Group { Id = "media", Name = "Видео и музыка", DefaultOn = false,
                    Source = "официальные сайты онлайн-кинотеатров и музыкальных сервисов; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("v-kinopoisk", "Кинопоиск", true, false, "kinopoisk.ru"),
                        P("v-ivi", "Иви", true, false, "ivi.ru"),
                        P("v-okko", "Okko", true, false, "okko.tv"),
                        P("v-wink", "Wink", true, false, "wink.ru"),
                        P("v-premier", "Premier", false, false, "premier.one"),
                        P("v-ymusic", "Яндекс Музыка", true, false, "music.yandex.ru"),
                        P("v-vkvideo", "VK Видео и Музыка", true, false, "vkvideo.ru"),
                        P("v-zvuk", "Звук", false, false, "zvuk.com"),
                        P("v-start", "START", false, false, "start.ru"),
                        P("v-more", "more.tv", false, false, "more.tv"),
                        P("v-kion", "KION", false, false, "kion.ru"),
                        P("v-smotrim", "Смотрим", false, false, "smotrim.ru"),
                        P("v-1tv", "Первый канал", false, false, "1tv.ru"),
                        P("v-ntv", "НТВ", false, false, "ntv.ru"),
                        P("v-tnt", "ТНТ", false, false, "tnt-online.ru"),
                        P("v-ctc", "СТС", false, false, "ctc.ru"),
                        P("v-yandex-plus", "Яндекс Плюс", true, false, "plus.yandex.ru"),
                        P("v-boomstream", "Boomstream", false, false, "boomstream.com"),
                        P("v-megogo", "Megogo", false, false, "megogo.net"),
                        P("v-amediateka", "Амедиатека", false, false, "amediateka.ru"),
                        P("v-tvzvezda", "Звезда", false, false, "tvzvezda.ru"),
                        P("v-matchtv", "Матч ТВ", false, false, "matchtv.ru"),
                        P("v-sport-ex", "Спорт-Экспресс", false, false, "sport-express.ru"),
                        P("v-championat", "Чемпионат", false, false, "championat.com"),
                        P("v-sportsru", "Sports.ru", false, false, "sports.ru"),
                        P("v-rusradio", "Русское радио", false, false, "rusradio.ru"),
                        P("v-radio-record", "Радио Рекорд", false, false, "radiorecord.ru"),
                        P("v-mts-music", "МТС Музыка", false, false, "music.mts.ru"),
                        P("v-bookmate", "Яндекс Книги", false, false, "books.yandex.ru"),
                        P("v-litres", "ЛитРес", false, false, "litres.ru"),
                        P("v-mybook", "MyBook", false, false, "mybook.ru"),
                        P("v-storytel", "Storytel", false, false, "storytel.com"),
                        P("v-bookmate-ru", "Bookmate", false, false, "bookmate.com"),
                        P("v-ivi-tv", "ivi Подписка", false, false, "ivi.tv"),
                        P("v-tvigle", "Tvigle", false, false, "tvigle.ru")
                    } },
                new Group { Id = "telecom", Name = "Связь", DefaultOn = false,
                    Source = "личные кабинеты операторов связи; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("p-mts", "МТС", true, false, "mts.ru"),
                        P("p-beeline", "Билайн", true, false, "beeline.ru"),
                        P("p-megafon", "МегаФон", true, false, "megafon.ru"),
                        P("p-tele2", "Теле2", true, false, "tele2.ru"),
                        P("p-rt", "Ростелеком", true, false, "rt.ru", "rostelecom.ru"),
                        P("p-yota", "Yota", false, false, "yota.ru"),
                        P("p-domru", "Дом.ру", true, false, "domru.ru"),
                        P("p-mgts", "МГТС", false, false, "mgts.ru"),
                        P("p-akado", "Акадо", false, false, "akado.ru"),
                        P("p-ttk", "ТТК", false, false, "ttk.ru"),
                        P("p-sber-mobile", "СберМобайл", false, false, "sbermobile.ru"),
                        P("p-motiv", "Мотив", false, false, "motivtelecom.ru"),
                        P("p-sky", "Skylink", false, false, "skylink.ru"),
                        P("p-gazprom-m", "Газпром-Телеком", false, false, "gpt.ru"),
                        P("p-er", "ЭР-Телеком", false, false, "ertelecom.ru"),
                        P("p-rt-lk", "Ростелеком: личный кабинет", false, false, "lk.rt.ru"),
                        P("p-mts-lk", "МТС: личный кабинет", false, false, "lk.mts.ru"),
                        P("p-megafon-lk", "МегаФон: личный кабинет", false, false, "lk.megafon.ru"),
                        P("p-beeline-lk", "Билайн: личный кабинет", false, false, "my.beeline.ru"),
                        P("p-tele2-lk", "Теле2: личный кабинет", false, false, "my.tele2.ru"),
                        P("p-pochta-mobile", "Почта Мобайл", false, false, "pochtamobile.ru"),
                        P("p-gazprom-mob", "Газпромбанк Мобайл", false, false, "gpbmobile.ru"),
                        P("p-lifetech", "Лайф", false, false, "life-mobile.ru"),
                        P("p-nethouse", "Netbynet", false, false, "netbynet.ru"),
                        P("p-onlime", "Onlime", false, false, "onlime.ru"),
                        P("p-tricolor", "Триколор", false, false, "tricolor.tv"),
                        P("p-nts", "НТВ-Плюс", false, false, "ntvplus.ru")
                    } },
                new Group { Id = "work", Name = "Работа и образование", DefaultOn = false,
                    Source = "официальные сайты сервисов поиска работы и обучения; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("w-hh", "hh.ru", true, false, "hh.ru"),
                        P("w-superjob", "SuperJob", false, false, "superjob.ru"),
                        P("w-skillbox", "Skillbox", true, false, "skillbox.ru"),
                        P("w-netology", "Нетология", true, false, "netology.ru"),
                        P("w-practicum", "Яндекс Практикум", true, false, "practicum.yandex.ru"),
                        P("w-skyeng", "Skyeng", false, false, "skyeng.ru"),
                        P("w-uchi", "Учи.ру", false, false, "uchi.ru"),
                        P("w-dnevnik", "Дневник.ру", false, false, "dnevnik.ru"),
                        P("w-yaklass", "ЯКласс", false, false, "yaklass.ru"),
                        P("w-sberuni", "СберУниверситет", false, false, "sberuniversity.ru"),
                        P("w-foxford", "Фоксфорд", false, false, "foxford.ru"),
                        P("w-rabota", "Работа.ру", false, false, "rabota.ru"),
                        P("w-zarplata", "Зарплата.ру", false, false, "zarplata.ru"),
                        P("w-geekbrains", "GeekBrains", false, false, "gb.ru"),
                        P("w-hexlet", "Хекслет", false, false, "hexlet.io"),
                        P("w-stepik", "Stepik", false, false, "stepik.org"),
                        P("w-4brain", "4brain", false, false, "4brain.ru"),
                        P("w-ucheba", "Учёба.ру", false, false, "ucheba.ru"),
                        P("w-lektorium", "Лекториум", false, false, "lektorium.tv"),
                        P("w-universarium", "Универсариум", false, false, "universarium.org"),
                        P("w-openedu", "Открытое образование", false, false, "openedu.ru"),
                        P("w-mephi", "НИЯУ МИФИ", false, false, "mephi.ru"),
                        P("w-msu", "МГУ", false, false, "msu.ru"),
                        P("w-hse", "ВШЭ", false, false, "hse.ru"),
                        P("w-spbu", "СПбГУ", false, false, "spbu.ru"),
                        P("w-mipt", "МФТИ", false, false, "mipt.ru"),
                        P("w-bmstu", "МГТУ им. Баумана", false, false, "bmstu.ru"),
                        P("w-itmo", "ИТМО", false, false, "itmo.ru"),
                        P("w-rudn", "РУДН", false, false, "rudn.ru"),
                        P("w-edu-gov", "Образование (edu.gov.ru)", false, false, "edu.gov.ru"),
                        P("w-postupi", "Поступи Онлайн", false, false, "postupi.online"),
                        P("w-gosuslugi-edu", "Госуслуги: поступление", false, false, "pos.gosuslugi.ru"),
                        P("w-eljur", "ЭлЖур", false, false, "eljur.ru"),
                        P("w-mesh", "МЭШ", false, false, "school.mos.ru"),
                        P("w-contur", "Контур", false, false, "kontur.ru"),
                        P("w-sbis", "СБИС", false, false, "sbis.ru"),
                        P("w-1c", "1С", false, false, "1c.ru"),
                        P("w-moysklad", "МойСклад", false, false, "moysklad.ru"),
                        P("w-bitrix", "Битрикс24", false, false, "bitrix24.ru"),
                        P("w-amocrm", "amoCRM", false, false, "amocrm.ru")
                    } },
                new Group { Id = "rugames", Name = "Игры (российские)", DefaultOn = false,
                    Source = "официальные сайты российских игровых платформ; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("r-vkplay", "VK Play", true, false, "vkplay.ru"),
                        P("r-lesta", "Lesta Games (Мир кораблей, Мир танков)", true, false, "lesta.ru"),
                        P("r-mailru-games", "Игры Mail.ru", false, false, "games.mail.ru"),
                        P("r-playrix", "Playrix", false, false, "playrix.com"),
                        P("r-nexters", "Nexters", false, false, "nexters.com"),
                        P("r-gaijin", "Gaijin (War Thunder)", true, false, "gaijin.net"),
                        P("r-warthunder", "War Thunder", false, false, "warthunder.com"),
                        P("r-mundus", "World of Tanks (RU)", false, false, "tanki.su"),
                        P("r-pixonic", "Pixonic", false, false, "pixonic.com"),
                        P("r-vk-play-cloud", "VK Play Cloud", false, false, "cloud.vkplay.ru"),
                        P("r-rustore", "RuStore", true, false, "rustore.ru"),
                        P("r-gamemag", "Gamemag", false, false, "gamemag.ru"),
                        P("r-igromania", "Игромания", false, false, "igromania.ru"),
                        P("r-stopgame", "StopGame", false, false, "stopgame.ru"),
                        P("r-gamer", "Gamer.ru", false, false, "gamer.ru"),
                        P("r-playground", "PlayGround", false, false, "playground.ru"),
                        P("r-ag", "AG.ru", false, false, "ag.ru")
                    } },
                new Group { Id = "insure", Name = "Страхование", DefaultOn = false,
                    Source = "официальные сайты страховых компаний; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("i-ingos", "Ингосстрах", true, false, "ingos.ru"),
                        P("i-reso", "РЕСО-Гарантия", true, false, "reso.ru"),
                        P("i-alfastrah", "АльфаСтрахование", true, false, "alfastrah.ru"),
                        P("i-rgs", "Росгосстрах", true, false, "rgs.ru"),
                        P("i-vsk", "ВСК", false, false, "vsk.ru"),
                        P("i-sogaz", "СОГАЗ", false, false, "sogaz.ru"),
                        P("i-renins", "Ренессанс Страхование", false, false, "renins.ru"),
                        P("i-sber-strah", "СберСтрахование", false, false, "sberbankins.ru"),
                        P("i-tinkoff-strah", "Т-Страхование", false, false, "tinkoffinsurance.ru"),
                        P("i-maks", "МАКС", false, false, "makc.ru"),
                        P("i-zetta", "Зетта Страхование", false, false, "zettains.ru"),
                        P("i-sovkom-strah", "Совкомбанк Страхование", false, false, "sovcomins.ru"),
                        P("i-ugoria", "Югория", false, false, "ugsk.ru"),
                        P("i-energogarant", "Энергогарант", false, false, "energogarant.ru"),
                        P("i-osago", "Единый портал ОСАГО (РСА)", false, false, "autoins.ru"),
                        P("i-ffoms", "ФОМС", false, false, "ffoms.gov.ru"),
                        P("i-kupipolis", "Купи полис", false, false, "kupipolis.ru")
                    } },
                new Group { Id = "invest", Name = "Инвестиции и биржа", DefaultOn = false,
                    Source = "официальные сайты брокеров, бирж и сервисов; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("n-moex", "Московская биржа", true, false, "moex.com"),
                        P("n-bcs", "БКС", true, false, "bcs.ru"),
                        P("n-finam", "Финам", true, false, "finam.ru"),
                        P("n-atonline", "АТОН", false, false, "aton.ru"),
                        P("n-gazprom-inv", "Газпромбанк Инвестиции", false, false, "gazprombank.investments"),
                        P("n-smartlab", "Смарт-лаб", false, false, "smart-lab.ru"),
                        P("n-investing", "Инвестинг.ру", false, false, "ru.investing.com"),
                        P("n-rbc-quote", "РБК Инвестиции", false, false, "quote.rbc.ru"),
                        P("n-nsd", "НРД", false, false, "nsd.ru"),
                        P("n-spb", "СПБ Биржа", false, false, "spbexchange.ru"),
                        P("n-cbonds", "Cbonds", false, false, "cbonds.ru"),
                        P("n-ivolga", "Иволга Капитал", false, false, "ivolgacap.ru")
                    } },
                new Group { Id = "realty", Name = "Недвижимость и авто", DefaultOn = false,
                    Source = "официальные сайты объявлений и сервисов; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("e-cian", "ЦИАН", true, false, "cian.ru"),
                        P("e-auto", "Авто.ру", true, false, "auto.ru"),
                        P("e-drom", "Drom.ru", true, false, "drom.ru"),
                        P("e-realty-ya", "Яндекс Недвижимость", false, false, "realty.yandex.ru"),
                        P("e-domofond", "Домофонд", false, false, "domofond.ru"),
                        P("e-n1", "N1.ru", false, false, "n1.ru"),
                        P("e-pik", "ПИК", false, false, "pik.ru"),
                        P("e-samolet", "Самолёт", false, false, "samolet.ru"),
                        P("e-lsr", "ЛСР", false, false, "lsr.ru"),
                        P("e-etalon", "Эталон", false, false, "etalongroup.ru"),
                        P("e-rosreestr-ls", "Росреестр: личный кабинет", false, false, "lk.rosreestr.ru"),
                        P("e-kadastr", "Публичная кадастровая карта", false, false, "pkk.rosreestr.ru"),
                        P("e-gisgkh", "ГИС ЖКХ", false, false, "dom.gosuslugi.ru"),
                        P("e-mosenergo", "Мосэнергосбыт", false, false, "mosenergosbyt.ru"),
                        P("e-mosvodokanal", "Мосводоканал", false, false, "mosvodokanal.ru"),
                        P("e-pgu-mos", "ЕПД Москва", false, false, "pay.mos.ru"),
                        P("e-autoru-dil", "Автотека", false, false, "autoteka.ru"),
                        P("e-avtocod", "Автокод", false, false, "avtocod.ru"),
                        P("e-drive2", "DRIVE2", false, false, "drive2.ru"),
                        P("e-kolesa", "Колёса (колесо)", false, false, "kolesa.ru"),
                        P("e-exist", "Exist.ru", false, false, "exist.ru"),
                        P("e-emex", "Emex", false, false, "emex.ru"),
                        P("e-autodoc", "Autodoc", false, false, "autodoc.ru"),
                        P("e-zr", "За рулём", false, false, "zr.ru")
                    } },
                new Group { Id = "health", Name = "Аптеки и здоровье", DefaultOn = false,
                    Source = "официальные сайты аптек и медицинских сервисов; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("h-apteka", "Аптека.ру", true, false, "apteka.ru"),
                        P("h-eapteka", "Еаптека", true, false, "eapteka.ru"),
                        P("h-stolichki", "Столички", false, false, "stolichki.ru"),
                        P("h-rigla", "Ригла", false, false, "rigla.ru"),
                        P("h-zdravcity", "ЗдравСити", false, false, "zdravcity.ru"),
                        P("h-aptekamos", "Аптека Мос", false, false, "aptekamos.ru"),
                        P("h-36-6", "Аптеки 36,6", false, false, "366.ru"),
                        P("h-gorzdrav", "Горздрав", false, false, "gorzdrav.org"),
                        P("h-prodoctorov", "ПроДокторов", true, false, "prodoctorov.ru"),
                        P("h-docdoc", "DocDoc", false, false, "docdoc.ru"),
                        P("h-sbermed", "СберЗдоровье", false, false, "sbermed.ru"),
                        P("h-yandex-health", "Яндекс Здоровье", false, false, "health.yandex.ru"),
                        P("h-invitro", "Инвитро", true, false, "invitro.ru"),
                        P("h-helix", "Хеликс", false, false, "helix.ru"),
                        P("h-kdl", "KDL", false, false, "kdl.ru"),
                        P("h-gemotest", "Гемотест", false, false, "gemotest.ru"),
                        P("h-smclinic", "СМ-Клиника", false, false, "smclinic.ru"),
                        P("h-medsi", "Медси", false, false, "medsi.ru"),
                        P("h-ruz", "EMIAS", false, false, "emias.info")
                    } },
                new Group { Id = "news", Name = "Новости и СМИ", DefaultOn = false,
                    Source = "официальные сайты СМИ; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("w2-ria", "РИА Новости", true, false, "ria.ru"),
                        P("w2-tass", "ТАСС", true, false, "tass.ru"),
                        P("w2-rbc", "РБК", true, false, "rbc.ru"),
                        P("w2-kommersant", "Коммерсантъ", true, false, "kommersant.ru"),
                        P("w2-lenta", "Лента.ру", true, false, "lenta.ru"),
                        P("w2-gazeta", "Газета.ру", false, false, "gazeta.ru"),
                        P("w2-iz", "Известия", false, false, "iz.ru"),
                        P("w2-mk", "Московский комсомолец", false, false, "mk.ru"),
                        P("w2-vesti", "Вести", false, false, "vesti.ru"),
                        P("w2-rg", "Российская газета", false, false, "rg.ru"),
                        P("w2-kp", "Комсомольская правда", false, false, "kp.ru"),
                        P("w2-aif", "Аргументы и факты", false, false, "aif.ru"),
                        P("w2-vedomosti", "Ведомости", false, false, "vedomosti.ru"),
                        P("w2-fontanka", "Фонтанка", false, false, "fontanka.ru"),
                        P("w2-interfax", "Интерфакс", false, false, "interfax.ru"),
                        P("w2-meduza", "Яндекс Новости", false, false, "news.yandex.ru"),
                        P("w2-pravda", "Правда", false, false, "pravda.ru"),
                        P("w2-ng", "Независимая газета", false, false, "ng.ru"),
                        P("w2-sovsport", "Советский спорт", false, false, "sovsport.ru"),
                        P("w2-forbes", "Forbes Россия", false, false, "forbes.ru"),
                        P("w2-ekho", "Эхо", false, false, "echo.msk.ru"),
                        P("w2-rt", "RT", false, false, "rt.com"),
                        P("w2-mir24", "МИР 24", false, false, "mir24.tv"),
                        P("w2-pln", "Прайм", false, false, "1prime.ru"),
                        P("w2-regnum", "Regnum", false, false, "regnum.ru"),
                        P("w2-ura", "URA.RU", false, false, "ura.news"),
                        P("w2-ngs", "НГС", false, false, "ngs.ru"),
                        P("w2-72", "72.ru", false, false, "72.ru")
                    } },
                new Group { Id = "post", Name = "Доставка и почта", DefaultOn = false,
                    Source = "официальные сайты служб доставки; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("d-cdek", "СДЭК", true, false, "cdek.ru"),
                        P("d-boxberry", "Boxberry", true, false, "boxberry.ru"),
                        P("d-dpd", "DPD", false, false, "dpd.ru"),
                        P("d-pecom", "ПЭК", false, false, "pecom.ru"),
                        P("d-dellin", "Деловые линии", false, false, "dellin.ru"),
                        P("d-pickpoint", "PickPoint", false, false, "pickpoint.ru"),
                        P("d-yandex-delivery", "Яндекс Доставка", false, false, "dostavka.yandex.ru"),
                        P("d-ozon-rocket", "Ozon Rocket", false, false, "rocket.ozon.ru"),
                        P("d-sber-logistics", "СберЛогистика", false, false, "sberlogistics.ru"),
                        P("d-cse", "КСЭ", false, false, "cse.ru"),
                        P("d-nrg", "Энергия", false, false, "nrg-tk.ru"),
                        P("d-kit", "КИТ", false, false, "tk-kit.ru"),
                        P("d-baikal", "Байкал Сервис", false, false, "baikalsr.ru"),
                        P("d-major", "Major Express", false, false, "major-express.ru"),
                        P("d-gettaxi", "Достависта", false, false, "dostavista.ru")
                    } },
                new Group { Id = "tickets", Name = "Афиша и билеты", DefaultOn = false,
                    Source = "официальные сайты билетных сервисов и учреждений культуры; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("k-afisha", "Афиша", true, false, "afisha.ru"),
                        P("k-kassir", "Кассир.ру", false, false, "kassir.ru"),
                        P("k-ticketland", "Ticketland", true, false, "ticketland.ru"),
                        P("k-concert", "Яндекс Афиша", false, false, "afisha.yandex.ru"),
                        P("k-kinomax", "Киномакс", false, false, "kinomax.ru"),
                        P("k-formula-kino", "Формула Кино", false, false, "formulakino.ru"),
                        P("k-karo", "Каро", false, false, "karofilm.ru"),
                        P("k-bolshoi", "Большой театр", false, false, "bolshoi.ru"),
                        P("k-mariinsky", "Мариинский театр", false, false, "mariinsky.ru"),
                        P("k-mxat", "МХТ", false, false, "mxat.ru"),
                        P("k-hermitage", "Эрмитаж", false, false, "hermitagemuseum.org"),
                        P("k-pushkin", "Пушкинский музей", false, false, "pushkinmuseum.art"),
                        P("k-tretyakov", "Третьяковская галерея", false, false, "tretyakovgallery.ru"),
                        P("k-kremlin-museum", "Музеи Кремля", false, false, "kreml.ru"),
                        P("k-culture", "Культура.РФ", false, false, "culture.ru"),
                        P("k-vdnh", "ВДНХ", false, false, "vdnh.ru"),
                        P("k-zaryadye", "Парк Зарядье", false, false, "zaryadyepark.ru"),
                        P("k-moscow-zoo", "Московский зоопарк", false, false, "moscowzoo.ru")
                    } },
                new Group { Id = "isp", Name = "Дом, услуги и коммунальные", DefaultOn = false,
                    Source = "официальные сайты поставщиков услуг; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("u-gazprom-mezh", "Газпром межрегионгаз", false, false, "mrg.gazprom.ru"),
                        P("u-vodokanal", "Водоканал СПб", false, false, "vodokanal.spb.ru"),
                        P("u-yandex-uslugi", "Яндекс Услуги", false, false, "uslugi.yandex.ru"),
                        P("u-youdo", "YouDo", false, false, "youdo.com"),
                        P("u-profi", "Профи.ру", false, false, "profi.ru"),
                        P("u-mfc", "МФЦ", false, false, "mfc.ru"),
                        P("u-mfc-mos", "МФЦ Москвы", false, false, "md.mos.ru"),
                        P("u-qiwi-pay", "Платежи: Город", false, false, "gorod.mos.ru"),
                        P("u-kvartplata", "Квартплата.Онлайн", false, false, "kvartplata.online"),
                        P("u-ukfin", "ЕИРЦ", false, false, "eirc.ru"),
                        P("u-mosoblerc", "МосОблЕИРЦ", false, false, "mosoblerc.ru"),
                        P("u-rosseti", "Россети", false, false, "rosseti.ru"),
                        P("u-rao", "Интер РАО", false, false, "interrao.ru"),
                        P("u-t-plus", "Т Плюс", false, false, "tplusgroup.ru")
                    } },
                new Group { Id = "soft", Name = "Софт и безопасность", DefaultOn = false,
                    Source = "официальные сайты российских программ и сервисов; домены проверены разрешением имён 03.11.2026",
                    Services = new[] {
                        P("z-kaspersky", "Касперский", true, false, "kaspersky.ru"),
                        P("z-drweb", "Dr.Web", true, false, "drweb.ru"),
                        P("z-yandex-browser", "Яндекс Браузер", true, false, "browser.yandex.ru"),
                        P("z-vk-teams", "VK Teams", false, false, "teams.vk.com"),
                        P("z-yandex-telemost", "Яндекс Телемост", false, false, "telemost.yandex.ru"),
                        P("z-sber-jazz", "СберДжаз", false, false, "salutejazz.ru"),
                        P("z-salute", "Салют (Сбер)", false, false, "sberdevices.ru"),
                        P("z-gigachat", "GigaChat", false, false, "giga.chat"),
                        P("z-yandexgpt", "Яндекс ИИ (Алиса)", true, false, "alice.yandex.ru"),
                        P("z-yandex-translate", "Яндекс Переводчик", false, false, "translate.yandex.ru"),
                        P("z-rustore-dev", "RuStore: разработчикам", false, false, "console.rustore.ru"),
                        P("z-astra", "Astra Linux", false, false, "astralinux.ru"),
                        P("z-altlinux", "Базальт СПО", false, false, "basealt.ru"),
                        P("z-r7", "Р7-Офис", false, false, "r7-office.ru"),
                        P("z-mailru-agent", "VK Агент", false, false, "agent.mail.ru"),
                        P("z-cryptopro", "КриптоПро", false, false, "cryptopro.ru"),
                        P("z-rutoken", "Рутокен", false, false, "rutoken.ru"),
                        P("z-yandex-metrika", "Яндекс Метрика", false, false, "metrika.yandex.ru"),
                        P("z-yandex-direct", "Яндекс Директ", false, false, "direct.yandex.ru"),
                        P("z-vk-ads", "VK Реклама", false, false, "ads.vk.com"),
                        P("z-mytarget", "myTarget", false, false, "target.my.com")
                    } }
            };
        }

        /// <summary>
        /// Per-user folder under LocalApplicationData. All choice files and the legacy files live
        /// here, and Clear relies on that.
        /// </summary>
        private static string Dir {
            // Recomputed on every access, not cached. Reading never creates this folder. Only Save
            // and SetGames call CreateDirectory before they write, so a fresh profile simply has
            // no files and every query falls back to defaults.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "TorneLixNativeBeta"); }
        }
        /// <summary>
        /// Format is one "id=1" or "id=0" per line, separated by '\n'. Only services with an
        /// explicit choice appear.
        /// </summary>
        private static string ChoiceFile {
            // Its existence alone, not its content, decides whether Choices reads this file or
            // falls back to the legacy files in the same folder.
            get { return Path.Combine(Dir, "exception-services.txt"); }
        }

        /// <summary>
        /// Linear scan over All. Returns null for an unknown id, and callers such as SetGroup rely
        /// on that to refuse bad input.
        /// </summary>
        internal static Group FindGroup(string id) {
            // Uses string ==, which is ordinal and case-sensitive, so "Games" or " games" does not
            // find the games group. The scan is linear, but the number of groups is small.
            foreach (Group g in All) if (g.Id == id) return g;
            // Choices, ComputeGames and GamesDomains dereference FindGroup("games") without a null
            // check. They rely on Build always placing GamesGroup in All with exactly that id.
            return null;
        }
        /// <summary>
        /// The first match in All order wins. On a miss, both the result and group are null, so
        /// group must not be used unless the return value is non-null.
        /// </summary>
        internal static Service FindService(string id, out Group group) {
            // Scans every service of every group, so the cost grows with the whole catalog.
            // Choices calls this once per line of the choice file, and GamesDomains calls it once
            // per games service.
            foreach (Group g in All) foreach (Service s in g.Services)
                if (s.Id == id) { group = g; return s; }
            // The out parameter must be assigned on every path, so it is set to null before the
            // miss is reported.
            group = null;
            return null;
        }

        // выбор: id сервиса → явно назначенное включение; нет строки — годится умолчание семейства
        private static Dictionary<string, bool> Choices(bool forSave = false) {
            // Keys are compared ordinally, matching the ids exactly as written in the catalog.
            var c = new Dictionary<string, bool>(StringComparer.Ordinal);
            // Everything below, from the existence checks through parsing, is covered by the one
            // catch, so a missing folder, a locked file or an access error never escapes to
            // callers.
            try {
                // If the file disappears between this check and the read, ReadAllText throws and
                // the catch below handles it like any other I/O failure.
                if (File.Exists(ChoiceFile)) {
                    // Trim strips the '\r' left by CRLF line ends, as well as spaces, before the
                    // split.
                    foreach (string line in File.ReadAllText(ChoiceFile).Split('\n')) {
                        // Only the whole line is trimmed, not the two parts. Example: "b-vtb=1\r"
                        // becomes "b-vtb=1" and gives ["b-vtb","1"], which is stored as true.
                        // "b-vtb = 1" gives "b-vtb " and " 1", and FindService rejects the id
                        // because of its trailing space, so the line is dropped. When an id
                        // repeats, the indexer keeps the value from its last line.
                        string[] p = line.Trim().Split('=');
                        // Exists only to satisfy FindService's out parameter. The group is not
                        // used when parsing the current file.
                        Group g;
                        // Lines with more than one '=', with unknown ids, or blank lines are
                        // dropped silently. Any value other than "1" counts as off, for example
                        // "id=yes" gives false.
                        if (p.Length == 2 && FindService(p[0], out g) != null) c[p[0]] = p[1] == "1";
                    }
                    // Once the current file exists, the legacy files are never read again, even if
                    // the current file is empty.
                    return c;
                }
                // перенос старых файлов: exception-sets.txt и games-direct
                string old = Path.Combine(Dir, "exception-sets.txt");
                // Each legacy line names a whole group, and every service in it becomes explicitly
                // on. These entries live only in memory until some Set call saves them to
                // ChoiceFile.
                if (File.Exists(old)) {
                    // Legacy format: one bare group id per line, with no "=value" part. It can
                    // only switch groups on, never off.
                    foreach (string line in File.ReadAllText(old).Split('\n')) {
                        // Trim removes the '\r' of CRLF endings and any padding. Blank lines and
                        // anything that is not an exact group id give null and are skipped.
                        Group g = FindGroup(line.Trim());
                        // Only ever writes true, so listing a group twice has no further effect,
                        // and a service id on a legacy line is not recognized.
                        if (g != null) foreach (Service s in g.Services) c[s.Id] = true;
                    }
                }
                // Read after the legacy sets on purpose. A "0" here overrides the games group even
                // if "games" was also listed in the legacy sets file.
                string direct = Path.Combine(Dir, "games-direct");
                // Only the exact trimmed content "0" counts. Any other content, including an empty
                // file or "1", leaves the games group on its defaults. Example: a file holding
                // "0\r\n" trims to "0" and writes false for all five games services.
                if (File.Exists(direct) && File.ReadAllText(direct).Trim() == "0")
                    foreach (Service s in FindGroup("games").Services) c[s.Id] = false;
            } catch { if (forSave) return null; }
            // On an I/O error the dictionary holds whatever was parsed before the failure. It is
            // not emptied, so a partial read still counts for the lines that were read. A read
            // for a save gives null instead, so choices that could not be read are not overwritten.
            return c;
        }

        /// <summary>
        /// An explicit choice always wins over the defaults. Without one, the service is on if
        /// either the group's DefaultOn or the service's Def is true.
        /// </summary>
        private static bool On(Group g, Service s, Dictionary<string, bool> c) {
            // Holds the explicit choice when the dictionary has one for this service id.
            bool v;
            // c must not be null. Callers pass Choices(), which returns null only when forSave is
            // true. Example: "b-gpb" in banks with no entry gives DefaultOn false OR Def false,
            // which is false. A saved "b-gpb=1" makes it true. "g-cod" with a saved "g-cod=0" is
            // false even though the games group's DefaultOn is true.
            return c.TryGetValue(s.Id, out v) ? v : g.DefaultOn || s.Def;
        }
        /// <summary>
        /// An unknown id gives false. Each call rereads the choice file, so the answer reflects the
        /// latest Save.
        /// </summary>
        internal static bool IsOn(string serviceId) {
            // Filled by FindService with the group that owns the service, which On needs for
            // DefaultOn.
            Group g;
            // An unknown or differently cased id gives null here.
            Service s = FindService(serviceId, out g);
            // Short-circuit evaluation keeps On from running for an unknown id, where g would be
            // null. Because Choices() runs inside each call, checking many services in a loop
            // reads the file once per service.
            return s != null && On(g, s, Choices());
        }
        /// <summary>
        /// Returns "none", "all" or "some". The n == 0 test comes first, so a group with no
        /// services reports "none", not "all".
        /// </summary>
        internal static string GroupState(Group g) {
            // One read for the whole group, so every service is judged against the same snapshot
            // even if the file changes meanwhile.
            Dictionary<string, bool> c = Choices();
            // Counts the services in this group that On judges to be on.
            int n = 0;
            // Applies the same rule as routing, so the state shown for a group always matches what
            // DomainsWhere or ComputeGames would consider switched on, before any installed-games
            // filtering.
            foreach (Service s in g.Services) if (On(g, s, c)) n++;
            // Example: with no choice file, the games group has all five services on through
            // DefaultOn, so it is "all". After a saved "g-steam=0" it is "some". After
            // SetGroup("games", false) it is "none".
            return n == 0 ? "none" : (n == g.Services.Length ? "all" : "some");
        }

        /// <summary>
        /// Writes only the entries present in c, in catalog order. Ids that are no longer in the
        /// catalog are left out, which prunes stale lines. Returns false instead of throwing, and
        /// the file may then be unchanged or partly written.
        /// </summary>
        private static bool Save(Dictionary<string, bool> c) {
            // Any exception from creating the folder or writing the file turns into a false result
            // rather than propagating.
            try {
                // Creates the per-user folder when it is missing and does nothing when it already
                // exists, so the first save on a fresh profile succeeds.
                Directory.CreateDirectory(Dir);
                // Collects the "id=1" or "id=0" text lines before anything is written, so the file
                // is written in one call.
                var lines = new List<string>();
                // A line is produced only when c has the service's key. c comes from Choices,
                // whose keys were already checked with FindService, plus the single id or group
                // the caller just set.
                foreach (Group g in All) foreach (Service s in g.Services) {
                    bool v;
                    // Example: c = {"b-vtb": false, "g-steam": true} gives "g-steam=1" and then
                    // "b-vtb=0", because the games group comes first in All, whatever order the
                    // keys were added in.
                    if (c.TryGetValue(s.Id, out v)) lines.Add(s.Id + "=" + (v ? "1" : "0"));
                }
                // The file is overwritten as a whole. An empty dictionary still creates an empty
                // file, and that stops the legacy import from then on.
                File.WriteAllText(ChoiceFile, string.Join("\n", lines.ToArray()));
                // Reached only after WriteAllText finished without an exception.
                return true;
            } catch { return false; }
        }

        /// <summary>
        /// Reads the current choices, which includes any migrated legacy values, and saves them
        /// together with the new one, so the migration is kept on the first change. An unknown id
        /// returns false and writes nothing.
        /// </summary>
        internal static bool SetService(string id, bool on) {
            // Needed only for FindService's out parameter. The group does not matter for a
            // single-service change.
            Group g;
            // Checked before any file access, so a bad id never causes a read or a write.
            if (FindService(id, out g) == null) return false;
            // forSave makes an unreadable file give null instead of a partly filled dictionary.
            Dictionary<string, bool> c = Choices(true);
            // Returning here leaves the existing file as it was, so it is never replaced by a file
            // that holds only this one entry.
            if (c == null) return false;
            // Replaces any earlier or migrated value for this id, and adds the id if it had none.
            c[id] = on;
            // The result reports only whether the write succeeded. The dictionary is discarded
            // either way, and the next query rereads the file.
            return Save(c);
        }
        /// <summary>
        /// Writes an explicit value for every service in the group. After this the group's
        /// DefaultOn and each Def no longer affect that group.
        /// </summary>
        internal static bool SetGroup(string id, bool on) {
            // Exact, case-sensitive match of the group id, through FindGroup.
            Group g = FindGroup(id);
            // Unknown ids are refused before any file access.
            if (g == null) return false;
            // Same null-on-failure read as in SetService, so a failed read never leads to an
            // overwrite.
            Dictionary<string, bool> c = Choices(true);
            // Leaves the file untouched when the current choices could not be read.
            if (c == null) return false;
            // Example: SetGroup("games", false) writes "g-cod=0" through "g-riot=0", five explicit
            // lines, and keeps every other saved choice as it was. Turning the group back on
            // writes "=1" lines, not removals.
            foreach (Service s in g.Services) c[s.Id] = on;
            // All the group's new values and every earlier choice go out in one rewrite, in
            // catalog order.
            return Save(c);
        }

        /// <summary>
        /// Keeps first-seen order (group, then service, then domain) and drops duplicates across
        /// services. List.Contains makes this quadratic, which is fine only while the domain lists
        /// stay small.
        /// </summary>
        private static List<string> DomainsWhere(Func<Group, bool> groupFilter) {
            // One snapshot of the choices is used for the whole walk, so no file read happens per
            // service.
            Dictionary<string, bool> c = Choices();
            // A new list on every call, so callers may change it without affecting later results.
            var outList = new List<string>();
            foreach (Group g in All)
                if (groupFilter(g))
                    foreach (Service s in g.Services)
                        if (On(g, s, c))
                            foreach (string d in s.Domains)
                                if (!outList.Contains(d)) outList.Add(d);
            // Empty, never null, when no selected group has a service that is on. Example: two
            // enabled services listing the same domain string produce it once, in the position of
            // the first service. A domain and its subdomain are different strings and both appear.
            return outList;
        }
        /// <summary>
        /// Excludes the games group, because its domains go through ComputeGames and the
        /// installed-games filter instead.
        /// </summary>
        internal static List<string> EnabledDomains() {
            // Keeps every group except the one whose Id is exactly "games". The "rugames" group is
            // an ordinary catalog group and is included here.
            return DomainsWhere(g => g.Id != "games");
        }

        /// <summary>
        /// A game service is emitted when serviceOn is true and either no installed game needs it,
        /// or at least one game that needs it is switched on. Example: game A (on) needs {x} and
        /// game B (off) needs {x, y}. Then needed = {x, y} and owned = {x}, so x is kept, y is
        /// dropped, and an enabled z that no game needs is kept. A null games list disables this
        /// filter.
        /// </summary>
        internal static List<string> ComputeGames(Func<string, bool> serviceOn, IList<InstalledGame> games,
                Func<string, bool> gameOn) {
            // Ids that at least one installed game lists in Needs, whether that game is on or off.
            var needed = new HashSet<string>(StringComparer.Ordinal);
            // The subset of needed ids listed by at least one installed game that gameOn reports
            // as on.
            var owned = new HashSet<string>(StringComparer.Ordinal);
            // gameOn is asked once per installed game. Needs entries only matter if they equal a
            // games-group service id, because other ids never reach the check below.
            if (games != null) foreach (InstalledGame ig in games) {
                // Called once per installed game, including games whose Needs list is empty, so
                // the delegate sees every scanned game.
                bool gOn = gameOn(ig.Id);
                // ig.Needs must not be null, because foreach over null throws. Each listed id is
                // recorded as needed whatever gOn says.
                foreach (string id in ig.Needs) {
                    // HashSet ignores repeats, so an id needed by several games is stored once.
                    needed.Add(id);
                    // One game that is on is enough to own an id, even if other games needing it
                    // are off.
                    if (gOn) owned.Add(id);
                }
            }
            // Gets the games group's domains in catalog order, without repeats.
            var outList = new List<string>();
            // Follows the order of the games group and drops duplicate domains, as DomainsWhere
            // does.
            foreach (Service s in FindGroup("games").Services)
                if (serviceOn(s.Id) && (!needed.Contains(s.Id) || owned.Contains(s.Id)))
                    foreach (string d in s.Domains)
                        if (!outList.Contains(d)) outList.Add(d);
            // Empty when serviceOn rejects every games service, or when each service that is on is
            // needed only by games that are off. Example: with a non-null but empty games list,
            // needed stays empty and every service accepted by serviceOn is kept.
            return outList;
        }

        /// <summary>
        /// Reads the choice files once per call, not once per service.
        /// </summary>
        internal static List<string> GamesDomains() {
            // Service choices are read once here and captured by the lambda below, instead of
            // being reread for each of the five games services.
            Dictionary<string, bool> c = Choices();
            // Read once as well. Because forSave is false, a failed read gives an empty dictionary
            // rather than null, and every game then counts as on.
            Dictionary<string, bool> gameChoices = GameChoices();
            // Stays null unless the scan below returns a list.
            IList<InstalledGame> inst = null;
            // A failed scan leaves inst as null, and ComputeGames then keeps every enabled game
            // service instead of failing.
            try { inst = InstalledGames.Scan(false); } catch { }
            // Looked up once outside the lambda, so the delegate does not rescan All for every
            // games service it judges.
            Group gamesGroup = FindGroup("games");
            // gamesGroup can be passed for any id, because ComputeGames only asks about services from the
            // games group. A game with no line in the game file counts as on.
            return ComputeGames(
                id => { Group _g; Service s = FindService(id, out _g); return s != null && On(gamesGroup, s, c); },
                inst, id => { bool v; return gameChoices.TryGetValue(id, out v) ? v : true; });
        }

        // личный список игр, файл exception-games.txt: id=0 — осознанное «нет»; нет строки — да
        private static string GameFile {
            // In the same folder as ChoiceFile, so Clear removes it along with the service
            // choices.
            get { return Path.Combine(Dir, "exception-games.txt"); }
        }
        /// <summary>
        /// Case-insensitive keys, unlike the service choices, so "Foo=0" also switches off "foo".
        /// </summary>
        internal static Dictionary<string, bool> GameChoices(bool forSave = false) {
            // Keys are taken from the file as text and are not checked against any catalog or scan
            // result. Lines for games that are no longer installed are therefore kept and written
            // back by SetGames.
            var c = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            // The catch below covers both the existence check and the read.
            try {
                // With no file the dictionary stays empty, and IsGameOn and GamesDomains read that
                // as every game on. Example: "My=Game=0" splits at the last '=' into id "My=Game"
                // and value "0". "=0" has i = 0, and "foo" has i = -1, so both are skipped.
                if (File.Exists(GameFile))
                    foreach (string line in File.ReadAllText(GameFile).Split('\n')) {
                        // LastIndexOf lets a game id contain '='. Requiring i > 0 skips lines that
                        // have no '=' or that start with it.
                        int i = line.LastIndexOf('=');
                        // Any value other than "1" means off. A repeated id keeps the value from
                        // its last line.
                        if (i > 0) c[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim() == "1";
                    }
            } catch { if (forSave) return null; }
            // A read failure happens in ReadAllText before any line is parsed, so when forSave is
            // false the dictionary returned after an error is empty.
            return c;
        }
        /// <summary>
        /// A missing entry means on. Only an explicit "=0" turns a game off.
        /// </summary>
        internal static bool IsGameOn(string id) {
            // Receives the stored value when the id has a line in the file.
            bool v;
            // Example: with "Foo=0" saved, IsGameOn("foo") is false because keys ignore case. With
            // "Foo=1" or no line at all, it is true.
            return !GameChoices().TryGetValue(id, out v) || v;
        }
        /// <summary>
        /// Only the off entries are written. Turning a game back on removes its line instead of
        /// storing "=1", so the file lists exactly the games that are off. An empty ids sequence
        /// just rewrites the current off lines.
        /// </summary>
        internal static bool SetGames(IEnumerable<string> ids, bool on) {
            // Read with forSave, so an unreadable file stops the change before anything is
            // rewritten.
            Dictionary<string, bool> c = GameChoices(true);
            // Leaves the existing file untouched when it could not be read.
            if (c == null) return false;
            // ids and its elements must not be null. This loop is outside the try, so a null
            // element makes the dictionary throw to the caller. Keys ignore case: setting "FOO"
            // replaces the value of an existing "Foo" entry, and the stored spelling stays "Foo".
            foreach (string id in ids) c[id] = on;
            try {
                // Creates the folder on the first write, and does nothing if it already exists.
                Directory.CreateDirectory(Dir);
                // Holds only the "=0" lines that will be written.
                var lines = new List<string>();
                // Example: c = {"a": false, "b": true} writes only "a=0". Line order follows the
                // dictionary's enumeration, not the order of ids passed in.
                foreach (KeyValuePair<string, bool> kv in c) if (!kv.Value) lines.Add(kv.Key + "=0");
                // Overwrites the whole file. When no game is off it writes an empty file, which
                // reads back as every game on.
                File.WriteAllText(GameFile, string.Join("\n", lines.ToArray()));
                // True only when the write finished without an exception. Write failures in the
                // try give false.
                return true;
            } catch { return false; }
        }
        /// <summary>
        /// Runs a full installed-games scan and rereads the files on every call, so avoid calling
        /// it in tight loops.
        /// </summary>
        internal static bool GamesAnyOn() {
            // Count > 0 means at least one games domain survives the installed-games filter, not
            // merely that some games service is switched on.
            return GamesDomains().Count > 0;
        }

        /// <summary>
        /// The legacy files must go too. Otherwise, with ChoiceFile gone, Choices would import them
        /// again on the next read. A failed delete skips the remaining deletions, because they
        /// share one try block.
        /// </summary>
        internal static void Clear() {
            // Every exception from the checks and deletions is swallowed, and the method returns
            // nothing, so the caller cannot tell whether all the files were removed.
            try {
                // Removing the personal game list makes every game count as on again.
                if (File.Exists(GameFile)) File.Delete(GameFile);
                // With the choice file gone and the legacy files deleted below, every service
                // falls back to its group's DefaultOn or its own Def.
                if (File.Exists(ChoiceFile)) File.Delete(ChoiceFile);
                string old = Path.Combine(Dir, "exception-sets.txt");
                // The legacy sets file must go, or its groups would be imported as on by the next
                // read.
                if (File.Exists(old)) File.Delete(old);
                string direct = Path.Combine(Dir, "games-direct");
                // The legacy games-direct file must go too, or a "0" in it would switch the games
                // group off again on the next read.
                if (File.Exists(direct)) File.Delete(direct);
            } catch { }
        }
    }
}
