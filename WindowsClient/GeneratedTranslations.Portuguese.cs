/*
 * Builds the Portuguese lookup table for the client's interface text. A single method allocates a
 * dictionary keyed by exact Russian source strings, fills it one assignment at a time with
 * Portuguese renderings, and returns it to the caller. The keys include whole sentences, single
 * words, sentence fragments with leading or trailing spaces, colons or line feeds, and a few
 * templates with brace placeholders. Lookups on a dictionary built with the default string
 * comparer are exact and case-sensitive, so each key has to match the source text character for
 * character. The method keeps no state between calls, and each call returns a newly filled
 * instance.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// Allocates and fills a new table on every call, and nothing here caches the result. A
        /// caller that looks text up many times should keep the returned instance rather than call
        /// this again. Because the method is private and static inside a partial class, only
        /// members of GeneratedTranslations can reach it, whichever part of the class declares
        /// them.
        /// </summary>
        private static Dictionary<string, string> make_pt()
        {
            // Created with the default equality comparer for strings, which is ordinal and
            // case-sensitive. So 'Умный фильтр' and 'умный фильтр' are different keys, and so are
            // spellings that differ only in ё versus е or in the kind of dash or quote used. No
            // initial capacity is given, so the table grows by resizing while the entries below
            // are added.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Entries are written with the indexer rather than Add, so writing a key twice does
            // not throw: the later assignment replaces the earlier value. The ellipsis in this key
            // is the single '…' character, so a lookup using three full stops finds nothing.
            dict["Нет интернета. Ожидаем сеть…"] = "Sem Internet. A aguardar rede…";
            // This key and the one above share their first sentence but differ in the second.
            // Exact matching means each wording needs its own entry, even though both describe the
            // same offline state.
            dict["Нет интернета. Подключимся, когда появится сеть…"] = "Sem Internet. Vamos ligar quando a rede voltar…";
            // The key contains both Cyrillic text and the Latin letters VPN. The value keeps VPN
            // unchanged, so the acronym reads the same in both languages.
            dict["Сеть восстановлена. Восстанавливаем VPN…"] = "Rede restabelecida. A voltar a ligar a VPN…";
            // This and the next two keys are three wordings of the same reconnecting message that
            // differ only in the noun. A lookup never falls back from one to another, so each
            // needs its own entry.
            dict["Восстанавливаем защищённое подключение…"] = "A restabelecer a ligação segura…";
            dict["Восстанавливаем подключение…"] = "A restabelecer a ligação…";
            dict["Восстанавливаем VPN…"] = "A voltar a ligar a VPN…";
            // The key ends with a full stop after its second sentence. The same text without that
            // final stop is a different string and gets no translation from this entry.
            dict["Не удалось проверить время сервера. Повторите подключение."] = "Não foi possível verificar a hora do servidor. Ligue novamente.";
            // A single-word key matches only when the looked-up string is exactly this word, with
            // no surrounding spaces, punctuation or line breaks.
            dict["Управление"] = "Gestão";
            dict["Ошибки и диагностика"] = "Erros e diagnóstico";
            // A long sentence is keyed verbatim, including the colon, the listed items and the
            // closing sentence. Changing any character of the Russian source text elsewhere turns
            // this lookup into a miss, while the value stays as written.
            dict["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Os eventos de ligação são enviados automaticamente: etapa, código de erro e versão. Sem chaves nem histórico de navegação.";
            // The country name stands alone here and also appears inside longer keys nearby. A
            // lookup of a longer text never uses this entry, because the dictionary matches whole
            // keys and not substrings.
            dict["Япония"] = "Japão";
            // Same words as the fragment 'Страна подключения: ' further down, but without the
            // colon and trailing space. The two are separate keys with different Portuguese
            // wording, so which one applies depends on the exact string looked up.
            dict["Страна подключения"] = "País do servidor";
            // A composite sentence that repeats the label and country from the entries above. It
            // needs its own key because the dictionary cannot assemble it from those shorter
            // entries; the full stop and space between the parts are part of the key.
            dict["Страна подключения: Япония. Выбрать страну"] = "País do servidor: Japão. Escolher país";
            // The spaced em dash is part of the key, so a hyphen or an unspaced dash in the
            // looked-up text misses. The separate fragment ' — недоступно' further down covers the
            // same suffix when it is appended to a separately translated country name.
            dict["США — пока недоступно"] = "Estados Unidos — indisponível";
            dict["Германия — пока недоступно"] = "Alemanha — indisponível";
            // The key joins two clauses with a comma and ends with no full stop. The value follows
            // the same shape, so it fits wherever the Russian short caption fits.
            dict["Проверка задержки через VPN, не игровой пинг"] = "Latência pela VPN, não a do jogo";
            dict["Игровые сервисы"] = "Serviços de jogos";
            // This label and 'Российские сервисы' further down are distinct keys with distinct
            // values ('Sites russos' and 'Serviços russos'). The table keeps wording differences
            // between screens rather than merging them.
            dict["Российские сайты"] = "Sites russos";
            dict["Остальной интернет"] = "Restante Internet";
            // The key ends with a spaced middle dot and the value ends the same way. Text joined
            // directly after it, such as a name, reads with the same separator in both languages.
            dict["Личный VPN · "] = "VPN pessoal · ";
            dict["Обновить доступы"] = "Atualizar acessos";
            // The sentence-final full stop belongs to the key. A status line built without the
            // stop would be looked up as a different string.
            dict["Дождитесь текущего обновления."] = "Aguarde que a atualização termine.";
            // Closing a dialog and refreshing are described in one sentence here. The value keeps
            // both steps in the same order, so the instruction reads the same in either language.
            dict["Закройте открытое окно, затем обновите страницу."] = "Feche a janela de diálogo e atualize a página.";
            dict["В кабинете уже выполняется действие. Повторите после его завершения."] = "Está em curso uma ação na conta. Tente após terminar.";
            // The semicolon inside the key is part of the exact match. The value keeps a semicolon
            // at the same point, so the two clauses stay split the same way.
            dict["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "A atualização está a demorar. Verifique a Internet; as alterações por guardar foram mantidas.";
            dict["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "Não foi possível atualizar a conta. As alterações por guardar foram mantidas.";
            // Question keys keep their question mark, and the value keeps it too, so a caller that
            // only swaps the text still shows a question.
            dict["Перезагрузить страницу?"] = "Recarregar a página?";
            dict["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Esta página não mantém rascunhos ao atualizar. Pode perder os dados introduzidos.";
            dict["Оставить страницу"] = "Manter a página";
            // This verb and 'Перечитать' further down both map to 'Recarregar'. The table lets
            // many keys share one value, and changing one of those values does not affect the
            // other.
            dict["Перезагрузить"] = "Recarregar";
            dict["Страница не ответила. Проверьте интернет."] = "A página não respondeu. Verifique a Internet.";
            // The plural noun 'Настройки' is a different key from the lower-case phrases below
            // that contain 'настройки'. Each is matched as a whole, so this entry never affects
            // them.
            dict["Настройки"] = "Configurações";
            dict["Кабинет"] = "Conta";
            dict["Не удалось сохранить устройство."] = "Não foi possível guardar o dispositivo.";
            // The capitalised phrase here and the lower-case 'умный фильтр' further down are
            // separate keys under the case-sensitive comparer. The same phrase can therefore be
            // translated as a capitalised label and as lower-case text inside a sentence.
            dict["Умный фильтр"] = "Filtro inteligente";
            dict["Все сайты напрямую"] = "Todos os sites diretamente";
            dict["Весь интернет"] = "Toda a Internet";
            dict["Свои правила"] = "Regras personalizadas";
            dict["Подключение"] = "Ligação";
            // The participle uses ё. Text spelled with е instead is a different string and finds
            // no entry.
            dict["Не подключён"] = "Desligado";
            // Several distinct Russian keys lead to the value 'Entrar', including this one, the
            // bare verb 'Войти' and 'Войти в аккаунт'. A lookup reaches the same text through any
            // of them.
            dict["Войти в кабинет"] = "Entrar";
            dict["Диагностика ошибки"] = "Diagnóstico de erros";
            dict["Умный фильтр по умолчанию"] = "Filtro inteligente por predefinição";
            // A middle dot separates two remote-control hints inside one key. The value keeps the
            // separator and the order of the hints, so the caption reads left to right the same
            // way.
            dict["Пульт: стрелки для выбора · OK для действия"] = "Comando: setas para escolher · OK para confirmar";
            dict["Телевизор в вашем аккаунте"] = "TV na sua conta";
            // The second sentence states that a free place is chosen at connect time. The value
            // repeats that claim and does not depend on any value held in this method.
            dict["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Use o mesmo utilizador do telemóvel. Ao ligar é escolhido automaticamente um lugar livre.";
            dict["Поделиться VPN"] = "Partilhar VPN";
            // The key ends with a colon and a space, and the value ends the same way. Text joined
            // directly after it, such as a link, stays separated from the label in either
            // language.
            dict["TORNELIX — приложение и подключение: "] = "TORNELIX — aplicação e ligação: ";
            dict["Скопировать"] = "Copiar";
            // The values for 'Общая ссылка скопирована' and 'Ссылка скопирована' further down
            // differ in wording. Each key keeps its own translation, even where the Russian
            // differs by one word.
            dict["Общая ссылка скопирована"] = "Ligação pública copiada";
            dict["Закрыть"] = "Fechar";
            dict["Продлить доступ"] = "Renovar acesso";
            dict["Проверяем срок…"] = "A verificar o acesso…";
            // The key ends with a preposition and a space, and the Portuguese value ends with 'por
            // ' and a space. A contact-channel name appended to either text reads as one phrase.
            dict["Связаться с владельцем для оплаты в "] = "Contactar o proprietário para pagar por ";
            dict["Владелец ещё не указал этот контакт."] = "O proprietário ainda não adicionou este contacto.";
            dict["Не удалось открыть ссылку. Установите приложение или браузер."] = "Não foi possível abrir a ligação. Instale a aplicação ou um navegador.";
            // The Portuguese wording here differs from the plain 'Срок доступа' label further
            // down. Each key is translated for its own place and is not built from a shared word.
            dict["Срок не получен"] = "Prazo de acesso indisponível";
            dict["Без ограничения"] = "Sem limite";
            // This and the next three keys are renewal notices that differ in who acts next and
            // how urgent it is. None is derived from another, so wording changes must be made
            // entry by entry.
            dict["Срок доступа закончился. Выберите срок и оплатите продление."] = "O acesso expirou. Escolha um período e pague a renovação.";
            dict["Скоро VPN отключится. Продлите доступ."] = "A VPN vai desligar-se em breve. Renove o acesso.";
            dict["Срок скоро завершится. Продлите доступ."] = "O acesso expira em breve. Renove-o.";
            dict["Срок завершился. Уточните продление у владельца."] = "O acesso expirou. Contacte o proprietário para renovar.";
            dict["Контакты для продления пока не указаны."] = "Ainda não foram indicados contactos para renovação.";
            dict["Продлить доступ сейчас"] = "Renovar acesso agora";
            dict["Проверяем устройства…"] = "A verificar dispositivos…";
            dict["Мои устройства"] = "Os meus dispositivos";
            dict["Управляйте подключениями своих устройств"] = "Gira as ligações dos seus dispositivos";
            // The Russian guillemets inside the key are part of the match, and the value uses the
            // same «» marks. A search for straight double quotes matches neither.
            dict["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "O lugar é atribuído durante a ligação e libertado ao desligar. «Online» indica ligação recente.";
            dict["Открыть кабинет"] = "Abrir conta";
            dict["Загружаем список…"] = "A carregar dispositivos…";
            // The key ends with advice to refresh once online. The value keeps that advice as a
            // second sentence, so a single message box can hold the whole text.
            dict["Не удалось получить список. Обновите данные при доступном интернете."] = "Não foi possível carregar a lista. Atualize quando houver Internet.";
            dict["Свободное место"] = "Lugar livre";
            dict["Без названия"] = "Sem nome";
            dict["Это устройство"] = "Este dispositivo";
            dict["Свободно"] = "Disponível";
            dict["Недоступно для подключения"] = "Indisponível para ligação";
            // 'Занято', 'Свободно' and the neighbouring entries read as status words shown for one
            // item at a time. Each is an exact single key, so a status with trailing punctuation
            // or spaces misses.
            dict["Занято"] = "Em utilização";
            dict["Статус неизвестен"] = "Estado desconhecido";
            dict["Подготавливается"] = "A preparar";
            dict["Активность неизвестна"] = "Atividade desconhecida";
            dict["В сети"] = "Online";
            // The masculine past tense in the key and the neutral Portuguese 'Ainda sem ligação'
            // both fit any device name shown next to it, since the value does not depend on
            // grammatical gender.
            dict["Ещё не подключался"] = "Ainda sem ligação";
            dict["Нет недавней активности"] = "Sem atividade recente";
            dict["Ожидаем обновление данных"] = "A aguardar dados atualizados";
            // Two keys about connected devices follow with different detail. The second adds a
            // sentence about automatic refresh, so each needs its own translation.
            dict["Нет свежих данных о подключённых устройствах."] = "Não há dados recentes dos dispositivos ligados.";
            dict["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "Não há dispositivos ligados. O estado atualiza-se automaticamente após ligar.";
            dict["Аккаунт изменился."] = "A conta mudou.";
            // Several keys further down begin with the same failure clause but differ in the
            // advice after it. The whole string is the key, so the advice decides which Portuguese
            // text comes back.
            dict["Не удалось запустить VPN. Повторите подключение."] = "Não foi possível iniciar a VPN. Ligue novamente.";
            dict["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "A permissão VPN não foi concedida. Pode autorizá-la na próxima ligação.";
            // The key uses ё in the participle. A lookup must pass the same letter, or the Russian
            // text is returned unchanged by whatever lookup handles a miss.
            dict["VPN подключён"] = "VPN ligada";
            // This key and 'Подключаемся…' further down both map to 'A ligar…'. Two verb forms in
            // the source collapse to one Portuguese phrase.
            dict["Подключаем…"] = "A ligar…";
            dict["Срок доступа истёк"] = "Acesso expirado";
            dict["Не удалось подключиться"] = "Não foi possível ligar";
            // 'Отменить' here and 'Отмена' further down both map to 'Cancelar'. A verb and a noun
            // in Russian share one Portuguese button text.
            dict["Отменить"] = "Cancelar";
            dict["Отчёта об ошибке пока нет."] = "Ainda não há relatório de erro.";
            // The key states what the report hides. The value repeats the same two items, so the
            // statement keeps its meaning across languages.
            dict["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "O relatório será enviado à conta do proprietário do TORNELIX. Chaves e credenciais são ocultadas.";
            dict["Отчёт об ошибке"] = "Relatório de erro";
            dict["TORNELIX · диагностика"] = "TORNELIX · diagnóstico";
            dict["Отчёт скопирован."] = "Relatório copiado.";
            dict["Отправить"] = "Enviar";
            // The value splits the instruction into two sentences in the same order as the key, so
            // the fallback of copying the report stays the second step.
            dict["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Para enviar, reabra o relatório na conta. Também pode copiá-lo.";
            dict["Отправляем отчёт…"] = "A enviar relatório…";
            // Three distinct keys in this table produce this same Portuguese sentence: this one,
            // the next key and 'Аккаунт изменился. Обновите вход в кабинет.'. Each Russian wording
            // still needs its own entry, and editing one value does not change the others.
            dict["Аккаунт изменился. Войдите заново."] = "A conta mudou. Entre novamente.";
            dict["Аккаунт изменился. Обновите вход."] = "A conta mudou. Entre novamente.";
            // The value ends with a space after 'n.º' that the key lacks after '№'. When a number
            // is joined directly after each text, the Russian reads '№42' while the Portuguese
            // reads 'n.º 42'.
            dict["Отчёт №"] = "Relatório n.º ";
            // This fragment begins with a space and reads as the continuation after a report
            // number, as in the entry above. The value keeps that leading space, so joining the
            // pieces with a number between them still gives spaced words.
            dict[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " recebido. O proprietário encontra-o em «Contacto e relatórios».";
            dict["Отправлено"] = "Enviado";
            dict["Не удалось отправить. Повторите или скопируйте отчёт."] = "Não foi possível enviar. Tente novamente ou copie o relatório.";
            // 'Найти сайт', 'Поиск сайтов' and 'Найти' further down are three separate keys for
            // search wording, each with its own value.
            dict["Найти сайт"] = "Encontrar um site";
            // The instruction to connect once appears in several differently worded keys further
            // down. They cannot share an entry because the Russian strings differ.
            dict["Подключитесь один раз, чтобы загрузить правила."] = "Ligue uma vez para carregar as regras.";
            dict["Открыть VPN"] = "Abrir VPN";
            // Questions about routing are keyed without a question mark here. The value likewise
            // has none, so the caption keeps the same punctuation.
            dict["Что идёт через VPN"] = "O que passa pela VPN";
            dict["Не удалось прочитать правила. Обновите данные."] = "Não foi possível ler as regras. Atualize os dados.";
            dict["Выбрать сайты"] = "Escolher sites";
            dict["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Escolha um modo de ligação. As alterações são guardadas na conta.";
            // The key uses two spaced em dashes to pair states with routes. The value replaces
            // them with colons, which does not affect matching because only the key is compared.
            dict["Галочка — через VPN. Без галочки — обычный интернет."] = "Selecionado: pela VPN. Não selecionado: Internet direta.";
            // Ends with a spaced middle dot, like 'Личный VPN · ' above. A count or name appended
            // directly after it is separated the same way in Portuguese.
            dict["Отдельные сайты · "] = "Sites individuais · ";
            dict["Через VPN"] = "Pela VPN";
            // 'Напрямую' here maps to 'Direto', while the fragment '  · напрямую' further down
            // maps to '  · direto'. The capital letter and the leading spaces make them different
            // keys.
            dict["Напрямую"] = "Direto";
            dict["Сохранить правила"] = "Guardar regras";
            // The key ends with 'для' and a space, and the next key begins with a full stop. The
            // two read as halves of one sentence with a name between them, for example 'apenas
            // para ' + a device name + '. Se a VPN…'.
            dict["Настройки сохранятся только для "] = "As configurações serão guardadas apenas para ";
            // The leading full stop and space belong to the key, so only a fragment that starts
            // exactly this way is translated. The value keeps the same opening, so the sentence
            // joins cleanly after the name.
            dict[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Se a VPN estiver ligada, a lista atualiza-se automaticamente em cerca de um minuto.";
            dict["Правила сохранены"] = "Regras guardadas";
            // This short title and the longer sentence in the next key read as a heading and body.
            // Each is looked up on its own, so they can be translated or changed independently.
            dict["Правила уже изменились"] = "As regras mudaram";
            // The key asks a question and then adds a warning sentence. The value keeps the
            // question first, so any yes or no buttons paired with it still answer the first
            // sentence.
            dict["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "Foram guardadas novas configurações noutra janela. Carregá-las? O rascunho atual será substituído.";
            dict["Оставить черновик"] = "Manter rascunho";
            // Maps to the same 'Recarregar' as 'Перезагрузить' above. Two actions with different
            // Russian verbs end up with identical Portuguese labels.
            dict["Перечитать"] = "Recarregar";
            dict["Проверьте настройки и повторите."] = "Verifique as configurações e tente novamente.";
            dict["Автозапуск VPN"] = "Iniciar VPN automaticamente";
            // 'автозапуск' appears in many keys below with different endings and case forms. Each
            // form is a separate string, and no entry here stems or normalises words.
            dict["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "Não foi possível guardar o início automático. Tente novamente.";
            dict["Настройка сохранена. Подключите VPN для её применения."] = "Configuração guardada. Ligue a VPN para a aplicar.";
            dict["Включать VPN после перезагрузки устройства."] = "Iniciar VPN após reiniciar o dispositivo.";
            // A two-sentence explanation in which the second sentence is a hedge. The value keeps
            // both sentences, so the hedge is not lost in translation.
            dict["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Após reiniciar e desbloquear é atribuída uma ligação do grupo partilhado. Pode ser necessária permissão de início em segundo plano.";
            dict["Подключите VPN один раз для подготовки автозапуска."] = "Ligue a VPN uma vez para preparar o início automático.";
            // A fragment that begins with a space and a middle dot. The value begins the same way,
            // so it can be appended to a preceding label in either language.
            dict[" · точно"] = " · exato";
            // Ends with a space so a rule name can follow. The Portuguese value keeps the trailing
            // space, so 'Eliminar regra ' + name still reads as two words.
            dict["Удалить правило "] = "Eliminar regra ";
            // This key and 'Можно добавить до 200 сайтов.' further down are two wordings of the
            // same limit and share one Portuguese value. The number is literal text in both keys,
            // so it does not follow any limit held elsewhere.
            dict["Можно добавить не больше 200 сайтов."] = "Pode adicionar até 200 sites.";
            // 'Этот сайт уже добавлен.' and 'Этот сайт уже есть в правилах.' further down differ
            // in wording and so map separately, although both report a duplicate site.
            dict["Этот сайт уже добавлен."] = "Este site já foi adicionado.";
            // The example domain inside the key is kept unchanged in the value. A Latin domain
            // reads the same in both languages.
            dict["Введите домен сайта, например steam.com."] = "Introduza um domínio, como steam.com.";
            dict["Профиль"] = "Perfil";
            dict["Клиенты и оплаты"] = "Clientes e pagamentos";
            dict["Тариф и оплата"] = "Plano e pagamento";
            dict["Версии и обновления"] = "Versões e atualizações";
            dict["О приложении"] = "Sobre a aplicação";
            // Ends with a space after 'версия', and the value ends with a space after 'instalada'.
            // A version string appended directly after either text stays separated from the label.
            dict["Установлена версия "] = "Versão instalada ";
            dict["Выйти из аккаунта"] = "Sair da conta";
            dict["Связаться / продлить"] = "Contactar / renovar";
            dict["Выйти из аккаунта?"] = "Sair da conta?";
            dict["VPN на этом устройстве будет отключён."] = "A VPN será desligada neste dispositivo.";
            // The noun 'Отмена' and the verb 'Отменить' above both give 'Cancelar'. A dialog that
            // uses either word shows the same Portuguese button.
            dict["Отмена"] = "Cancelar";
            dict["Выйти"] = "Sair";
            // The key ends with two escaped line feeds, and the value ends with the same pair.
            // Text joined after it, such as an address, starts a new paragraph in either language.
            dict["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Abra este endereço no telemóvel ou computador:\n\n";
            dict["Понятно"] = "Entendido";
            dict["Мои контакты"] = "Os meus contactos";
            // Like the entry above, this key ends with a blank line made of two line feeds. The
            // Portuguese keeps both, so the appended text stays visually apart from the
            // explanation.
            dict["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "É mais fácil preencher esta secção no telemóvel ou computador. Entre na mesma conta:\n\n";
            // Ends with a spaced middle dot. Text appended after it, for example an account name,
            // is separated the same way in 'A sua conta · '.
            dict["Ваш аккаунт · "] = "A sua conta · ";
            dict["VPN на телевизоре будет отключён."] = "A VPN será desligada nesta TV.";
            // Asks for the same credentials as on the phone. 'Введите логин и пароль своего
            // кабинета.' further down is a different key with a shorter Portuguese value, so the
            // two are not interchangeable.
            dict["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Use o mesmo nome de utilizador e palavra-passe do telemóvel.";
            dict["Логин"] = "Nome de utilizador";
            dict["Пароль"] = "Palavra-passe";
            // The bare verb 'Войти' gives 'Entrar', as do 'Войти в кабинет' and 'Войти в аккаунт'.
            // A longer phrase such as 'Войти по QR-коду' is its own key with its own value.
            dict["Войти"] = "Entrar";
            dict["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Para criar conta, peça um convite ao proprietário e registe-se no telemóvel.";
            // This key and 'Введите логин и пароль своего кабинета.' further down share the same
            // Portuguese value, so two Russian prompts become one.
            dict["Введите логин и пароль."] = "Introduza o nome de utilizador e a palavra-passe.";
            dict["Входим…"] = "A entrar…";
            dict["Назад к настройкам"] = "Voltar às configurações";
            dict["Поиск сайтов"] = "Pesquisa de sites";
            dict["Например, YouTube или Steam"] = "Por exemplo, YouTube ou Steam";
            dict["Найти"] = "Pesquisar";
            // The range 2 to 100 is written as digits in both key and value. A change to the
            // allowed length elsewhere leaves this text as written.
            dict["Введите от 2 до 100 символов."] = "Introduza entre 2 e 100 caracteres.";
            // 'Ищем…' here and 'Поиск…' further down both map to 'A pesquisar…'. Each key keeps
            // its single-character ellipsis.
            dict["Ищем…"] = "A pesquisar…";
            dict["Ничего не найдено."] = "Sem resultados.";
            dict["Выберите сайт, чтобы добавить правило."] = "Selecione um site para adicionar uma regra.";
            dict["Сначала подключитесь один раз, чтобы получить доступ."] = "Ligue uma vez primeiro para obter acesso.";
            // Carries the same literal 200 and the same value as 'Можно добавить не больше 200
            // сайтов.' above. The two are kept as distinct keys because their Russian wording
            // differs.
            dict["Можно добавить до 200 сайтов."] = "Pode adicionar até 200 sites.";
            dict["Этот сайт уже есть в правилах."] = "Este site já está nas regras.";
            // The button name is quoted in guillemets inside the key. The value quotes the
            // Portuguese button text 'Guardar regras', which is the value given for 'Сохранить
            // правила' above, so the two texts agree.
            dict["Сайт добавлен. Нажмите «Сохранить правила»."] = "Site adicionado. Selecione «Guardar regras».";
            dict["Не удалось добавить сайт."] = "Não foi possível adicionar o site.";
            dict["Назад"] = "Voltar";
            // 'Назад' and 'Назад в кабинете' are separate keys. A trailing qualifier turns the
            // lookup into a different entry with its own value.
            dict["Назад в кабинете"] = "Voltar na conta";
            dict["Личный кабинет"] = "A minha conta";
            dict["Не удалось проверить защищённое соединение с кабинетом."] = "Não foi possível verificar a ligação segura à conta.";
            dict["Не удалось обновить страницу. Проверьте интернет."] = "Não foi possível atualizar a página. Verifique a Internet.";
            // The tab name sits in guillemets in the key, while the value writes it without
            // quotes. Only the key takes part in matching.
            dict["Для подключения откройте вкладку «VPN»."] = "Abra o separador VPN para ligar.";
            dict["Дождитесь подготовки подключения."] = "Aguarde a preparação da ligação.";
            dict["Есть несохранённые правила"] = "Regras por guardar";
            // The title 'Есть несохранённые правила' above and this question read as one dialog.
            // Each half is looked up separately, as are the 'Остаться' and 'Перейти' buttons
            // below.
            dict["Оставить изменения и перейти?"] = "Descartar alterações e continuar?";
            dict["Остаться"] = "Ficar";
            dict["Перейти"] = "Continuar";
            dict["Не удалось выполнить действие."] = "Não foi possível concluir a ação.";
            dict["Исходники"] = "Código-fonte";
            dict["Лицензия"] = "Licença";
            // The noun 'Исходники' gives 'Código-fonte', and this sentence repeats that term in
            // Portuguese. Both texts use the same word for the sources.
            dict["Лицензия включена в исходники приложения."] = "A licença está incluída no código-fonte da aplicação.";
            // A lower-case single word with no punctuation. Text that passes it with a capital
            // letter misses under the case-sensitive comparer.
            dict["не определена"] = "desconhecida";
            dict["Обновляем…"] = "A atualizar…";
            dict["Отпустите, чтобы обновить"] = "Solte para atualizar";
            // 'Потяните…' and 'Отпустите…' above are the two states of one gesture. Each maps to
            // its own Portuguese verb, so changing one does not change the other.
            dict["Потяните, чтобы обновить"] = "Puxe para atualizar";
            dict["Введите логин и пароль своего кабинета."] = "Introduza o nome de utilizador e a palavra-passe.";
            dict["Не удалось открыть вход. Проверьте интернет."] = "Não foi possível abrir o início de sessão. Verifique a Internet.";
            dict["Не удалось подготовить защищённый вход."] = "Não foi possível preparar o início de sessão seguro.";
            // The rate-limit message here and 'Слишком много попыток входа. Попробуйте позже.'
            // further down differ slightly in Russian, so each needs its own entry.
            dict["Слишком много попыток. Подождите перед повторным входом."] = "Demasiadas tentativas. Aguarde antes de entrar novamente.";
            dict["Проверьте логин и пароль."] = "Verifique o nome de utilizador e a palavra-passe.";
            dict["Вход пока недоступен. Попробуйте позже."] = "O início de sessão está indisponível. Tente mais tarde.";
            dict["Сервер не подтвердил вход."] = "O servidor não confirmou o início de sessão.";
            dict["Недопустимый адрес запроса."] = "Endereço de pedido inválido.";
            // The third key that maps to 'A conta mudou. Entre novamente.'. The same value is also
            // assigned under the two earlier keys.
            dict["Аккаунт изменился. Обновите вход в кабинет."] = "A conta mudou. Entre novamente.";
            // This trailing sentence of the key above is also keyed alone. A shorter string still
            // needs its own entry because the dictionary does no partial matching.
            dict["Обновите вход в кабинет."] = "Entre novamente.";
            // 'Слишком большой…' begins several size messages below: settings, server response,
            // rule set, request and engine response. Each is keyed separately with its own
            // Portuguese value.
            dict["Слишком большой список настроек."] = "A lista de configurações é demasiado grande.";
            dict["Слишком большой ответ сервера."] = "A resposta do servidor é demasiado grande.";
            dict["Войдите в свой кабинет."] = "Entre na sua conta.";
            dict["Сервер недоступен. Попробуйте ещё раз."] = "Servidor indisponível. Tente novamente.";
            dict["VPN выключен"] = "VPN desligada";
            // Platform names such as Android are kept as written in the value, so they read the
            // same in both languages.
            dict["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "O Android não permitiu o início automático. Abra a aplicação e ligue manualmente.";
            dict["VPN-подключение"] = "Ligação VPN";
            dict["Срок доступа и продление"] = "Prazo de acesso e renovação";
            dict["Подключаем VPN…"] = "A ligar a VPN…";
            dict["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "O Android não permitiu iniciar o serviço VPN. Verifique as permissões da aplicação.";
            dict["Подготавливаем защищённое подключение…"] = "A preparar ligação segura…";
            dict["Сервер готовит подключение. Попробуйте снова чуть позже."] = "O servidor está a preparar a ligação. Tente dentro de instantes.";
            dict["Сейчас нет свободного подключения. Попробуйте позже."] = "Não há ligação livre agora. Tente mais tarde.";
            // The key says the connection timed out, and 'Время подключения истекло.' further down
            // is the same first sentence without the advice. The extra sentence makes them
            // different keys.
            dict["Время подключения истекло. Подключитесь снова."] = "A ligação excedeu o tempo limite. Ligue novamente.";
            dict["Подключение отменено"] = "Ligação cancelada";
            dict["Сначала разрешите VPN-подключение в запросе Android."] = "Autorize primeiro a ligação VPN no aviso do Android.";
            dict["Android не разрешил создать VPN-интерфейс."] = "O Android não permitiu criar a interface VPN.";
            // The key names a missing component for this device. The value keeps that meaning in
            // one sentence, matching the one-sentence key.
            dict["В этой сборке отсутствует VPN-движок для устройства."] = "Esta versão não inclui um motor VPN para este dispositivo.";
            dict["Проверяем соединение с VPN-сервером…"] = "A verificar a ligação ao servidor VPN…";
            dict["Связь с сервером доступа потеряна. Подключитесь снова."] = "Perdeu-se a ligação ao servidor de acesso. Ligue novamente.";
            dict["Подключение завершено. Войдите и подключитесь снова."] = "A ligação terminou. Entre e volte a ligar.";
            dict["VPN-движок остановился. Подключитесь повторно."] = "O motor VPN parou. Ligue novamente.";
            dict["Доступ больше недействителен. Обновите кабинет."] = "O acesso já não é válido. Atualize a conta.";
            dict["Автозапуск не завершился за отведённое время."] = "O início automático excedeu o tempo limite.";
            dict["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "O início automático excedeu o tempo. Abra a aplicação e ligue manualmente.";
            dict["Автозапуск отменён"] = "Início automático cancelado";
            dict["Не удалось запустить VPN. Обновите приложение и профиль."] = "Não foi possível iniciar a VPN. Atualize a aplicação e o perfil.";
            // This and three other expired-access keys ('…Нажмите «Оплатить доступ».', '…Нажмите
            // «Тариф и оплата».', '…Откройте «Тариф и оплата».') differ only in the instruction
            // after the first sentence. Each is a separate entry.
            dict["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "O acesso expirou. Abra «Plano e pagamento» para renovar.";
            // This key and the one near the end of the connection messages share their opening
            // clause. The advice after the full stop decides which translation a lookup returns.
            dict["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "Não foi possível verificar a validade. Verifique a Internet e ligue novamente.";
            dict["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "O acesso expirou. Selecione «Pagar o acesso».";
            dict["Откройте приложение и нажмите «Оплатить доступ»."] = "Abra a aplicação e selecione «Pagar o acesso».";
            // Ends with 'через' and a space, and the next key begins with a space and ends with
            // 'мин.'. Joined around a number they form one sentence: 'Доступ заканчивается через '
            // + '25' + ' мин.' becomes 'O acesso expira em ' + '25' + ' min.'.
            dict["Доступ заканчивается через "] = "O acesso expira em ";
            // Starts with a space and keeps the full stop after 'мин'. The similar fragment ' мин'
            // further down has no stop and is a different key.
            dict[" мин."] = " min.";
            dict["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Abra a aplicação para renovar: Telegram e WhatsApp do proprietário estão junto ao temporizador.";
            dict["VPN-движок не смог запуститься на устройстве."] = "O motor VPN não conseguiu iniciar neste dispositivo.";
            dict["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "O motor VPN não confirmou que a interface está pronta. Ligue novamente.";
            dict["VPN-движок остановился во время проверки подключения."] = "O motor VPN parou durante a verificação da ligação.";
            dict["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "O servidor VPN não respondeu. Verifique a Internet e ligue novamente.";
            // The Portuguese wording uses 'excedeu o tempo limite', as other timeout values above
            // do. The keys share no text, so each value is still stored separately.
            dict["Время проверки VPN-сервера истекло."] = "A verificação do servidor VPN excedeu o tempo limite.";
            dict["Некорректный ответ VPN-движка."] = "Resposta inválida do motor VPN.";
            dict["Сначала загрузите личный профиль в приложении."] = "Carregue primeiro o perfil pessoal na aplicação.";
            dict["Отключить"] = "Desligar";
            dict["Разрешение VPN отозвано Android"] = "O Android revogou a permissão de VPN";
            dict["Не удалось запустить VPN. Проверьте подключение и повторите."] = "Não foi possível iniciar a VPN. Verifique a ligação e tente novamente.";
            dict["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "Não foi possível verificar a validade. Atualize a conta e volte a ligar.";
            // 'Обновите личный профиль перед подключением.' and 'Сначала загрузите личный профиль
            // в приложении.' above both ask for the profile first, but with different Russian text
            // and so different entries.
            dict["Обновите личный профиль перед подключением."] = "Atualize o perfil pessoal antes de ligar.";
            dict["Язык приложения"] = "Idioma da aplicação";
            // The phrase 'Как в системе' gives 'Idioma do sistema', while the single word
            // 'Системный' further down gives 'Sistema'. They are two keys for related options.
            dict["Как в системе"] = "Idioma do sistema";
            dict["Не удалось сохранить язык."] = "Não foi possível guardar o idioma.";
            dict["Только на этом устройстве"] = "Apenas neste dispositivo";
            dict["Вход через браузер"] = "Entrar pelo navegador";
            dict["Открыть браузер"] = "Abrir navegador";
            // This key and the one further down that ends with the product name instead of 'в
            // приложение' differ only in their last words. Both are kept because only a full match
            // counts.
            dict["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Escolha a conta no navegador e confirme este código. Depois volte à aplicação.";
            dict["TORNELIX для Windows"] = "TORNELIX para Windows";
            dict["Введите проверочный код."] = "Introduza um código de verificação.";
            // Starts with a space and an em dash. Appended to a separately translated name, as in
            // 'Alemanha' + ' — indisponível', it gives text close to a full key such as 'Германия
            // — пока недоступно', but a lookup on the already joined Russian string needs that
            // full entry instead.
            dict[" — недоступно"] = " — indisponível";
            // A fragment with a leading space and parentheses. The value keeps the same shape, so
            // appending it to a name gives, for example, 'Japão (automático)'.
            dict[" (авто)"] = " (automático)";
            // Several country-availability captions follow or appear further down with different
            // wording. Each has its own value, so none of them updates the others when one
            // changes.
            dict["Доступна Япония · другие страны пока недоступны"] = "Japão disponível · outros países ainda indisponíveis";
            dict["Лучший из доступных серверов"] = "Melhor servidor disponível";
            dict["Сервер в Японии"] = "Servidor no Japão";
            dict["Пока недоступно"] = "Ainda indisponível";
            dict["Добавить сайт"] = "Adicionar site";
            dict["Название или домен"] = "Nome ou domínio";
            dict["Например: Steam или example.com"] = "Por exemplo: Steam ou example.com";
            dict["Проверьте домен сайта"] = "Verifique o domínio do site";
            dict["Введите домен без https:// и пути"] = "Introduza um domínio sem https:// nem caminho";
            // Shares 'A pesquisar…' with 'Ищем…' above. The Russian noun and verb forms collapse
            // to one Portuguese progress text.
            dict["Поиск…"] = "A pesquisar…";
            dict["Не найдено. Можно добавить домен вручную."] = "Sem resultados. Pode adicionar um domínio manualmente.";
            dict["Выберите сайт или впишите свой домен"] = "Selecione um site ou introduza o seu domínio";
            // 'Сеанс завершён…', 'Сеанс изменился.' and 'Сеанс закончился…' further down are three
            // separate keys for session end and change, each with its own value.
            dict["Сеанс завершён. Подключитесь снова."] = "Sessão terminada. Ligue novamente.";
            dict["Уведомления"] = "Notificações";
            dict["Открыть TORNELIX"] = "Abrir TORNELIX";
            dict["Завершить работу"] = "Fechar aplicação";
            // Ends with 'версии' and a space, and the next key begins with a full stop. With a
            // version string between them they form one sentence, and each half is translated on
            // its own.
            dict["TORNELIX обновлён до версии "] = "TORNELIX atualizado para a versão ";
            // The leading full stop and space belong to the key. A completion fragment without
            // them gets no entry.
            dict[". Можно подключаться."] = ". Pode ligar-se.";
            // The key ends with a space after its full stop, and the value does too. Text appended
            // after it, such as an error detail, starts one space away in either language.
            dict["Сохранённый вход недоступен. Войдите снова. "] = "O início de sessão guardado está indisponível. Entre novamente. ";
            dict["Не удалось загрузить аккаунт"] = "Não foi possível carregar a conta";
            dict["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Verifique a Internet. O início de sessão guardado permanece neste dispositivo.";
            dict["Повторить"] = "Tentar novamente";
            dict["Другой аккаунт"] = "Outra conta";
            dict["Системный"] = "Sistema";
            // The key combines an instruction with a statement that the language was not changed.
            // The value keeps both parts, so the outcome is still reported after translation.
            dict["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Guarde as regras ou reabra este separador primeiro. O idioma não foi alterado.";
            dict["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "Não foi possível guardar o idioma. Verifique o acesso à pasta da aplicação.";
            dict["Войти в аккаунт"] = "Entrar";
            dict["Почта или логин"] = "E-mail ou nome de utilizador";
            // 'Сохранить пароль на этом компьютере' and 'Сохранить пароль на этом устройстве'
            // further down differ by the last noun. They are distinct keys with distinct values.
            dict["Сохранить пароль на этом компьютере"] = "Guardar palavra-passe neste computador";
            dict["Сохранённые аккаунты"] = "Contas guardadas";
            dict["Проверочный код"] = "Código de verificação";
            // This key and 'Вход выполнен, но пароль сохранить не удалось.' further down describe
            // similar outcomes in different words. Each maps to its own Portuguese sentence.
            dict["Вход выполнен, но сохранить выбор пароля не удалось."] = "Sessão iniciada, mas não foi possível guardar a preferência da palavra-passe.";
            dict["Создать аккаунт"] = "Criar conta";
            dict["Забыли пароль?"] = "Esqueceu-se da palavra-passe?";
            dict["Другие способы входа"] = "Outras formas de entrar";
            dict["Войти по QR-коду"] = "Entrar com QR";
            dict["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Aguarde o fim da operação e volte a recuperar o PIN.";
            // The Portuguese value shortens the warning to two sentences, while the key has three.
            // Matching depends only on the key, so the shorter value does not affect lookups.
            dict["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "A recuperação recarrega o perfil e descarta regras por guardar. Continuar?";
            dict["Несохранённые настройки"] = "Configurações por guardar";
            dict["Осталось времени"] = "Tempo restante";
            // Lower-case keys such as this one and the next four read as words placed inside a
            // sentence, which is why they differ in case from similar labels above. Under the
            // case-sensitive comparer they are separate entries.
            dict["правила аккаунта"] = "regras da conta";
            dict["настройки из вашего кабинета"] = "configurações da sua conta";
            dict["умный фильтр"] = "filtro inteligente";
            dict["весь интернет"] = "todo o tráfego";
            dict["свои настройки"] = "configurações personalizadas";
            // Ends in a colon and a space. The value keeps that ending, so a list of adapter names
            // can be joined directly after it.
            dict["Обнаружены активные VPN-адаптеры: "] = "Adaptadores VPN ativos detetados: ";
            // A long question-style warning ends with a question mark. The value also ends with
            // one, so any confirm buttons paired with it still answer a question.
            dict["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Desligue a outra VPN antes do JALMELIO para evitar conflitos de rotas. O nome do adaptador pode diferir do da aplicação. Ligar mesmo assim?";
            dict["Проверьте другие VPN"] = "Verifique outras VPN";
            // Reflexive 'Подключаемся…' shares 'A ligar…' with 'Подключаем…' above, so both
            // progress states show the same text.
            dict["Подключаемся…"] = "A ligar…";
            dict["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "O acesso está a ser preparado. Volte a ligar dentro de segundos.";
            dict["Подключение прервалось. Повторите попытку."] = "A ligação foi interrompida. Tente novamente.";
            // One of four expired-access keys that differ only in the button named in guillemets.
            // This one and the variant with 'Откройте' map to the same Portuguese value.
            dict["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "O acesso expirou. Abra «Plano e pagamento».";
            dict["Настройки и устройства доступны на соседних вкладках."] = "As configurações e os dispositivos estão nos outros separadores.";
            dict["VPN-движок неожиданно завершился."] = "O motor VPN parou inesperadamente.";
            dict["TORNELIX · срок доступа"] = "TORNELIX · validade do acesso";
            // The 30-minute threshold is literal text in both key and value. It is not tied to any
            // number in this method.
            dict["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Faltam menos de 30 minutos. Contacte o proprietário para renovar.";
            dict["Защита приложения"] = "Proteção da aplicação";
            dict["Отключить PIN-код"] = "Desativar PIN";
            // The value packs the key's two sentences into one. Matching is unaffected because
            // only the Russian key is compared.
            dict["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Ligue primeiro a VPN para preparar o perfil deste computador e mostrar aqui as configurações.";
            dict["Российские сервисы"] = "Serviços russos";
            dict["Отдельные сайты"] = "Sites individuais";
            dict["Добавьте сайт, если для него нужен отдельный маршрут."] = "Adicione um site para lhe dar uma rota própria.";
            // The slash and the spaces around it are part of the key. 'Добавить/найти сайт'
            // without spaces would not match.
            dict["Добавить / найти сайт"] = "Adicionar / procurar site";
            dict["Убрать выбранный сайт"] = "Remover site selecionado";
            dict["Сохранить настройки"] = "Guardar configurações";
            dict["Сохранить изменения"] = "Guardar alterações";
            // The key opens with two spaces before the middle dot, and the value opens with the
            // same two spaces. Trimming either side would make the lookup miss or change the
            // spacing of joined text.
            dict["  · напрямую"] = "  · direto";
            // 'Настройки сохранены…' here and 'Правила сохранены' above are separate confirmations
            // with separate values.
            dict["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Configurações guardadas. Serão aplicadas na próxima ligação VPN.";
            dict["Дождитесь завершения подключения и повторите."] = "Aguarde o fim da ligação e tente novamente.";
            dict["Установлена актуальная версия TORNELIX."] = "O TORNELIX está atualizado.";
            dict["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "Não foi possível procurar atualizações. Verifique a Internet e tente mais tarde.";
            // Asks whether to restart without saving. The question mark ends both key and value,
            // so the text reads as a question in either language.
            dict["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Há alterações por guardar. Reiniciar sem guardar?";
            // The key has three sentences: the failure, that the app keeps running, and a retry
            // hint. The value keeps all three in order.
            dict["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "Não foi possível iniciar a instalação. A aplicação continua a funcionar. Tente atualizar mais tarde.";
            dict["Профиль и вход"] = "Perfil e início de sessão";
            dict["Поддержка"] = "Suporte";
            dict["Управление сервисом"] = "Gestão do serviço";
            // The Portuguese value spells 'Email', while other values such as 'O seu email' spell
            // it in lower case. Each value is stored as written.
            dict["Почта и способы входа"] = "Email e formas de entrar";
            dict["Сообщения от JALMELIO"] = "Mensagens do JALMELIO";
            dict["Сменить аккаунт / выйти"] = "Mudar de conta / sair";
            dict["Приложение"] = "Aplicação";
            dict["Проверить обновления"] = "Procurar atualizações";
            dict["Что нового"] = "Novidades";
            dict["Лицензии и исходный код"] = "Licenças e código-fonte";
            dict["Ваши устройства"] = "Os seus dispositivos";
            dict["Сейчас подключено"] = "Ligados agora";
            // The explanation of slot release also appears in an earlier key in different words.
            // The two are separate entries.
            dict["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Use a mesma conta nos outros dispositivos. O lugar é libertado ao desligar.";
            dict["Ссылка на проект и скачивание приложения"] = "Ligação para o projeto e transferência da aplicação";
            dict["Скопировать ссылку"] = "Copiar ligação";
            dict["Ссылка скопирована"] = "Ligação copiada";
            // The key has two sentences, and the value keeps both in order, so the consequence
            // (VPN off) still comes before the options.
            dict["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "A VPN será desligada. Depois pode escolher uma conta guardada ou introduzir outro utilizador.";
            dict["Срок доступа закончился. Откройте «Тариф и оплата»."] = "O acesso expirou. Abra «Plano e pagamento».";
            dict["Диагностика запуска"] = "Diagnóstico de arranque";
            dict["Отправить владельцу"] = "Enviar ao proprietário";
            dict["Отчёт отправлен в кабинет владельца."] = "Relatório enviado para a conta do proprietário.";
            // Ends with 'Адрес: ' so an address can follow the label. The value keeps the colon
            // and trailing space in 'Endereço: '.
            dict["Не удалось открыть браузер. Адрес: "] = "Não foi possível abrir o navegador. Endereço: ";
            dict["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Esta versão do AmneziaWG ainda não suporta as regras desta ligação. Use a versão publicada do JALMELIO.";
            dict["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "Não foi possível atualizar notificações. Verifique a Internet e tente novamente.";
            dict["Открыть сообщение"] = "Abrir mensagem";
            dict["Уведомлений пока нет"] = "Ainda não há notificações";
            // A past participle in the key maps to an action label, 'Marcar como lido', in the
            // value. Only the key decides when the entry applies.
            dict["Прочитано"] = "Marcar como lido";
            dict["Не удалось сохранить. Повторите."] = "Não foi possível guardar. Tente novamente.";
            dict["Открыть раздел"] = "Abrir secção";
            dict["Хранилище PIN повреждено."] = "O armazenamento do PIN está danificado.";
            // The required count of four digits appears as a word in the key and in 'quatro' in
            // the value. Changing the PIN length elsewhere leaves these texts unchanged.
            dict["Введите четыре цифры."] = "Introduza quatro dígitos.";
            dict["Создайте PIN-код"] = "Criar um PIN";
            dict["Введите PIN-код"] = "Introduza o seu PIN";
            // Like the entry above, the number of digits is spelled out as a word. The entry
            // 'Нужны ровно четыре цифры' further down repeats it in another wording.
            dict["Четыре цифры для входа в приложение"] = "Quatro dígitos para desbloquear a aplicação";
            dict["Введите текущий PIN для отключения"] = "Introduza o PIN atual para o desativar";
            dict["Чтобы управлять вашим VPN"] = "Para gerir a sua VPN";
            dict["Повторите PIN во втором поле"] = "Repita o PIN no segundo campo";
            dict["Сохранить PIN"] = "Guardar PIN";
            dict["Отключить PIN"] = "Desativar PIN";
            // The Russian 'Открыть' here gives 'Desbloquear', while 'Открыть' inside longer keys
            // such as 'Открыть браузер' gives 'Abrir'. Only the whole key decides.
            dict["Открыть"] = "Desbloquear";
            dict["Забыли PIN? Войти заново"] = "Esqueceu-se do PIN? Entre novamente";
            // Ends with 'через' and a space. With a count and the fragment ' с' below, 'Повторить
            // через ' + '30' + ' с' becomes 'Tentar novamente em ' + '30' + ' s'.
            dict["Повторить через "] = "Tentar novamente em ";
            // A two-character fragment made of a space and a Cyrillic letter. A Latin 'c' with the
            // same look is a different character and does not match.
            dict[" с"] = " s";
            dict["PIN недоступен. Войдите в аккаунт заново."] = "PIN indisponível. Entre novamente na conta.";
            dict["Windows не смогла открыть защищённое хранилище PIN."] = "O Windows não conseguiu abrir o armazenamento seguro do PIN.";
            // Exactly four digits again, as a word. Both this key and the earlier 'Введите четыре
            // цифры.' need updating if the text is to change.
            dict["Нужны ровно четыре цифры"] = "Introduza exatamente quatro dígitos";
            dict["PIN-коды не совпадают"] = "Os PIN não coincidem";
            dict["Неверный PIN-код"] = "PIN incorreto";
            dict["Выбрано"] = "Selecionado";
            dict["TORNELIX · восстановить PIN"] = "TORNELIX · recuperar PIN";
            dict["Восстановить PIN"] = "Recuperar PIN";
            // An escaped line feed splits the key into two lines. The value has its line feed at
            // the same point, so the second instruction starts a new line in either language.
            dict["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Confirme a palavra-passe da conta.\nDepois poderá criar um novo PIN.";
            dict["Аккаунт для восстановления PIN"] = "Conta para recuperar o PIN";
            dict["Пароль аккаунта"] = "Palavra-passe da conta";
            dict["Подтвердить"] = "Verificar";
            dict["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "Não foi possível identificar a conta para recuperar o PIN. Verifique a sessão guardada.";
            // The value rewords the rule about which account's password is needed. The rule it
            // states is the same: the password of the account the PIN was set for.
            dict["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Use a palavra-passe da conta protegida por este PIN.";
            dict["Введите пароль этого аккаунта."] = "Introduza a palavra-passe desta conta.";
            dict["Проверяем пароль…"] = "A verificar palavra-passe…";
            dict["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "Não foi possível verificar a palavra-passe. Verifique a Internet e tente novamente.";
            dict["Подтверждение устарело. Повторите вход."] = "A verificação expirou. Entre novamente.";
            // The count 20 is literal text in both key and value. It does not follow any limit
            // held elsewhere.
            dict["Сохранено 20 аккаунтов. Удалите ненужный."] = "Há 20 contas guardadas. Elimine uma que não use.";
            // Says that passwords are protected by the Windows account. The value repeats that
            // statement and names the same platform.
            dict["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Selecione uma conta. As palavras-passe são protegidas pela conta Windows.";
            dict["Выбрать"] = "Selecionar";
            dict["Удалить пароль"] = "Eliminar palavra-passe";
            dict["Не удалось изменить хранилище."] = "Não foi possível alterar o armazenamento.";
            // 'Обновление TORNELIX', 'Обновление приложения' and 'Обновления приложения' further
            // down are three distinct keys for update titles, one of them plural.
            dict["Обновление TORNELIX"] = "Atualização do TORNELIX";
            dict["Доступно обновление"] = "Está disponível uma atualização";
            dict["ru"] = "en";
            dict["Готово к скачиванию"] = "Pronto para transferir";
            // Ends with a colon and space, so a size figure can follow. The value ends the same
            // way in 'Tamanho: '.
            dict["Размер: "] = "Tamanho: ";
            // The key explains which state survives installation. The value keeps the same list of
            // kept items: the account and saved settings.
            dict["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "A VPN mantém-se ligada durante a transferência. A instalação desliga-a; a conta e configurações guardadas são mantidas.";
            dict["Скачать обновление"] = "Transferir atualização";
            dict["Позже"] = "Mais tarde";
            dict["Отмена скачивания…"] = "A cancelar transferência…";
            dict["Скачиваем обновление…"] = "A transferir atualização…";
            dict["Проверяем файл…"] = "A verificar ficheiro…";
            dict["Обновление проверено"] = "Atualização verificada";
            // The key joins two checks with a comma. The value merges them into one noun phrase,
            // and the pairing has no effect on matching.
            dict["Файл целый, цифровая подпись подтверждена"] = "Integridade do ficheiro e assinatura digital verificadas";
            dict["Установить и перезапустить"] = "Instalar e reiniciar";
            dict["Повторить скачивание"] = "Repetir transferência";
            dict["Не удалось подготовить обновление"] = "Não foi possível preparar a atualização";
            // The key has two sentences: the failure and the cancellation. The value keeps both,
            // so the outcome stays explicit.
            dict["Проверка подписи не пройдена. Установка отменена."] = "A verificação da assinatura falhou. Instalação cancelada.";
            dict["Проверьте интернет и свободное место, затем повторите."] = "Verifique a Internet e o espaço livre e tente novamente.";
            dict["Защита входа"] = "Segurança de início de sessão";
            dict["Защита входа · 2FAS"] = "Segurança de entrada · 2FAS";
            // The value renders 'резервные коды' as 'códigos de recuperação', the same term that
            // several later values use for the fallback codes.
            dict["Двухфакторный вход и резервные коды"] = "Entrada com dois fatores e códigos de recuperação";
            dict["Код из 2FAS Auth"] = "Código do 2FAS Auth";
            dict["Подтвердите вход в кабинет владельца."] = "Confirme a entrada na conta do proprietário.";
            dict["Код из приложения или резервный код"] = "Código de autenticação ou recuperação";
            dict["Подтвердить вход"] = "Confirmar início de sessão";
            dict["Защита включена. Сохраните резервные коды сейчас."] = "Proteção ativa. Guarde agora os códigos de recuperação.";
            // Each backup code is single-use, and the list is not shown again. The value repeats
            // both rules.
            dict["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Cada código pode ser usado uma vez se o telemóvel com 2FAS estiver indisponível. Esta lista não será mostrada novamente.";
            dict["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Guarde os códigos num gestor de palavras-passe, separado do dispositivo com 2FAS.";
            dict["Коды сохранены"] = "Códigos guardados";
            dict["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "A entrada com dois fatores está ativa. Novas entradas exigem palavra-passe e código 2FAS. Clientes Windows antigos podem precisar de atualização.";
            dict["Текущий пароль"] = "Palavra-passe atual";
            dict["Новый код 2FAS или резервный код"] = "Novo código 2FAS ou de recuperação";
            dict["Отключить второй фактор"] = "Desativar o segundo fator";
            // The 10-minute validity of the QR code appears as digits in both texts. It is not
            // tied to any value in this method.
            dict["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "No 2FAS toque em «Adicionar» e leia o QR. Confirme a configuração com um código da aplicação. O QR expira em 10 minutos.";
            // The six-digit length is spelled out in the key and in 'seis dígitos' in the value.
            // TOTP codes of six digits are the usual form named in the next key.
            dict["Шестизначный код из 2FAS"] = "Código 2FAS de seis dígitos";
            dict["Включить защиту"] = "Ativar proteção";
            // The key names TOTP, the time-based one-time password standard. The value keeps the
            // acronym unchanged.
            dict["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Após ativar, a entrada do proprietário exige palavra-passe e código de seis dígitos. Use 2FAS Auth ou outro autenticador TOTP.";
            dict["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Atualize primeiro o cliente Windows para uma versão com dois fatores. Após confirmar, as outras sessões do proprietário exigem nova entrada.";
            dict["Настроить 2FAS"] = "Configurar 2FAS";
            dict["Код 2FAS или резервный код"] = "Código 2FAS ou de recuperação";
            // The key lists three causes in one sentence: wrong, already used, or attempt limit
            // reached. The value lists the same three in the same order.
            dict["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Código inválido, já utilizado ou limite de tentativas atingido. Aguarde um novo código.";
            // The 15-minute wait is literal text in both key and value, and it recurs in a later
            // key with the same number.
            dict["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Verifique a palavra-passe. Após várias falhas, aguarde 15 minutos.";
            dict["Получите QR-код заново или введите текущий код из 2FAS."] = "Obtenha um novo QR ou introduza o código atual do 2FAS.";
            dict["Введите новый код из 2FAS или неиспользованный резервный код."] = "Introduza um código 2FAS novo ou um código de recuperação não utilizado.";
            dict["Действие недоступно. Обновите страницу."] = "Ação indisponível. Atualize a página.";
            // This key and 'Введите новый код из 2FAS или неиспользованный резервный код.' above
            // overlap. The extra sentence about waiting makes them separate entries.
            dict["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Introduza um código 2FAS novo ou de recuperação. Após várias tentativas, aguarde 15 minutos.";
            // The 24-hour trial length is literal text. It also appears in 'Создать аккаунт · 24
            // часа бесплатно' and other keys below, each stored separately.
            dict["24 часа бесплатно для нового аккаунта"] = "24 horas grátis para uma conta nova";
            dict["Войти с помощью QR-кода"] = "Entrar com código QR";
            dict["Скачать одним архивом"] = "Transferir arquivo";
            // The key is the Russian word for the Russian language, and the value is the name of
            // the Portuguese language. So this entry yields the name of the language this table
            // translates into.
            dict["Русский"] = "Português";
            dict["Тот же логин, что в вашем кабинете VPN"] = "Use as credenciais da conta VPN";
            dict["О проекте / получить доступ"] = "Sobre o projeto / obter acesso";
            // 'низкая', 'средняя', 'высокая' and 'нет данных' are lower-case level words. The
            // Portuguese forms are feminine, as is 'Latência' in the label below.
            dict["низкая"] = "baixa";
            dict["средняя"] = "média";
            dict["высокая"] = "alta";
            dict["нет данных"] = "sem dados";
            // Ends with a colon and a space. A level word or number joined after it keeps its
            // separation in 'Latência ao ligar: '.
            dict["Задержка при подключении: "] = "Latência ao ligar: ";
            dict["Загрузка устройств…"] = "A carregar dispositivos…";
            // The middle dot separates pool and slot in both key and value.
            dict["Общий пул · слот на время подключения"] = "Grupo partilhado · lugar durante a ligação";
            dict["Управление доступами и сроками"] = "Gerir acesso e validade";
            dict["Мои доступы"] = "Os meus acessos";
            dict["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "A gestão abre no navegador. Entre com a mesma conta.";
            // This key and the next share the suffix ' · продлить' but differ in the channel name
            // before it, so each is its own entry.
            dict["Telegram · продлить"] = "Telegram · renovar";
            dict["WhatsApp · продлить"] = "WhatsApp · renovar";
            dict["Заблокировать"] = "Bloquear";
            // An escaped line feed separates the app line from the engine-and-license line. The
            // value breaks at the same point.
            dict["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "Aplicação e design do JALMELIO.\nMotor Mihomo: GPL-3.0. Mantêm-se os direitos dos componentes de terceiros.";
            dict["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "A VPN será desligada. Para voltar a entrar precisará do nome de utilizador e palavra-passe.";
            dict["На главную"] = "Início";
            dict["О сервисе"] = "Sobre o serviço";
            dict["Помощь по оплате"] = "Ajuda com o pagamento";
            dict["Тарифы"] = "Planos";
            dict["Ваш доступ"] = "O seu acesso";
            dict["Онлайн-оплата"] = "Pagamento online";
            dict["Способ оплаты"] = "Método de pagamento";
            dict["Страна карты"] = "País do cartão";
            dict["Россия"] = "Rússia";
            dict["Другая страна"] = "Outro país";
            dict["Карта РФ"] = "Cartão bancário russo";
            dict["СБП"] = "SBP";
            dict["Зарубежная карта — временно недоступна"] = "Cartões internacionais — temporariamente indisponíveis";
            dict["Оплатить"] = "Pagar";
            dict["Выбрать тариф"] = "Escolher plano";
            // 'До 5 устройств' and 'До 10 устройств' are separate keys. A lookup for any other
            // device count finds no entry here.
            dict["До 5 устройств"] = "Até 5 dispositivos";
            dict["До 10 устройств"] = "Até 10 dispositivos";
            dict["Итого к оплате · без комиссии"] = "Total a pagar · sem comissão adicional";
            dict["Как рассчитана сумма"] = "Detalhes do preço";
            dict["За весь период · без комиссии"] = "Período completo · sem comissão adicional";
            // The counts 5 and 10 appear as digits in both texts. They do not depend on the two
            // keys above.
            dict["Один аккаунт · до 5 или 10 устройств"] = "Uma conta · até 5 ou 10 dispositivos";
            dict["Один аккаунт"] = "Uma conta";
            dict["Настройки под вас"] = "As suas preferências";
            dict["Умный режим"] = "Modo inteligente";
            dict["Приложения"] = "Aplicações";
            dict["Скачать приложение"] = "Transferir aplicação";
            dict["Скачать для Windows"] = "Transferir para Windows";
            dict["Скачать для Android"] = "Transferir para Android";
            dict["Ваша почта"] = "O seu email";
            dict["Получить код"] = "Obter código";
            dict["Подтвердить почту"] = "Verificar email";
            dict["Повторите пароль"] = "Confirmar palavra-passe";
            dict["Восстановить пароль"] = "Repor palavra-passe";
            dict["Сменить пароль"] = "Alterar palavra-passe";
            dict["Новый пароль"] = "Nova palavra-passe";
            // A middle dot joins the action and the trial note, and both halves stay in the value.
            dict["Создать аккаунт · 24 часа бесплатно"] = "Criar conta · 24 horas grátis";
            dict["Как к вам обращаться"] = "O seu nome";
            dict["Уже есть аккаунт?"] = "Já tem uma conta?";
            dict["Попробуйте бесплатно"] = "Experimente grátis";
            dict["Попробовать 24 часа бесплатно"] = "Experimentar grátis durante 24 horas";
            dict["Клиенты и доходы"] = "Clientes e receitas";
            dict["Заявки на оплату"] = "Pedidos de pagamento";
            dict["Нужна помощь?"] = "Precisa de ajuda?";
            dict["Обновить статус"] = "Atualizar estado";
            dict["Ваш интернет."] = "A sua Internet.";
            dict["Одна кнопка."] = "Um botão.";
            dict["Телефон · компьютер · Android TV"] = "Telemóvel · computador · Android TV";
            dict["На вашем устройстве"] = "No seu dispositivo";
            dict["Ваш тариф — на 5 или 10 устройств"] = "O seu plano — 5 ou 10 dispositivos";
            dict["Стоимость"] = "Preço";
            dict["Одновременные подключения · один аккаунт"] = "Ligações simultâneas · uma conta";
            // Three items joined by middle dots. The value keeps three items in the same order.
            dict["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Registo por email · uma conta · sem cobranças automáticas";
            dict["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Toque em «Ligar». A aplicação carrega as configurações e estabelece a ligação.";
            dict["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Escolha serviços e adicione sites. Guarde regras próprias para cada dispositivo.";
            dict["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Um início de sessão para telemóvel, computador e Android TV. Gira a subscrição e dispositivos ligados na conta.";
            dict["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Escolha o período de acesso. Ao renovar mantém os dias restantes. Sem cobranças automáticas.";
            // The key states who pays the checkout fee. The value states the same rule in two
            // clauses joined by a colon.
            dict["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Escolha o método de pagamento. O JALMELIO paga a comissão: paga apenas o preço do plano.";
            dict["По оплате, тарифу или продлению напишите владельцу."] = "Contacte o suporte sobre pagamentos, planos ou renovações.";
            dict["Статус подключений и оставшийся срок доступны в кабинете."] = "O estado das ligações e o tempo restante estão na sua conta.";
            dict["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "DISPOSITIVOS ADICIONAIS";
            // A leading plus sign and digit are part of the key. '+ 5 устройств' with a space
            // would miss.
            dict["+5 устройств"] = "+5 dispositivos";
            dict["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "As primeiras 24 horas são grátis. Depois escolha um plano na conta.";
            dict["Конфиденциальность"] = "Privacidade";
            dict["Соглашение"] = "Acordo";
            dict["Сохранить"] = "Guardar";
            dict["Скачать приложение →"] = "Transferir aplicação →";
            dict["Windows 10 и 11"] = "Windows 10 e 11";
            dict["Android и Android TV"] = "Android e Android TV";
            dict["Единый установщик"] = "Instalador universal";
            // The spaced em dash separates feature and status. The value keeps a spaced em dash in
            // the same place.
            dict["Поддержка TV — новый тестовый выпуск"] = "Suporte para TV — versão beta";
            dict["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Escolha a plataforma. As versões e guias estão na página de transferência.";
            // 'В кабинет' gives 'A minha conta', the same value as 'Личный кабинет' above. Two
            // keys share one value.
            dict["В кабинет"] = "A minha conta";
            dict["TORNELIX — на главную"] = "TORNELIX — início";
            dict["Телефон"] = "Telemóvel";
            dict["Компьютер"] = "Computador";
            dict["Установите TORNELIX"] = "Instalar TORNELIX";
            dict["Актуальная версия"] = "Versão atual";
            dict["Установка и обновление"] = "Instalação e atualização";
            dict["Если не удалось подключиться"] = "Resolução de problemas de ligação";
            dict["О приложении и лицензиях"] = "Sobre a aplicação e licenças";
            dict["Вернуться к подключению"] = "Voltar à ligação";
            dict["Исходники приложения"] = "Código-fonte da aplicação";
            // The value uses 'somas de verificação', as in 'Нет контрольной суммы VPN-движка.'
            // further down, so the term matches across entries.
            dict["Версия и контрольные суммы"] = "Versão e somas de verificação";
            dict["С возвращением"] = "Bem-vindo de volta";
            dict["Войдите в аккаунт"] = "Entre na sua conta";
            dict["Логин или почта"] = "Nome de utilizador ou email";
            dict["Запомнить меня"] = "Lembrar-me";
            dict["Нет аккаунта?"] = "Ainda não tem conta?";
            dict["Зарегистрироваться"] = "Registar-se";
            dict["Повторить пароль"] = "Repetir palavra-passe";
            dict["Отправить ссылку"] = "Enviar ligação de reposição";
            dict["Проверьте почту"] = "Verifique o seu email";
            dict["Пароль изменён"] = "Palavra-passe alterada";
            dict["Обновить"] = "Atualizar";
            dict["Тарифы и оплата"] = "Planos e pagamento";
            dict["Ваш интернет"] = "A sua Internet";
            dict["Подключённые устройства"] = "Dispositivos ligados";
            dict["Дата редакции: 09.09.2026"] = "Data da revisão: 09/09/2026";
            dict["Как пользоваться"] = "Como começar";
            dict["Связаться с поддержкой"] = "Contactar o suporte";
            dict["Написать в Telegram"] = "Contactar pelo Telegram";
            dict["Без комиссии для клиента"] = "Sem comissão adicional";
            dict["О приложении для Android"] = "Sobre a aplicação Android";
            dict["О приложении для Windows"] = "Sobre a aplicação Windows";
            dict["Имя"] = "Nome";
            dict["Электронная почта"] = "Email";
            dict["Срок доступа"] = "Período de acesso";
            dict["Пароли не совпадают."] = "As palavras-passe não coincidem.";
            dict["Новая проверка"] = "Nova verificação";
            // The key says the price carries no extra fee for the customer. The value words that
            // as the price including the fees, so the customer pays nothing on top.
            dict["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Pague com cartão ou SBP na conta. O preço indicado inclui as comissões.";
            // The key describes prorating the extra five devices over the remaining time. The
            // value keeps 'apenas pelo tempo restante', so the proration rule survives.
            dict["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "Já tem o plano de 5 dispositivos? O acréscimo de mais 5 é calculado apenas pelo tempo restante e mostrado antes do pagamento.";
            dict["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "O TORNELIX prepara a ligação com as configurações da conta. Instale a aplicação, entre e ligue.";
            // The key lists what the price includes. The value keeps both parts: the chosen period
            // plus the upgrade charge up to the end of the current subscription.
            dict["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "O total inclui o período escolhido e o acréscimo até ao fim da subscrição atual. Os dispositivos extra ficam disponíveis após pagar.";
            // The rouble sign in the key is written as the letters RUB in the value. The amount 99
            // and the 30-day period stay as digits, so '99 ₽ за 30 дней' reads '99 RUB por 30
            // dias'.
            dict["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB por 30 dias, proporcional ao tempo restante. Não prolonga a subscrição.";
            dict["Установлена актуальная версия."] = "Tem a versão mais recente.";
            dict["changes_ru"] = "changes_en";
            // The button name in guillemets, «Установить», matches the key 'Установить' further
            // down, and the value quotes its Portuguese 'Instalar'.
            dict["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "A transferência continuará em segundo plano. Quando terminar, toque em «Instalar». As contas e definições serão mantidas.";
            dict["Не удалось проверить обновления. Проверьте интернет и повторите."] = "Não foi possível procurar atualizações. Verifique a ligação e tente novamente.";
            dict["Обновление приложения"] = "Atualização da aplicação";
            dict["Не удалось начать загрузку. Проверьте свободное место."] = "Não foi possível iniciar a transferência. Verifique o espaço livre.";
            dict["Проверяем загрузку…"] = "A verificar a transferência…";
            dict["Свернуть"] = "Minimizar";
            dict["Отменить загрузку"] = "Cancelar transferência";
            dict["Установить"] = "Instalar";
            dict["Файл загрузки удалён."] = "O ficheiro transferido foi eliminado.";
            // Like the entry above, the quoted button name follows the value given for
            // 'Установить' further down.
            dict["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Transferência concluída. Toque em «Instalar»; o ficheiro será verificado antes da instalação.";
            dict["Android готовит загрузку…"] = "O Android está a preparar a transferência…";
            dict["Загрузка в фоне"] = "Transferência em segundo plano";
            // Ends with a colon and space. With the fragment below, 'Нет поступления данных: ' +
            // '20' + ' с. Проверьте…' becomes 'Sem receber dados: ' + '20' + ' s. Verifique…'.
            dict["Нет поступления данных: "] = "Sem receber dados: ";
            // Begins with a space and the seconds unit and then continues with advice. This is a
            // different key from the bare ' с' above, though both start with the same two
            // characters.
            dict[" с. Проверьте соединение или повторите загрузку."] = " s. Verifique a ligação ou repita a transferência.";
            dict["Повторить загрузку"] = "Repetir transferência";
            // A sentence that ends with a trailing space. A reason appended after it, in either
            // language, stays one space away from the full stop.
            dict["Загрузка не завершена. "] = "Transferência incompleta. ";
            dict["Разрешите установку обновления"] = "Permitir a instalação da atualização";
            // Three numbered steps and a closing note are encoded in one key with single and
            // double line feeds. The value repeats the same line structure, so the steps stay on
            // separate lines.
            dict["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Toque em «Abrir definições».\n2. Ative «Permitir desta origem» para TORNELIX.\n3. Volte e toque em «Instalar».\n\nEsta permissão só é necessária uma vez. Não precisa de desativar o Play Protect.";
            dict["Открыть настройки"] = "Abrir definições";
            // Arrows separate the settings path in both key and value. The path is written as text
            // and is not built from other entries.
            dict["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Abra Definições do Android → Aplicações → TORNELIX → Instalar aplicações desconhecidas.";
            dict["Проверяем файл обновления…"] = "A verificar o ficheiro de atualização…";
            dict["На устройстве недоступен установщик приложений."] = "O instalador de aplicações não está disponível neste dispositivo.";
            dict["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "A verificação da atualização falhou. Cancele a transferência e transfira o ficheiro novamente.";
            dict["Недостаточно свободного места."] = "Espaço livre insuficiente.";
            dict["Хранилище недоступно."] = "Armazenamento indisponível.";
            // Ends with 'код' and a space, and the next key begins with a full stop. 'Ошибка
            // загрузки, код ' + '403' + '. Проверьте…' becomes 'Erro de transferência, código ' +
            // '403' + '. Verifique…'.
            dict["Ошибка загрузки, код "] = "Erro de transferência, código ";
            // The leading full stop belongs to the key. The value begins the same way, so the
            // sentence closes right after the appended code.
            dict[". Проверьте интернет и повторите."] = ". Verifique a ligação e tente novamente.";
            dict["Android ожидает Wi-Fi для загрузки."] = "O Android aguarda Wi-Fi para transferir.";
            dict["Ожидаем сеть. Загрузка продолжится автоматически."] = "A aguardar rede. A transferência continuará automaticamente.";
            dict["Соединение прервалось. Android готовит повтор загрузки."] = "A ligação foi interrompida. O Android prepara uma nova tentativa.";
            dict["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Compare este código no computador e clique em «Confirmar início de sessão no telefone». A aplicação iniciará sessão automaticamente.";
            dict["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "No navegador, escolha uma conta e confirme este código. Depois volte ao TORNELIX.";
            dict["Установите браузер или используйте вход по логину и паролю."] = "Instale um navegador ou entre com utilizador e palavra-passe.";
            dict["Не удалось войти. Попробуйте снова."] = "Não foi possível iniciar sessão. Tente novamente.";
            dict["Ожидаем интернет. Вход продолжится, пока действует код."] = "A aguardar internet. O início de sessão continuará enquanto o código for válido.";
            // Has the same words as the label 'Страна подключения' near the top, but with a colon
            // and trailing space. The two are separate keys, translated as 'País de ligação: ' and
            // 'País do servidor'.
            dict["Страна подключения: "] = "País de ligação: ";
            dict["Доступна Япония · остальные пока недоступны"] = "Japão disponível · os restantes ainda não";
            // Shares its value with 'Лучший из доступных серверов' above, so two Russian captions
            // give one Portuguese text.
            dict["Лучший доступный сервер"] = "Melhor servidor disponível";
            dict["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Aponte a câmara para o QR de início de sessão JALMELIO no computador. Depois confirme o acesso à sua conta.";
            dict["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "No computador, abra JALMELIO → Os meus contactos → Entrar no telefone por QR. Leia o código e confirme o acesso no computador.";
            dict["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Permita a câmara nas definições da aplicação para ler o código. Também pode voltar e entrar com palavra-passe.";
            dict["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Use o QR de «Entrar no telefone» na conta do computador.";
            dict["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Este não é um QR de início de sessão JALMELIO. Abra «Entrar com QR» no computador.";
            // The key has two sentences: the failure and what to close before retrying. The value
            // keeps that order.
            dict["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "Não foi possível abrir a câmara. Feche outras aplicações que a utilizem e tente novamente.";
            dict["Подключить компьютер или TV по QR"] = "Ligar computador ou TV por QR";
            dict["Автозапуск не включён: разрешите VPN-подключение."] = "Arranque automático desativado: permita a ligação VPN.";
            dict["Разрешить работу в фоне"] = "Permitir execução em segundo plano";
            dict["Автозапуск после включения"] = "Iniciar ao ligar o dispositivo";
            // A long instruction of several sentences, including one that says what not to press.
            // The value keeps the quoted button as «Forçar paragem».
            dict["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "Nas definições do telefone, permita o arranque automático do TORNELIX e a bateria sem restrições, se disponíveis. Após reiniciar, desbloqueie o telefone uma vez. Não precisa de abrir a aplicação. Não toque em «Forçar paragem».";
            dict["Настройки телефона"] = "Definições do telefone";
            dict["Сменить аккаунт"] = "Mudar de conta";
            dict["Войдите или создайте аккаунт"] = "Inicie sessão ou crie uma conta";
            dict["Сохранить пароль на этом устройстве"] = "Guardar palavra-passe neste dispositivo";
            dict["Введите почту или логин"] = "Introduza o email ou utilizador";
            dict["Введите пароль"] = "Introduza a palavra-passe";
            dict["Или продолжить через"] = "Ou continuar com";
            dict["Входим в аккаунт…"] = "A iniciar sessão…";
            // This key and 'Вход выполнен, но сохранить выбор пароля не удалось.' above give
            // different values. One saves the password and the other a preference.
            dict["Вход выполнен, но пароль сохранить не удалось."] = "Sessão iniciada, mas não foi possível guardar a palavra-passe.";
            // This key and 'Не удалось сохранить вход. Попробуйте снова.' three entries later give
            // the same value. Only the last clause of the Russian differs.
            dict["Не удалось сохранить вход. Повторите попытку."] = "Não foi possível guardar a sessão. Tente novamente.";
            dict["Подтвердите вход"] = "Confirme o início de sessão";
            dict["Не удалось подтвердить вход."] = "Não foi possível confirmar a sessão.";
            dict["Не удалось сохранить вход. Попробуйте снова."] = "Não foi possível guardar a sessão. Tente novamente.";
            dict["Не найдено приложение выбора файлов."] = "Não foi encontrada uma aplicação para escolher ficheiros.";
            dict["Войдите в аккаунт, чтобы увидеть уведомления."] = "Inicie sessão para ver as notificações.";
            dict["Уведомлений пока нет."] = "Ainda não há notificações.";
            // The plus sign here is the full-width '＋' character, not the ASCII '+'. The value
            // keeps the same character, and a lookup with an ASCII plus misses.
            dict["＋ Добавить аккаунт"] = "＋ Adicionar conta";
            dict["При смене аккаунта текущее VPN-подключение будет отключено."] = "Ao mudar de conta, a ligação VPN atual será desligada.";
            dict["Удалить сохранённый пароль"] = "Eliminar palavra-passe guardada";
            dict["Не удалось удалить сохранение."] = "Não foi possível eliminar os dados guardados.";
            dict["Сохранённые аккаунты недоступны"] = "Contas guardadas indisponíveis";
            dict["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "Não foi possível abrir o armazenamento. Pode eliminar os dados guardados e iniciar sessão novamente.";
            dict["Удалить сохранения"] = "Eliminar dados guardados";
            dict["Вход в аккаунт"] = "Início de sessão";
            dict["Проверьте логин и пароль"] = "Verifique o utilizador e a palavra-passe";
            dict["Обновления приложения"] = "Atualizações da aplicação";
            dict["Обновление скачано"] = "Atualização transferida";
            dict["Не удалось скачать обновление"] = "Não foi possível transferir a atualização";
            dict["Нажмите, чтобы продолжить в TORNELIX."] = "Toque para continuar no TORNELIX.";
            // A label with its progress word already joined after the colon. It is a whole key,
            // unlike the open-ended 'Примерно осталось: ' below.
            dict["Осталось: рассчитываем…"] = "Tempo restante: a calcular…";
            // Ends with a colon and space, so minutes and the fragment ' мин' can follow, as in
            // 'Tempo restante estimado: ' + '5' + ' min'.
            dict["Примерно осталось: "] = "Tempo restante estimado: ";
            // Has no full stop, unlike ' мин.' above. Both exist as separate entries because the
            // stop is part of the string.
            dict[" мин"] = " min";
            dict["Скорость: "] = "Velocidade: ";
            dict["Автоматически"] = "Automático";
            // Brace placeholders stay identical in the value. Replacing '{duration}' and '{count}'
            // after translation works on the Portuguese text, for example '30 dias · dispositivos:
            // 5'.
            dict["{duration} · устройств: {count}"] = "{duration} · dispositivos: {count}";
            // The single placeholder '{duration}' keeps its exact spelling in the value. A renamed
            // token in either text would leave the placeholder unreplaced.
            dict["За {duration}"] = "Por {duration}";
            // The '{date}' token is carried over unchanged, so 'До {date}' becomes 'Até {date}'
            // before any replacement.
            dict["До {date}"] = "Até {date}";
            // This key and the next two are labels ending with a colon and space. Each value keeps
            // that ending, so a value joined after it stays separated.
            dict["Лимит подключений: "] = "Limite de ligações: ";
            dict["Тариф: "] = "Plano: ";
            dict["Переход сейчас: "] = "Atualizar agora: ";
            // The value says the app is exempt from the default battery optimisation. The next two
            // keys cover the restricted and default states, each worded separately.
            dict["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Bateria: o JALMELIO está isento da otimização padrão do Android.";
            dict["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "O Android restringe o JALMELIO em segundo plano. Verifique as configurações de bateria do app.";
            // The key adds that the default optimisation does not mean the VPN permission is
            // missing. The value keeps that caveat as a second sentence.
            dict["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Bateria: otimização padrão do Android. Isso não significa que a permissão de VPN esteja ausente.";
            dict["Телефон не сообщил состояние ограничений батареи."] = "O telefone não informou suas restrições de bateria.";
            // The key explains that the device gives no shortcut to battery settings, and the
            // value keeps the hedge that a separate background permission may not exist.
            dict["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Este telefone não tem um atalho disponível para as configurações de bateria. Procure Bateria nas configurações do sistema; talvez não exista uma permissão separada para funcionar em segundo plano.";
            dict["Разрешение VPN уже выдано."] = "A permissão de VPN já foi concedida.";
            dict["Сначала подтвердите системный запрос VPN."] = "Primeiro, aceite a solicitação de VPN do Android.";
            // Arrows mark the settings path in both key and value. The last sentence, that the app
            // cannot read this state, is kept in the value.
            dict["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi e POCO podem ter uma configuração separada: Configurações → Apps → Permissões → Inicialização automática em segundo plano. Algumas versões a colocam diretamente em Apps. O JALMELIO não consegue consultar essa configuração.";
            dict["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Desbloqueie o telefone uma vez após reiniciá-lo. Para conectar, é necessário ter um login salvo no JALMELIO. As permissões de câmera e notificações são independentes das configurações de bateria.";
            dict["Проверка автозапуска"] = "Verificação da inicialização automática";
            dict["Разрешить VPN"] = "Permitir VPN";
            dict["Настройки питания"] = "Configurações de bateria";
            dict["Автозапуск телефона"] = "Inicialização automática do telefone";
            // Three countries are listed as literal text. The entries for single countries
            // elsewhere do not combine into this key.
            dict["Доступны Нидерланды, Япония и Россия"] = "Países Baixos, Japão e Rússia disponíveis";
            dict["Сервер в Амстердаме"] = "Servidor em Amsterdã";
            dict["Российский IP"] = "IP russo";
            dict["Проверить автозапуск"] = "Verificar inicialização automática";
            dict["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Inicialização automática salva. Aceite a permissão de VPN usando o botão abaixo.";
            // The key lists the conditions for autostart, restart and first unlock, plus internet
            // and a saved login. The value lists the same conditions.
            dict["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "A inicialização automática está ativada após reiniciar e desbloquear pela primeira vez. São necessários internet e um login salvo. Se a VPN não iniciar, verifique as configurações abaixo.";
            dict["Отключите VPN, чтобы выбрать другую страну."] = "Desconecte a VPN para escolher outro país.";
            dict["Не удалось открыть разрешение VPN."] = "Não foi possível abrir a solicitação de permissão de VPN.";
            dict["Не удалось открыть ссылку. Установите браузер."] = "Não foi possível abrir o link. Instale um navegador.";
            dict["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "O Android recusou a inicialização do serviço VPN. Abra «Verificar inicialização automática» nas configurações do JALMELIO.";
            dict["Настройки VPN"] = "Configurações de VPN";
            dict["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "Falha ao entrar em contato com o servidor. Verifique sua internet e tente novamente.";
            dict["Войдите в аккаунт заново."] = "Faça login em sua conta novamente.";
            dict["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "A ação falhou. Tente novamente ou abra o diagnóstico de erros.";
            dict["Сохранённый профиль недоступен. Подключитесь вручную."] = "O perfil salvo não está disponível. Conecte-se manualmente.";
            // The value quotes the button as “Conectar” with curly quotes, while the key uses
            // guillemets. Only the key's marks affect matching.
            dict["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "A inicialização automática não esperou pela Internet. Abra o aplicativo e clique em “Conectar”.";
            dict["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "O perfil de execução automática não está disponível. Abra o aplicativo e conecte-se manualmente.";
            dict["Недоступно защищённое хранилище."] = "Armazenamento seguro indisponível.";
            dict["Сначала подключитесь из приложения."] = "Primeiro, conecte-se pelo aplicativo.";
            dict["Ключ автозапуска недоступен."] = "A chave de início automático não está disponível.";
            dict["Некорректные параметры начального обмена VPN."] = "Parâmetros iniciais de troca de VPN incorretos.";
            // Two instructions follow the missing-permission statement in the key. The value keeps
            // both in the same order.
            dict["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "Não há permissão VPN. Ative a inicialização automática no aplicativo e confirme a solicitação do Android.";
            dict["Вход отменён или время ожидания истекло."] = "Login cancelado ou tempo limite expirou.";
            dict["Некорректный ответ сервера входа."] = "Resposta incorreta do servidor de login.";
            dict["Сервер не подтвердил аккаунт."] = "O servidor não confirmou a conta.";
            dict["Неверный QR-код входа."] = "Código QR de login inválido.";
            dict["Не удалось подготовить вход."] = "Não foi possível preparar o início de sessão.";
            dict["Вход отменён."] = "Login cancelado.";
            dict["Слишком много попыток входа. Попробуйте позже."] = "Muitas tentativas de login. Por favor, tente novamente mais tarde.";
            dict["Вход пока недоступен. Попробуйте снова."] = "O login ainda não está disponível. Tente novamente.";
            dict["Некорректный ответ сервера."] = "Resposta do servidor inválida.";
            dict["Некорректный номер профиля."] = "Número de perfil inválido.";
            dict["Профиль должен находиться в защищённом хранилище приложения."] = "O perfil deve estar localizado no armazenamento seguro do aplicativo.";
            dict["Ожидается один личный VPN-профиль."] = "É esperado um perfil VPN pessoal.";
            dict["Некорректные правила профиля."] = "Regras de perfil incorretas.";
            dict["Неподдерживаемый формат правил."] = "Formato de regras não suportado.";
            dict["Слишком большой набор правил."] = "Muitas regras.";
            dict["Некорректное правило маршрутизации."] = "Regra de roteamento inválida.";
            dict["Не удалось подготовить VPN."] = "Falha ao preparar VPN.";
            dict["Некорректное хранилище VPN."] = "Armazenamento VPN incorreto.";
            dict["Не удалось подготовить правила VPN."] = "Falha ao preparar regras VPN.";
            dict["Профиль не совместим с TORNELIX."] = "O perfil não é compatível com TORNELIX.";
            dict["Некорректный адрес VPN-профиля."] = "Endereço de perfil VPN incorreto.";
            dict["Некорректный ключ VPN-профиля."] = "Chave de perfil VPN incorreta.";
            dict["Некорректные параметры AmneziaWG."] = "Os parâmetros AmneziaWG estão incorretos.";
            dict["Некорректные числовые параметры VPN."] = "Parâmetros numéricos de VPN incorretos.";
            // The key says the VPN parameters are out of the allowed range but names no bounds.
            // The value likewise gives none.
            dict["Параметры VPN вне допустимого диапазона."] = "As configurações de VPN estão fora do alcance.";
            dict["Ссылка правил должна принадлежать TORNELIX."] = "O link de regras deve pertencer ao TORNELIX.";
            dict["Правила относятся к другому профилю. Обновите список."] = "As regras se aplicam a um perfil diferente. Atualize a lista.";
            // 'Файл слишком большой.' sits with the other size messages. Each stays its own key
            // because the sentences differ.
            dict["Файл слишком большой."] = "O arquivo é muito grande.";
            dict["США"] = "EUA";
            // Begins with a line feed and ends with a colon and space, so it reads as the start of
            // a new 'label: value' line. The value keeps both ends; the neighbouring report labels
            // follow the same pattern.
            dict["\nЭтап: "] = "\nEstágio: ";
            dict["\nСеть: "] = "\nRede: ";
            dict["\nИнтерфейс подтверждён: "] = "\nInterface confirmada: ";
            dict["\nПроверка сервера: "] = "\nVerificação do servidor: ";
            // Like the other report labels, it starts with a line feed. Joined after earlier lines
            // and followed by a count, it adds one line such as 'Tentativas: 3'.
            dict["\nПопыток: "] = "\nTentativas: ";
            dict["\nHTTP проверки: "] = "\nVerificações HTTP: ";
            dict["\nПрошло мс: "] = "\nMS aprovado: ";
            dict["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "O servidor VPN ainda não confirmou a conexão. Reconecte em alguns segundos.";
            // Begins with two line feeds, which leave a blank line before the heading. The value
            // starts with the same pair.
            dict["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nDetalhes do erro (significados pessoais ocultos):";
            // A single leading line feed places the sentence on its own line after the heading
            // above.
            dict["\nВ журнале нет распознанных строк ошибок."] = "\nNão há linhas de erro reconhecidas no log.";
            dict["TORNELIX · диагностика запуска\n"] = "Diagnóstico de inicialização da VPN JALMELIO\n";
            // 'Приложение: ', 'Устройство: ' and 'Процесс: ' are labels with no leading line feed,
            // unlike the report labels above. Any line break before them has to come from the text
            // they are joined to.
            dict["Приложение: "] = "Aplicação: ";
            dict["Устройство: "] = "Dispositivo: ";
            dict["Процесс: "] = "Processo: ";
            // Begins with a line feed and ends with a colon and space, like the other report
            // labels, so a code list follows on the same new line.
            dict["\nКоды: "] = "\nCódigos: ";
            dict["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · teste. A conexão com rotas individuais ainda não está disponível: suas exceções devem ser preservadas. O aplicativo funcional é instalado separadamente.";
            dict["Включён другой VPN"] = "Outra VPN está habilitada";
            dict["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Desconecte a outra VPN e reconecte ao JALMELIO. A operação simultânea pode interromper o roteamento. O Android não nos informa o nome do aplicativo; você pode visualizá-lo nas configurações da VPN.";
            dict["Откройте настройки VPN на устройстве."] = "Abra as configurações de VPN no seu dispositivo.";
            // A multi-paragraph text with double line feeds between paragraphs. The value keeps
            // the same number of paragraph breaks, so the layout matches when shown in a plain
            // text box.
            dict["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Conta e conexão com seu servidor VPN.\n\nMotor Mihomo 1.19.30. © 2026 Participantes do projeto JALMELIO - código próprio. O aplicativo e o mecanismo são distribuídos sob GPL-3.0. Os componentes de terceiros retêm os direitos autorais e as licenças de seus autores. O nome e logotipo JALMELIO não conferem direitos de representação em nome do serviço. Fontes e informações sobre componentes estão disponíveis na página oficial de download.\n\nO aplicativo não envia análises. Os detalhes de login e configuração são armazenados em uma área segura do Android. O backup na nuvem está desativado.\n\nBeta requer verificação no seu dispositivo.";
            dict["Не удалось подготовить обновление маршрутов."] = "Falha ao preparar a atualização da rota.";
            dict["Android не разрешил обновить маршруты VPN."] = "O Android não permitiu a atualização de rotas VPN.";
            dict["Не удалось применить маршруты VPN."] = "Falha ao aplicar rotas VPN.";
            dict["Подключение завершено сервером. Войдите снова."] = "A conexão foi concluída pelo servidor. Faça login novamente.";
            dict["Подключение уже завершено."] = "A conexão já foi concluída.";
            dict["Сервер вернул профиль другого подключения."] = "O servidor retornou o perfil de outra conexão.";
            dict["Проверьте код подтверждения."] = "Verifique o código de verificação.";
            dict["Некорректный ответ входа."] = "Resposta de login inválida.";
            dict["Сеть потеряна. Ожидаем интернет…"] = "A rede está perdida. Estamos esperando pela Internet...";
            dict["AmneziaWG недоступен для этого устройства."] = "AmneziaWG não está disponível para este dispositivo.";
            dict["Время подключения истекло."] = "A conexão expirou.";
            dict["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG não confirmou a troca de dados. Verifique a Internet.";
            dict["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Para renovar, abra o aplicativo e selecione “Tarifas e Pagamento”.";
            dict["Не удалось выбрать сеть для VPN."] = "Falha ao selecionar rede para VPN.";
            // This key and the next differ only in the noun for the program being installed. Each
            // maps to its own Portuguese sentence.
            dict["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Para uma execução automática segura, instale o aplicativo na pasta protegida de Arquivos de Programas.";
            dict["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Para uma execução automática segura, instale o TORNELIX na pasta protegida de Arquivos de Programas.";
            dict["Файл приложения недоступен."] = "O arquivo do aplicativo não está disponível.";
            dict["Автозапуск из папки-ссылки недоступен."] = "A execução automática de uma pasta de link não está disponível.";
            dict["Планировщик Windows не ответил."] = "O Agendador do Windows não respondeu.";
            // The key has two sentences: the name clash and that nothing was changed. The value
            // keeps both.
            dict["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "O nome da tarefa de execução automática já está ocupado por outra configuração. As alterações não foram feitas.";
            dict["Не удалось включить автозапуск в планировщике Windows."] = "Falha ao ativar a execução automática no Windows Scheduler.";
            dict["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "A conexão automática está desativada, mas a tarefa de início automático não pôde ser excluída.";
            // 'TLS 1.2' and '.NET Framework 4.8' are literal text in both key and value, and do
            // not change with the runtime in use.
            dict["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS requer TLS 1.2. Instale as atualizações do Windows e o .NET Framework 4.8.";
            dict["Запрос слишком большой."] = "O pedido é muito grande.";
            // This key and 'Не удалось проверить HTTPS. Проверьте дату и обновления Windows.'
            // further down differ in how much they name. Each is its own entry.
            dict["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "Falha ao verificar HTTPS. Verifique a data, as atualizações do Windows e do .NET Framework.";
            dict["Сервер не ответил. Проверьте интернет и повторите попытку."] = "O servidor não respondeu. Verifique sua internet e tente novamente.";
            dict["Соединение с сервером прервалось. Повторите попытку."] = "A conexão com o servidor foi interrompida. Por favor, tente novamente.";
            dict["Клиент закрыт."] = "O cliente está fechado.";
            dict["Сеанс изменился."] = "A sessão mudou.";
            dict["Сеанс закончился. Войдите заново."] = "A sessão acabou. Faça login novamente.";
            dict["Сервер отклонил запрос. Повторите попытку."] = "O servidor rejeitou a solicitação. Por favor, tente novamente.";
            dict["Не удалось загрузить форму входа. Повторите попытку."] = "Falha ao carregar o formulário de login. Por favor, tente novamente.";
            dict["Проверьте проверочный код."] = "Verifique o código de verificação.";
            dict["Неверный логин или пароль."] = "Login ou senha inválidos.";
            // 'Caps Lock' is kept in Latin letters in both texts. The next related key, 'Проверьте
            // раскладку и Caps Lock', is separate.
            dict["Включён Caps Lock"] = "Caps Lock ativado";
            // The key says the report is not sent automatically and contains no passwords or keys.
            // The value keeps both statements.
            dict["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "O relatório não é enviado automaticamente. Copie-o e envie ao suporte. O relatório não contém senhas nem chaves.";
            dict["Действует ещё"] = "Válido por";
            dict["Проверьте раскладку и Caps Lock"] = "Verifique o idioma do teclado e o Caps Lock";
            dict["Сервер вернул другой аккаунт. Войдите заново."] = "O servidor retornou outra conta. Faça login novamente.";
            dict["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Login cancelado ou tempo limite expirou. Tente novamente.";
            dict["Не удалось определить установку приложения."] = "A instalação do aplicativo não pôde ser determinada.";
            dict["Некорректное имя устройства."] = "Nome de dispositivo inválido.";
            dict["Проверьте домен и правило для сайта."] = "Verifique as regras do domínio e do site.";
            // The value keeps the contrast between a domain and an IP address, so the reason for
            // rejection survives translation.
            dict["Укажите домен сайта, а не IP-адрес."] = "Especifique o domínio do site, não o endereço IP.";
            // The minimum of two characters is written as a word in both texts. It is not tied to
            // the 2-to-100 range stated in an earlier key.
            dict["Введите хотя бы два символа названия или домена."] = "Insira pelo menos dois caracteres do nome ou domínio.";
            dict["Отчёт пуст или превышает допустимый размер."] = "O relatório está vazio ou excede o tamanho permitido.";
            dict["Доступ пока не готов к подключению."] = "O acesso ainda não está pronto para conexão.";
            // This bare country name is used on its own, while 'Германия — пока недоступно' above
            // is the full unavailable caption.
            dict["Германия"] = "Alemanha";
            dict["Нет контрольной суммы VPN-движка."] = "Não há soma de verificação do mecanismo VPN.";
            dict["VPN-движок повреждён. Переустановите приложение."] = "O mecanismo VPN está danificado. Reinstale o aplicativo.";
            dict["Подключение уже выполняется."] = "A conexão já está em andamento.";
            dict["Проверка VPN-профиля заняла слишком много времени."] = "A verificação do perfil VPN demorou muito.";
            // The uppercase token before the colon is kept unchanged at the start of the value, so
            // the token reads the same in both languages.
            dict["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: O perfil VPN falhou na verificação.";
            dict["Не удалось создать защиту процесса VPN."] = "Falha ao criar proteção de processo VPN.";
            dict["Не удалось настроить завершение VPN."] = "Falha ao configurar a terminação VPN.";
            dict["Не удалось привязать VPN к приложению."] = "Falha ao vincular a VPN ao aplicativo.";
            dict["VPN-движок завершился при запуске."] = "O mecanismo VPN foi encerrado na inicialização.";
            // The key has two sentences: running but no reply, then a request to reconnect. The
            // value keeps the same split.
            dict["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "A VPN está em execução, mas o servidor ainda não está respondendo. Reconecte.";
            dict["TORNELIX для Windows · "] = "VPN JALMELIO para Windows · ";
            // Begins with a semicolon and space and ends with a colon and space. It reads as a
            // clause appended after earlier text, with an architecture name following it.
            dict["; архитектура: "] = "; arquitetura: ";
            // A short label ending with a colon and space. A message joined after it reads 'Erro:
            // ' followed by the text.
            dict["Ошибка: "] = "Erro: ";
            dict["Слишком большой ответ движка."] = "A resposta do motor é muito grande.";
            // Like the entry above with its uppercase token, the token and colon stay at the start
            // of the value ahead of the translated sentence.
            dict["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: O Windows não habilitou o adaptador de rede VPN. Execute o aplicativo com direitos de administrador e verifique o diagnóstico.";
            dict["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS requer TLS 1.2. Atualize o Windows e o .NET Framework.";
            dict["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "Falha ao verificar HTTPS. Verifique a data e as atualizações do Windows.";
            dict["Не удалось загрузить форму входа. Попробуйте снова."] = "Falha ao carregar o formulário de login. Tente novamente.";
            dict["Проверьте домен сайта и правило маршрутизации."] = "Verifique o domínio do site e a regra de roteamento.";
            dict["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "O servidor retornou dados incorretos. Atualize o aplicativo ou tente novamente mais tarde.";
            // 'Режим нового транспорта…' and the next two keys cover different transport states.
            // Each is matched as a whole sentence.
            dict["Режим нового транспорта не выбран."] = "O novo modo de transporte não está selecionado.";
            dict["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "A alteração das regras do novo transporte estará disponível após verificação da rota.";
            dict["Этот режим ещё не поддерживается новым транспортом."] = "Este modo ainda não é suportado pelo novo transporte.";
            // The key names the application storage, which must not be a link. Matching uses only
            // the Russian text, so the Portuguese wording has no effect on lookups.
            dict["Хранилище приложения не должно быть ссылкой."] = "A loja de aplicativos não deve ser um link.";
            dict["Некорректная сохранённая сессия."] = "Sessão salva inválida.";
            // Returns the same instance filled above. Nothing here copies it or makes it
            // read-only, so a caller can still add or overwrite entries on the returned
            // dictionary.
            return dict;
        }
    }
}
