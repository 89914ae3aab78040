/*
 * Wraps every account call in one path: each public method builds a JSON body, Call and Send
 * attach the current cookie jar, a CSRF token and a staleness check, the transport sends it,
 * Checked turns any non-2xx answer into an ApiFailure, and the static readers below turn the
 * answer's fields into the ApiData types, throwing on any field out of shape. The jar, username,
 * generation, closed flag and pending browser-login challenge are shared state, read and written
 * only under gate. A request remembers the generation it started under, so a sign-in, import or
 * Clear in between makes it fail instead of landing on the new account. PollBrowserLogin and
 * CancelBrowserLogin only act on a challenge that BeginBrowserLogin stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Every answer from Send goes through Checked here, so non-2xx statuses are expected back as
    /// responses rather than exceptions; AbortAll serves both Dispose and AbortBrowserRequest.
    /// </summary>
    internal interface IApiTransport { ApiResponse Send(ApiRequest input); void AbortAll(); }
    /// <summary>
    /// Optional: a transport that does not implement it makes ClientApi.NetworkChanged do nothing.
    /// </summary>
    internal interface INetworkAwareTransport { void NetworkChanged(); }

    /// <summary>
    /// The account API of service-host.example. One instance owns one cookie jar, that is one
    /// signed-in session, and is used from the UI thread and pool threads at once. Every request
    /// goes through the transport, so ClientPolicy sees every answer.
    /// </summary>
    internal sealed class ClientApi : IDisposable {
        /// <summary>
        /// Each request path, such as "login/" or "devices/", is appended to this base.
        /// </summary>
        private const string Api = "https://service-host.example/api/client/";
        /// <summary>
        /// Cookies are stored and read for this origin only, so CookieValue and BrowserCookies see
        /// exactly what Send sends.
        /// </summary>
        private static readonly Uri Origin = new Uri("https://service-host.example/");
        /// <summary>
        /// Guards cookies, username, generation, closed, challengeId and pollToken; no network call
        /// is made while holding it.
        /// </summary>
        private readonly object gate = new object();
        private readonly IApiTransport transport = new HttpApiTransport();
        /// <summary>
        /// Replaced by a new container, never emptied, by Clear and ImportSession; a request that
        /// already took the old jar keeps it, and its generation check then rejects it.
        /// </summary>
        private CookieContainer cookies = new CookieContainer();
        private string username;
        /// <summary>
        /// Moves on every change of account (import, clear, sign-in), so a request or a result
        /// started for the previous one can tell it is stale.
        /// </summary>
        private long generation;
        /// <summary>
        /// Set once by Dispose; after that Send refuses to start and every CheckCurrent throws
        /// client_closed.
        /// </summary>
        private bool closed;
        /// <summary>
        /// Set by BeginBrowserLogin and cleared by an approved poll or by CancelBrowserLogin, so at
        /// most one challenge is pending and a new Begin replaces it.
        /// </summary>
        private string challengeId, pollToken;

        internal string CachedUsername { get { lock (gate) return username; } }
        internal long SessionGeneration { get { lock (gate) return generation; } }

        /// <summary>
        /// The flag is set before aborting, so no request can start after the abort.
        /// </summary>
        public void Dispose() { lock (gate) closed = true; transport.AbortAll(); }

        /// <summary>
        /// Bumping generation makes requests still running for the old account fail their check.
        /// </summary>
        internal void Clear() { lock (gate) { cookies = new CookieContainer(); username = null; generation++; } }

        internal void NetworkChanged() { INetworkAwareTransport aware = transport as INetworkAwareTransport; if (aware != null) aware.NetworkChanged(); }

        /// <summary>
        /// AbortAll stops every request in flight on the shared transport, not only the
        /// browser-login poll.
        /// </summary>
        internal void AbortBrowserRequest() { transport.AbortAll(); }

        // ===== Saved session =====

        internal string ExportSession() {
            // Jar and username are read together under the lock so the export cannot mix two
            // accounts.
            CookieContainer jar; string user;
            lock (gate) { jar = cookies; user = username; }
            // CookieValue treats an empty value as missing, so an empty session cookie also ends
            // in login_required.
            string session = CookieValue(jar, "jalmelio_session");
            if (session == null) throw new ApiFailure(401, "login_required", "Сеанс закончился. Войдите заново.");
            // Version 1 payload; csrf and user may be null here, and ImportSession accepts them as
            // absent.
            string json = JsonData.Serialize(new Dictionary<string, object> { { "v", 1 }, { "session", session }, { "csrf", CookieValue(jar, "csrftoken") }, { "user", user } });
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
        }

        /// <summary>
        /// The saved text comes from disk or from another ClientApi, so every part is checked
        /// before it becomes a cookie.
        /// </summary>
        internal void ImportSession(string saved) {
            // The new jar is built apart from the live one, so a broken import leaves the current
            // session untouched.
            CookieContainer jar = new CookieContainer(); string user;
            try {
                // Caps the base64 text before decoding; the parse below applies the same 4096
                // limit to the JSON.
                if (saved == null || saved.Length > 4096) throw Broken();
                // The UTF-8 decoder is strict, so invalid bytes throw DecoderFallbackException and
                // bad base64 throws FormatException; both are caught below.
                Dictionary<string, object> map = JsonData.Map(JsonData.Parse(new UTF8Encoding(false, true).GetString(Convert.FromBase64String(saved)), 4096));
                // Minimum and maximum of 1 accept only version 1.
                if (JsonData.Number(JsonData.Get(map, "v"), 1, 1) != 1) throw Broken();
                // Token allows just letters, digits, '-', '_' and '.', so the value cannot carry
                // separators that would change the cookie.
                jar.Add(Origin, new Cookie("jalmelio_session", Token(JsonData.Get(map, "session")), "/", Origin.Host) { Secure = true, HttpOnly = true });
                object csrf = JsonData.Get(map, "csrf");
                // The CSRF cookie is optional: without it the first POST fetches one through Send.
                if (csrf != null) jar.Add(Origin, new Cookie("csrftoken", Token(csrf), "/", Origin.Host) { Secure = true });
                object name = JsonData.Get(map, "user");
                user = name == null ? null : JsonData.Str(name, 150);
                // The same rule as the Session reader: a blank or control-bearing name is refused.
                if (user != null && (user.Trim().Length == 0 || JsonData.HasControls(user))) throw Broken();
            } catch (FormatException) { throw Broken(); } catch (DecoderFallbackException) { throw Broken(); } catch (ApiFailure) { throw Broken(); }
            // Jar, name and generation change in one step, so a concurrent request sees either the
            // old account or the new one, never a mix.
            lock (gate) { cookies = jar; username = user; generation++; }
        }

        internal Dictionary<string, string> BrowserCookies() {
            CookieContainer jar; lock (gate) jar = cookies;
            Dictionary<string, string> result = new Dictionary<string, string>();
            // A copy by name for the origin; a later cookie with the same name overwrites an
            // earlier one.
            foreach (Cookie cookie in jar.GetCookies(Origin)) result[cookie.Name] = cookie.Value;
            return result;
        }

        // ===== Account =====

        internal SessionInfo Login(string user, string password, string code) {
            // A null code is sent as an empty otp rather than omitted.
            Dictionary<string, object> body = Call("POST", "login/", new Dictionary<string, object> { { "username", user }, { "password", password }, { "otp", code ?? "" } });
            SessionInfo session = Session(body);
            // The cookies the server set arrive in the shared jar; generation moves because the
            // signed-in account may now differ.
            lock (gate) { username = session.Username; generation++; }
            return session;
        }

        /// <summary>
        /// A server that answers for another account than the one saved on this device is not
        /// trusted with it.
        /// </summary>
        internal SessionInfo Session() {
            // An unsaved username (fresh import without user) accepts whatever the server names
            // and stores it.
            SessionInfo session = Session(Call("GET", "session/", null));
            lock (gate) {
                // Case is ignored, so a saved "user1" matches "USER1" from the server.
                if (username != null && !string.Equals(username, session.Username, StringComparison.OrdinalIgnoreCase))
                    throw new ApiFailure("session_mismatch", "Сервер вернул другой аккаунт. Войдите заново.");
                username = session.Username;
            }
            return session;
        }

        /// <summary>
        /// Only tells the server; the local jar and username stay until Clear is called.
        /// </summary>
        internal void Logout() { Call("POST", "logout/", new Dictionary<string, object>()); }

        internal SupportInfo Support() { return Terms(Call("GET", "support/", null)); }

        /// <summary>
        /// The address comes from the server's config; the transport refuses it unless it is on
        /// the API origin.
        /// </summary>
        internal SupportInfo Status(string statusUrl) { return Terms(Map(Send("GET", statusUrl, null, 65536, -1))); }

        internal DevicesInfo Devices() {
            // Device lists may be larger, so the answer limit is 256 KiB instead of the default 64
            // KiB.
            Dictionary<string, object> body = Call("GET", "devices/", null, 262144);
            Dictionary<string, object> capacity = JsonData.Map(JsonData.Get(body, "capacity"));
            // Int accepts 0 to int.MaxValue, so a negative count from the server fails the whole
            // reply.
            DevicesInfo result = new DevicesInfo { Capacity = new DeviceCapacity { Total = Int(capacity, "total"), Used = Int(capacity, "used"), Free = Int(capacity, "free") } };
            foreach (object item in JsonData.List(JsonData.Get(body, "devices"))) {
                Dictionary<string, object> device = JsonData.Map(item);
                result.Devices.Add(new DeviceInfo { Code = JsonData.Text(device, "code", 64), Name = JsonData.Text(device, "name", 150), Availability = JsonData.Text(device, "availability", 32), ConnectionStatus = JsonData.Text(device, "connection_status", 32) });
            }
            return result;
        }

        // ===== Lease, access and routing =====

        internal DeviceSessionResult DeviceSession(Guid deviceId, Guid sessionId, string action, string location, bool bootstrap) {
            string name = Environment.MachineName;
            // Checked before any request, so a bad machine name never reaches the server.
            if (string.IsNullOrWhiteSpace(name) || name.Length > 64 || JsonData.HasControls(name)) throw new ApiFailure("invalid_device", "Некорректное имя устройства.");
            Dictionary<string, object> body = Call("POST", "device-session/", new Dictionary<string, object> {
                { "device_id", deviceId.ToString("D") }, { "session_id", sessionId.ToString("D") }, { "action", action }, { "location", location }, { "bootstrap", bootstrap }, { "device_name", name } });
            // State is capped at 16 characters; on "ended" every other field stays null or 0.
            DeviceSessionResult result = new DeviceSessionResult { State = JsonData.Text(body, "state", 16) };
            if (result.State == "ended") return result;
            result.ServerNowUtc = Time(JsonData.Get(body, "server_now"));
            result.ExpiresAtUtc = Time(JsonData.Get(body, "expires_at"));
            // The heartbeat must lie between 1 and 3600 seconds.
            result.HeartbeatSeconds = (int)JsonData.Number(JsonData.Get(body, "heartbeat_seconds"), 1, 3600);
            // All three parts are optional: null keeps the matching result field null.
            object access = JsonData.Get(body, "access"), config = JsonData.Get(body, "bootstrap_config"), terms = JsonData.Get(body, "bootstrap_terms");
            if (access != null) result.Access = Access(JsonData.Map(access));
            // 3145728 is 3 MiB, the same cap as ManagedConfig's answer.
            if (config != null) result.BootstrapConfig = JsonData.Str(config, 3145728);
            if (terms != null) result.BootstrapTerms = Terms(JsonData.Map(terms));
            return result;
        }

        internal string ManagedConfig(AccessInfo access, Guid deviceId) {
            // Refused locally when the server said the config is not ready, without a request.
            if (!access.ConfigReady) throw new ApiFailure("access_not_ready", "Доступ пока не готов к подключению.");
            // Returned as raw text; nothing is parsed here.
            return Checked(Send("GET", Api + "access/" + access.Id.ToString("D") + "/config/?device_id=" + deviceId.ToString("D"), null, 3145728, -1)).Body;
        }

        internal NativeSmartSnapshot NativeSmartConfig(AccessInfo access, EngineConfig config) {
            // Generation and revision of the built config travel in the query, and the same config
            // is handed to ParseResponse with the answer.
            string url = Api + "access/" + access.Id.ToString("D") + "/smart-rules/?generation=" + config.Generation.ToString(CultureInfo.InvariantCulture)
                + "&revision=" + config.SourcePolicy.Revision.ToString(CultureInfo.InvariantCulture);
            return NativeSmartSnapshot.ParseResponse(Checked(Send("GET", url, null, 3145728, -1)).Body, config);
        }

        internal PolicyInfo SavePolicy(AccessInfo access, PolicyInfo policy) {
            List<object> rules = new List<object>();
            // Each domain rule is sent as its three string fields only.
            foreach (DomainRule rule in policy.DomainRules) rules.Add(new Dictionary<string, object> { { "domain", rule.Domain }, { "match", rule.Match }, { "route", rule.Route } });
            // The server's reply is parsed as a full policy and returned; the caller's object is
            // not changed.
            return Policy(Call("POST", "access/" + access.Id.ToString("D") + "/policy/", new Dictionary<string, object> {
                { "revision", policy.Revision }, { "routing_mode", policy.RoutingMode }, { "rules", policy.Rules }, { "domain_rules", rules } }));
        }

        internal CatalogInfo SearchCatalog(string query) {
            // A null query is sent as empty; the trimmed text is escaped so spaces and '&' stay
            // inside the parameter.
            Dictionary<string, object> body = Call("GET", "catalog/?q=" + Uri.EscapeDataString((query ?? "").Trim()), null, 262144);
            CatalogInfo result = new CatalogInfo();
            foreach (object item in JsonData.List(JsonData.Get(body, "results"))) {
                Dictionary<string, object> site = JsonData.Map(item);
                result.Results.Add(new CatalogItem { Name = JsonData.Text(site, "name", 200), Domain = JsonData.Text(site, "domain", 253) });
            }
            return result;
        }

        /// <summary>
        /// The raw text: ServerCountries parses it and keeps its previous list when it is unusable.
        /// </summary>
        internal string LocationsJson() { return Checked(Send("GET", Api + "locations/", null, 262144, -1)).Body; }

        // ===== Notices, reports and events =====

        internal NoticeFeed Notifications() {
            Dictionary<string, object> body = Call("GET", "notifications/", null, 262144);
            NoticeFeed feed = new NoticeFeed { Unread = Int(body, "unread") };
            foreach (object item in JsonData.List(JsonData.Get(body, "items"))) {
                Dictionary<string, object> notice = JsonData.Map(item);
                object url = JsonData.Get(notice, "url"), unread = JsonData.Get(notice, "unread");
                // unread must be a real boolean; a missing or string value fails the whole feed.
                if (!(unread is bool)) throw JsonData.Invalid();
                // url is optional and capped at 500 characters; the other fields are required.
                feed.Items.Add(new NoticeItem { Id = JsonData.Text(notice, "id", 64), Title = JsonData.Text(notice, "title", 300), Body = JsonData.Text(notice, "body", 20000), Url = url == null ? null : JsonData.Str(url, 500), Unread = (bool)unread });
            }
            return feed;
        }

        /// <summary>
        /// Refused before sending when the account changed since the notice was shown, so a read
        /// mark never lands on another account.
        /// </summary>
        internal void ReadNotification(string id, long expectedGeneration) {
            // The caller's generation is passed through, so CheckCurrent refuses the request if
            // the account changed since the notice was shown; the id is escaped into one path
            // segment.
            Checked(Send("POST", Api + "notifications/" + Uri.EscapeDataString(id) + "/read/", new Dictionary<string, object>(), 65536, expectedGeneration));
        }

        internal void SubmitDiagnostics(Guid deviceId, Guid reportId, string report) {
            // The report text is checked alone and also sent inside the body, so it counts in
            // Report's size limit.
            Report("diagnostics/", report, new Dictionary<string, object> { { "device_id", deviceId.ToString("D") }, { "report_id", reportId.ToString("D") }, { "text", report } });
        }

        internal void SubmitFullDiagnostics(Guid deviceId, Guid reportId, string code, string text, Dictionary<string, string> sections) {
            Report("diagnostics/full/", text, new Dictionary<string, object> { { "device_id", deviceId.ToString("D") }, { "report_id", reportId.ToString("D") }, { "code", code }, { "text", text }, { "sections", sections } });
        }

        internal void SubmitEvents(Guid deviceId, string kind, IList events) {
            // No size or emptiness check here, unlike Report.
            Call("POST", "telemetry/", new Dictionary<string, object> { { "device_id", deviceId.ToString("D") }, { "kind", kind }, { "events", events } });
        }

        /// <summary>
        /// An empty or oversized report is refused here with the status the server would give, so
        /// the caller treats it as final instead of queueing it again and again.
        /// </summary>
        private void Report(string path, string text, Dictionary<string, object> body) {
            // Null or empty text fails with status 400.
            if (string.IsNullOrEmpty(text)) throw new ApiFailure(400, "invalid_report", "Отчёт пуст или превышает допустимый размер.");
            // The whole serialized body counts, ids and sections included: a 65,000-byte text plus
            // its fields passes the 65,536-byte limit only if the rest fits in 536 bytes.
            if (Encoding.UTF8.GetByteCount(JsonData.Serialize(body)) > 65536) throw new ApiFailure(413, "invalid_report", "Отчёт пуст или превышает допустимый размер.");
            Call("POST", path, body);
        }

        // ===== Browser and QR sign-in =====

        internal BrowserLoginChallenge BeginBrowserLogin(bool qr) {
            Dictionary<string, object> body = Call("POST", "browser-login/", new Dictionary<string, object> { { "qr", qr } });
            object matrix = JsonData.Get(body, "matrix");
            // matrix is optional and kept as a string up to 64 KiB; url and code are required.
            BrowserLoginChallenge challenge = new BrowserLoginChallenge { Url = JsonData.Text(body, "url", 2000), Code = JsonData.Text(body, "code", 32), Matrix = matrix == null ? null : JsonData.Str(matrix, 65536) };
            // The id is parsed as a GUID and written back in "D" form, so only that form ever
            // enters the poll and cancel paths.
            string id = JsonData.Id(JsonData.Get(body, "challenge_id")).ToString("D"), token = JsonData.Text(body, "poll_token", 200);
            // Id and token are stored together so a poll never pairs one challenge's id with
            // another's token.
            lock (gate) { challengeId = id; pollToken = token; }
            return challenge;
        }

        /// <summary>
        /// True once the phone or browser approved: the session cookie is then in this client's
        /// jar, ready for ExportSession.
        /// </summary>
        internal bool PollBrowserLogin() {
            string id, token;
            lock (gate) { id = challengeId; token = pollToken; }
            // No challenge means it was never started, was cancelled, or already succeeded.
            if (id == null) throw new ApiFailure("login_expired", "Вход отменён или время ожидания истекло. Попробуйте снова.");
            Dictionary<string, object> body = Call("POST", "browser-login/" + id + "/poll/", new Dictionary<string, object> { { "poll_token", token } });
            // Any status other than "approved" returns false and the poll can be repeated;
            // failures the server reports as errors throw from Call.
            if (JsonData.Text(body, "status", 16) != "approved") return false;
            SessionInfo session = Session(body);
            // Clearing the challenge makes a further poll fail with login_expired instead of
            // reusing it.
            lock (gate) { username = session.Username; generation++; challengeId = pollToken = null; }
            return true;
        }

        internal void CancelBrowserLogin() {
            string id, token;
            // Cleared under the lock before the request, so a poll running at the same moment
            // finds no challenge.
            lock (gate) { id = challengeId; token = pollToken; challengeId = pollToken = null; }
            if (id != null) Call("POST", "browser-login/" + id + "/cancel/", new Dictionary<string, object> { { "poll_token", token } });
        }

        // ===== Requests =====

        private Dictionary<string, object> Call(string method, string path, object body, int maxBytes = 65536) { return Map(Send(method, Api + path, body, maxBytes, -1)); }

        /// <summary>
        /// expectedGeneration of -1 means the account current at the call. A POST first makes
        /// sure the jar holds the CSRF cookie that the server checks against the header.
        /// </summary>
        private ApiResponse Send(string method, string url, object body, int maxBytes, long expectedGeneration) {
            CookieContainer jar; long expected;
            // The jar and the expected generation are taken together; -1 means the generation
            // current now.
            lock (gate) { if (closed) throw Closed(); jar = cookies; expected = expectedGeneration < 0 ? generation : expectedGeneration; }
            string csrf = null;
            // Only POST carries the CSRF header; GET requests send none.
            if (method == "POST") {
                csrf = CookieValue(jar, "csrftoken");
                if (csrf == null) {
                    // The login page is fetched into the same jar with the same expected
                    // generation, so its cookie lands on this account's jar.
                    Checked(transport.Send(Request("GET", Api + "login/", null, null, jar, 65536, expected)));
                    csrf = CookieValue(jar, "csrftoken");
                    // If even that page sets no token, the POST is not sent at all.
                    if (csrf == null) throw new ApiFailure("login_form_changed", "Не удалось загрузить форму входа. Повторите попытку.");
                }
            }
            // A null body is sent without content; otherwise it is serialized once here.
            return transport.Send(Request(method, url, body == null ? null : JsonData.Serialize(body), csrf, jar, maxBytes, expected));
        }

        private ApiRequest Request(string method, string url, string body, string csrf, CookieContainer jar, int maxBytes, long expected) {
            // CheckCurrent compares against the generation captured in Send, so a request fails
            // once Clear, ImportSession, Login or an approved poll moves it, or once Dispose
            // closes the client.
            return new ApiRequest { Url = url, Method = method, Body = body, ContentType = "application/json; charset=utf-8", Csrf = csrf, Cookies = jar, MaxBytes = maxBytes,
                CheckCurrent = delegate { lock (gate) { if (closed) throw Closed(); if (generation != expected) throw new ApiFailure("session_changed", "Сеанс изменился."); } } };
        }

        private static Dictionary<string, object> Map(ApiResponse response) {
            Checked(response);
            // An empty 2xx answer reads as an empty map, so callers expecting fields fail on their
            // first lookup.
            return response.Body.Length == 0 ? new Dictionary<string, object>() : JsonData.Map(JsonData.Parse(response.Body, response.Body.Length));
        }

        /// <summary>
        /// Redirects are never followed, so anything outside 2xx is a failure. Its code comes from
        /// the server's error object when it sent one.
        /// </summary>
        private static ApiResponse Checked(ApiResponse response) {
            if (response.Status >= 200 && response.Status < 300) return response;
            string code = null, message = null;
            try {
                // Any shape problem in the error body is swallowed, leaving code and message null
                // for the defaults below.
                Dictionary<string, object> error = JsonData.Map(JsonData.Get(JsonData.Map(JsonData.Parse(response.Body, 65536)), "error"));
                code = error.ContainsKey("code") ? error["code"] as string : null;
                message = error.ContainsKey("message") ? error["message"] as string : null;
            } catch (ApiFailure) { }
            // 426 always becomes client_outdated, whatever code the server sent.
            if (response.Status == 426) code = "client_outdated";
            // For example a 401 with no error object gives login_required, a 500 gives
            // request_failed.
            if (string.IsNullOrEmpty(code)) code = response.Status == 401 ? "login_required" : "request_failed";
            if (string.IsNullOrEmpty(message)) message = response.Status == 401 ? "Сеанс закончился. Войдите заново." : "Сервер отклонил запрос. Повторите попытку.";
            throw new ApiFailure(response.Status, code, message);
        }

        private static string CookieValue(CookieContainer jar, string name) {
            Cookie cookie = jar.GetCookies(Origin)[name];
            // An empty value counts as no cookie.
            return cookie == null || cookie.Value.Length == 0 ? null : cookie.Value;
        }

        // ===== Reading answers =====

        private static SessionInfo Session(Dictionary<string, object> body) {
            string name = JsonData.Text(body, "username", 150);
            // A name that is only whitespace or holds control characters fails as invalid data.
            if (name.Trim().Length == 0 || JsonData.HasControls(name)) throw JsonData.Invalid();
            return new SessionInfo { Username = name, Role = JsonData.Text(body, "role", 32) };
        }

        private static SupportInfo Terms(Dictionary<string, object> body) {
            object canConnect = JsonData.Get(body, "can_connect"), enforced = JsonData.Get(body, "enforced"), term = JsonData.Get(body, "term");
            // Both flags must be JSON booleans; a missing one is refused rather than read as
            // false.
            if (!(canConnect is bool) || !(enforced is bool)) throw JsonData.Invalid();
            SupportInfo result = new SupportInfo { CanConnect = (bool)canConnect, Enforced = (bool)enforced, ServerNowUtc = Time(JsonData.Get(body, "server_now")) };
            // No term leaves Term null; a term with no expires_at is kept with a null expiry,
            // meaning unlimited.
            if (term != null) {
                object expires = JsonData.Get(JsonData.Map(term), "expires_at");
                result.Term = new SupportTerm { ExpiresAtUtc = expires == null ? (DateTime?)null : Time(expires) };
            }
            return result;
        }

        private static AccessInfo Access(Dictionary<string, object> map) {
            object ready = JsonData.Get(map, "config_ready");
            if (!(ready is bool)) throw JsonData.Invalid();
            // The access generation lies between 1 and int.MaxValue, and policy is required.
            return new AccessInfo { Id = JsonData.Id(JsonData.Get(map, "id")), Generation = JsonData.Number(JsonData.Get(map, "generation"), 1, int.MaxValue), ConfigReady = (bool)ready,
                StatusUrl = JsonData.Text(map, "status_url", 2000), Policy = Policy(JsonData.Map(JsonData.Get(map, "policy"))) };
        }

        private static PolicyInfo Policy(Dictionary<string, object> map) {
            // Revision starts at 1; routing_mode is capped at 32 characters.
            PolicyInfo policy = new PolicyInfo { Revision = JsonData.Number(JsonData.Get(map, "revision"), 1, long.MaxValue), RoutingMode = JsonData.Text(map, "routing_mode", 32) };
            foreach (KeyValuePair<string, object> rule in JsonData.Map(JsonData.Get(map, "rules"))) {
                // Every rule value must be a boolean, otherwise the whole policy fails.
                if (!(rule.Value is bool)) throw JsonData.Invalid();
                policy.Rules[rule.Key] = (bool)rule.Value;
            }
            foreach (object item in JsonData.List(JsonData.Get(map, "domain_rules"))) {
                Dictionary<string, object> rule = JsonData.Map(item);
                // Domain allows 254 characters, one more than the catalog's 253.
                policy.DomainRules.Add(new DomainRule { Domain = JsonData.Text(rule, "domain", 254), Match = JsonData.Text(rule, "match", 16), Route = JsonData.Text(rule, "route", 16) });
            }
            return policy;
        }

        /// <summary>
        /// Values below 0 fail, and the cast is in range because the maximum is int.MaxValue.
        /// </summary>
        private static int Int(Dictionary<string, object> map, string key) { return (int)JsonData.Number(JsonData.Get(map, key), 0, int.MaxValue); }

        /// <summary>
        /// Server times are UTC to the second. Anything else would make every deadline derived
        /// from them meaningless.
        /// </summary>
        private static DateTime Time(object value) {
            DateTime parsed;
            // Only whole seconds with a literal 'Z' pass: fractions or an offset such as "+03:00"
            // fail, and the two styles give a DateTime of Kind Utc.
            if (!(value is string) || !DateTime.TryParseExact((string)value, "yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out parsed))
                throw new ApiFailure("invalid_time", "Не удалось проверить время сервера. Повторите подключение.");
            return parsed;
        }

        private static string Token(object value) {
            // Between 1 and 256 characters, all from the allowed set below.
            string text = JsonData.Str(value, 256);
            if (text.Length == 0) throw Broken();
            foreach (char c in text) if (!(c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c >= '0' && c <= '9' || c == '-' || c == '_' || c == '.')) throw Broken();
            return text;
        }

        /// <summary>
        /// One code for every defect in saved session text, so callers need not tell them apart.
        /// </summary>
        private static ApiFailure Broken() { return new ApiFailure("invalid_session", "Некорректная сохранённая сессия."); }
        private static ApiFailure Closed() { return new ApiFailure("client_closed", "Клиент закрыт."); }
    }
}
