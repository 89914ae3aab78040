/*
 * Builds a lookup table that turns Russian interface text into Chinese. It allocates one
 * dictionary, fills it with Russian source strings as keys and Chinese strings as values, and
 * returns it. A lookup only succeeds when the key matches exactly, case-sensitively, including
 * punctuation, spacing, ellipsis characters and embedded line breaks. Most keys are whole
 * messages. Others are fragments with a leading or trailing space that fit around a number or
 * name, and a few carry {name} placeholders. Nothing is cached, so every call builds and returns a
 * new, mutable dictionary.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        /// <summary>
        /// Returns a newly allocated Dictionary&lt;string, string&gt; on each call, so one caller's
        /// edits never reach the next call's result. The method takes no arguments and reads no
        /// fields, so its output depends only on the literals below. The cost is one allocation
        /// plus one indexer assignment per entry, paid on every call. A source string missing from
        /// the table simply has no key here; this method never falls back, trims or normalises
        /// anything on a caller's behalf.
        /// </summary>
        private static Dictionary<string, string> make_zh()
        {
            // The parameterless constructor gives the default string comparer, which is ordinal
            // and case-sensitive. So "Отмена" and "отмена" would be two different keys. A source
            // typed with three periods would also miss an entry whose key ends in the single
            // ellipsis character "…". No initial capacity is passed, so the dictionary resizes as
            // it fills. A capacity would only change allocation behaviour, never lookup results.
            var translations = new Dictionary<string, string>();
            // Entries go in through the indexer rather than Add. If the same key were assigned
            // twice, the later value would silently replace the earlier one instead of throwing an
            // ArgumentException. A repeated key therefore changes which translation wins rather
            // than failing when the table is built. Because of this, when two entries look alike,
            // check that they truly differ by at least one character before assuming both take
            // effect. The ellipsis at the end of this key is the single "…" character, and the
            // value ends with the same character.
            translations["Нет интернета. Ожидаем сеть…"] = "无互联网连接。正在等待网络…";
            translations["Нет интернета. Подключимся, когда появится сеть…"] = "无互联网连接。网络恢复后将自动连接…";
            // These reconnection messages differ only in wording, and each is its own key because
            // matching covers the whole string. Here the value and the one for "Восстанавливаем
            // VPN…" both contain 正在重新连接 VPN…. Sharing a value does not let one key stand in for
            // the other: a lookup of either Russian string needs its own entry.
            translations["Сеть восстановлена. Восстанавливаем VPN…"] = "网络已恢复。正在重新连接 VPN…";
            translations["Восстанавливаем защищённое подключение…"] = "正在恢复安全连接…";
            translations["Восстанавливаем подключение…"] = "正在恢复连接…";
            translations["Восстанавливаем VPN…"] = "正在重新连接 VPN…";
            translations["Не удалось проверить время сервера. Повторите подключение."] = "无法验证服务器时间。请重新连接。";
            translations["Управление"] = "管理";
            translations["Ошибки и диагностика"] = "错误与诊断";
            // A long sentence with an inner colon is stored as one key. Changing any single
            // character of the Russian source, such as the colon, a comma or the final period,
            // produces a different string that this entry no longer matches. Text with no matching
            // key is not in the table at all. The value uses Chinese punctuation throughout; only
            // the key's punctuation is bound to the source.
            translations["Технические события подключения отправляются автоматически: этап, код ошибки и версия. Без ключей и истории посещений."] = "连接事件会自动发送，包括阶段、错误代码和版本。不包含密钥或浏览记录。";
            translations["Япония"] = "日本";
            translations["Страна подключения"] = "服务器国家";
            // This key is an already composed sentence that includes the country name. The entry
            // above holds the bare label, and a later entry holds "Страна подключения: " with a
            // trailing space for composing text around a name. The table cannot derive this
            // sentence from those pieces. Each of the three forms matches only a lookup of exactly
            // that string, so all three must stay in step if the Russian wording changes.
            translations["Страна подключения: Япония. Выбрать страну"] = "服务器国家：日本。选择国家";
            // Unavailable countries appear here as whole phrases, country plus dash plus status.
            // Further down, a fragment " — недоступно" and standalone country names exist as
            // separate keys. A whole phrase matches only when the full phrase is looked up as one
            // string. The fragment and the name match only when each is looked up on its own.
            // Editing one form leaves the others unchanged.
            translations["США — пока недоступно"] = "美国 — 暂不可用";
            translations["Германия — пока недоступно"] = "德国 — 暂不可用";
            translations["Проверка задержки через VPN, не игровой пинг"] = "通过 VPN 测量的延迟，非游戏延迟";
            translations["Игровые сервисы"] = "游戏服务";
            translations["Российские сайты"] = "俄罗斯网站";
            translations["Остальной интернет"] = "其他互联网流量";
            // The key ends with a middle dot followed by a space, and the value keeps both. Text
            // placed after the translated fragment therefore stays one space away from the dot.
            // Removing the space from the key would stop it matching a source that ends with it.
            // Removing it from the value would run the following text straight into the dot.
            translations["Личный VPN · "] = "个人 VPN · ";
            translations["Обновить доступы"] = "刷新访问权限";
            translations["Дождитесь текущего обновления."] = "请等待当前刷新完成。";
            translations["Закройте открытое окно, затем обновите страницу."] = "关闭对话框后刷新页面。";
            translations["В кабинете уже выполняется действие. Повторите после его завершения."] = "账户中已有操作正在进行。请等待完成后重试。";
            // The two sentences are joined by a semicolon in the key and by a full-width semicolon
            // in the value. Only the key must reproduce the source exactly. The value's
            // punctuation follows the target script, so replacing it with ASCII punctuation would
            // not affect any lookup.
            translations["Обновление затянулось. Проверьте интернет; несохранённые изменения оставлены."] = "刷新时间过长。请检查网络；未保存的更改已保留。";
            translations["Не удалось обновить кабинет. Несохранённые изменения оставлены."] = "无法刷新账户页面。未保存的更改已保留。";
            translations["Перезагрузить страницу?"] = "重新加载页面？";
            translations["На этой странице нет обновления с сохранением черновика. Введённые на ней данные могут быть потеряны."] = "此页面刷新时无法保留草稿。已输入的数据可能丢失。";
            translations["Оставить страницу"] = "保留页面";
            translations["Перезагрузить"] = "重新加载";
            translations["Страница не ответила. Проверьте интернет."] = "页面未响应。请检查网络。";
            translations["Настройки"] = "设置";
            translations["Кабинет"] = "账户";
            translations["Не удалось сохранить устройство."] = "无法保存设备。";
            translations["Умный фильтр"] = "智能筛选";
            translations["Все сайты напрямую"] = "所有网站直连";
            translations["Весь интернет"] = "全部互联网流量";
            translations["Свои правила"] = "自定义规则";
            translations["Подключение"] = "连接";
            translations["Не подключён"] = "未连接";
            // Several differently worded keys share one value: this entry, "Войти" and "Войти в
            // аккаунт" all yield 登录. The table is many-to-one, so a Chinese string cannot be
            // traced back to a single Russian source through it. Editing one of these values
            // leaves the others untouched even though they read the same.
            translations["Войти в кабинет"] = "登录";
            translations["Диагностика ошибки"] = "错误诊断";
            translations["Умный фильтр по умолчанию"] = "默认使用智能筛选";
            // The key's ASCII colon becomes a full-width colon in the value. The middle dots keep
            // a space on each side. The Latin "OK" is copied unchanged, so the button name appears
            // identically in both languages.
            translations["Пульт: стрелки для выбора · OK для действия"] = "遥控器：方向键选择 · OK 确认";
            translations["Телевизор в вашем аккаунте"] = "账户中的电视";
            translations["Войдите с тем же логином, что на телефоне. Свободное место выберется автоматически при подключении."] = "使用与手机相同的用户名。连接时会自动选择空闲名额。";
            translations["Поделиться VPN"] = "分享 VPN";
            // The key ends with a colon and a space. The value ends with a full-width colon and no
            // space, so anything appended follows the colon directly, which is the usual spacing
            // in Chinese text. A lookup that omits the trailing space in the Russian string does
            // not match.
            translations["TORNELIX — приложение и подключение: "] = "TORNELIX — 应用与连接：";
            translations["Скопировать"] = "复制";
            translations["Общая ссылка скопирована"] = "公共链接已复制";
            translations["Закрыть"] = "关闭";
            translations["Продлить доступ"] = "续订服务";
            translations["Проверяем срок…"] = "正在检查使用期限…";
            // The key ends with a preposition and a trailing space, which only reads as a complete
            // phrase once something follows it. The value ends with 方式 and a full-width colon
            // instead, so a following word reads as the method. Appended text keeps its own
            // spacing; the value adds none.
            translations["Связаться с владельцем для оплаты в "] = "联系所有者付款，方式：";
            translations["Владелец ещё не указал этот контакт."] = "所有者尚未添加此联系方式。";
            translations["Не удалось открыть ссылку. Установите приложение или браузер."] = "无法打开链接。请安装相应应用或浏览器。";
            translations["Срок не получен"] = "无法获取使用期限";
            translations["Без ограничения"] = "无限制";
            translations["Срок доступа закончился. Выберите срок и оплатите продление."] = "使用期限已到。请选择期限并付款续订。";
            translations["Скоро VPN отключится. Продлите доступ."] = "VPN 即将断开。请续订。";
            translations["Срок скоро завершится. Продлите доступ."] = "使用期限即将到期。请续订。";
            translations["Срок завершился. Уточните продление у владельца."] = "使用期限已到。请联系所有者续订。";
            translations["Контакты для продления пока не указаны."] = "尚未提供续订联系方式。";
            translations["Продлить доступ сейчас"] = "立即续订";
            translations["Проверяем устройства…"] = "正在检查设备…";
            translations["Мои устройства"] = "我的设备";
            translations["Управляйте подключениями своих устройств"] = "管理设备连接";
            // Guillemets in the key become Chinese quotation marks in the value. Whenever a key
            // contains «…», the lookup must use those exact characters and not straight double
            // quotes, or it will miss. The value's marks are free to differ.
            translations["Место выдаётся на время подключения и освобождается после отключения. «В сети» — недавнее подключение."] = "连接期间分配名额，断开后释放。“在线”表示近期连接过。";
            translations["Открыть кабинет"] = "打开账户";
            translations["Загружаем список…"] = "正在加载设备…";
            translations["Не удалось получить список. Обновите данные при доступном интернете."] = "无法获取列表。网络可用时请刷新。";
            translations["Свободное место"] = "空闲名额";
            translations["Без названия"] = "未命名";
            translations["Это устройство"] = "此设备";
            translations["Свободно"] = "可用";
            translations["Недоступно для подключения"] = "无法连接";
            translations["Занято"] = "已占用";
            translations["Статус неизвестен"] = "状态未知";
            translations["Подготавливается"] = "正在准备";
            translations["Активность неизвестна"] = "活动未知";
            translations["В сети"] = "在线";
            translations["Ещё не подключался"] = "尚未连接";
            translations["Нет недавней активности"] = "近期无活动";
            translations["Ожидаем обновление данных"] = "正在等待数据更新";
            translations["Нет свежих данных о подключённых устройствах."] = "暂无已连接设备的最新数据。";
            translations["Сейчас нет подключённых устройств. После подключения статус обновится автоматически."] = "当前没有已连接设备。连接后状态会自动更新。";
            translations["Аккаунт изменился."] = "账户已更改。";
            translations["Не удалось запустить VPN. Повторите подключение."] = "无法启动 VPN。请重新连接。";
            translations["Разрешение на VPN не выдано. Его можно выдать при следующем подключении."] = "未授予 VPN 权限。下次连接时可以授权。";
            translations["VPN подключён"] = "VPN 已连接";
            translations["Подключаем…"] = "正在连接…";
            translations["Срок доступа истёк"] = "使用期限已到";
            translations["Не удалось подключиться"] = "连接失败";
            // Both "Отменить" here and the later "Отмена" map to 取消, another many-to-one pair.
            // They are independent entries, so changing the wording for one button label does not
            // change the other.
            translations["Отменить"] = "取消";
            translations["Отчёта об ошибке пока нет."] = "暂无错误报告。";
            translations["Отчёт будет отправлен в кабинет владельца TORNELIX. Ключи и данные входа скрыты."] = "报告将发送至 TORNELIX 所有者账户。密钥和登录信息已隐藏。";
            translations["Отчёт об ошибке"] = "错误报告";
            translations["TORNELIX · диагностика"] = "TORNELIX · 诊断";
            translations["Отчёт скопирован."] = "报告已复制。";
            translations["Отправить"] = "发送";
            translations["Для отправки откройте отчёт заново в своём кабинете. Отчёт можно скопировать."] = "如需发送，请在账户中重新打开报告。也可以复制报告。";
            translations["Отправляем отчёт…"] = "正在发送报告…";
            // These two keys differ only in their second sentence yet produce the same value,
            // 账户已更改。请重新登录。. A third key further down, "Аккаунт изменился. Обновите вход в
            // кабинет.", also maps to that value. The shorter "Аккаунт изменился." earlier is its
            // own key and yields only the first sentence, 账户已更改。
            translations["Аккаунт изменился. Войдите заново."] = "账户已更改。请重新登录。";
            translations["Аккаунт изменился. Обновите вход."] = "账户已更改。请重新登录。";
            // This key and the next bracket a number from inside. "Отчёт №" has no trailing space,
            // but its value 报告编号 ends with one. The next key starts with a space, and its value
            // keeps that space before 已收到. If a number such as 42 is placed between the two
            // values, the line reads 报告编号 42 已收到。… with one space on each side of the number.
            translations["Отчёт №"] = "报告编号 ";
            translations[" получен. Он доступен владельцу в разделе «Связь и отчёты»."] = " 已收到。所有者可在“联系与报告”中查看。";
            translations["Отправлено"] = "已发送";
            translations["Не удалось отправить. Повторите или скопируйте отчёт."] = "发送失败。请重试或复制报告。";
            translations["Найти сайт"] = "查找网站";
            translations["Подключитесь один раз, чтобы загрузить правила."] = "请先连接一次以加载规则。";
            translations["Открыть VPN"] = "打开 VPN";
            translations["Что идёт через VPN"] = "通过 VPN 的流量";
            translations["Не удалось прочитать правила. Обновите данные."] = "无法读取规则。请刷新数据。";
            translations["Выбрать сайты"] = "选择网站";
            translations["Выберите режим подключения. Изменения сохраняются в вашем аккаунте."] = "请选择连接模式。更改会保存到您的账户。";
            translations["Галочка — через VPN. Без галочки — обычный интернет."] = "勾选：通过 VPN。未勾选：直连网络。";
            translations["Отдельные сайты · "] = "单独的网站 · ";
            translations["Через VPN"] = "通过 VPN";
            translations["Напрямую"] = "直连";
            translations["Сохранить правила"] = "保存规则";
            // This fragment ends with a space and the following key starts with a period, so the
            // pair encloses a word placed between them. The second value starts with the
            // full-width stop 。 rather than a period. With Windows placed between the two
            // translated pieces, the text reads 设置仅保存用于 Windows。VPN 连接时，列表会在约一分钟内自动更新。
            translations["Настройки сохранятся только для "] = "设置仅保存用于 ";
            translations[". Если VPN включён, список обновится автоматически примерно за минуту."] = "。VPN 连接时，列表会在约一分钟内自动更新。";
            translations["Правила сохранены"] = "规则已保存";
            translations["Правила уже изменились"] = "规则已更改";
            translations["В другом окне сохранены новые настройки. Перечитать их? Текущий черновик будет заменён."] = "其他窗口已保存新设置。是否加载？当前草稿将被替换。";
            translations["Оставить черновик"] = "保留草稿";
            translations["Перечитать"] = "重新读取";
            translations["Проверьте настройки и повторите."] = "请检查设置后重试。";
            translations["Автозапуск VPN"] = "自动启动 VPN";
            translations["Не удалось сохранить автозапуск. Попробуйте ещё раз."] = "无法保存自动启动设置。请重试。";
            translations["Настройка сохранена. Подключите VPN для её применения."] = "设置已保存。连接 VPN 后生效。";
            translations["Включать VPN после перезагрузки устройства."] = "设备重启后启动 VPN。";
            translations["После перезагрузки и разблокировки будет получено новое подключение из общего пула. Может требоваться разрешение на фоновый запуск."] = "重启并解锁后，将从共享池分配新连接。可能需要允许后台启动。";
            translations["Подключите VPN один раз для подготовки автозапуска."] = "请先连接一次 VPN，以准备自动启动。";
            // The fragment starts with a space before the middle dot, and the value keeps that
            // space. A name written directly before it therefore stays separated from the dot. The
            // Russian word after the dot is replaced, while the dot and the spacing stay as they
            // are.
            translations[" · точно"] = " · 精确";
            // The key ends with a space and the value 删除规则 keeps one. An appended rule name is
            // therefore separated from the verb in both languages.
            translations["Удалить правило "] = "删除规则 ";
            // The limit of 200 appears as plain text in both key and value, as it does again in
            // "Можно добавить до 200 сайтов." further down. Nothing in this method enforces a
            // count. If the number in the Russian source changes, this key stops matching and the
            // translated value still says 200 until the entry is rewritten.
            translations["Можно добавить не больше 200 сайтов."] = "最多可以添加 200 个网站。";
            translations["Этот сайт уже добавлен."] = "此网站已添加。";
            translations["Введите домен сайта, например steam.com."] = "请输入网站域名，例如 steam.com。";
            translations["Профиль"] = "个人资料";
            translations["Клиенты и оплаты"] = "客户与付款";
            translations["Тариф и оплата"] = "套餐与付款";
            translations["Версии и обновления"] = "版本与更新";
            translations["О приложении"] = "关于应用";
            translations["Установлена версия "] = "已安装版本 ";
            translations["Выйти из аккаунта"] = "退出登录";
            translations["Связаться / продлить"] = "联系 / 续订";
            translations["Выйти из аккаунта?"] = "要退出登录吗？";
            translations["VPN на этом устройстве будет отключён."] = "此设备上的 VPN 将断开。";
            translations["Отмена"] = "取消";
            translations["Выйти"] = "退出登录";
            // The key ends with two line feeds, and so does the value, leaving a blank line before
            // whatever is appended, such as an address. A lookup with the line feeds trimmed would
            // miss this entry. The next entry of this kind, "Этот раздел удобнее…", follows the
            // same rule.
            translations["Откройте этот адрес на телефоне или компьютере:\n\n"] = "在手机或电脑上打开此地址：\n\n";
            translations["Понятно"] = "知道了";
            translations["Мои контакты"] = "我的联系方式";
            translations["Этот раздел удобнее заполнять на телефоне или компьютере. Войдите в тот же аккаунт:\n\n"] = "此部分更适合在手机或电脑上填写。请登录同一账户：\n\n";
            translations["Ваш аккаунт · "] = "您的账户 · ";
            translations["VPN на телевизоре будет отключён."] = "此电视上的 VPN 将断开。";
            translations["Введите тот же логин и пароль, что в кабинете на телефоне."] = "请输入与手机端账户相同的用户名和密码。";
            translations["Логин"] = "用户名";
            translations["Пароль"] = "密码";
            translations["Войти"] = "登录";
            translations["Для нового аккаунта получите приглашение у владельца и зарегистрируйтесь на телефоне."] = "创建新账户时，请向所有者索取邀请并在手机上注册。";
            translations["Введите логин и пароль."] = "请输入用户名和密码。";
            translations["Входим…"] = "正在登录…";
            translations["Назад к настройкам"] = "返回设置";
            translations["Поиск сайтов"] = "网站搜索";
            // Product names in example text stay in Latin script in the value, so sample input a
            // user types is the same whichever language is shown. The key's comma construction
            // becomes 例如 … 或 … in the value.
            translations["Например, YouTube или Steam"] = "例如 YouTube 或 Steam";
            translations["Найти"] = "搜索";
            // The range 2 to 100 is message text in both languages. The table stores those numbers
            // as characters and performs no length check of its own.
            translations["Введите от 2 до 100 символов."] = "请输入 2 到 100 个字符。";
            translations["Ищем…"] = "正在搜索…";
            translations["Ничего не найдено."] = "未找到结果。";
            translations["Выберите сайт, чтобы добавить правило."] = "选择网站以添加规则。";
            translations["Сначала подключитесь один раз, чтобы получить доступ."] = "请先连接一次以获得访问权限。";
            translations["Можно добавить до 200 сайтов."] = "最多可以添加 200 个网站。";
            translations["Этот сайт уже есть в правилах."] = "规则中已包含此网站。";
            translations["Сайт добавлен. Нажмите «Сохранить правила»."] = "网站已添加。请选择“保存规则”。";
            translations["Не удалось добавить сайт."] = "无法添加网站。";
            translations["Назад"] = "返回";
            translations["Назад в кабинете"] = "在账户中返回";
            translations["Личный кабинет"] = "我的账户";
            translations["Не удалось проверить защищённое соединение с кабинетом."] = "无法验证与账户服务的安全连接。";
            translations["Не удалось обновить страницу. Проверьте интернет."] = "无法刷新页面。请检查网络。";
            translations["Для подключения откройте вкладку «VPN»."] = "打开“VPN”选项卡以连接。";
            translations["Дождитесь подготовки подключения."] = "请等待连接准备完成。";
            translations["Есть несохранённые правила"] = "未保存的规则";
            translations["Оставить изменения и перейти?"] = "放弃更改并继续？";
            translations["Остаться"] = "留在此处";
            translations["Перейти"] = "继续";
            translations["Не удалось выполнить действие."] = "无法完成操作。";
            translations["Исходники"] = "源代码";
            translations["Лицензия"] = "许可证";
            translations["Лицензия включена в исходники приложения."] = "许可证包含在应用源代码中。";
            // The lowercase key "не определена" is separate from any capitalised form, because
            // comparison is case-sensitive. Its short value 未知 carries no case, so several Russian
            // spellings could share it only as separate entries.
            translations["не определена"] = "未知";
            translations["Обновляем…"] = "正在刷新…";
            translations["Отпустите, чтобы обновить"] = "松开即可刷新";
            translations["Потяните, чтобы обновить"] = "下拉刷新";
            translations["Введите логин и пароль своего кабинета."] = "请输入用户名和密码。";
            translations["Не удалось открыть вход. Проверьте интернет."] = "无法打开登录页面。请检查网络。";
            translations["Не удалось подготовить защищённый вход."] = "无法准备安全登录。";
            translations["Слишком много попыток. Подождите перед повторным входом."] = "尝试次数过多。请稍后再登录。";
            translations["Проверьте логин и пароль."] = "请检查用户名和密码。";
            translations["Вход пока недоступен. Попробуйте позже."] = "暂时无法登录。请稍后重试。";
            translations["Сервер не подтвердил вход."] = "服务器未确认登录。";
            translations["Недопустимый адрес запроса."] = "请求地址无效。";
            translations["Аккаунт изменился. Обновите вход в кабинет."] = "账户已更改。请重新登录。";
            translations["Обновите вход в кабинет."] = "请重新登录。";
            translations["Слишком большой список настроек."] = "设置列表过大。";
            translations["Слишком большой ответ сервера."] = "服务器响应过大。";
            translations["Войдите в свой кабинет."] = "请登录您的账户。";
            translations["Сервер недоступен. Попробуйте ещё раз."] = "服务器不可用。请重试。";
            translations["VPN выключен"] = "VPN 已关闭";
            // Messages that name Android keep the platform name in Latin script in the value. Only
            // the surrounding sentence is translated.
            translations["Android не разрешил автозапуск. Откройте приложение и подключитесь вручную."] = "Android 不允许自动启动。请打开应用并手动连接。";
            translations["VPN-подключение"] = "VPN 连接";
            translations["Срок доступа и продление"] = "使用期限与续订";
            translations["Подключаем VPN…"] = "正在连接 VPN…";
            translations["Android не разрешил запустить VPN-службу. Проверьте разрешения приложения."] = "Android 不允许启动 VPN 服务。请检查应用权限。";
            translations["Подготавливаем защищённое подключение…"] = "正在准备安全连接…";
            translations["Сервер готовит подключение. Попробуйте снова чуть позже."] = "服务器正在准备连接。请稍后重试。";
            translations["Сейчас нет свободного подключения. Попробуйте позже."] = "当前无可用连接。请稍后重试。";
            translations["Время подключения истекло. Подключитесь снова."] = "连接超时。请重新连接。";
            translations["Подключение отменено"] = "连接已取消";
            translations["Сначала разрешите VPN-подключение в запросе Android."] = "请先在 Android 提示中允许 VPN 连接。";
            translations["Android не разрешил создать VPN-интерфейс."] = "Android 不允许创建 VPN 接口。";
            translations["В этой сборке отсутствует VPN-движок для устройства."] = "此构建不包含适用于此设备的 VPN 引擎。";
            translations["Проверяем соединение с VPN-сервером…"] = "正在检查与 VPN 服务器的连接…";
            translations["Связь с сервером доступа потеряна. Подключитесь снова."] = "与访问服务器的连接已丢失。请重新连接。";
            translations["Подключение завершено. Войдите и подключитесь снова."] = "连接已结束。请登录并重新连接。";
            translations["VPN-движок остановился. Подключитесь повторно."] = "VPN 引擎已停止。请重新连接。";
            translations["Доступ больше недействителен. Обновите кабинет."] = "访问权限已失效。请刷新账户页面。";
            translations["Автозапуск не завершился за отведённое время."] = "自动启动超时。";
            translations["Автозапуск не завершился вовремя. Откройте приложение и подключитесь вручную."] = "自动启动超时。请打开应用并手动连接。";
            translations["Автозапуск отменён"] = "自动启动已取消";
            translations["Не удалось запустить VPN. Обновите приложение и профиль."] = "无法启动 VPN。请更新应用和配置。";
            translations["Срок доступа закончился. Откройте «Тариф и оплата» для продления."] = "使用期限已到。请打开“套餐与付款”续订。";
            translations["Не удалось проверить срок доступа. Проверьте интернет и повторите подключение."] = "无法检查使用期限。请检查网络并重新连接。";
            translations["Срок доступа закончился. Нажмите «Оплатить доступ»."] = "使用期限已到。请选择“付费开通”。";
            translations["Откройте приложение и нажмите «Оплатить доступ»."] = "打开应用并选择“付费开通”。";
            // This key ends with a space, and " мин." just below starts with one, so together they
            // frame a number of minutes. The first value ends with a full-width colon and no
            // space. The second value is " 分钟", with a leading space and without the Russian
            // abbreviation's final period. With 25 placed between them, the text reads
            // 使用权限将在以下时间后到期：25 分钟.
            translations["Доступ заканчивается через "] = "使用权限将在以下时间后到期：";
            translations[" мин."] = " 分钟";
            translations["Для продления откройте приложение: Telegram и WhatsApp владельца — рядом с таймером."] = "打开应用续订：所有者的 Telegram 和 WhatsApp 位于计时器旁。";
            translations["VPN-движок не смог запуститься на устройстве."] = "VPN 引擎无法在此设备上启动。";
            translations["VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова."] = "VPN 引擎未确认接口已就绪。请重新连接。";
            translations["VPN-движок остановился во время проверки подключения."] = "VPN 引擎在检查连接时停止。";
            translations["VPN-сервер не ответил. Проверьте интернет и повторите подключение."] = "VPN 服务器未响应。请检查网络并重新连接。";
            translations["Время проверки VPN-сервера истекло."] = "VPN 服务器检查超时。";
            translations["Некорректный ответ VPN-движка."] = "VPN 引擎响应无效。";
            translations["Сначала загрузите личный профиль в приложении."] = "请先在应用中加载个人配置。";
            translations["Отключить"] = "断开连接";
            translations["Разрешение VPN отозвано Android"] = "Android 已撤销 VPN 权限";
            translations["Не удалось запустить VPN. Проверьте подключение и повторите."] = "无法启动 VPN。请检查连接并重试。";
            translations["Не удалось проверить срок доступа. Обновите кабинет и повторите подключение."] = "无法检查使用期限。请刷新账户并重新连接。";
            translations["Обновите личный профиль перед подключением."] = "连接前请刷新个人配置。";
            translations["Язык приложения"] = "应用语言";
            translations["Как в системе"] = "跟随系统";
            translations["Не удалось сохранить язык."] = "无法保存语言设置。";
            translations["Только на этом устройстве"] = "仅在此设备上";
            translations["Вход через браузер"] = "通过浏览器登录";
            translations["Открыть браузер"] = "打开浏览器";
            translations["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в приложение."] = "在浏览器中选择账户并确认此代码，然后返回应用。";
            translations["TORNELIX для Windows"] = "适用于 Windows 的 TORNELIX";
            translations["Введите проверочный код."] = "请输入验证码。";
            // The leading space and dash carry into the value unchanged. If a country value such
            // as 美国 is directly followed by this value, the result reads 美国 — 不可用.
            translations[" — недоступно"] = " — 不可用";
            // Unlike most fragments here, the value drops the key's leading space and turns the
            // ASCII parentheses into full-width ones. If the value 日本 is directly followed by this
            // value, the result is 日本（自动）, with no gap.
            translations[" (авто)"] = "（自动）";
            translations["Доступна Япония · другие страны пока недоступны"] = "日本可用 · 其他国家暂不可用";
            translations["Лучший из доступных серверов"] = "最佳可用服务器";
            translations["Сервер в Японии"] = "日本服务器";
            translations["Пока недоступно"] = "暂不可用";
            translations["Добавить сайт"] = "添加网站";
            translations["Название или домен"] = "名称或域名";
            translations["Например: Steam или example.com"] = "例如：Steam 或 example.com";
            translations["Проверьте домен сайта"] = "请检查网站域名";
            translations["Введите домен без https:// и пути"] = "请输入不含 https:// 和路径的域名";
            translations["Поиск…"] = "正在搜索…";
            translations["Не найдено. Можно добавить домен вручную."] = "未找到结果。可以手动添加域名。";
            translations["Выберите сайт или впишите свой домен"] = "选择网站或输入自定义域名";
            translations["Сеанс завершён. Подключитесь снова."] = "会话已结束。请重新连接。";
            translations["Уведомления"] = "通知";
            translations["Открыть TORNELIX"] = "打开 TORNELIX";
            translations["Завершить работу"] = "退出应用";
            // This fragment and the next bracket a version number. The first value ends with a
            // space, and the second starts with 。 and no space. With 2.1 placed between the two
            // values, the sentence ends …已更新至版本 2.1。现在可以连接。
            translations["TORNELIX обновлён до версии "] = "TORNELIX 已更新至版本 ";
            translations[". Можно подключаться."] = "。现在可以连接。";
            // The key ends with a space after its last period, so a lookup has to include that
            // trailing space. The value ends with 。 and no space, so anything appended to it
            // follows the full stop directly.
            translations["Сохранённый вход недоступен. Войдите снова. "] = "已保存的登录不可用。请重新登录。";
            translations["Не удалось загрузить аккаунт"] = "无法加载账户";
            translations["Проверьте интернет. Сохранённый вход остаётся на устройстве."] = "请检查网络。已保存的登录仍保留在此设备上。";
            translations["Повторить"] = "重试";
            translations["Другой аккаунт"] = "其他账户";
            translations["Системный"] = "系统";
            translations["Сначала сохраните изменения правил или откройте вкладку заново. Язык не изменён."] = "请先保存规则更改或重新打开此选项卡。语言未更改。";
            translations["Не удалось сохранить язык. Проверьте доступ к папке приложения."] = "无法保存语言。请检查应用文件夹的访问权限。";
            translations["Войти в аккаунт"] = "登录";
            translations["Почта или логин"] = "邮箱或用户名";
            translations["Сохранить пароль на этом компьютере"] = "在此电脑上保存密码";
            translations["Сохранённые аккаунты"] = "已保存的账户";
            translations["Проверочный код"] = "验证码";
            translations["Вход выполнен, но сохранить выбор пароля не удалось."] = "登录成功，但无法保存密码保存选项。";
            translations["Создать аккаунт"] = "创建账户";
            translations["Забыли пароль?"] = "忘记密码？";
            translations["Другие способы входа"] = "其他登录方式";
            translations["Войти по QR-коду"] = "扫码登录";
            translations["Дождитесь завершения текущей операции и повторите восстановление PIN."] = "请等待当前操作结束后再恢复 PIN。";
            translations["Для восстановления входа нужно заново загрузить профиль. Несохранённые изменения правил будут сброшены. Продолжить?"] = "恢复操作会重新加载配置并丢弃未保存的规则更改。继续？";
            translations["Несохранённые настройки"] = "未保存的设置";
            translations["Осталось времени"] = "剩余时间";
            translations["правила аккаунта"] = "账户规则";
            translations["настройки из вашего кабинета"] = "您的账户设置";
            translations["умный фильтр"] = "智能筛选";
            translations["весь интернет"] = "全部流量";
            translations["свои настройки"] = "自定义设置";
            // The key ends with a colon and a space, and the value ends with a full-width colon
            // and no space. Any list appended to it, such as adapter names, starts immediately
            // after the colon.
            translations["Обнаружены активные VPN-адаптеры: "] = "检测到活动 VPN 适配器：";
            // A whole paragraph of several sentences is one key. Any wording change in any of its
            // sentences drops the match for the entire paragraph, not just for the changed
            // sentence. Names written in Latin script inside the sentence are kept verbatim in the
            // value.
            translations["Рекомендуем отключить другой VPN перед подключением к JALMELIO: маршруты могут конфликтовать. Имя адаптера не всегда совпадает с названием приложения. Продолжить подключение всё равно?"] = "连接 JALMELIO 前请断开其他 VPN，以免路由冲突。适配器名称可能与应用名称不同。仍要连接吗？";
            translations["Проверьте другие VPN"] = "检查其他 VPN";
            translations["Подключаемся…"] = "正在连接…";
            translations["Доступ ещё готовится. Повторите подключение через несколько секунд."] = "访问权限正在准备中。请几秒后重新连接。";
            translations["Подключение прервалось. Повторите попытку."] = "连接中断。请重试。";
            translations["Срок доступа закончился. Нажмите «Тариф и оплата»."] = "使用期限已到。请打开“套餐与付款”。";
            translations["Настройки и устройства доступны на соседних вкладках."] = "设置和设备位于其他选项卡。";
            translations["VPN-движок неожиданно завершился."] = "VPN 引擎意外停止。";
            translations["TORNELIX · срок доступа"] = "TORNELIX · 使用期限";
            translations["До отключения осталось меньше 30 минут. Свяжитесь с владельцем для продления."] = "剩余时间不足 30 分钟。请联系所有者续订。";
            translations["Защита приложения"] = "应用保护";
            translations["Отключить PIN-код"] = "关闭 PIN";
            translations["Сначала подключите VPN. Приложение подготовит профиль этого компьютера, после чего здесь появятся его настройки."] = "请先连接 VPN，以准备此电脑的配置并在此显示设置。";
            translations["Российские сервисы"] = "俄罗斯服务";
            translations["Отдельные сайты"] = "单独的网站";
            translations["Добавьте сайт, если для него нужен отдельный маршрут."] = "添加网站以设置单独的路由。";
            translations["Добавить / найти сайт"] = "添加 / 查找网站";
            translations["Убрать выбранный сайт"] = "移除所选网站";
            translations["Сохранить настройки"] = "保存设置";
            translations["Сохранить изменения"] = "保存更改";
            // Two leading spaces appear in both key and value. A string with one space, or a tab,
            // would be a different key and would not match this entry.
            translations["  · напрямую"] = "  · 直连";
            translations["Настройки сохранены. Они применятся при следующем подключении VPN."] = "设置已保存。下次连接 VPN 时生效。";
            translations["Дождитесь завершения подключения и повторите."] = "请等待连接操作完成后重试。";
            translations["Установлена актуальная версия TORNELIX."] = "TORNELIX 已是最新版本。";
            translations["Не удалось проверить обновления. Проверьте интернет и повторите позже."] = "无法检查更新。请检查网络后稍后重试。";
            translations["Есть несохранённые изменения. Перезапустить без их сохранения?"] = "有未保存的更改。放弃保存并重启？";
            translations["Не удалось запустить установку. Приложение продолжит работу. Повторите обновление позже."] = "无法开始安装。应用将继续运行。请稍后重试更新。";
            translations["Профиль и вход"] = "个人资料与登录";
            translations["Поддержка"] = "支持";
            translations["Управление сервисом"] = "服务管理";
            translations["Почта и способы входа"] = "邮箱与登录方式";
            translations["Сообщения от JALMELIO"] = "来自 JALMELIO 的消息";
            // "Сменить аккаунт / выйти" and the later standalone "Сменить аккаунт" are distinct
            // keys. The slash form yields both actions in one value, and the short form yields
            // only 切换账号.
            translations["Сменить аккаунт / выйти"] = "切换账户 / 退出登录";
            translations["Приложение"] = "应用";
            translations["Проверить обновления"] = "检查更新";
            translations["Что нового"] = "更新内容";
            translations["Лицензии и исходный код"] = "许可证与源代码";
            translations["Ваши устройства"] = "您的设备";
            translations["Сейчас подключено"] = "当前已连接";
            translations["Войдите на других устройствах в тот же аккаунт. Слот освобождается после отключения."] = "在其他设备上登录同一账户。断开连接后会释放名额。";
            translations["Ссылка на проект и скачивание приложения"] = "项目与应用下载链接";
            translations["Скопировать ссылку"] = "复制链接";
            translations["Ссылка скопирована"] = "链接已复制";
            translations["VPN отключится. После выхода можно выбрать сохранённый аккаунт или ввести другой логин."] = "VPN 将断开。退出后可选择已保存账户或输入其他用户名。";
            translations["Срок доступа закончился. Откройте «Тариф и оплата»."] = "使用期限已到。请打开“套餐与付款”。";
            translations["Диагностика запуска"] = "启动诊断";
            translations["Отправить владельцу"] = "发送给所有者";
            translations["Отчёт отправлен в кабинет владельца."] = "报告已发送至所有者账户。";
            // The key ends with a colon and a space, and the value ends with a full-width colon
            // and no space, so an address appended after it begins right after the colon.
            translations["Не удалось открыть браузер. Адрес: "] = "无法打开浏览器。地址：";
            translations["Правила этого подключения ещё не перенесены в AmneziaWG. Используйте выпущенную версию JALMELIO."] = "此 AmneziaWG 构建尚不支持此连接的路由规则。请使用已发布的 JALMELIO 版本。";
            translations["Не удалось обновить уведомления. Проверьте интернет и повторите."] = "无法刷新通知。请检查网络并重试。";
            translations["Открыть сообщение"] = "打开消息";
            translations["Уведомлений пока нет"] = "暂无通知";
            translations["Прочитано"] = "标记为已读";
            translations["Не удалось сохранить. Повторите."] = "无法保存。请重试。";
            translations["Открыть раздел"] = "打开此部分";
            translations["Хранилище PIN повреждено."] = "PIN 存储已损坏。";
            // The four-digit length is written in several entries: this one, "Четыре цифры для
            // входа в приложение" and "Нужны ровно четыре цифры". The count is message text only,
            // and nothing here checks the length of a PIN.
            translations["Введите четыре цифры."] = "请输入四位数字。";
            translations["Создайте PIN-код"] = "创建 PIN";
            translations["Введите PIN-код"] = "输入 PIN";
            translations["Четыре цифры для входа в приложение"] = "使用四位数字解锁应用";
            translations["Введите текущий PIN для отключения"] = "输入当前 PIN 以关闭保护";
            translations["Чтобы управлять вашим VPN"] = "管理您的 VPN";
            translations["Повторите PIN во втором поле"] = "在第二个输入框中再次输入 PIN";
            translations["Сохранить PIN"] = "保存 PIN";
            translations["Отключить PIN"] = "关闭 PIN";
            translations["Открыть"] = "解锁";
            translations["Забыли PIN? Войти заново"] = "忘记 PIN？重新登录";
            // Together with " с" just below, this frames a number of seconds. The first value ends
            // with a full-width colon, and the second value starts with a space. With 30 placed
            // between them, the text reads 请等待以下时间后重试：30 秒.
            translations["Повторить через "] = "请等待以下时间后重试：";
            translations[" с"] = " 秒";
            translations["PIN недоступен. Войдите в аккаунт заново."] = "PIN 不可用。请重新登录账户。";
            translations["Windows не смогла открыть защищённое хранилище PIN."] = "Windows 无法打开安全 PIN 存储。";
            translations["Нужны ровно четыре цифры"] = "请输入恰好四位数字";
            translations["PIN-коды не совпадают"] = "两次输入的 PIN 不一致";
            translations["Неверный PIN-код"] = "PIN 错误";
            translations["Выбрано"] = "已选择";
            translations["TORNELIX · восстановить PIN"] = "TORNELIX · 恢复 PIN";
            translations["Восстановить PIN"] = "恢复 PIN";
            // Key and value each contain one "\n" between the two sentences, so the translated
            // text keeps the source's two-line layout. A source string with the sentences on one
            // line would not match.
            translations["Подтвердите пароль вашего аккаунта.\nЗатем можно будет создать новый PIN."] = "请验证账户密码。\n之后可以创建新的 PIN。";
            translations["Аккаунт для восстановления PIN"] = "用于恢复 PIN 的账户";
            translations["Пароль аккаунта"] = "账户密码";
            translations["Подтвердить"] = "验证";
            translations["Не удалось определить аккаунт для восстановления PIN. Проверьте сохранённую сессию."] = "无法确定用于恢复 PIN 的账户。请检查已保存的会话。";
            translations["Нужен пароль того же аккаунта, для которого установлен PIN."] = "请使用此 PIN 所保护账户的密码。";
            translations["Введите пароль этого аккаунта."] = "请输入此账户的密码。";
            translations["Проверяем пароль…"] = "正在验证密码…";
            translations["Не удалось проверить пароль. Проверьте интернет и повторите попытку."] = "无法验证密码。请检查网络并重试。";
            translations["Подтверждение устарело. Повторите вход."] = "验证已过期。请重新登录。";
            // The number 20 is fixed in both key and value. No number is substituted into this
            // entry, so a different count in the source is a different key.
            translations["Сохранено 20 аккаунтов. Удалите ненужный."] = "已保存 20 个账户。请先移除不用的账户。";
            translations["Выберите аккаунт. Пароли защищены вашей учётной записью Windows."] = "请选择账户。密码由您的 Windows 账户保护。";
            translations["Выбрать"] = "选择";
            translations["Удалить пароль"] = "移除密码";
            translations["Не удалось изменить хранилище."] = "无法修改存储。";
            translations["Обновление TORNELIX"] = "TORNELIX 更新";
            translations["Доступно обновление"] = "有可用更新";
            // This key is a short language code, and its value is another code, "en", not Chinese
            // text, so looking up "ru" through this table returns "en". The later key "changes_ru"
            // follows the same pattern and returns "changes_en".
            translations["ru"] = "en";
            translations["Готово к скачиванию"] = "可以下载";
            // The key ends with a colon and a space, and the value ends with a full-width colon
            // and no space. An appended size therefore follows the colon with no gap. "Скорость: "
            // further down behaves the same way.
            translations["Размер: "] = "大小：";
            translations["Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся."] = "下载期间 VPN 继续运行。安装时会断开连接，但账户和已保存设置会保留。";
            translations["Скачать обновление"] = "下载更新";
            translations["Позже"] = "稍后";
            translations["Отмена скачивания…"] = "正在取消下载…";
            translations["Скачиваем обновление…"] = "正在下载更新…";
            translations["Проверяем файл…"] = "正在校验文件…";
            translations["Обновление проверено"] = "更新已验证";
            translations["Файл целый, цифровая подпись подтверждена"] = "文件完整性和数字签名已验证";
            translations["Установить и перезапустить"] = "安装并重启";
            translations["Повторить скачивание"] = "重试下载";
            translations["Не удалось подготовить обновление"] = "无法准备更新";
            translations["Проверка подписи не пройдена. Установка отменена."] = "签名验证失败。安装已取消。";
            translations["Проверьте интернет и свободное место, затем повторите."] = "请检查网络和可用空间后重试。";
            translations["Защита входа"] = "登录安全";
            translations["Защита входа · 2FAS"] = "登录安全 · 2FAS";
            translations["Двухфакторный вход и резервные коды"] = "双重验证与恢复代码";
            translations["Код из 2FAS Auth"] = "2FAS Auth 验证码";
            translations["Подтвердите вход в кабинет владельца."] = "请验证所有者账户登录。";
            translations["Код из приложения или резервный код"] = "身份验证代码或恢复代码";
            translations["Подтвердить вход"] = "验证登录";
            translations["Защита включена. Сохраните резервные коды сейчас."] = "保护已启用。请立即保存恢复代码。";
            translations["Каждый код можно использовать один раз, если телефон с 2FAS недоступен. Повторно этот список не показывается."] = "无法使用安装 2FAS 的手机时，每个代码可使用一次。此列表不会再次显示。";
            translations["Храните коды в менеджере паролей, отдельно от устройства с 2FAS."] = "请将代码保存在密码管理器中，与安装 2FAS 的设备分开保管。";
            translations["Коды сохранены"] = "代码已保存";
            translations["Двухфакторный вход включён. При новом входе нужен пароль и код 2FAS. Старые версии Windows могут потребовать обновления приложения."] = "双重验证已启用。新登录需要密码和 2FAS 验证码。旧版 Windows 客户端可能需要更新。";
            translations["Текущий пароль"] = "当前密码";
            translations["Новый код 2FAS или резервный код"] = "新的 2FAS 验证码或恢复代码";
            translations["Отключить второй фактор"] = "关闭双重验证";
            // The 10-minute lifetime is text in both strings. This table neither sets nor checks
            // any timeout, and a different number in the Russian source would need a new key.
            translations["В 2FAS нажмите «Добавить» и отсканируйте QR-код. Затем подтвердите настройку кодом из приложения. QR действует 10 минут."] = "在 2FAS 中点击“添加”并扫描二维码，然后输入应用中的验证码完成设置。二维码 10 分钟后过期。";
            translations["Шестизначный код из 2FAS"] = "六位 2FAS 验证码";
            translations["Включить защиту"] = "启用保护";
            translations["После включения для входа владельца понадобятся пароль и шестизначный код. Подойдёт 2FAS Auth или другой TOTP-аутентификатор."] = "启用后，所有者登录需要密码和六位验证码。可使用 2FAS Auth 或其他 TOTP 身份验证器。";
            translations["Сначала обновите Windows-клиент до версии с поддержкой второго фактора. После подтверждения настройки другие сеансы владельца потребуют повторного входа."] = "请先将 Windows 客户端更新至支持双重验证的版本。确认设置后，其他所有者会话需重新登录。";
            translations["Настроить 2FAS"] = "设置 2FAS";
            translations["Код 2FAS или резервный код"] = "2FAS 验证码或恢复代码";
            translations["Код неверен, уже использован или лимит попыток исчерпан. Подождите новый код."] = "代码无效、已使用或尝试次数已达上限。请等待新代码。";
            // The 15-minute wait is written into key and value alike, and again in the longer
            // message a few entries below. Each of those entries must be replaced if the Russian
            // text changes the number.
            translations["Проверьте пароль. После нескольких неудачных попыток подождите 15 минут."] = "请检查密码。多次失败后请等待 15 分钟。";
            translations["Получите QR-код заново или введите текущий код из 2FAS."] = "请获取新二维码或输入当前 2FAS 验证码。";
            translations["Введите новый код из 2FAS или неиспользованный резервный код."] = "请输入新的 2FAS 验证码或未使用的恢复代码。";
            translations["Действие недоступно. Обновите страницу."] = "此操作不可用。请刷新页面。";
            translations["Введите новый код из 2FAS или резервный код. После нескольких попыток подождите 15 минут."] = "请输入新的 2FAS 验证码或恢复代码。多次尝试后请等待 15 分钟。";
            translations["24 часа бесплатно для нового аккаунта"] = "新账户免费使用 24 小时";
            translations["Войти с помощью QR-кода"] = "使用二维码登录";
            translations["Скачать одним архивом"] = "下载压缩包";
            // Looking up the base language's own name returns the name of this table's language,
            // 简体中文, rather than a translation of the word for Russian.
            translations["Русский"] = "简体中文";
            translations["Тот же логин, что в вашем кабинете VPN"] = "使用您的 VPN 账户凭据";
            translations["О проекте / получить доступ"] = "关于项目 / 获取访问权限";
            translations["низкая"] = "低";
            translations["средняя"] = "中";
            translations["высокая"] = "高";
            translations["нет данных"] = "无数据";
            translations["Задержка при подключении: "] = "连接时延迟：";
            translations["Загрузка устройств…"] = "正在加载设备…";
            translations["Общий пул · слот на время подключения"] = "共享池 · 连接期间占用名额";
            translations["Управление доступами и сроками"] = "管理访问权限与期限";
            translations["Мои доступы"] = "我的访问权限";
            translations["Разделы управления откроются в браузере. Войдите там в тот же аккаунт."] = "管理页面将在浏览器中打开。请登录同一账户。";
            translations["Telegram · продлить"] = "Telegram · 续订";
            translations["WhatsApp · продлить"] = "WhatsApp · 续订";
            translations["Заблокировать"] = "锁定";
            translations["Приложение и оформление JALMELIO.\nДвижок Mihomo — GPL-3.0. Права сторонних компонентов сохраняются."] = "应用及设计由 JALMELIO 提供。\nMihomo 引擎：GPL-3.0。保留第三方组件权利。";
            translations["VPN отключится. Для следующего входа понадобятся логин и пароль."] = "VPN 将断开。下次登录需要用户名和密码。";
            translations["На главную"] = "首页";
            translations["О сервисе"] = "关于服务";
            translations["Помощь по оплате"] = "付款帮助";
            translations["Тарифы"] = "套餐";
            translations["Ваш доступ"] = "您的使用权限";
            translations["Онлайн-оплата"] = "在线付款";
            translations["Способ оплаты"] = "付款方式";
            translations["Страна карты"] = "银行卡发行国家";
            translations["Россия"] = "俄罗斯";
            translations["Другая страна"] = "其他国家";
            translations["Карта РФ"] = "俄罗斯银行卡";
            // The abbreviation СБП maps to its Latin-letter form SBP, which is also used in the
            // later payment sentence that mentions it.
            translations["СБП"] = "SBP";
            translations["Зарубежная карта — временно недоступна"] = "国际银行卡 — 暂不可用";
            translations["Оплатить"] = "付款";
            translations["Выбрать тариф"] = "选择套餐";
            // The device count is part of each key, so "До 5 устройств" and "До 10 устройств" need
            // separate entries. Any other count would need another entry of its own.
            translations["До 5 устройств"] = "最多 5 台设备";
            translations["До 10 устройств"] = "最多 10 台设备";
            translations["Итого к оплате · без комиссии"] = "应付总额 · 无额外手续费";
            translations["Как рассчитана сумма"] = "价格明细";
            translations["За весь период · без комиссии"] = "整个周期 · 无额外手续费";
            translations["Один аккаунт · до 5 или 10 устройств"] = "一个账户 · 最多 5 或 10 台设备";
            translations["Один аккаунт"] = "一个账户";
            translations["Настройки под вас"] = "您的偏好设置";
            translations["Умный режим"] = "智能模式";
            translations["Приложения"] = "应用";
            translations["Скачать приложение"] = "下载应用";
            translations["Скачать для Windows"] = "下载 Windows 版";
            translations["Скачать для Android"] = "下载 Android 版";
            translations["Ваша почта"] = "您的邮箱";
            translations["Получить код"] = "获取验证码";
            translations["Подтвердить почту"] = "验证邮箱";
            translations["Повторите пароль"] = "确认密码";
            translations["Восстановить пароль"] = "重置密码";
            translations["Сменить пароль"] = "修改密码";
            translations["Новый пароль"] = "新密码";
            translations["Создать аккаунт · 24 часа бесплатно"] = "创建账户 · 免费使用 24 小时";
            translations["Как к вам обращаться"] = "您的称呼";
            translations["Уже есть аккаунт?"] = "已有账户？";
            translations["Попробуйте бесплатно"] = "免费试用";
            translations["Попробовать 24 часа бесплатно"] = "免费试用 24 小时";
            translations["Клиенты и доходы"] = "客户与收入";
            translations["Заявки на оплату"] = "付款申请";
            translations["Нужна помощь?"] = "需要帮助？";
            translations["Обновить статус"] = "刷新状态";
            translations["Ваш интернет."] = "您的互联网。";
            translations["Одна кнопка."] = "一个按钮。";
            translations["Телефон · компьютер · Android TV"] = "手机 · 电脑 · Android TV";
            translations["На вашем устройстве"] = "在您的设备上";
            translations["Ваш тариф — на 5 или 10 устройств"] = "您的套餐 — 5 或 10 台设备";
            translations["Стоимость"] = "价格";
            translations["Одновременные подключения · один аккаунт"] = "同时连接 · 一个账户";
            translations["Регистрация по почте · один аккаунт · без автоматических списаний"] = "邮箱注册 · 一个账户 · 无自动扣费";
            translations["Нажмите «Подключить» — приложение загрузит ваши настройки и установит соединение."] = "点击“连接”。应用将加载您的设置并建立连接。";
            translations["Выбирайте сервисы и добавляйте сайты. Для каждого устройства можно сохранить свои правила."] = "选择服务并添加网站。可以为每台设备保存独立规则。";
            translations["На телефоне, компьютере и Android TV — один вход. Управляйте подпиской и подключёнными устройствами в личном кабинете."] = "手机、电脑和 Android TV 使用同一账户登录。在账户中管理订阅和已连接设备。";
            translations["Выберите подходящий срок доступа. При продлении оставшиеся дни сохраняются. Автоматических списаний нет."] = "选择使用期限。续订时会保留剩余天数。不会自动扣费。";
            translations["Выберите способ оплаты. Комиссию кассы оплачивает JALMELIO — вы платите только стоимость тарифа."] = "选择付款方式。支付手续费由 JALMELIO 承担，您只需支付套餐价格。";
            translations["По оплате, тарифу или продлению напишите владельцу."] = "有关付款、套餐或续订，请联系支持。";
            translations["Статус подключений и оставшийся срок доступны в кабинете."] = "连接状态和剩余时间可在账户中查看。";
            translations["ДОПОЛНИТЕЛЬНЫЕ УСТРОЙСТВА"] = "额外设备";
            translations["+5 устройств"] = "+5 台设备";
            translations["Первые 24 часа бесплатно. После пробы выберите срок доступа в кабинете."] = "前 24 小时免费。试用结束后可在账户中选择套餐。";
            translations["Конфиденциальность"] = "隐私";
            translations["Соглашение"] = "协议";
            translations["Сохранить"] = "保存";
            translations["Скачать приложение →"] = "下载应用 →";
            translations["Windows 10 и 11"] = "Windows 10 和 11";
            translations["Android и Android TV"] = "Android 和 Android TV";
            translations["Единый установщик"] = "通用安装程序";
            translations["Поддержка TV — новый тестовый выпуск"] = "支持电视 — 测试版";
            translations["Выберите платформу. Версии и инструкции находятся на странице скачивания."] = "选择平台。版本和使用说明位于下载页面。";
            translations["В кабинет"] = "我的账户";
            translations["TORNELIX — на главную"] = "TORNELIX — 首页";
            translations["Телефон"] = "手机";
            translations["Компьютер"] = "电脑";
            translations["Установите TORNELIX"] = "安装 TORNELIX";
            translations["Актуальная версия"] = "当前版本";
            translations["Установка и обновление"] = "安装与更新";
            translations["Если не удалось подключиться"] = "连接故障排查";
            translations["О приложении и лицензиях"] = "关于应用与许可证";
            translations["Вернуться к подключению"] = "返回连接页面";
            translations["Исходники приложения"] = "应用源代码";
            translations["Версия и контрольные суммы"] = "版本与校验和";
            translations["С возвращением"] = "欢迎回来";
            translations["Войдите в аккаунт"] = "登录您的账户";
            translations["Логин или почта"] = "用户名或邮箱";
            translations["Запомнить меня"] = "记住我";
            translations["Нет аккаунта?"] = "还没有账户？";
            translations["Зарегистрироваться"] = "注册";
            translations["Повторить пароль"] = "再次输入密码";
            translations["Отправить ссылку"] = "发送重置链接";
            translations["Проверьте почту"] = "请查看邮箱";
            translations["Пароль изменён"] = "密码已更改";
            translations["Обновить"] = "刷新";
            translations["Тарифы и оплата"] = "套餐与付款";
            translations["Ваш интернет"] = "您的互联网";
            translations["Подключённые устройства"] = "已连接设备";
            translations["Дата редакции: 09.09.2026"] = "修订日期：2026年9月9日";
            translations["Как пользоваться"] = "使用指南";
            translations["Связаться с поддержкой"] = "联系支持";
            translations["Написать в Telegram"] = "通过 Telegram 联系";
            translations["Без комиссии для клиента"] = "无额外手续费";
            translations["О приложении для Android"] = "关于 Android 应用";
            translations["О приложении для Windows"] = "关于 Windows 应用";
            translations["Имя"] = "姓名";
            translations["Электронная почта"] = "电子邮箱";
            translations["Срок доступа"] = "使用期限";
            translations["Пароли не совпадают."] = "两次输入的密码不一致。";
            translations["Новая проверка"] = "重新检查";
            translations["Оплачивайте картой или через СБП в кабинете. Указанная цена — без дополнительной комиссии для вас."] = "在账户中使用银行卡或 SBP 付款。显示的价格包含全部支付手续费。";
            translations["Уже пользуетесь тарифом на 5 устройств? Доплата за ещё 5 рассчитывается только на оставшийся срок и отображается перед оплатой."] = "已使用 5 台设备套餐？增加 5 台的费用仅按剩余期限计算，并在付款前显示。";
            translations["TORNELIX сам выбирает свободный доступ и получает настройки из вашего кабинета. Устанавливаете приложение, входите и подключаетесь."] = "TORNELIX 使用您的账户设置准备连接。安装应用、登录即可连接。";
            translations["Цена включает выбранный период и доплату за переход до конца текущей подписки. Дополнительные устройства доступны сразу после оплаты."] = "总价包含所选期限以及当前订阅剩余期限的升级费用。付款后立即可使用额外设备。";
            // The price 99 and the 30-day period carry into the value as digits. The ruble sign is
            // spelled out as 卢布. Both numbers are fixed text, so a change to either one in the
            // source requires a new key.
            translations["99 ₽ за 30 дней, пропорционально оставшемуся сроку. Подписка не продлевается."] = "每 30 天 99 卢布，按剩余时间比例计算。不会延长订阅。";
            translations["Установлена актуальная версия."] = "已安装最新版本。";
            // Like "ru" above, this identifier-style key maps to another identifier, "changes_en",
            // rather than to Chinese text.
            translations["changes_ru"] = "changes_en";
            translations["Загрузка продолжится в фоне. После скачивания нажмите «Установить». Аккаунты и настройки сохранятся."] = "下载将在后台继续。完成后点击“安装”。账号和设置将保留。";
            translations["Не удалось проверить обновления. Проверьте интернет и повторите."] = "无法检查更新。请检查网络后重试。";
            translations["Обновление приложения"] = "应用更新";
            translations["Не удалось начать загрузку. Проверьте свободное место."] = "无法开始下载。请检查可用空间。";
            translations["Проверяем загрузку…"] = "正在检查下载…";
            translations["Свернуть"] = "最小化";
            translations["Отменить загрузку"] = "取消下载";
            translations["Установить"] = "安装";
            translations["Файл загрузки удалён."] = "下载文件已删除。";
            translations["Скачано. Нажмите «Установить» — файл будет проверен перед установкой."] = "下载完成。点击“安装”，文件将在安装前进行验证。";
            translations["Android готовит загрузку…"] = "Android 正在准备下载…";
            translations["Загрузка в фоне"] = "后台下载";
            // Together with the next key, this frames a number of seconds. The next key starts
            // with a space before " с.", and its value starts with a space before 秒. With 12
            // placed between the two values, the text reads 未收到数据：12 秒。请检查连接或重新下载。
            translations["Нет поступления данных: "] = "未收到数据：";
            translations[" с. Проверьте соединение или повторите загрузку."] = " 秒。请检查连接或重新下载。";
            translations["Повторить загрузку"] = "重新下载";
            // The key ends with a space after its period. The value ends with 。 and no trailing
            // space, so any appended reason follows the full stop directly.
            translations["Загрузка не завершена. "] = "下载未完成。";
            translations["Разрешите установку обновления"] = "允许安装更新";
            // The steps are separated by single "\n" and the closing note by "\n\n", and the value
            // uses the same breaks. Each numbered step stays on its own line, with a blank line
            // before the note.
            translations["1. Нажмите «Открыть настройки».\n2. Включите «Разрешить из этого источника» для TORNELIX.\n3. Вернитесь назад и нажмите «Установить».\n\nЭто разрешение требуется один раз. Отключать Play Защиту не нужно."] = "1. 点击“打开设置”。\n2. 为 TORNELIX 启用“允许来自此来源的应用”。\n3. 返回并点击“安装”。\n\n只需授权一次，无需关闭 Play 保护机制。";
            translations["Открыть настройки"] = "打开设置";
            translations["Откройте настройки Android → Приложения → TORNELIX → Установка неизвестных приложений."] = "打开 Android 设置 → 应用 → TORNELIX → 安装未知应用。";
            translations["Проверяем файл обновления…"] = "正在验证更新文件…";
            translations["На устройстве недоступен установщик приложений."] = "此设备没有可用的应用安装程序。";
            translations["Проверка обновления не пройдена. Отмените загрузку и скачайте файл заново."] = "更新验证失败。请取消下载并重新下载文件。";
            translations["Недостаточно свободного места."] = "可用空间不足。";
            translations["Хранилище недоступно."] = "存储不可用。";
            // This key and the next frame an error code. The next key starts with a period, and
            // its value starts with 。. With 7 placed between the two values, the text reads
            // 下载错误，代码 7。请检查网络后重试。
            translations["Ошибка загрузки, код "] = "下载错误，代码 ";
            translations[". Проверьте интернет и повторите."] = "。请检查网络后重试。";
            translations["Android ожидает Wi-Fi для загрузки."] = "Android 正在等待 Wi-Fi 以开始下载。";
            translations["Ожидаем сеть. Загрузка продолжится автоматически."] = "正在等待网络。下载将自动继续。";
            translations["Соединение прервалось. Android готовит повтор загрузки."] = "连接已中断。Android 正在准备重新下载。";
            translations["Сверьте этот код на компьютере и нажмите там «Подтвердить вход на телефон». Приложение войдёт автоматически."] = "请在电脑上核对验证码并点击“确认手机登录”。应用将自动登录。";
            translations["В браузере выберите аккаунт и подтвердите этот код. Затем вернитесь в TORNELIX."] = "请在浏览器中选择账号并确认此验证码，然后返回 TORNELIX。";
            translations["Установите браузер или используйте вход по логину и паролю."] = "请安装浏览器或使用用户名和密码登录。";
            translations["Не удалось войти. Попробуйте снова."] = "登录失败，请重试。";
            translations["Ожидаем интернет. Вход продолжится, пока действует код."] = "正在等待网络。验证码有效期间将继续登录。";
            translations["Страна подключения: "] = "连接国家：";
            translations["Доступна Япония · остальные пока недоступны"] = "日本可用 · 其他国家暂不可用";
            translations["Лучший доступный сервер"] = "最佳可用服务器";
            translations["Наведите камеру на QR-код входа JALMELIO на компьютере. Затем подтвердите вход в свой аккаунт."] = "请用相机扫描电脑上的 JALMELIO 登录二维码，然后确认登录账号。";
            translations["На компьютере откройте кабинет JALMELIO → Мои контакты → Войти на телефоне по QR-коду. Отсканируйте код, затем подтвердите вход на компьютере."] = "在电脑上打开 JALMELIO 个人中心 → 我的联系方式 → 扫码登录手机。扫描二维码后，在电脑上确认登录。";
            translations["Для сканирования разрешите камеру в настройках приложения. Можно вернуться и войти паролем."] = "请在应用设置中允许使用相机以扫描二维码。也可以返回并使用密码登录。";
            translations["Нужен QR-код из раздела «Войти на телефоне» в кабинете на компьютере."] = "请使用电脑端个人中心“登录手机”页面中的二维码。";
            translations["Это не QR-код входа JALMELIO. Откройте «Войти с помощью QR-кода» на компьютере."] = "这不是 JALMELIO 登录二维码。请在电脑上打开“二维码登录”。";
            translations["Не удалось открыть камеру. Закройте другие приложения с камерой и повторите."] = "无法打开相机。请关闭其他使用相机的应用后重试。";
            translations["Подключить компьютер или TV по QR"] = "通过二维码连接电脑或电视";
            translations["Автозапуск не включён: разрешите VPN-подключение."] = "未启用自动启动：请允许 VPN 连接。";
            translations["Разрешить работу в фоне"] = "允许后台运行";
            translations["Автозапуск после включения"] = "开机自动启动";
            translations["В настройках телефона разрешите TORNELIX автозапуск и работу батареи без ограничений, если такие пункты есть. После перезагрузки один раз разблокируйте телефон. Приложение открывать не нужно. Не нажимайте «Остановить принудительно»."] = "如手机提供这些选项，请在设置中允许 TORNELIX 自启动及不受限制的电池使用。重启后解锁手机一次即可，无需打开应用。请勿点击“强行停止”。";
            translations["Настройки телефона"] = "手机设置";
            translations["Сменить аккаунт"] = "切换账号";
            translations["Войдите или создайте аккаунт"] = "登录或创建账号";
            translations["Сохранить пароль на этом устройстве"] = "在此设备上保存密码";
            translations["Введите почту или логин"] = "输入邮箱或用户名";
            translations["Введите пароль"] = "输入密码";
            translations["Или продолжить через"] = "或使用以下方式继续";
            translations["Входим в аккаунт…"] = "正在登录…";
            translations["Вход выполнен, но пароль сохранить не удалось."] = "登录成功，但无法保存密码。";
            // These two keys differ only in their closing phrase yet share the value
            // 无法保存登录状态，请重试。, so neither lookup reveals which Russian wording was used.
            translations["Не удалось сохранить вход. Повторите попытку."] = "无法保存登录状态，请重试。";
            translations["Подтвердите вход"] = "确认登录";
            translations["Не удалось подтвердить вход."] = "无法确认登录。";
            translations["Не удалось сохранить вход. Попробуйте снова."] = "无法保存登录状态，请重试。";
            translations["Не найдено приложение выбора файлов."] = "未找到文件选择应用。";
            translations["Войдите в аккаунт, чтобы увидеть уведомления."] = "登录后查看通知。";
            translations["Уведомлений пока нет."] = "暂无通知。";
            // The key starts with a full-width plus sign, not ASCII "+", so a lookup has to use
            // that same character. The value keeps it.
            translations["＋ Добавить аккаунт"] = "＋ 添加账号";
            translations["При смене аккаунта текущее VPN-подключение будет отключено."] = "切换账号将断开当前 VPN 连接。";
            translations["Удалить сохранённый пароль"] = "删除已保存的密码";
            translations["Не удалось удалить сохранение."] = "无法删除已保存的数据。";
            translations["Сохранённые аккаунты недоступны"] = "已保存的账号不可用";
            translations["Хранилище не удалось открыть. Можно удалить сохранённые данные и войти заново."] = "无法打开存储。您可以删除已保存的数据并重新登录。";
            translations["Удалить сохранения"] = "删除已保存的数据";
            translations["Вход в аккаунт"] = "账号登录";
            translations["Проверьте логин и пароль"] = "请检查用户名和密码";
            translations["Обновления приложения"] = "应用更新";
            translations["Обновление скачано"] = "更新已下载";
            translations["Не удалось скачать обновление"] = "无法下载更新";
            translations["Нажмите, чтобы продолжить в TORNELIX."] = "点击以在 TORNELIX 中继续。";
            translations["Осталось: рассчитываем…"] = "剩余时间：计算中…";
            translations["Примерно осталось: "] = "预计剩余：";
            // " мин" without a period is a different key from " мин." earlier. Both map to " 分钟"
            // with a leading space, so either form of the Russian suffix yields the same Chinese
            // text.
            translations[" мин"] = " 分钟";
            translations["Скорость: "] = "速度：";
            translations["Автоматически"] = "自动";
            // Placeholders in braces are copied into the value unchanged, while the words around
            // them are translated and may move. "За {duration}", for example, becomes
            // 时长：{duration}, and "До {date}" puts {date} after 截至. Only the names inside the
            // braces need to match the key.
            translations["{duration} · устройств: {count}"] = "{duration} · 设备数：{count}";
            translations["За {duration}"] = "时长：{duration}";
            translations["До {date}"] = "截至 {date}";
            translations["Лимит подключений: "] = "连接数上限：";
            translations["Тариф: "] = "套餐：";
            translations["Переход сейчас: "] = "立即升级：";
            translations["Батарея: JALMELIO исключён из стандартной оптимизации Android."] = "电池：JALMELIO 已被排除在 Android 标准电池优化之外。";
            translations["Android ограничивает запуск JALMELIO в фоне. Проверьте раздел питания приложения."] = "Android 限制了 JALMELIO 在后台运行。请检查应用的电池设置。";
            translations["Батарея: обычная оптимизация Android. Это не означает, что разрешение VPN отсутствует."] = "电池：使用 Android 标准优化。这并不代表未授予 VPN 权限。";
            translations["Телефон не сообщил состояние ограничений батареи."] = "手机未提供电池限制状态。";
            translations["На этом телефоне нет доступного перехода к настройкам питания. Проверьте раздел батареи в системных настройках; отдельного разрешения «Работа в фоне» может не быть."] = "此手机无法直接跳转到电池设置。请在系统设置中查找“电池”；手机可能没有单独的后台运行权限。";
            translations["Разрешение VPN уже выдано."] = "已授予 VPN 权限。";
            translations["Сначала подтвердите системный запрос VPN."] = "请先确认 Android 的 VPN 授权提示。";
            // The menu path uses → between steps, and the value keeps the arrows so the path reads
            // in the same order in both languages.
            translations["На Xiaomi, Redmi и POCO автозапуск может настраиваться отдельно: Настройки → Приложения → Разрешения → Автозапуск в фоне. В некоторых версиях пункт расположен прямо в разделе «Приложения». Его состояние приложение проверить не может."] = "小米、Redmi 和 POCO 可能有单独的设置：设置 → 应用 → 权限 → 后台自启动。某些版本将其直接放在“应用”中。JALMELIO 无法读取此设置的状态。";
            translations["После перезагрузки один раз разблокируйте телефон. Для подключения нужен сохранённый вход в JALMELIO. Камера и уведомления не заменяют настройки питания."] = "重启后请先解锁手机一次。连接需要已保存的 JALMELIO 登录状态。相机和通知权限与电池设置相互独立。";
            translations["Проверка автозапуска"] = "自启动检查";
            translations["Разрешить VPN"] = "允许 VPN";
            translations["Настройки питания"] = "电池设置";
            translations["Автозапуск телефона"] = "手机自启动";
            translations["Доступны Нидерланды, Япония и Россия"] = "可选荷兰、日本和俄罗斯";
            translations["Сервер в Амстердаме"] = "阿姆斯特丹服务器";
            translations["Российский IP"] = "俄罗斯 IP";
            translations["Проверить автозапуск"] = "检查自启动";
            translations["Автозапуск сохранён. Подтвердите разрешение VPN через кнопку ниже."] = "自启动设置已保存。请使用下方按钮授予 VPN 权限。";
            translations["Автозапуск включён: после перезагрузки и первой разблокировки. Нужны интернет и сохранённый вход. Если VPN не запускается, проверьте настройки ниже."] = "已开启自启动：重启并首次解锁后连接。需要网络和已保存的登录状态。如果 VPN 未启动，请检查下方设置。";
            translations["Отключите VPN, чтобы выбрать другую страну."] = "请先断开 VPN，再选择其他国家。";
            translations["Не удалось открыть разрешение VPN."] = "无法打开 VPN 授权提示。";
            translations["Не удалось открыть ссылку. Установите браузер."] = "无法打开链接。请安装浏览器。";
            translations["Android отклонил запуск VPN-службы. Откройте «Проверить автозапуск» в настройках JALMELIO."] = "Android 拒绝启动 VPN 服务。请在 JALMELIO 设置中打开“检查自启动”。";
            translations["Настройки VPN"] = "VPN 设置";
            translations["Не удалось связаться с сервером. Проверьте интернет и повторите попытку."] = "无法联系服务器。检查您的互联网并重试。";
            translations["Войдите в аккаунт заново."] = "再次登录您的帐户。";
            translations["Не удалось выполнить действие. Повторите попытку или откройте диагностику ошибок."] = "行动失败了。重试或打开错误诊断。";
            translations["Сохранённый профиль недоступен. Подключитесь вручную."] = "保存的配置文件不可用。手动连接。";
            translations["Автозапуск не дождался интернета. Откройте приложение и нажмите «Подключить»."] = "自动启动没有等待互联网。打开应用程序并单击“连接”。";
            translations["Профиль автозапуска недоступен. Откройте приложение и подключитесь вручную."] = "自动运行配置文件不可用。打开应用程序并手动连接。";
            translations["Недоступно защищённое хранилище."] = "安全存储不可用。";
            translations["Сначала подключитесь из приложения."] = "首先，从应用程序连接。";
            translations["Ключ автозапуска недоступен."] = "自动启动键不可用。";
            translations["Некорректные параметры начального обмена VPN."] = "初始 VPN 交换参数不正确。";
            translations["Разрешение VPN отсутствует. Включите автозапуск в приложении и подтвердите запрос Android."] = "没有 VPN 权限。在应用程序中启用自动启动并确认 Android 请求。";
            // "Вход отменён или время ожидания истекло." and the later form with "Попробуйте
            // снова." appended are separate keys. The shorter "Вход отменён." is separate as well,
            // so each length of the message needs its own entry.
            translations["Вход отменён или время ожидания истекло."] = "登录已取消或超时。";
            translations["Некорректный ответ сервера входа."] = "来自登录服务器的错误响应。";
            translations["Сервер не подтвердил аккаунт."] = "服务器未确认该帐户。";
            translations["Неверный QR-код входа."] = "登录二维码无效。";
            translations["Не удалось подготовить вход."] = "无法准备账户登录。";
            translations["Вход отменён."] = "登录已取消。";
            translations["Слишком много попыток входа. Попробуйте позже."] = "登录尝试次数过多。请稍后重试。";
            translations["Вход пока недоступен. Попробуйте снова."] = "登录尚不可用。再试一次。";
            translations["Некорректный ответ сервера."] = "服务器响应无效。";
            translations["Некорректный номер профиля."] = "个人资料编号无效。";
            translations["Профиль должен находиться в защищённом хранилище приложения."] = "配置文件必须位于应用程序的安全存储中。";
            translations["Ожидается один личный VPN-профиль."] = "需要一份个人 VPN 配置文件。";
            translations["Некорректные правила профиля."] = "个人资料规则不正确。";
            translations["Неподдерживаемый формат правил."] = "不支持的规则格式。";
            translations["Слишком большой набор правил."] = "规则太多。";
            translations["Некорректное правило маршрутизации."] = "路由规则无效。";
            translations["Не удалось подготовить VPN."] = "准备 VPN 失败。";
            translations["Некорректное хранилище VPN."] = "VPN 存储不正确。";
            translations["Не удалось подготовить правила VPN."] = "无法准备 VPN 规则。";
            translations["Профиль не совместим с TORNELIX."] = "该配置文件与 TORNELIX 不兼容。";
            translations["Некорректный адрес VPN-профиля."] = "VPN 配置文件地址不正确。";
            translations["Некорректный ключ VPN-профиля."] = "VPN 配置文件密钥不正确。";
            translations["Некорректные параметры AmneziaWG."] = "AmneziaWG 参数不正确。";
            translations["Некорректные числовые параметры VPN."] = "VPN 数字参数不正确。";
            translations["Параметры VPN вне допустимого диапазона."] = "VPN 设置超出范围。";
            translations["Ссылка правил должна принадлежать TORNELIX."] = "规则链接必须属于 TORNELIX。";
            translations["Правила относятся к другому профилю. Обновите список."] = "这些规则适用于不同的配置文件。更新列表。";
            translations["Файл слишком большой."] = "文件太大。";
            translations["США"] = "美国";
            // Each of these diagnostic labels starts with "\n", so every translated label begins a
            // new line. The values end with a full-width colon followed by a space, which leaves
            // one space before any value appended after a label.
            translations["\nЭтап: "] = "\n阶段： ";
            translations["\nСеть: "] = "\n网络： ";
            translations["\nИнтерфейс подтверждён: "] = "\n接口确认： ";
            translations["\nПроверка сервера: "] = "\n服务器检查： ";
            translations["\nПопыток: "] = "\n尝试： ";
            translations["\nHTTP проверки: "] = "\nHTTP 检查： ";
            translations["\nПрошло мс: "] = "\n女士通过： ";
            translations["VPN-сервер пока не подтвердил подключение. Повторите подключение через несколько секунд."] = "VPN 服务器尚未确认连接。几秒钟后重新连接。";
            // Two leading line feeds put a blank line before the heading, in both key and value.
            // The value ends with a full-width colon and no space.
            translations["\n\nПодробности ошибок (личные значения скрыты):"] = "\n\n错误详细信息（隐藏个人含义）：";
            translations["\nВ журнале нет распознанных строк ошибок."] = "\n日志中没有可识别的错误行。";
            // The key ends with "\n", and so does the value, so whatever follows starts on the
            // next line.
            translations["TORNELIX · диагностика запуска\n"] = "TORNELIX 启动诊断\n";
            translations["Приложение: "] = "应用： ";
            translations["Устройство: "] = "设备： ";
            translations["Процесс: "] = "流程： ";
            translations["\nКоды: "] = "\n代码： ";
            translations["AmneziaWG · тест. Подключение с отдельными маршрутами пока недоступно: ваши исключения должны сохраниться. Рабочее приложение установлено отдельно."] = "AmneziaWG·测试。与各个路由的连接尚不可用：应保留您的例外情况。工作应用程序是单独安装的。";
            translations["Включён другой VPN"] = "另一个 VPN 已启用";
            translations["Отключите другой VPN и повторите подключение к JALMELIO. Одновременная работа может нарушить маршрутизацию. Android не сообщает нам название приложения; его можно посмотреть в настройках VPN."] = "断开另一个 VPN 并重新连接到 JALMELIO。并发操作可能会中断路由。 Android 不会告诉我们应用程序的名称；而是告诉我们应用程序的名称。您可以在 VPN 设置中查看它。";
            translations["Откройте настройки VPN на устройстве."] = "打开设备上的 VPN 设置。";
            // Several paragraphs separated by "\n\n" form a single key, and the value keeps the
            // same breaks. Any change to any paragraph of the Russian text, including a number
            // inside it, produces a different key that this entry does not match.
            translations["Кабинет и подключение к вашему VPN-серверу.\n\nДвижок Mihomo 1.19.30. © 2026 участники проекта JALMELIO — собственный код. Приложение и движок распространяются по GPL-3.0. Сторонние компоненты сохраняют авторские права и лицензии своих авторов. Название и логотип JALMELIO не предоставляют прав на представление от имени сервиса. Исходники и сведения о компонентах доступны на официальной странице загрузки.\n\nПриложение не отправляет аналитику. Данные входа и конфигурация хранятся в защищённой области Android. Облачное резервное копирование отключено.\n\nБета требует проверки на вашем устройстве."] = "帐户以及与 VPN 服务器的连接。\n\n引擎 Mihomo 1.19.30。 © 2026 JALMELIO 项目参与者 - 自己的代码。该应用程序和引擎按照 GPL-3.0 分发。第三方组件保留其作者的版权和许可。 JALMELIO 名称和徽标不提供代表服务的权利。来源和组件信息可在官方下载页面上找到。\n\n该应用程序不发送分析。登录详细信息和配置存储在 Android 的安全区域中。云备份已禁用。\n\nBeta 版需要在您的设备上进行验证。";
            translations["Не удалось подготовить обновление маршрутов."] = "无法准备路线更新。";
            translations["Android не разрешил обновить маршруты VPN."] = "Android 不允许更新 VPN 路由。";
            translations["Не удалось применить маршруты VPN."] = "应用VPN路由失败。";
            translations["Подключение завершено сервером. Войдите снова."] = "服务器已完成连接。再次登录。";
            translations["Подключение уже завершено."] = "连接已经完成。";
            translations["Сервер вернул профиль другого подключения."] = "服务器返回另一个连接的配置文件。";
            translations["Проверьте код подтверждения."] = "检查确认码。";
            translations["Некорректный ответ входа."] = "登录响应无效。";
            translations["Сеть потеряна. Ожидаем интернет…"] = "网络丢失。我们正在等待互联网...";
            translations["AmneziaWG недоступен для этого устройства."] = "AmneziaWG 不适用于此设备。";
            translations["Время подключения истекло."] = "连接超时。";
            translations["AmneziaWG не подтвердил обмен данными. Проверьте интернет."] = "AmneziaWG 尚未确认数据交换。检查互联网。";
            translations["Для продления откройте приложение и выберите «Тариф и оплата»."] = "要续订，请打开应用程序并选择“关税和付款”。";
            translations["Не удалось выбрать сеть для VPN."] = "无法选择 VPN 网络。";
            // These two keys differ in a single word, so each needs its own entry even though
            // their values say nearly the same thing.
            translations["Для безопасного автозапуска установите приложение в защищённую папку Program Files."] = "为了安全地自动运行，请将应用程序安装在受保护的 Program Files 文件夹中。";
            translations["Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files."] = "为了安全自动运行，请在受保护的 Program Files 文件夹中安装 TORNELIX。";
            translations["Файл приложения недоступен."] = "申请文件不可用。";
            translations["Автозапуск из папки-ссылки недоступен."] = "从链接文件夹自动运行不可用。";
            translations["Планировщик Windows не ответил."] = "Windows 计划程序没有响应。";
            translations["Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены."] = "自动运行任务名称已被其他设置占用。尚未做出更改。";
            translations["Не удалось включить автозапуск в планировщике Windows."] = "无法在 Windows 计划程序中启用自动运行。";
            translations["Автоподключение выключено, но не удалось удалить задачу автозапуска."] = "自动连接已禁用，但无法删除自动启动任务。";
            // Names of platform components stay in Latin script in the value. This key and the
            // later one beginning with the same first sentence differ only in their second
            // sentence, so each is matched separately.
            translations["Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."] = "HTTPS 需要 TLS 1.2。安装 Windows 更新和 .NET Framework 4.8。";
            translations["Запрос слишком большой."] = "要求太大了。";
            translations["Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework."] = "未能检查 HTTPS。检查日期、Windows 和 .NET Framework 更新。";
            translations["Сервер не ответил. Проверьте интернет и повторите попытку."] = "服务器没有响应。检查您的互联网并重试。";
            translations["Соединение с сервером прервалось. Повторите попытку."] = "与服务器的连接已中断。请再试一次。";
            translations["Клиент закрыт."] = "客户端已关闭。";
            translations["Сеанс изменился."] = "会话已更改。";
            translations["Сеанс закончился. Войдите заново."] = "会议结束了。再次登录。";
            translations["Сервер отклонил запрос. Повторите попытку."] = "服务器拒绝了该请求。请再试一次。";
            translations["Не удалось загрузить форму входа. Повторите попытку."] = "无法加载登录表单。请再试一次。";
            translations["Проверьте проверочный код."] = "检查验证码。";
            translations["Неверный логин или пароль."] = "登录名或密码无效。";
            // The key names a keyboard key in Latin script. The value keeps that Latin name in
            // parentheses after the Chinese term.
            translations["Включён Caps Lock"] = "大写锁定已开启";
            translations["Отчёт не отправляется сам. Скопируйте его и отправьте в поддержку. Паролей и ключей в отчёте нет."] = "报告不会自动发送。请复制后发给客服。报告中不含密码或密钥。";
            translations["Действует ещё"] = "剩余有效时间";
            translations["Проверьте раскладку и Caps Lock"] = "请检查键盘布局和大写锁定";
            translations["Сервер вернул другой аккаунт. Войдите заново."] = "服务器返回了另一个帐户。再次登录。";
            translations["Вход отменён или время ожидания истекло. Попробуйте снова."] = "登录已取消或超时。再试一次。";
            translations["Не удалось определить установку приложения."] = "无法确定应用程序安装。";
            translations["Некорректное имя устройства."] = "设备名称无效。";
            translations["Проверьте домен и правило для сайта."] = "检查域和站点规则。";
            translations["Укажите домен сайта, а не IP-адрес."] = "指定站点域，而不是 IP 地址。";
            translations["Введите хотя бы два символа названия или домена."] = "输入至少两个字符的名称或域。";
            translations["Отчёт пуст или превышает допустимый размер."] = "报告为空或超出允许的大小。";
            translations["Доступ пока не готов к подключению."] = "访问尚未准备好连接。";
            // Country names also exist as standalone keys: США earlier, Германия here and Япония
            // near the top. These are separate from the whole-phrase keys that include an
            // availability status.
            translations["Германия"] = "德国";
            translations["Нет контрольной суммы VPN-движка."] = "没有 VPN 引擎校验和。";
            translations["VPN-движок повреждён. Переустановите приложение."] = "VPN引擎损坏。重新安装应用程序。";
            translations["Подключение уже выполняется."] = "连接已经在进行中。";
            translations["Проверка VPN-профиля заняла слишком много времени."] = "验证 VPN 配置文件花费的时间太长。";
            // The uppercase code before the colon is kept verbatim in the value, and only the
            // explanation after it is translated. The same holds for the later key that starts
            // with TUN_START_FAILED.
            translations["CONFIG_PARSE_FAILED: профиль VPN не прошёл проверку."] = "CONFIG_PARSE_FAILED：VPN 配置文件验证失败。";
            translations["Не удалось создать защиту процесса VPN."] = "创建 VPN 进程保护失败。";
            translations["Не удалось настроить завершение VPN."] = "无法配置 VPN 终止。";
            translations["Не удалось привязать VPN к приложению."] = "无法将 VPN 绑定到应用程序。";
            translations["VPN-движок завершился при запуске."] = "VPN 引擎在启动时退出。";
            translations["VPN запущен, но сервер пока не отвечает. Повторите подключение."] = "VPN 正在运行，但服务器尚未响应。重新连接。";
            // This key ends with a middle dot and a space, which the value keeps. The next key
            // starts with an ASCII semicolon and ends with a space, and its value starts with a
            // full-width semicolon and also ends with a space.
            translations["TORNELIX для Windows · "] = "适用于 Windows 的 TORNELIX · ";
            translations["; архитектура: "] = ";架构： ";
            translations["Ошибка: "] = "错误： ";
            translations["Слишком большой ответ движка."] = "发动机响应太大。";
            translations["TUN_START_FAILED: Windows не включила сетевой адаптер VPN. Запустите приложение с правами администратора и проверьте диагностику."] = "TUN_START_FAILED：Windows 未启用 VPN 网络适配器。使用管理员权限运行应用程序并检查诊断。";
            translations["Для HTTPS нужен TLS 1.2. Обновите Windows и .NET Framework."] = "HTTPS 需要 TLS 1.2。更新 Windows 和 .NET Framework。";
            translations["Не удалось проверить HTTPS. Проверьте дату и обновления Windows."] = "未能检查 HTTPS。检查 Windows 日期和更新。";
            translations["Не удалось загрузить форму входа. Попробуйте снова."] = "无法加载登录表单。再试一次。";
            translations["Проверьте домен сайта и правило маршрутизации."] = "检查站点域名和路由规则。";
            translations["Сервер вернул некорректные данные. Обновите приложение или повторите позже."] = "服务器返回了错误的数据。请更新应用程序或稍后重试。";
            translations["Режим нового транспорта не выбран."] = "未选择新的运输方式。";
            translations["Изменение правил нового транспорта будет доступно после проверки маршрутизации."] = "检查路线后即可更改新运输的规则。";
            translations["Этот режим ещё не поддерживается новым транспортом."] = "新传输尚不支持此模式。";
            translations["Хранилище приложения не должно быть ссылкой."] = "应用程序商店不应该是链接。";
            // The entries form one straight sequence with no terminator. A new entry has to be
            // placed before the return below, or it is never added to the returned dictionary.
            translations["Некорректная сохранённая сессия."] = "已保存的会话无效。";
            // Returns the filled dictionary itself. The method keeps no reference to it once it
            // returns, so the caller holds the only reference to that instance and may keep,
            // change or discard it.
            return translations;
        }
    }
}
