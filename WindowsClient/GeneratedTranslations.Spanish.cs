/*
 * Builds a lookup table from Russian interface text to Spanish. make_es fills a new
 * Dictionary<string, string> whose keys are Russian labels, messages and sentence fragments, and
 * whose values are the Spanish wording to show in their place, then returns it. The method reads
 * and writes no shared state, so each call produces its own fully populated table and the order of
 * calls does not matter. The dictionary uses default string equality, which is ordinal and
 * case-sensitive, so a Russian string finds its Spanish value only when every character agrees
 * with a key here, including spaces, newlines, dashes and punctuation.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// Private and static inside a static partial class, so only members of
        /// GeneratedTranslations can call it, and those members may live in other partial files of
        /// the same class. It takes no arguments and has one path: every assignment below runs
        /// unconditionally, top to bottom, and the finished dictionary is returned at the end. No
        /// branch depends on the environment or on earlier calls, so two calls always yield tables
        /// with the same keys and the same values.
        /// </summary>
        private static Dictionary<string, string> make_es()
        {
            // Created with no initial capacity and no comparer. The table therefore starts small
            // and grows its storage several times while the entries below are added, and key
            // equality is ordinal and case-sensitive. Entries are written through the indexer
            // rather than Add, so a key assigned twice keeps its later value instead of throwing
            // ArgumentException. For example, if "Отмена" were set to "Cancelar" and later to
            // another text, only the second text would remain. The instance is local to this call,
            // so no other caller can see it half filled.
            var t = new Dictionary<string, string>();
            // The key ends with the single ellipsis character U+2026, not three periods, and this
            // value keeps the same character. Because matching is exact, a Russian string written
            // with three separate periods would find no entry even though it looks the same on
            // screen. The same exactness applies to the guillemets, em dashes, middle dots and
            // non-ASCII symbols used throughout the table: the Russian text has to use the same
            // code points as the key.
            t["Нет интернета. Ожидаем сеть…"] = "Sin Internet. Esperando la red…";
            t["Нет интернета. Подключимся, когда появится сеть…"] = "Sin Internet. Conectaremos cuando vuelva la red…";
            t["Сеть восстановлена. Восстанавливаем VPN…"] = "Red restablecida. Reconectando VPN…";
            t["Восстанавливаем защищённое подключение…"] = "Restableciendo la conexión segura…";
            t["Восстанавливаем подключение…"] = "Restableciendo conexión…";
            t["Восстанавливаем VPN…"] = "Reconectando VPN…";
            t["Не удалось проверить время сервера. Повторите подключение."] = "No se pudo verificar la hora del servidor. Conecta de nuevo.";
            t["Управление"] = "Administración";
            t["Ошибки и диагностика"] = "Errores y diagnóstico";
            t["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "Los eventos de conexión se envían automáticamente: etapa, código de error y versión. Sin claves ni historial de navegación.";
            t["Япония"] = "Japón";
            t["Страна подключения"] = "País del servidor";
            // This whole sentence is a key of its own, separate from the entries for the label
            // "Страна подключения" and the country name "Япония" just above. Looking up this exact
            // text returns this value directly; nothing here assembles it from those smaller
            // entries. Editing one of the smaller entries therefore leaves this combined sentence
            // unchanged, and the combined Spanish wording matches them only as long as all three
            // are edited together.
            t["Страна подключения: Япония. Выбрать страну"] = "País del servidor: Japón. Elegir país";
            // The spaced em dash in the key is part of the match, and the value keeps a spaced em
            // dash in the same position, so a country name and its status read the same way in
            // both languages. A hyphen or an en dash in place of the em dash would be a different
            // key and would not be found.
            t["США — пока недоступно"] = "Estados Unidos — no disponible";
            t["Германия — пока недоступно"] = "Alemania — no disponible";
            t["Проверка задержки через VPN, не игровой пинг"] = "Latencia por VPN, no la del juego";
            t["Игровые сервисы"] = "Servicios de juegos";
            t["Российские сайты"] = "Sitios rusos";
            t["Остальной интернет"] = "Resto de Internet";
            // Key and value both end with a middle dot followed by a space. The Spanish text
            // therefore keeps the same outer shape as the Russian: any text written directly after
            // it stays one space away from the dot. Trimming the space from the key would create a
            // different key, and the untrimmed Russian string would then have no entry.
            t["Личный VPN · "] = "VPN personal · ";
            t["Обновить доступы"] = "Actualizar accesos";
            t["Дождитесь текущего обновления."] = "Espera a que termine la actualización.";
            t["Закройте открытое окно, затем обновите страницу."] = "Cierra el cuadro de diálogo y actualiza la página.";
            t["В кабинете уже выполняется действие. Повторите после его завершения."] = "Hay una acción en curso en tu cuenta. Reintenta cuando termine.";
            t["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "La actualización tarda demasiado. Comprueba Internet; los cambios sin guardar se han conservado.";
            t["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "No se pudo actualizar tu cuenta. Se conservaron los cambios sin guardar.";
            t["Перезагрузить страницу?"] = "¿Recargar página?";
            t["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "Esta página no conserva borradores al actualizar. Puedes perder los datos introducidos.";
            t["Оставить страницу"] = "Mantener página";
            t["Перезагрузить"] = "Recargar";
            t["Страница не ответила. Проверьте интернет."] = "La página no respondió. Comprueba Internet.";
            t["Настройки"] = "Ajustes";
            t["Кабинет"] = "Cuenta";
            t["Не удалось сохранить устройство."] = "No se pudo guardar el dispositivo.";
            t["Умный фильтр"] = "Filtro inteligente";
            t["Все сайты напрямую"] = "Todos los sitios directamente";
            t["Весь интернет"] = "Todo Internet";
            t["Свои правила"] = "Reglas personalizadas";
            t["Подключение"] = "Conexión";
            t["Не подключён"] = "Desconectado";
            t["Войти в кабинет"] = "Iniciar sesión";
            t["Диагностика ошибки"] = "Diagnóstico de errores";
            t["Умный фильтр по умолчанию"] = "Filtro inteligente por defecto";
            // Middle dots with spaces around them separate the two halves of the hint in both
            // languages, and the value keeps the separator in the same place. "OK" stays in Latin
            // letters in the value because it names a remote-control button rather than a word to
            // translate.
            t["Пульт: стрелки для выбора · OK для действия"] = "Mando: flechas para elegir · OK para confirmar";
            t["Телевизор в вашем аккаунте"] = "TV en tu cuenta";
            t["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "Usa el mismo usuario que en tu teléfono. Al conectar se elige automáticamente una plaza libre.";
            t["Поделиться VPN"] = "Compartir VPN";
            // Both key and value end with a colon and a space, leaving the line open for text that
            // follows. The uppercase name before the em dash is copied into the value unchanged,
            // since it is a name rather than a phrase.
            t["TORNELIX — приложение и подключение: "] = "TORNELIX — aplicación y conexión: ";
            t["Скопировать"] = "Copiar";
            t["Общая ссылка скопирована"] = "Enlace público copiado";
            t["Закрыть"] = "Cerrar";
            t["Продлить доступ"] = "Renovar acceso";
            t["Проверяем срок…"] = "Comprobando acceso…";
            // The key ends with a preposition and a space, and the value likewise ends in "por "
            // so that a name written right after it continues the sentence in Spanish. The wording
            // is chosen to read correctly only when something follows; looked up and shown on its
            // own, the value ends in a dangling preposition.
            t["Связаться с владельцем для оплаты в "] = "Contactar con el propietario para pagar por ";
            t["Владелец ещё не указал этот контакт."] = "El propietario aún no ha añadido este contacto.";
            t["Не удалось открыть ссылку. Установите приложение или браузер."] = "No se pudo abrir el enlace. Instala la aplicación o un navegador.";
            t["Срок не получен"] = "Plazo de acceso no disponible";
            t["Без ограничения"] = "Sin límite";
            t["Срок доступа закончился. Выберите срок и оплатите продление."] = "El acceso ha caducado. Elige un período y paga la renovación.";
            t["Скоро VPN отключится. Продлите доступ."] = "La VPN se desconectará pronto. Renueva el acceso.";
            t["Срок скоро завершится. Продлите доступ."] = "El acceso caduca pronto. Renuévalo.";
            t["Срок завершился. Уточните продление у владельца."] = "El acceso ha caducado. Contacta con el propietario para renovar.";
            t["Контакты для продления пока не указаны."] = "Aún no hay contactos para renovar.";
            t["Продлить доступ сейчас"] = "Renovar acceso ahora";
            t["Проверяем устройства…"] = "Comprobando dispositivos…";
            t["Мои устройства"] = "Mis dispositivos";
            t["Управляйте подключениями своих устройств"] = "Gestiona las conexiones de tus dispositivos";
            t["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "La plaza se asigna durante la conexión y se libera al desconectar. «En línea» indica una conexión reciente.";
            t["Открыть кабинет"] = "Abrir cuenta";
            t["Загружаем список…"] = "Cargando dispositivos…";
            t["Не удалось получить список. Обновите данные при доступном интернете."] = "No se pudo cargar la lista. Actualiza cuando haya Internet.";
            t["Свободное место"] = "Plaza libre";
            t["Без названия"] = "Sin nombre";
            t["Это устройство"] = "Este dispositivo";
            t["Свободно"] = "Disponible";
            t["Недоступно для подключения"] = "No disponible para conectar";
            t["Занято"] = "En uso";
            t["Статус неизвестен"] = "Estado desconocido";
            t["Подготавливается"] = "Preparando";
            t["Активность неизвестна"] = "Actividad desconocida";
            t["В сети"] = "En línea";
            t["Ещё не подключался"] = "Aún sin conexión";
            t["Нет недавней активности"] = "Sin actividad reciente";
            t["Ожидаем обновление данных"] = "Esperando datos actualizados";
            t["Нет свежих данных о подключённых устройствах."] = "No hay datos recientes de los dispositivos conectados.";
            t["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "No hay dispositivos conectados. El estado se actualiza automáticamente al conectar.";
            t["Аккаунт изменился."] = "La cuenta ha cambiado.";
            t["Не удалось запустить VPN. Повторите подключение."] = "No se pudo iniciar la VPN. Conecta de nuevo.";
            t["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "No se concedió permiso de VPN. Puedes concederlo al conectar de nuevo.";
            t["VPN подключён"] = "VPN conectada";
            t["Подключаем…"] = "Conectando…";
            t["Срок доступа истёк"] = "Acceso caducado";
            t["Не удалось подключиться"] = "No se pudo conectar";
            t["Отменить"] = "Cancelar";
            t["Отчёта об ошибке пока нет."] = "Aún no hay informe de error.";
            t["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "El informe se enviará a la cuenta del propietario de TORNELIX. Las claves y credenciales se ocultan.";
            t["Отчёт об ошибке"] = "Informe de error";
            t["TORNELIX · диагностика"] = "TORNELIX · diagnóstico";
            t["Отчёт скопирован."] = "Informe copiado.";
            t["Отправить"] = "Enviar";
            t["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "Para enviarlo, vuelve a abrir el informe en tu cuenta. También puedes copiarlo.";
            t["Отправляем отчёт…"] = "Enviando informe…";
            t["Аккаунт изменился. Войдите заново."] = "La cuenta ha cambiado. Vuelve a entrar.";
            t["Аккаунт изменился. Обновите вход."] = "La cuenta ha cambiado. Vuelve a entrar.";
            // The Russian key has no space after the number sign, but the Spanish value "Informe
            // n.º " ends with one. A number written directly after the looked-up text therefore
            // appears as "Informe n.º 12" rather than "Informe n.º12", while the Russian form
            // stays "Отчёт №12". The entry after this one begins with a space in both languages,
            // so a sentence made from the two pieces has the spacing each language expects.
            t["Отчёт №"] = "Informe n.º ";
            // Starts with a space in both key and value, so it continues text that comes before
            // it, such as a report number. The section name inside the guillemets is translated
            // along with the sentence, and the guillemets themselves are kept in the Spanish
            // value.
            t[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " recibido. El propietario lo verá en «Contacto e informes».";
            t["Отправлено"] = "Enviado";
            t["Не удалось отправить. Повторите или скопируйте отчёт."] = "No se pudo enviar. Reintenta o copia el informe.";
            t["Найти сайт"] = "Buscar un sitio";
            t["Подключитесь один раз, чтобы загрузить правила."] = "Conecta una vez para cargar las reglas.";
            t["Открыть VPN"] = "Abrir VPN";
            t["Что идёт через VPN"] = "Qué pasa por la VPN";
            t["Не удалось прочитать правила. Обновите данные."] = "No se pudieron leer las reglas. Actualiza los datos.";
            t["Выбрать сайты"] = "Elegir sitios";
            t["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "Elige un modo de conexión. Los cambios se guardan en tu cuenta.";
            t["Галочка — через VPN. Без галочки — обычный интернет."] = "Marcado: por VPN. Sin marcar: Internet directo.";
            t["Отдельные сайты · "] = "Sitios individuales · ";
            t["Через VPN"] = "Por VPN";
            t["Напрямую"] = "Directo";
            t["Сохранить правила"] = "Guardar reglas";
            // This key ends with a space, and the key on the next line begins with a period and a
            // space. The two read as the parts before and after one inserted word. The Spanish
            // values keep both edges, "solo para " and ". Si la VPN", so an inserted word sits
            // between them with the same spacing in Spanish as in Russian.
            t["Настройки сохранятся только для "] = "Los ajustes se guardarán solo para ";
            // The "about a minute" timing is literal text in both key and value and is not taken
            // from any setting. A different interval needs the key and the value rewritten
            // together, since changing only the Russian key would leave the Spanish entry
            // unreachable.
            t[". Если VPN включён, список обновится автоматически примерно за минуту."] = ". Si la VPN está conectada, la lista se actualiza automáticamente en aproximadamente un minuto.";
            t["Правила сохранены"] = "Reglas guardadas";
            t["Правила уже изменились"] = "Las reglas han cambiado";
            t["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "Se guardaron nuevos ajustes en otra ventana. ¿Cargarlos? Se reemplazará tu borrador actual.";
            t["Оставить черновик"] = "Conservar borrador";
            t["Перечитать"] = "Volver a cargar";
            t["Проверьте настройки и повторите."] = "Comprueba los ajustes e inténtalo de nuevo.";
            t["Автозапуск VPN"] = "Iniciar VPN automáticamente";
            t["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "No se pudo guardar el inicio automático. Reinténtalo.";
            t["Настройка сохранена. Подключите VPN для её применения."] = "Ajuste guardado. Conecta la VPN para aplicarlo.";
            t["Включать VPN после перезагрузки устройства."] = "Iniciar VPN tras reiniciar el dispositivo.";
            t["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "Tras reiniciar y desbloquear se asigna una conexión del grupo compartido. Puede requerir permiso de inicio en segundo plano.";
            t["Подключите VPN один раз для подготовки автозапуска."] = "Conecta la VPN una vez para preparar el inicio automático.";
            // A leading space and a middle dot begin both key and value. The fragment is meant to
            // follow other text on the same line, and the value keeps the identical prefix so the
            // combined Spanish line is spaced like the Russian one.
            t[" · точно"] = " · exacto";
            // Key and value end with a space, so a rule name written right after the looked-up
            // text is separated from the verb. Without the trailing space in the key, the Russian
            // string as written would not match.
            t["Удалить правило "] = "Eliminar regla ";
            // This key and the later "Можно добавить до 200 сайтов." are worded differently in
            // Russian but share the Spanish value "Puedes añadir hasta 200 sitios.". Sharing a
            // value is allowed because lookups go by key only. The number 200 is plain text in
            // both languages and is not read from any setting, so a different limit needs both
            // keys and both values rewritten.
            t["Можно добавить не больше 200 сайтов."] = "Puedes añadir hasta 200 sitios.";
            t["Этот сайт уже добавлен."] = "Este sitio ya está añadido.";
            t["Введите домен сайта, например steam.com."] = "Introduce un dominio, como steam.com.";
            t["Профиль"] = "Perfil";
            t["Клиенты и оплаты"] = "Clientes y pagos";
            t["Тариф и оплата"] = "Plan y pago";
            t["Версии и обновления"] = "Versiones y actualizaciones";
            t["О приложении"] = "Acerca de la aplicación";
            t["Установлена версия "] = "Versión instalada ";
            t["Выйти из аккаунта"] = "Cerrar sesión";
            t["Связаться / продлить"] = "Contactar / renovar";
            t["Выйти из аккаунта?"] = "¿Cerrar sesión?";
            t["VPN на этом устройстве будет отключён."] = "La VPN se desconectará en este dispositivo.";
            t["Отмена"] = "Cancelar";
            t["Выйти"] = "Cerrar sesión";
            // The key ends with two newline escapes, and the value ends with the same pair.
            // Whatever is written after the looked-up text starts two lines lower, leaving one
            // blank line between the instruction and the text that follows, in Spanish exactly as
            // in Russian.
            t["Откройте этот адрес на телефоне или компьютере:\n\n"] = "Abre esta dirección en el teléfono o el ordenador:\n\n";
            t["Понятно"] = "Entendido";
            t["Мои контакты"] = "Mis contactos";
            // Like the message above it, this key and its value end with two newlines, so
            // following text gets its own paragraph. The double newline is part of the key: a
            // Russian string with only one newline, or with a space before the newlines, would not
            // match.
            t["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "Esta sección es más fácil de completar en teléfono u ordenador. Entra en la misma cuenta:\n\n";
            t["Ваш аккаунт · "] = "Tu cuenta · ";
            t["VPN на телевизоре будет отключён."] = "La VPN se desconectará en este televisor.";
            t["Введите тот же логин и пароль, что в кабинете на телефоне."] = "Usa el mismo usuario y contraseña que en tu teléfono.";
            t["Логин"] = "Usuario";
            t["Пароль"] = "Contraseña";
            t["Войти"] = "Iniciar sesión";
            t["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "Para crear una cuenta, pide una invitación al propietario y regístrate en tu teléfono.";
            t["Введите логин и пароль."] = "Introduce tu usuario y contraseña.";
            t["Входим…"] = "Iniciando sesión…";
            t["Назад к настройкам"] = "Volver a ajustes";
            t["Поиск сайтов"] = "Búsqueda de sitios";
            t["Например, YouTube или Steam"] = "Por ejemplo, YouTube o Steam";
            t["Найти"] = "Buscar";
            // The range "2 to 100" is literal text in both languages. Nothing in this table ties
            // it to the actual length checks, so a different range means rewriting key and value
            // together.
            t["Введите от 2 до 100 символов."] = "Introduce entre 2 y 100 caracteres.";
            t["Ищем…"] = "Buscando…";
            t["Ничего не найдено."] = "Sin resultados.";
            t["Выберите сайт, чтобы добавить правило."] = "Elige un sitio para añadir una regla.";
            t["Сначала подключитесь один раз, чтобы получить доступ."] = "Conecta una vez primero para obtener acceso.";
            t["Можно добавить до 200 сайтов."] = "Puedes añadir hasta 200 sitios.";
            t["Этот сайт уже есть в правилах."] = "Este sitio ya está en las reglas.";
            t["Сайт добавлен. Нажмите «Сохранить правила»."] = "Sitio añadido. Pulsa «Guardar reglas».";
            t["Не удалось добавить сайт."] = "No se pudo añadir el sitio.";
            t["Назад"] = "Atrás";
            t["Назад в кабинете"] = "Volver en la cuenta";
            t["Личный кабинет"] = "Mi cuenta";
            t["Не удалось проверить защищённое соединение с кабинетом."] = "No se pudo verificar la conexión segura con tu cuenta.";
            t["Не удалось обновить страницу. Проверьте интернет."] = "No se pudo actualizar la página. Comprueba Internet.";
            t["Для подключения откройте вкладку «VPN»."] = "Abre la pestaña VPN para conectar.";
            t["Дождитесь подготовки подключения."] = "Espera a que se prepare la conexión.";
            t["Есть несохранённые правила"] = "Reglas sin guardar";
            t["Оставить изменения и перейти?"] = "¿Descartar cambios y continuar?";
            t["Остаться"] = "Quedarse";
            t["Перейти"] = "Continuar";
            t["Не удалось выполнить действие."] = "No se pudo completar la acción.";
            t["Исходники"] = "Código fuente";
            t["Лицензия"] = "Licencia";
            t["Лицензия включена в исходники приложения."] = "La licencia está incluida en el código fuente de la aplicación.";
            t["не определена"] = "desconocida";
            t["Обновляем…"] = "Actualizando…";
            t["Отпустите, чтобы обновить"] = "Suelta para actualizar";
            t["Потяните, чтобы обновить"] = "Desliza para actualizar";
            t["Введите логин и пароль своего кабинета."] = "Introduce tu usuario y contraseña.";
            t["Не удалось открыть вход. Проверьте интернет."] = "No se pudo abrir el acceso. Comprueba Internet.";
            t["Не удалось подготовить защищённый вход."] = "No se pudo preparar el acceso seguro.";
            t["Слишком много попыток. Подождите перед повторным входом."] = "Demasiados intentos. Espera antes de volver a entrar.";
            t["Проверьте логин и пароль."] = "Comprueba el usuario y la contraseña.";
            t["Вход пока недоступен. Попробуйте позже."] = "El acceso no está disponible. Inténtalo más tarde.";
            t["Сервер не подтвердил вход."] = "El servidor no confirmó el acceso.";
            t["Недопустимый адрес запроса."] = "Dirección de solicitud no válida.";
            t["Аккаунт изменился. Обновите вход в кабинет."] = "La cuenta ha cambiado. Vuelve a entrar.";
            t["Обновите вход в кабинет."] = "Vuelve a iniciar sesión.";
            t["Слишком большой список настроек."] = "La lista de ajustes es demasiado grande.";
            t["Слишком большой ответ сервера."] = "La respuesta del servidor es demasiado grande.";
            t["Войдите в свой кабинет."] = "Entra en tu cuenta.";
            t["Сервер недоступен. Попробуйте ещё раз."] = "Servidor no disponible. Reinténtalo.";
            t["VPN выключен"] = "VPN desactivada";
            t["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android no permitió el inicio automático. Abre la app y conecta manualmente.";
            t["VPN-подключение"] = "Conexión VPN";
            t["Срок доступа и продление"] = "Plazo de acceso y renovación";
            t["Подключаем VPN…"] = "Conectando VPN…";
            t["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android no permitió iniciar el servicio VPN. Comprueba los permisos de la app.";
            t["Подготавливаем защищённое подключение…"] = "Preparando conexión segura…";
            t["Сервер готовит подключение. Попробуйте снова чуть позже."] = "El servidor prepara la conexión. Inténtalo en breve.";
            t["Сейчас нет свободного подключения. Попробуйте позже."] = "No hay conexión libre ahora. Inténtalo más tarde.";
            t["Время подключения истекло. Подключитесь снова."] = "Se agotó el tiempo de conexión. Conecta de nuevo.";
            t["Подключение отменено"] = "Conexión cancelada";
            t["Сначала разрешите VPN-подключение в запросе Android."] = "Permite primero la conexión VPN en el aviso de Android.";
            t["Android не разрешил создать VPN-интерфейс."] = "Android no permitió crear la interfaz VPN.";
            t["В этой сборке отсутствует VPN-движок для устройства."] = "Esta versión no incluye un motor VPN para este dispositivo.";
            t["Проверяем соединение с VPN-сервером…"] = "Comprobando conexión al servidor VPN…";
            t["Связь с сервером доступа потеряна. Подключитесь снова."] = "Se perdió la conexión con el servidor de acceso. Conecta de nuevo.";
            t["Подключение завершено. Войдите и подключитесь снова."] = "La conexión terminó. Inicia sesión y conecta de nuevo.";
            t["VPN-движок остановился. Подключитесь повторно."] = "El motor VPN se detuvo. Conecta de nuevo.";
            t["Доступ больше недействителен. Обновите кабинет."] = "El acceso ya no es válido. Actualiza tu cuenta.";
            t["Автозапуск не завершился за отведённое время."] = "Se agotó el tiempo de inicio automático.";
            t["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "El inicio automático agotó el tiempo. Abre la app y conecta manualmente.";
            t["Автозапуск отменён"] = "Inicio automático cancelado";
            t["Не удалось запустить VPN. Обновите приложение и профиль."] = "No se pudo iniciar VPN. Actualiza la aplicación y el perfil.";
            t["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "El acceso caducó. Abre «Plan y pago» para renovar.";
            t["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "No se pudo comprobar el plazo de acceso. Revisa Internet y conecta de nuevo.";
            t["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "El acceso caducó. Selecciona «Pagar el acceso».";
            t["Откройте приложение и нажмите «Оплатить доступ»."] = "Abre la aplicación y selecciona «Pagar el acceso».";
            // Ends with a space in both languages and is followed by the entry " мин.", which
            // begins with one. Placed around a count such as 5, the two Spanish values read "El
            // acceso caduca en 5 min.", with one space on each side of the number.
            t["Доступ заканчивается через "] = "El acceso caduca en ";
            // Leading space and trailing period, kept identically in the value. This key differs
            // from the later " мин" only by the final period; ordinal matching treats them as two
            // unrelated keys, so each has its own entry and neither lookup finds the other.
            t[" мин."] = " min.";
            t["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "Abre la app para renovar: Telegram y WhatsApp del propietario están junto al contador.";
            t["VPN-движок не смог запуститься на устройстве."] = "El motor VPN no pudo iniciarse en este dispositivo.";
            t["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "El motor VPN no confirmó que la interfaz esté lista. Conecta de nuevo.";
            t["VPN-движок остановился во время проверки подключения."] = "El motor VPN se detuvo al comprobar la conexión.";
            t["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "El servidor VPN no respondió. Comprueba Internet y conecta de nuevo.";
            t["Время проверки VPN-сервера истекло."] = "Se agotó el tiempo de comprobación del servidor VPN.";
            t["Некорректный ответ VPN-движка."] = "Respuesta no válida del motor VPN.";
            t["Сначала загрузите личный профиль в приложении."] = "Carga primero tu perfil personal en la aplicación.";
            t["Отключить"] = "Desconectar";
            t["Разрешение VPN отозвано Android"] = "Android revocó el permiso de VPN";
            t["Не удалось запустить VPN. Проверьте подключение и повторите."] = "No se pudo iniciar VPN. Comprueba la conexión y reintenta.";
            t["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "No se pudo comprobar el plazo de acceso. Actualiza tu cuenta y conecta de nuevo.";
            t["Обновите личный профиль перед подключением."] = "Actualiza tu perfil personal antes de conectar.";
            t["Язык приложения"] = "Idioma de la aplicación";
            t["Как в системе"] = "Idioma del sistema";
            t["Не удалось сохранить язык."] = "No se pudo guardar el idioma.";
            t["Только на этом устройстве"] = "Solo en este dispositivo";
            t["Вход через браузер"] = "Acceder desde el navegador";
            t["Открыть браузер"] = "Abrir navegador";
            t["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "Elige tu cuenta en el navegador y confirma este código. Después vuelve a la app.";
            t["TORNELIX для Windows"] = "TORNELIX para Windows";
            t["Введите проверочный код."] = "Introduce un código de verificación.";
            // A leading space and em dash make this a suffix for a name written before it. The
            // value keeps the same opening, so a country name followed by this fragment reads
            // "Alemania — no disponible" in Spanish.
            t[" — недоступно"] = " — no disponible";
            // A parenthesised suffix with a leading space, mirrored in the value as " (auto)". The
            // key uses Cyrillic letters inside the parentheses; a Latin "авто" lookalike would not
            // match under ordinal comparison.
            t[" (авто)"] = " (auto)";
            t["Доступна Япония · другие страны пока недоступны"] = "Japón disponible · otros países aún no disponibles";
            t["Лучший из доступных серверов"] = "Mejor servidor disponible";
            t["Сервер в Японии"] = "Servidor en Japón";
            t["Пока недоступно"] = "Aún no disponible";
            t["Добавить сайт"] = "Añadir sitio";
            t["Название или домен"] = "Nombre o dominio";
            t["Например: Steam или example.com"] = "Por ejemplo: Steam o example.com";
            t["Проверьте домен сайта"] = "Comprueba el dominio del sitio";
            t["Введите домен без https:// и пути"] = "Introduce un dominio sin https:// ni ruta";
            t["Поиск…"] = "Buscando…";
            t["Не найдено. Можно добавить домен вручную."] = "Sin resultados. Puedes añadir un dominio manualmente.";
            t["Выберите сайт или впишите свой домен"] = "Elige un sitio o introduce tu dominio";
            t["Сеанс завершён. Подключитесь снова."] = "Sesión terminada. Conecta de nuevo.";
            t["Уведомления"] = "Notificaciones";
            t["Открыть TORNELIX"] = "Abrir TORNELIX";
            t["Завершить работу"] = "Salir de la aplicación";
            // Ends with a space so a version number can follow directly. The entry after it begins
            // with a period, and the pair reads "TORNELIX actualizado a la versión 2.0. Ya puedes
            // conectarte." when wrapped around a number like 2.0.
            t["TORNELIX обновлён до версии "] = "TORNELIX actualizado a la versión ";
            t[". Можно подключаться."] = ". Ya puedes conectarte.";
            // Both key and value end with a space after the final period, so further text written
            // after this message starts as a new sentence one space away. Dropping the space from
            // the key would make the Russian string as written unfindable.
            t["Сохранённый вход недоступен. Войдите снова. "] = "El acceso guardado no está disponible. Vuelve a entrar. ";
            t["Не удалось загрузить аккаунт"] = "No se pudo cargar tu cuenta";
            t["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "Comprueba Internet. Tu acceso guardado sigue en este dispositivo.";
            t["Повторить"] = "Reintentar";
            t["Другой аккаунт"] = "Otra cuenta";
            t["Системный"] = "Sistema";
            t["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "Guarda los cambios de reglas o vuelve a abrir esta pestaña primero. El idioma no cambió.";
            t["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "No se pudo guardar el idioma. Comprueba el acceso a la carpeta de la app.";
            t["Войти в аккаунт"] = "Iniciar sesión";
            t["Почта или логин"] = "Correo o nombre de usuario";
            t["Сохранить пароль на этом компьютере"] = "Guardar contraseña en este ordenador";
            t["Сохранённые аккаунты"] = "Cuentas guardadas";
            t["Проверочный код"] = "Código de verificación";
            t["Вход выполнен, но сохранить выбор пароля не удалось."] = "Sesión iniciada, pero no se pudo guardar la preferencia de contraseña.";
            t["Создать аккаунт"] = "Crear cuenta";
            t["Забыли пароль?"] = "¿Olvidaste la contraseña?";
            t["Другие способы входа"] = "Otras formas de iniciar sesión";
            t["Войти по QR-коду"] = "Entrar con QR";
            t["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "Espera a que termine la operación y vuelve a recuperar el PIN.";
            t["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "La recuperación recarga el perfil y descarta las reglas sin guardar. ¿Continuar?";
            t["Несохранённые настройки"] = "Ajustes sin guardar";
            t["Осталось времени"] = "Tiempo restante";
            t["правила аккаунта"] = "reglas de la cuenta";
            t["настройки из вашего кабинета"] = "ajustes de tu cuenta";
            t["умный фильтр"] = "filtro inteligente";
            t["весь интернет"] = "todo el tráfico";
            t["свои настройки"] = "ajustes personalizados";
            // Ends with a colon and a space in both languages, so a list of adapter names can
            // follow on the same line. The names themselves are not in this table and would not be
            // translated by it.
            t["Обнаружены активные VPN-адаптеры: "] = "Adaptadores VPN activos detectados: ";
            t["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "Desconecta la otra VPN antes de JALMELIO para evitar conflictos de rutas. El nombre del adaptador puede diferir del de la aplicación. ¿Conectar de todos modos?";
            t["Проверьте другие VPN"] = "Comprueba otras VPN";
            t["Подключаемся…"] = "Conectando…";
            t["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "El acceso se está preparando. Conecta de nuevo en unos segundos.";
            t["Подключение прервалось. Повторите попытку."] = "La conexión se interrumpió. Inténtalo de nuevo.";
            t["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "El acceso caducó. Abre «Plan y pago».";
            t["Настройки и устройства доступны на соседних вкладках."] = "Los ajustes y dispositivos están en las otras pestañas.";
            t["VPN-движок неожиданно завершился."] = "El motor VPN se detuvo inesperadamente.";
            t["TORNELIX · срок доступа"] = "TORNELIX · vencimiento del acceso";
            t["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "Quedan menos de 30 minutos. Contacta con el propietario para renovar.";
            t["Защита приложения"] = "Protección de la aplicación";
            t["Отключить PIN-код"] = "Desactivar PIN";
            t["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "Conecta primero VPN para preparar el perfil de este ordenador y mostrar aquí sus ajustes.";
            t["Российские сервисы"] = "Servicios rusos";
            t["Отдельные сайты"] = "Sitios individuales";
            t["Добавьте сайт, если для него нужен отдельный маршрут."] = "Añade un sitio para darle una ruta propia.";
            t["Добавить / найти сайт"] = "Añadir / buscar sitio";
            t["Убрать выбранный сайт"] = "Eliminar sitio seleccionado";
            t["Сохранить настройки"] = "Guardar ajustes";
            t["Сохранить изменения"] = "Guardar cambios";
            // The key begins with two spaces, not one, and the value keeps both. Under exact
            // matching, a Russian fragment with a single leading space would not find this entry,
            // and the other middle-dot fragments use one space.
            t["  · напрямую"] = "  · directo";
            t["Настройки сохранены. Они применятся при следующем подключении VPN."] = "Ajustes guardados. Se aplicarán al volver a conectar VPN.";
            t["Дождитесь завершения подключения и повторите."] = "Espera a que termine la conexión y reintenta.";
            t["Установлена актуальная версия TORNELIX."] = "TORNELIX está actualizado.";
            t["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "No se pudieron buscar actualizaciones. Comprueba Internet y reintenta más tarde.";
            t["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "Hay cambios sin guardar. ¿Reiniciar sin guardarlos?";
            t["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "No se pudo iniciar la instalación. La app seguirá funcionando. Vuelve a actualizar más tarde.";
            t["Профиль и вход"] = "Perfil e inicio de sesión";
            t["Поддержка"] = "Soporte";
            t["Управление сервисом"] = "Administración del servicio";
            t["Почта и способы входа"] = "Correo y métodos de acceso";
            t["Сообщения от JALMELIO"] = "Mensajes de JALMELIO";
            t["Сменить аккаунт / выйти"] = "Cambiar cuenta / cerrar sesión";
            t["Приложение"] = "Aplicación";
            t["Проверить обновления"] = "Buscar actualizaciones";
            t["Что нового"] = "Novedades";
            t["Лицензии и исходный код"] = "Licencias y código fuente";
            t["Ваши устройства"] = "Tus dispositivos";
            t["Сейчас подключено"] = "Conectados ahora";
            t["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "Usa la misma cuenta en otros dispositivos. La plaza se libera al desconectar.";
            t["Ссылка на проект и скачивание приложения"] = "Enlace al proyecto y descarga de la aplicación";
            t["Скопировать ссылку"] = "Copiar enlace";
            t["Ссылка скопирована"] = "Enlace copiado";
            t["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "La VPN se desconectará. Después podrás elegir una cuenta guardada o introducir otro usuario.";
            t["Срок доступа закончился. Откройте «Тариф и оплата»."] = "El acceso caducó. Abre «Plan y pago».";
            t["Диагностика запуска"] = "Diagnóstico de inicio";
            t["Отправить владельцу"] = "Enviar al propietario";
            t["Отчёт отправлен в кабинет владельца."] = "Informe enviado a la cuenta del propietario.";
            // Ends with a colon and a space so an address can be appended. The value keeps the
            // same ending, so the address lands after "Dirección: " with one space between.
            t["Не удалось открыть браузер. Адрес: "] = "No se pudo abrir el navegador. Dirección: ";
            t["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "Esta versión de AmneziaWG aún no admite las reglas de esta conexión. Usa la versión publicada de JALMELIO.";
            t["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "No se pudieron actualizar las notificaciones. Comprueba Internet y reintenta.";
            t["Открыть сообщение"] = "Abrir mensaje";
            t["Уведомлений пока нет"] = "Aún no hay notificaciones";
            t["Прочитано"] = "Marcar como leído";
            t["Не удалось сохранить. Повторите."] = "No se pudo guardar. Reinténtalo.";
            t["Открыть раздел"] = "Abrir sección";
            t["Хранилище PIN повреждено."] = "El almacén de PIN está dañado.";
            t["Введите четыре цифры."] = "Introduce cuatro dígitos.";
            t["Создайте PIN-код"] = "Crear un PIN";
            t["Введите PIN-код"] = "Introduce tu PIN";
            t["Четыре цифры для входа в приложение"] = "Cuatro dígitos para desbloquear la aplicación";
            t["Введите текущий PIN для отключения"] = "Introduce el PIN actual para desactivarlo";
            t["Чтобы управлять вашим VPN"] = "Para gestionar tu VPN";
            t["Повторите PIN во втором поле"] = "Repite el PIN en el segundo campo";
            t["Сохранить PIN"] = "Guardar PIN";
            t["Отключить PIN"] = "Desactivar PIN";
            t["Открыть"] = "Desbloquear";
            t["Забыли PIN? Войти заново"] = "¿Olvidaste el PIN? Vuelve a entrar";
            // Trailing space in both languages, followed in the table by " с". Wrapped around a
            // count such as 30, the two Spanish values read "Reintentar en 30 s".
            t["Повторить через "] = "Reintentar en ";
            // The Cyrillic "с" abbreviation for seconds becomes a Latin "s" in the value. The key
            // is a single Cyrillic letter with a leading space; a Latin "c", which looks the same,
            // is a different code point and would not match.
            t[" с"] = " s";
            t["PIN недоступен. Войдите в аккаунт заново."] = "PIN no disponible. Vuelve a entrar en tu cuenta.";
            t["Windows не смогла открыть защищённое хранилище PIN."] = "Windows no pudo abrir el almacén seguro de PIN.";
            t["Нужны ровно четыре цифры"] = "Introduce exactamente cuatro dígitos";
            t["PIN-коды не совпадают"] = "Los PIN no coinciden";
            t["Неверный PIN-код"] = "PIN incorrecto";
            t["Выбрано"] = "Seleccionado";
            t["TORNELIX · восстановить PIN"] = "TORNELIX · recuperar PIN";
            t["Восстановить PIN"] = "Recuperar PIN";
            // An escaped newline sits inside the key and in the same place in the value. The text
            // therefore breaks into two lines at the same point in both languages, with the
            // instruction to verify the password on the first line and the note about the new PIN
            // on the second.
            t["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "Verifica la contraseña de tu cuenta.\nDespués podrás crear un PIN nuevo.";
            t["Аккаунт для восстановления PIN"] = "Cuenta para recuperar el PIN";
            t["Пароль аккаунта"] = "Contraseña de la cuenta";
            t["Подтвердить"] = "Verificar";
            t["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "No se pudo identificar la cuenta para recuperar el PIN. Comprueba la sesión guardada.";
            t["Нужен пароль того же аккаунта, для которого установлен PIN."] = "Usa la contraseña de la cuenta protegida por este PIN.";
            t["Введите пароль этого аккаунта."] = "Introduce la contraseña de esta cuenta.";
            t["Проверяем пароль…"] = "Verificando contraseña…";
            t["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "No se pudo verificar la contraseña. Comprueba Internet y reintenta.";
            t["Подтверждение устарело. Повторите вход."] = "La verificación ha caducado. Vuelve a entrar.";
            // The count 20 is literal text in both languages. Nothing in this table links it to
            // any stored limit, so a change to that number means editing the key and value
            // together.
            t["Сохранено 20 аккаунтов. Удалите ненужный."] = "Hay 20 cuentas guardadas. Elimina una que no uses.";
            t["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "Elige una cuenta. Las contraseñas están protegidas por tu cuenta de Windows.";
            t["Выбрать"] = "Seleccionar";
            t["Удалить пароль"] = "Eliminar contraseña";
            t["Не удалось изменить хранилище."] = "No se pudo modificar el almacén.";
            t["Обновление TORNELIX"] = "Actualización de TORNELIX";
            t["Доступно обновление"] = "Hay una actualización disponible";
            t["ru"] = "en";
            t["Готово к скачиванию"] = "Listo para descargar";
            // A label ending in a colon and a space, kept identical in the value, so a size can
            // follow on the same line. The same pattern appears in "Скорость: " and "Примерно
            // осталось: " further down.
            t["Размер: "] = "Tamaño: ";
            t["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "La VPN sigue activa durante la descarga. La instalación la desconecta; tu cuenta y ajustes guardados se conservan.";
            t["Скачать обновление"] = "Descargar actualización";
            t["Позже"] = "Más tarde";
            t["Отмена скачивания…"] = "Cancelando descarga…";
            t["Скачиваем обновление…"] = "Descargando actualización…";
            t["Проверяем файл…"] = "Verificando archivo…";
            t["Обновление проверено"] = "Actualización verificada";
            t["Файл целый, цифровая подпись подтверждена"] = "Integridad del archivo y firma digital verificadas";
            t["Установить и перезапустить"] = "Instalar y reiniciar";
            t["Повторить скачивание"] = "Reintentar descarga";
            t["Не удалось подготовить обновление"] = "No se pudo preparar la actualización";
            t["Проверка подписи не пройдена. Установка отменена."] = "La firma no se pudo verificar. Instalación cancelada.";
            t["Проверьте интернет и свободное место, затем повторите."] = "Comprueba Internet y el espacio libre, y reintenta.";
            t["Защита входа"] = "Seguridad de acceso";
            t["Защита входа · 2FAS"] = "Seguridad de acceso · 2FAS";
            t["Двухфакторный вход и резервные коды"] = "Acceso de dos factores y códigos de recuperación";
            t["Код из 2FAS Auth"] = "Código de 2FAS Auth";
            t["Подтвердите вход в кабинет владельца."] = "Verifica el acceso a tu cuenta de propietario.";
            t["Код из приложения или резервный код"] = "Código de autenticación o recuperación";
            t["Подтвердить вход"] = "Verificar acceso";
            t["Защита включена. Сохраните резервные коды сейчас."] = "Protección activada. Guarda ahora los códigos de recuperación.";
            t["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "Cada código sirve una vez si no tienes acceso al teléfono con 2FAS. Esta lista no volverá a mostrarse.";
            t["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "Guarda los códigos en un gestor de contraseñas, separado del dispositivo con 2FAS.";
            t["Коды сохранены"] = "Códigos guardados";
            t["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "El acceso de dos factores está activado. Los nuevos accesos necesitan contraseña y código 2FAS. Los clientes Windows antiguos pueden requerir actualización.";
            t["Текущий пароль"] = "Contraseña actual";
            t["Новый код 2FAS или резервный код"] = "Nuevo código de 2FAS o de recuperación";
            t["Отключить второй фактор"] = "Desactivar el segundo factor";
            // The "10 minutes" validity is written into both key and value. Both also keep the
            // guillemets around the button name, translated inside them, and mention the scanning
            // step in the same order.
            t["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "En 2FAS pulsa «Añadir» y escanea el QR. Confirma la configuración con un código de la app. El QR caduca en 10 minutos.";
            t["Шестизначный код из 2FAS"] = "Código de seis dígitos de 2FAS";
            t["Включить защиту"] = "Activar protección";
            t["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "Al activarlo, el propietario necesitará contraseña y código de seis dígitos para entrar. Usa 2FAS Auth u otro autenticador TOTP.";
            t["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "Actualiza primero el cliente Windows a una versión con dos factores. Tras confirmar, las otras sesiones del propietario pedirán volver a entrar.";
            t["Настроить 2FAS"] = "Configurar 2FAS";
            t["Код 2FAS или резервный код"] = "Código 2FAS o de recuperación";
            t["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "Código no válido, ya usado o límite de intentos alcanzado. Espera un código nuevo.";
            // The 15-minute wait is literal in key and value. The later message about new codes
            // states the same 15 minutes; the two entries are separate keys, so both need editing
            // for the texts to stay in agreement.
            t["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "Comprueba la contraseña. Tras varios fallos, espera 15 minutos.";
            t["Получите QR-код заново или введите текущий код из 2FAS."] = "Obtén un QR nuevo o introduce el código actual de 2FAS.";
            t["Введите новый код из 2FAS или неиспользованный резервный код."] = "Introduce un código nuevo de 2FAS o uno de recuperación sin usar.";
            t["Действие недоступно. Обновите страницу."] = "Acción no disponible. Actualiza la página.";
            t["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "Introduce un código nuevo de 2FAS o de recuperación. Tras varios intentos, espera 15 minutos.";
            t["24 часа бесплатно для нового аккаунта"] = "24 horas gratis para una cuenta nueva";
            t["Войти с помощью QR-кода"] = "Entrar con código QR";
            t["Скачать одним архивом"] = "Descargar archivo comprimido";
            t["Русский"] = "Español";
            t["Тот же логин, что в вашем кабинете VPN"] = "Usa las credenciales de tu cuenta VPN";
            t["О проекте / получить доступ"] = "Acerca del proyecto / obtener acceso";
            t["низкая"] = "baja";
            t["средняя"] = "media";
            t["высокая"] = "alta";
            t["нет данных"] = "sin datos";
            // Label with a trailing colon and space in both languages, so a latency value can be
            // written directly after it. The lowercase quality words "низкая", "средняя" and
            // "высокая" just above have their own entries.
            t["Задержка при подключении: "] = "Latencia al conectar: ";
            t["Загрузка устройств…"] = "Cargando dispositivos…";
            t["Общий пул · слот на время подключения"] = "Grupo compartido · plaza durante la conexión";
            t["Управление доступами и сроками"] = "Gestionar acceso y vencimiento";
            t["Мои доступы"] = "Mis accesos";
            t["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "La administración se abre en el navegador. Entra con la misma cuenta.";
            t["Telegram · продлить"] = "Telegram · renovar";
            t["WhatsApp · продлить"] = "WhatsApp · renovar";
            t["Заблокировать"] = "Bloquear";
            t["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "Aplicación y diseño de JALMELIO.\nMotor Mihomo: GPL-3.0. Se conservan los derechos de componentes de terceros.";
            t["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "La VPN se desconectará. Para volver a entrar necesitarás usuario y contraseña.";
            t["На главную"] = "Inicio";
            t["О сервисе"] = "Acerca del servicio";
            t["Помощь по оплате"] = "Ayuda con el pago";
            t["Тарифы"] = "Planes";
            t["Ваш доступ"] = "Tu acceso";
            t["Онлайн-оплата"] = "Pago en línea";
            t["Способ оплаты"] = "Método de pago";
            t["Страна карты"] = "País de la tarjeta";
            t["Россия"] = "Rusia";
            t["Другая страна"] = "Otro país";
            t["Карта РФ"] = "Tarjeta bancaria rusa";
            // The three-letter Cyrillic abbreviation is transliterated to Latin letters rather
            // than expanded, so the value stays as short as the key for use as a compact label.
            t["СБП"] = "SBP";
            t["Зарубежная карта — временно недоступна"] = "Tarjetas internacionales — no disponibles temporalmente";
            t["Оплатить"] = "Pagar";
            t["Выбрать тариф"] = "Elegir plan";
            t["До 5 устройств"] = "Hasta 5 dispositivos";
            t["До 10 устройств"] = "Hasta 10 dispositivos";
            t["Итого к оплате · без комиссии"] = "Total a pagar · sin comisión adicional";
            t["Как рассчитана сумма"] = "Desglose del precio";
            t["За весь период · без комиссии"] = "Todo el período · sin comisión adicional";
            t["Один аккаунт · до 5 или 10 устройств"] = "Una cuenta · hasta 5 o 10 dispositivos";
            t["Один аккаунт"] = "Una cuenta";
            t["Настройки под вас"] = "Tus preferencias";
            t["Умный режим"] = "Modo inteligente";
            t["Приложения"] = "Aplicaciones";
            t["Скачать приложение"] = "Descargar aplicación";
            t["Скачать для Windows"] = "Descargar para Windows";
            t["Скачать для Android"] = "Descargar para Android";
            t["Ваша почта"] = "Tu correo electrónico";
            t["Получить код"] = "Obtener código";
            t["Подтвердить почту"] = "Verificar correo";
            t["Повторите пароль"] = "Confirmar contraseña";
            t["Восстановить пароль"] = "Restablecer contraseña";
            t["Сменить пароль"] = "Cambiar contraseña";
            t["Новый пароль"] = "Nueva contraseña";
            t["Создать аккаунт · 24 часа бесплатно"] = "Crear cuenta · 24 horas gratis";
            t["Как к вам обращаться"] = "Tu nombre";
            t["Уже есть аккаунт?"] = "¿Ya tienes una cuenta?";
            t["Попробуйте бесплатно"] = "Pruébalo gratis";
            t["Попробовать 24 часа бесплатно"] = "Probar gratis durante 24 horas";
            t["Клиенты и доходы"] = "Clientes e ingresos";
            t["Заявки на оплату"] = "Solicitudes de pago";
            t["Нужна помощь?"] = "¿Necesitas ayuda?";
            t["Обновить статус"] = "Actualizar estado";
            t["Ваш интернет."] = "Tu Internet.";
            t["Одна кнопка."] = "Un botón.";
            t["Телефон · компьютер · Android TV"] = "Teléfono · ordenador · Android TV";
            t["На вашем устройстве"] = "En tu dispositivo";
            t["Ваш тариф — на 5 или 10 устройств"] = "Tu plan — 5 o 10 dispositivos";
            t["Стоимость"] = "Precio";
            t["Одновременные подключения · один аккаунт"] = "Conexiones simultáneas · una cuenta";
            t["Регистрация по почте · один аккаунт · без автоматических списаний"] = "Registro por correo · una cuenta · sin cobros automáticos";
            t["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "Pulsa «Conectar». La app cargará tus ajustes y establecerá la conexión.";
            t["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "Elige servicios y añade sitios. Guarda reglas distintas para cada dispositivo.";
            t["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "Un acceso para teléfono, ordenador y Android TV. Gestiona la suscripción y los dispositivos conectados desde tu cuenta.";
            t["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "Elige el período de acceso. Al renovar conservas los días restantes. Sin cobros automáticos.";
            t["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "Elige un método de pago. JALMELIO cubre la comisión: solo pagas el precio del plan.";
            t["По оплате, тарифу или продлению напишите владельцу."] = "Contacta con soporte sobre pagos, planes o renovaciones.";
            t["Статус подключений и оставшийся срок доступны в кабинете."] = "El estado de conexión y el tiempo restante están en tu cuenta.";
            // An all-uppercase key, matched only in that exact casing because comparison is
            // case-sensitive. The value is likewise all uppercase, so a heading keeps its style in
            // Spanish.
            t["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "DISPOSITIVOS ADICIONALES";
            t["+5 устройств"] = "+5 dispositivos";
            t["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "Las primeras 24 horas son gratis. Después elige un plan en tu cuenta.";
            t["Конфиденциальность"] = "Privacidad";
            t["Соглашение"] = "Acuerdo";
            t["Сохранить"] = "Guardar";
            t["Скачать приложение →"] = "Descargar aplicación →";
            t["Windows 10 и 11"] = "Windows 10 y 11";
            t["Android и Android TV"] = "Android y Android TV";
            t["Единый установщик"] = "Instalador universal";
            t["Поддержка TV — новый тестовый выпуск"] = "Compatibilidad con TV — versión beta";
            t["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "Elige tu plataforma. Las versiones y guías están en la página de descarga.";
            t["В кабинет"] = "Mi cuenta";
            t["TORNELIX — на главную"] = "TORNELIX — inicio";
            t["Телефон"] = "Teléfono";
            t["Компьютер"] = "Ordenador";
            t["Установите TORNELIX"] = "Instalar TORNELIX";
            t["Актуальная версия"] = "Versión actual";
            t["Установка и обновление"] = "Instalación y actualización";
            t["Если не удалось подключиться"] = "Problemas de conexión";
            t["О приложении и лицензиях"] = "Acerca de la aplicación y licencias";
            t["Вернуться к подключению"] = "Volver a conexión";
            t["Исходники приложения"] = "Código fuente de la aplicación";
            t["Версия и контрольные суммы"] = "Versión y sumas de comprobación";
            t["С возвращением"] = "Te damos la bienvenida de nuevo";
            t["Войдите в аккаунт"] = "Entra en tu cuenta";
            t["Логин или почта"] = "Usuario o correo";
            t["Запомнить меня"] = "Recordarme";
            t["Нет аккаунта?"] = "¿No tienes cuenta?";
            t["Зарегистрироваться"] = "Registrarse";
            t["Повторить пароль"] = "Repetir contraseña";
            t["Отправить ссылку"] = "Enviar enlace de restablecimiento";
            t["Проверьте почту"] = "Revisa tu correo";
            t["Пароль изменён"] = "Contraseña cambiada";
            t["Обновить"] = "Actualizar";
            t["Тарифы и оплата"] = "Planes y pago";
            t["Ваш интернет"] = "Tu Internet";
            t["Подключённые устройства"] = "Dispositivos conectados";
            t["Дата редакции: 09.09.2026"] = "Fecha de revisión: 09/09/2026";
            t["Как пользоваться"] = "Primeros pasos";
            t["Связаться с поддержкой"] = "Contactar con soporte";
            t["Написать в Telegram"] = "Contactar por Telegram";
            t["Без комиссии для клиента"] = "Sin comisión adicional";
            t["О приложении для Android"] = "Acerca de la aplicación Android";
            t["О приложении для Windows"] = "Acerca de la aplicación Windows";
            t["Имя"] = "Nombre";
            t["Электронная почта"] = "Correo electrónico";
            t["Срок доступа"] = "Período de acceso";
            t["Пароли не совпадают."] = "Las contraseñas no coinciden.";
            t["Новая проверка"] = "Nueva comprobación";
            t["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "Paga con tarjeta o SBP desde tu cuenta. El precio mostrado incluye las comisiones.";
            t["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "¿Ya tienes el plan de 5 dispositivos? La ampliación a 5 más se calcula solo por el tiempo restante y se muestra antes de pagar.";
            t["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX prepara la conexión con los ajustes de tu cuenta. Instala la app, inicia sesión y conecta.";
            t["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "El total incluye el período elegido y la ampliación hasta el final de la suscripción actual. Los dispositivos extra están disponibles al pagar.";
            // The ruble sign in the key becomes the letter code "RUB" in the value, placed after
            // the amount. The amount 99 and the period of 30 days are literal text in both
            // languages and do not come from any setting.
            t["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "99 RUB por 30 días, proporcional al tiempo restante. No amplía la suscripción.";
            t["Установлена актуальная версия."] = "Ya tienes la última versión.";
            t["changes_ru"] = "changes_en";
            t["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "La descarga continuará en segundo plano. Cuando termine, pulsa «Instalar». Se conservarán las cuentas y los ajustes.";
            t["Не удалось проверить обновления. Проверьте интернет и повторите."] = "No se pudieron buscar actualizaciones. Comprueba internet e inténtalo de nuevo.";
            t["Обновление приложения"] = "Actualización de la aplicación";
            t["Не удалось начать загрузку. Проверьте свободное место."] = "No se pudo iniciar la descarga. Comprueba el espacio libre.";
            t["Проверяем загрузку…"] = "Comprobando la descarga…";
            t["Свернуть"] = "Minimizar";
            t["Отменить загрузку"] = "Cancelar descarga";
            t["Установить"] = "Instalar";
            t["Файл загрузки удалён."] = "Se ha eliminado el archivo descargado.";
            t["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "Descarga completa. Pulsa «Instalar»; el archivo se verificará antes de instalarse.";
            t["Android готовит загрузку…"] = "Android está preparando la descarga…";
            t["Загрузка в фоне"] = "Descarga en segundo plano";
            // Ends with a colon and a space and is followed by the entry " с. Проверьте
            // соединение…", which supplies the unit and the advice. Around a count such as 15, the
            // two Spanish values read "Sin recibir datos: 15 s. Comprueba la conexión o vuelve a
            // descargar."
            t["Нет поступления данных: "] = "Sin recibir datos: ";
            t[" с. Проверьте соединение или повторите загрузку."] = " s. Comprueba la conexión o vuelve a descargar.";
            t["Повторить загрузку"] = "Volver a descargar";
            t["Загрузка не завершена. "] = "Descarga incompleta. ";
            t["Разрешите установку обновления"] = "Permitir instalar la actualización";
            // The key is a numbered three-step guide with escaped newlines after each step and a
            // blank line before the closing note. The value keeps the same numbering, the same
            // newlines and the blank line, so the Spanish guide lays out the same way. The setting
            // names are quoted in guillemets in both languages.
            t["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. Pulsa «Abrir ajustes».\n2. Activa «Permitir de esta fuente» para TORNELIX.\n3. Vuelve y pulsa «Instalar».\n\nSolo se requiere una vez. No hace falta desactivar Play Protect.";
            t["Открыть настройки"] = "Abrir ajustes";
            t["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "Abre Ajustes de Android → Aplicaciones → TORNELIX → Instalar aplicaciones desconocidas.";
            t["Проверяем файл обновления…"] = "Verificando el archivo de actualización…";
            t["На устройстве недоступен установщик приложений."] = "El instalador de aplicaciones no está disponible en este dispositivo.";
            t["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "La actualización no superó la verificación. Cancela la descarga y vuelve a descargar el archivo.";
            t["Недостаточно свободного места."] = "No hay suficiente espacio libre.";
            t["Хранилище недоступно."] = "Almacenamiento no disponible.";
            // Ends with a space so an error code can follow; the next entry opens with a period.
            // Around a code such as 7, the two Spanish values read "Error de descarga, código 7.
            // Comprueba internet e inténtalo de nuevo."
            t["Ошибка загрузки, код "] = "Error de descarga, código ";
            t[". Проверьте интернет и повторите."] = ". Comprueba internet e inténtalo de nuevo.";
            t["Android ожидает Wi-Fi для загрузки."] = "Android espera una conexión Wi-Fi para descargar.";
            t["Ожидаем сеть. Загрузка продолжится автоматически."] = "Esperando red. La descarga continuará automáticamente.";
            t["Соединение прервалось. Android готовит повтор загрузки."] = "La conexión se interrumpió. Android prepara un nuevo intento.";
            t["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "Compara este código en el ordenador y pulsa «Confirmar acceso en el teléfono». La aplicación iniciará sesión automáticamente.";
            t["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "En el navegador, elige una cuenta y confirma este código. Después vuelve a TORNELIX.";
            t["Установите браузер или используйте вход по логину и паролю."] = "Instala un navegador o accede con usuario y contraseña.";
            t["Не удалось войти. Попробуйте снова."] = "No se pudo iniciar sesión. Inténtalo de nuevo.";
            t["Ожидаем интернет. Вход продолжится, пока действует код."] = "Esperando internet. El acceso continuará mientras el código sea válido.";
            t["Страна подключения: "] = "País de conexión: ";
            t["Доступна Япония · остальные пока недоступны"] = "Japón disponible · los demás aún no";
            t["Лучший доступный сервер"] = "Mejor servidor disponible";
            t["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "Apunta la cámara al QR de acceso de JALMELIO en el ordenador. Después confirma el acceso a tu cuenta.";
            t["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "En el ordenador, abre JALMELIO → Mis contactos → Acceder en el teléfono por QR. Escanea el código y confirma el acceso en el ordenador.";
            t["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "Permite la cámara en los ajustes de la aplicación para escanear. También puedes volver y acceder con contraseña.";
            t["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "Usa el QR de «Acceder en el teléfono» en tu cuenta del ordenador.";
            t["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "Este no es un QR de acceso JALMELIO. Abre «Acceder con QR» en el ordenador.";
            t["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "No se pudo abrir la cámara. Cierra otras aplicaciones que la usen e inténtalo de nuevo.";
            t["Подключить компьютер или TV по QR"] = "Conectar ordenador o TV por QR";
            t["Автозапуск не включён: разрешите VPN-подключение."] = "Inicio automático desactivado: permite la conexión VPN.";
            t["Разрешить работу в фоне"] = "Permitir actividad en segundo plano";
            t["Автозапуск после включения"] = "Iniciar al encender el dispositivo";
            t["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "En los ajustes del teléfono, permite el inicio automático de TORNELIX y el uso de batería sin restricciones, si existen esas opciones. Tras reiniciar, desbloquea el teléfono una vez. No hace falta abrir la aplicación. No pulses «Forzar detención».";
            t["Настройки телефона"] = "Ajustes del teléfono";
            t["Сменить аккаунт"] = "Cambiar de cuenta";
            t["Войдите или создайте аккаунт"] = "Inicia sesión o crea una cuenta";
            t["Сохранить пароль на этом устройстве"] = "Guardar contraseña en este dispositivo";
            t["Введите почту или логин"] = "Introduce correo o usuario";
            t["Введите пароль"] = "Introduce la contraseña";
            t["Или продолжить через"] = "O continúa con";
            t["Входим в аккаунт…"] = "Iniciando sesión…";
            t["Вход выполнен, но пароль сохранить не удалось."] = "Sesión iniciada, pero no se pudo guardar la contraseña.";
            t["Не удалось сохранить вход. Повторите попытку."] = "No se pudo guardar el acceso. Inténtalo de nuevo.";
            t["Подтвердите вход"] = "Confirma el acceso";
            t["Не удалось подтвердить вход."] = "No se pudo confirmar el acceso.";
            t["Не удалось сохранить вход. Попробуйте снова."] = "No se pudo guardar el acceso. Inténtalo de nuevo.";
            t["Не найдено приложение выбора файлов."] = "No se encontró una aplicación para elegir archivos.";
            t["Войдите в аккаунт, чтобы увидеть уведомления."] = "Inicia sesión para ver las notificaciones.";
            t["Уведомлений пока нет."] = "Aún no hay notificaciones.";
            // The key starts with a full-width plus sign, not the ASCII "+", and the value keeps
            // it. A Russian string using the ordinary plus would not match this key under ordinal
            // comparison.
            t["＋ Добавить аккаунт"] = "＋ Añadir cuenta";
            t["При смене аккаунта текущее VPN-подключение будет отключено."] = "Al cambiar de cuenta se desconectará la conexión VPN actual.";
            t["Удалить сохранённый пароль"] = "Eliminar contraseña guardada";
            t["Не удалось удалить сохранение."] = "No se pudieron eliminar los datos guardados.";
            t["Сохранённые аккаунты недоступны"] = "Cuentas guardadas no disponibles";
            t["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "No se pudo abrir el almacén. Puedes eliminar los datos guardados e iniciar sesión de nuevo.";
            t["Удалить сохранения"] = "Eliminar datos guardados";
            t["Вход в аккаунт"] = "Acceso a la cuenta";
            t["Проверьте логин и пароль"] = "Comprueba usuario y contraseña";
            t["Обновления приложения"] = "Actualizaciones de la aplicación";
            t["Обновление скачано"] = "Actualización descargada";
            t["Не удалось скачать обновление"] = "No se pudo descargar la actualización";
            t["Нажмите, чтобы продолжить в TORNELIX."] = "Pulsa para continuar en TORNELIX.";
            t["Осталось: рассчитываем…"] = "Tiempo restante: calculando…";
            // Ends with a colon and a space in both languages. Its unit partner " мин" has no
            // final period, unlike " мин." used with the expiry message, so a minute count after
            // this label reads "Tiempo aproximado restante: 12 min".
            t["Примерно осталось: "] = "Tiempo aproximado restante: ";
            t[" мин"] = " min";
            t["Скорость: "] = "Velocidad: ";
            t["Автоматически"] = "Automático";
            // Both key and value contain the tokens {duration} and {count}, spelled the same in
            // each. The tokens are plain text to this dictionary; any code that fills them in
            // needs the Spanish value to keep the exact token names, and this one does.
            t["{duration} · устройств: {count}"] = "{duration} · dispositivos: {count}";
            // Keeps the single {duration} token unchanged inside the value, so text substituted
            // for it lands after "Por ".
            t["За {duration}"] = "Por {duration}";
            // The {date} token is copied unchanged into the value and follows "Hasta ", matching
            // its position at the end of the Russian key.
            t["До {date}"] = "Hasta {date}";
            // Label ending in a colon and a space, mirrored in the value. The two labels after it
            // follow the same pattern, so each can be followed directly by a number or a plan
            // name.
            t["Лимит подключений: "] = "Límite de conexiones: ";
            t["Тариф: "] = "Plan: ";
            t["Переход сейчас: "] = "Mejorar ahora: ";
            t["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "Batería: JALMELIO está exento de la optimización estándar de Android.";
            t["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android restringe JALMELIO en segundo plano. Revisa los ajustes de batería de la app.";
            t["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "Batería: optimización estándar de Android. Esto no significa que falte el permiso de VPN.";
            t["Телефон не сообщил состояние ограничений батареи."] = "El teléfono no ha informado de sus restricciones de batería.";
            t["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "Este teléfono no permite abrir directamente los ajustes de batería. Busca Batería en los ajustes del sistema; puede que no exista un permiso específico para funcionar en segundo plano.";
            t["Разрешение VPN уже выдано."] = "El permiso de VPN ya está concedido.";
            t["Сначала подтвердите системный запрос VPN."] = "Primero acepta la solicitud de VPN de Android.";
            t["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "Xiaomi, Redmi y POCO pueden tener un ajuste independiente: Ajustes → Aplicaciones → Permisos → Inicio automático en segundo plano. En algunas versiones está directamente en Aplicaciones. JALMELIO no puede consultar este ajuste.";
            t["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "Desbloquea el teléfono una vez después de reiniciarlo. Para conectarte necesitas una sesión guardada en JALMELIO. Los permisos de cámara y notificaciones son independientes de los ajustes de batería.";
            t["Проверка автозапуска"] = "Comprobación del inicio automático";
            t["Разрешить VPN"] = "Permitir VPN";
            t["Настройки питания"] = "Ajustes de batería";
            t["Автозапуск телефона"] = "Inicio automático del teléfono";
            t["Доступны Нидерланды, Япония и Россия"] = "Países Bajos, Japón y Rusia disponibles";
            t["Сервер в Амстердаме"] = "Servidor en Ámsterdam";
            t["Российский IP"] = "IP rusa";
            t["Проверить автозапуск"] = "Comprobar inicio automático";
            t["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "Inicio automático guardado. Acepta el permiso de VPN con el botón de abajo.";
            t["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "El inicio automático está activado tras reiniciar y desbloquear por primera vez. Requiere internet y una sesión guardada. Si la VPN no se inicia, revisa los ajustes de abajo.";
            t["Отключите VPN, чтобы выбрать другую страну."] = "Desconecta la VPN para elegir otro país.";
            t["Не удалось открыть разрешение VPN."] = "No se pudo abrir la solicitud de permiso de VPN.";
            t["Не удалось открыть ссылку. Установите браузер."] = "No se pudo abrir el enlace. Instala un navegador.";
            t["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android ha rechazado el inicio del servicio VPN. Abre «Comprobar inicio automático» en los ajustes de JALMELIO.";
            t["Настройки VPN"] = "Configuración de VPN";
            t["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "No se pudo contactar con el servidor. Comprueba tu Internet y vuelve a intentarlo.";
            t["Войдите в аккаунт заново."] = "Inicie sesión en su cuenta nuevamente.";
            t["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "La acción fracasó. Inténtelo de nuevo o abra el diagnóstico de errores.";
            t["Сохранённый профиль недоступен. Подключитесь вручную."] = "El perfil guardado no está disponible. Conéctese manualmente.";
            // The value wraps the button name in straight double quotes, written as the escape \"
            // inside the C# literal, where most other values use guillemets. The escape is needed
            // so the quote mark does not end the string.
            t["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "El inicio automático no esperó a Internet. Abra la aplicación y haga clic en \"Conectar\".";
            t["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "El perfil de ejecución automática no está disponible. Abra la aplicación y conéctese manualmente.";
            t["Недоступно защищённое хранилище."] = "Almacenamiento seguro no disponible.";
            t["Сначала подключитесь из приложения."] = "Primero, conéctate desde la aplicación.";
            t["Ключ автозапуска недоступен."] = "La clave de inicio automático no está disponible.";
            t["Некорректные параметры начального обмена VPN."] = "Parámetros de intercambio de VPN iniciales incorrectos.";
            t["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "No hay permiso de VPN. Habilite el inicio automático en la aplicación y confirme la solicitud de Android.";
            t["Вход отменён или время ожидания истекло."] = "Inicio de sesión cancelado o tiempo de espera expiró.";
            t["Некорректный ответ сервера входа."] = "Respuesta incorrecta del servidor de inicio de sesión.";
            t["Сервер не подтвердил аккаунт."] = "El servidor no confirmó la cuenta.";
            t["Неверный QR-код входа."] = "Código QR de inicio de sesión no válido.";
            t["Не удалось подготовить вход."] = "No se pudo preparar el inicio de sesión.";
            t["Вход отменён."] = "Inicio de sesión cancelado.";
            t["Слишком много попыток входа. Попробуйте позже."] = "Demasiados intentos de inicio de sesión. Inténtelo de nuevo más tarde.";
            t["Вход пока недоступен. Попробуйте снова."] = "El inicio de sesión aún no está disponible. Intentar otra vez.";
            t["Некорректный ответ сервера."] = "Respuesta del servidor no válida.";
            t["Некорректный номер профиля."] = "Número de perfil no válido.";
            t["Профиль должен находиться в защищённом хранилище приложения."] = "El perfil debe estar ubicado en el almacenamiento seguro de la aplicación.";
            t["Ожидается один личный VPN-профиль."] = "Se espera un perfil VPN personal.";
            t["Некорректные правила профиля."] = "Reglas de perfil incorrectas.";
            t["Неподдерживаемый формат правил."] = "Formato de reglas no admitido.";
            t["Слишком большой набор правил."] = "Demasiadas reglas.";
            t["Некорректное правило маршрутизации."] = "Regla de enrutamiento no válida.";
            t["Не удалось подготовить VPN."] = "No se pudo preparar la VPN.";
            t["Некорректное хранилище VPN."] = "Almacenamiento VPN incorrecto.";
            t["Не удалось подготовить правила VPN."] = "No se pudieron preparar las reglas de VPN.";
            t["Профиль не совместим с TORNELIX."] = "El perfil no es compatible con TORNELIX.";
            t["Некорректный адрес VPN-профиля."] = "Dirección de perfil VPN incorrecta.";
            t["Некорректный ключ VPN-профиля."] = "Clave de perfil VPN incorrecta.";
            t["Некорректные параметры AmneziaWG."] = "Los parámetros de AmneziaWG son incorrectos.";
            t["Некорректные числовые параметры VPN."] = "Parámetros numéricos de VPN incorrectos.";
            t["Параметры VPN вне допустимого диапазона."] = "La configuración de VPN está fuera de rango.";
            t["Ссылка правил должна принадлежать TORNELIX."] = "El enlace de reglas debe pertenecer a TORNELIX.";
            t["Правила относятся к другому профилю. Обновите список."] = "Las reglas se aplican a un perfil diferente. Actualiza la lista.";
            t["Файл слишком большой."] = "El archivo es demasiado grande.";
            t["США"] = "Estados Unidos";
            // The diagnostic field labels from here on begin with a newline escape in both key and
            // value. Each label therefore starts on a fresh line when written after earlier text,
            // and ends with a colon and a space so its value follows on the same line.
            t["\nЭтап: "] = "\nEtapa: ";
            t["\nСеть: "] = "\nRed: ";
            t["\nИнтерфейс подтверждён: "] = "\nInterfaz confirmada: ";
            t["\nПроверка сервера: "] = "\nVerificación del servidor: ";
            t["\nПопыток: "] = "\nIntentos: ";
            t["\nHTTP проверки: "] = "\nComprobaciones HTTP: ";
            t["\nПрошло мс: "] = "\nMS pasó: ";
            t["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "El servidor VPN aún no ha confirmado la conexión. Vuelva a conectarse en unos segundos.";
            // Begins with two newlines, leaving a blank line before this heading, and ends with a
            // colon. The value keeps both newlines and the colon.
            t["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\nDetalles del error (significados personales ocultos):";
            t["\nВ журнале нет распознанных строк ошибок."] = "\nNo hay líneas de error reconocidas en el registro.";
            // The key ends with a newline, so text written after this title begins on the next
            // line. The value keeps that trailing newline.
            t["TORNELIX · диагностика запуска\n"] = "Diagnóstico de inicio de TORNELIX\n";
            // The labels here end with a colon and a space but start without a newline, unlike the
            // field labels above. They only begin a fresh line when the text before them already
            // ends with one.
            t["Приложение: "] = "Aplicación: ";
            t["Устройство: "] = "Dispositivo: ";
            t["Процесс: "] = "Proceso: ";
            // Newline first, then the label and a colon with a space, the same pattern as the
            // other diagnostic field labels above.
            t["\nКоды: "] = "\nCódigos: ";
            t["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG · prueba. La conexión con rutas individuales aún no está disponible: sus excepciones deben conservarse. La aplicación de trabajo se instala por separado.";
            t["Включён другой VPN"] = "Otra VPN está habilitada";
            t["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "Desconecta la otra VPN y vuelve a conectarte a JALMELIO. La operación simultánea puede interrumpir el enrutamiento. Android no nos dice el nombre de la aplicación; puedes verlo en la configuración de VPN.";
            t["Откройте настройки VPN на устройстве."] = "Abra la configuración de VPN en su dispositivo.";
            // A multi-paragraph text whose paragraphs are separated by double newlines; the value
            // keeps the same breaks, so the Spanish version has the same paragraph layout. Names,
            // the licence identifier and the figures in the text are copied unchanged into the
            // value.
            t["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "Cuenta y conexión a su servidor VPN.\n\nMotor Mihomo 1.19.30. © 2026 Participantes del proyecto JALMELIO - código propio. La aplicación y el motor se distribuyen bajo GPL-3.0. Los componentes de terceros conservan los derechos de autor y las licencias de sus autores. El nombre y el logotipo de JALMELIO no proporcionan derechos de representación en nombre del servicio. Las fuentes y la información de los componentes están disponibles en la página de descarga oficial.\n\nLa aplicación no envía análisis. Los detalles de inicio de sesión y la configuración se almacenan en un área segura de Android. La copia de seguridad en la nube está deshabilitada.\n\nBeta requiere verificación en su dispositivo.";
            t["Не удалось подготовить обновление маршрутов."] = "No se pudo preparar la actualización de la ruta.";
            t["Android не разрешил обновить маршруты VPN."] = "Android no permitía actualizar rutas VPN.";
            t["Не удалось применить маршруты VPN."] = "No se pudieron aplicar rutas VPN.";
            t["Подключение завершено сервером. Войдите снова."] = "La conexión ha sido completada por el servidor. Inicie sesión nuevamente.";
            t["Подключение уже завершено."] = "La conexión ya se ha completado.";
            t["Сервер вернул профиль другого подключения."] = "El servidor devolvió el perfil de otra conexión.";
            t["Проверьте код подтверждения."] = "Verifique el código de verificación.";
            t["Некорректный ответ входа."] = "Respuesta de inicio de sesión no válida.";
            t["Сеть потеряна. Ожидаем интернет…"] = "La red está perdida. Estamos esperando Internet...";
            t["AmneziaWG недоступен для этого устройства."] = "AmneziaWG no está disponible para este dispositivo.";
            t["Время подключения истекло."] = "Se agotó el tiempo de conexión.";
            t["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG no ha confirmado el intercambio de datos. Consulta Internet.";
            t["Для продления откройте приложение и выберите «Тариф и оплата»."] = "Para renovar abre la aplicación y selecciona “Tarifa y pago”.";
            t["Не удалось выбрать сеть для VPN."] = "No se pudo seleccionar la red para VPN.";
            t["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "Para una ejecución automática segura, instale la aplicación en la carpeta protegida Archivos de programa.";
            t["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "Para una ejecución automática segura, instale TORNELIX en la carpeta protegida Archivos de programa.";
            t["Файл приложения недоступен."] = "El archivo de la solicitud no está disponible.";
            t["Автозапуск из папки-ссылки недоступен."] = "La ejecución automática desde una carpeta de enlaces no está disponible.";
            t["Планировщик Windows не ответил."] = "El Programador de Windows no respondió.";
            t["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "El nombre de la tarea de ejecución automática ya está ocupado por otra configuración. No se han realizado cambios.";
            t["Не удалось включить автозапуск в планировщике Windows."] = "No se pudo habilitar la ejecución automática en el Programador de Windows.";
            t["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "La conexión automática está deshabilitada, pero no se pudo eliminar la tarea de inicio automático.";
            // Protocol and framework names and their version numbers are kept unchanged in the
            // value. The shorter message later that reads "Обновите Windows и .NET Framework." is
            // a different key and has its own value.
            t["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS requiere TLS 1.2. Instale actualizaciones de Windows y .NET Framework 4.8.";
            t["Запрос слишком большой."] = "La solicitud es demasiado grande.";
            t["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "No se pudo verificar HTTPS. Verifique la fecha, las actualizaciones de Windows y .NET Framework.";
            t["Сервер не ответил. Проверьте интернет и повторите попытку."] = "El servidor no respondió. Comprueba tu Internet y vuelve a intentarlo.";
            t["Соединение с сервером прервалось. Повторите попытку."] = "La conexión con el servidor ha sido interrumpida. Por favor inténtalo de nuevo.";
            t["Клиент закрыт."] = "El cliente está cerrado.";
            t["Сеанс изменился."] = "La sesión ha cambiado.";
            t["Сеанс закончился. Войдите заново."] = "La sesión ha terminado. Inicia sesión nuevamente.";
            t["Сервер отклонил запрос. Повторите попытку."] = "El servidor rechazó la solicitud. Por favor inténtalo de nuevo.";
            t["Не удалось загрузить форму входа. Повторите попытку."] = "No se pudo cargar el formulario de inicio de sesión. Por favor inténtalo de nuevo.";
            t["Проверьте проверочный код."] = "Verifique el código de verificación.";
            t["Неверный логин или пароль."] = "Inicio de sesión o contraseña no válidos.";
            t["Включён Caps Lock"] = "Bloq Mayús activado";
            t["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "El informe no se envía automáticamente. Cópialo y envíalo al soporte. El informe no contiene contraseñas ni claves.";
            t["Действует ещё"] = "Válido durante";
            t["Проверьте раскладку и Caps Lock"] = "Comprueba la distribución del teclado y Bloq Mayús";
            t["Сервер вернул другой аккаунт. Войдите заново."] = "El servidor devolvió otra cuenta. Inicia sesión nuevamente.";
            t["Вход отменён или время ожидания истекло. Попробуйте снова."] = "Inicio de sesión cancelado o tiempo de espera expiró. Intentar otra vez.";
            t["Не удалось определить установку приложения."] = "No se pudo determinar la instalación de la aplicación.";
            t["Некорректное имя устройства."] = "Nombre de dispositivo no válido.";
            t["Проверьте домен и правило для сайта."] = "Verifique las reglas del dominio y del sitio.";
            t["Укажите домен сайта, а не IP-адрес."] = "Especifique el dominio del sitio, no la dirección IP.";
            t["Введите хотя бы два символа названия или домена."] = "Ingrese al menos dos caracteres del nombre o dominio.";
            t["Отчёт пуст или превышает допустимый размер."] = "El informe está vacío o excede el tamaño permitido.";
            t["Доступ пока не готов к подключению."] = "El acceso aún no está listo para conectarse.";
            t["Германия"] = "Alemania";
            t["Нет контрольной суммы VPN-движка."] = "No hay suma de comprobación del motor VPN.";
            t["VPN-движок повреждён. Переустановите приложение."] = "El motor VPN está dañado. Reinstale la aplicación.";
            t["Подключение уже выполняется."] = "La conexión ya está en curso.";
            t["Проверка VPN-профиля заняла слишком много времени."] = "La verificación del perfil de VPN llevó demasiado tiempo.";
            // The uppercase code before the colon is kept in the value as written, so the same
            // code appears whichever language is shown. Only the explanation after the colon is
            // translated.
            t["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED: El perfil VPN falló en la verificación.";
            t["Не удалось создать защиту процесса VPN."] = "No se pudo crear la protección del proceso VPN.";
            t["Не удалось настроить завершение VPN."] = "No se pudo configurar la terminación de VPN.";
            t["Не удалось привязать VPN к приложению."] = "No se pudo vincular la VPN a la aplicación.";
            t["VPN-движок завершился при запуске."] = "El motor VPN se cerró al iniciar.";
            t["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "La VPN se está ejecutando, pero el servidor aún no responde. Vuelva a conectarse.";
            // Ends with a middle dot and a space, and the next entry begins with a semicolon. The
            // two frame one inserted piece of text with the same punctuation in Spanish as in
            // Russian.
            t["TORNELIX для Windows · "] = "TORNELIX para Windows · ";
            t["; архитектура: "] = "; arquitectura: ";
            t["Ошибка: "] = "Error: ";
            t["Слишком большой ответ движка."] = "La respuesta del motor es demasiado grande.";
            // As with the parse-failure message, the uppercase code before the colon is left
            // unchanged and only the explanatory sentences after it are translated.
            t["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED: Windows no habilitó el adaptador de red VPN. Ejecute la aplicación con derechos de administrador y verifique los diagnósticos.";
            t["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS requiere TLS 1.2. Actualice Windows y .NET Framework.";
            t["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "No se pudo verificar HTTPS. Verifique la fecha y las actualizaciones de Windows.";
            t["Не удалось загрузить форму входа. Попробуйте снова."] = "No se pudo cargar el formulario de inicio de sesión. Intentar otra vez.";
            t["Проверьте домен сайта и правило маршрутизации."] = "Verifique el dominio del sitio y la regla de enrutamiento.";
            t["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "El servidor devolvió datos incorrectos. Actualice la aplicación o vuelva a intentarlo más tarde.";
            t["Режим нового транспорта не выбран."] = "El nuevo modo de transporte no está seleccionado.";
            t["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "Podrás cambiar las reglas del nuevo transporte después de verificar la ruta.";
            t["Этот режим ещё не поддерживается новым транспортом."] = "Este modo aún no es compatible con el nuevo transporte.";
            t["Хранилище приложения не должно быть ссылкой."] = "La tienda de aplicaciones no debe ser un enlace.";
            t["Некорректная сохранённая сессия."] = "Sesión guardada no válida.";
            // Hands back the local dictionary. No reference to it is kept here, so whoever
            // receives it is the only holder, and a second call builds a separate table.
            return t;
        }
    }
}
