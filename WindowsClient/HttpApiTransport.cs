/*
 * Sends API calls over HttpWebRequest to one fixed HTTPS origin and returns status, text body and
 * any Location header. Each call is tracked in pending under gate and tagged with the current
 * connection group. AbortAll can then cancel every call in flight, and NetworkChanged can move
 * later calls to a fresh group. Network, TLS and timeout failures surface as ApiFailure codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace TorneLix.WindowsClient {
    internal sealed class ApiRequest {
        internal string Url, Method, Body, ContentType, Csrf;
        internal CookieContainer Cookies;
        /// <summary>
        /// Cap on the decompressed response body in bytes. It is checked against Content-Length and
        /// again while reading.
        /// </summary>
        internal int MaxBytes;
        /// <summary>
        /// Invoked unconditionally just before sending, so it must be set. An exception from it
        /// ends the call.
        /// </summary>
        internal Action CheckCurrent;
    }

    internal sealed class ApiResponse { internal int Status; internal string Body; internal string Location; }

    internal sealed class HttpApiTransport : IApiTransport, INetworkAwareTransport {
        private readonly object gate = new object();
        private readonly HashSet<HttpWebRequest> pending = new HashSet<HttpWebRequest>();
        private string connectionGroup = Guid.NewGuid().ToString("N");

        internal HttpApiTransport() {
            // This setting is process-wide and leaves TLS 1.2 as the only protocol for every
            // HttpWebRequest.
            try { ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; }
            catch (NotSupportedException) { throw new ApiFailure("tls_unsupported", "Для HTTPS нужен TLS 1.2. Установите обновления Windows и .NET Framework 4.8."); }
        }

        public void NetworkChanged() {
            string previous;
            lock (gate) { previous = connectionGroup; connectionGroup = Guid.NewGuid().ToString("N"); }
            // Requests still running in the old group are not cut off here. Send's finally closes
            // that group again as each one ends.
            ServicePointManager.FindServicePoint(new Uri("https://service-host.example"), null).CloseConnectionGroup(previous);
        }

        public void AbortAll() {
            lock (gate) foreach (HttpWebRequest request in pending) request.Abort();
        }

        public ApiResponse Send(ApiRequest input) {
            ValidateOrigin(input.Url);
            var request = (HttpWebRequest)WebRequest.Create(input.Url);
            request.Method = input.Method;
            // Redirects go back to the caller through Location instead of being followed. Timeout
            // bounds connecting and the response wait, ReadWriteTimeout bounds each read or write,
            // and the 45-second timer below bounds the whole call.
            request.AllowAutoRedirect = false;
            request.Timeout = 15000; request.ReadWriteTimeout = 25000; request.Proxy = null;
            request.CookieContainer = input.Cookies;
            request.UserAgent = "TorneLix-Windows/0.1.0";
            request.ServicePoint.ConnectionLimit = 8;
            request.Accept = "application/json, application/yaml, text/html";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            if (input.Csrf != null) request.Headers["X-CSRFToken"] = input.Csrf;
            request.Headers["X-Jalmelio-Client"] = ClientPolicy.Header;
            request.Headers["X-Jalmelio-Client-Code"] = ClientPolicy.CodeHeader;
            request.Headers["X-Jalmelio-Language"] = I18n.Language;
            if (input.Method == "POST") request.Referer = "https://service-host.example/";
            lock (gate) { request.ConnectionGroupName = connectionGroup; pending.Add(request); }
            TimerCallback abort = delegate { request.Abort(); };
            using (var timeout = new Timer(abort, null, 45000, Timeout.Infinite)) {
                try {
                    input.CheckCurrent();
                    if (input.Body != null) {
                        byte[] bytes = Encoding.UTF8.GetBytes(input.Body);
                        // An oversized body fails before ContentType, ContentLength or any byte is
                        // written.
                        if (bytes.Length > 65536) throw new ApiFailure("request_too_large", "Запрос слишком большой."); request.ContentType = input.ContentType; request.ContentLength = bytes.Length;
                        using (Stream body = request.GetRequestStream()) body.Write(bytes, 0, bytes.Length);
                    }
                    HttpWebResponse response;
                    try { response = (HttpWebResponse)request.GetResponse(); }
                    catch (WebException failure) { response = failure.Response as HttpWebResponse; if (response == null) throw; }
                    using (response) {
                        // Content-Length is -1 when absent, which passes this check, so the loop
                        // enforces the cap. Example with MaxBytes 10000: chunks of 8192 and 2000
                        // reach 10192 and throw before the second write.
                        if (response.ContentLength > input.MaxBytes) throw JsonData.Invalid();
                        using (Stream stream = response.GetResponseStream()) {
                            using (var memory = new MemoryStream()) {
                                byte[] chunk = new byte[8192]; int count;
                                while ((count = stream.Read(chunk, 0, chunk.Length)) > 0) {
                                    if (memory.Length + count > input.MaxBytes) throw JsonData.Invalid();
                                    memory.Write(chunk, 0, count);
                                }
                                string body;
                                // The throwing decoder turns malformed UTF-8 into an invalid-data
                                // error instead of substituting characters.
                                try { body = new UTF8Encoding(false, true).GetString(memory.ToArray()); }
                                catch (DecoderFallbackException) { throw JsonData.Invalid(); }
                                ClientPolicy.Observe((int)response.StatusCode, body);
                                return new ApiResponse { Status = (int)response.StatusCode, Body = body, Location = response.Headers["Location"] };
                            }
                        }
                    }
                }
                catch (WebException exception) {
                    // Example: AbortAll or the 45-second timer aborting a request yields
                    // RequestCanceled. That is reported as request_timeout, which BrowserLoginFlow
                    // treats as offline and retries.
                    string code = exception.Status == WebExceptionStatus.TrustFailure || exception.Status == WebExceptionStatus.SecureChannelFailure ? "tls_failed" : exception.Status == WebExceptionStatus.Timeout || exception.Status == WebExceptionStatus.RequestCanceled ? "request_timeout" : "network_error";
                    throw new ApiFailure(code, code == "tls_failed" ? "Не удалось проверить HTTPS. Проверьте дату, обновления Windows и .NET Framework." : "Сервер не ответил. Проверьте интернет и повторите попытку.");
                }
                catch (ApiFailure) { throw; }
                catch (IOException) { throw new ApiFailure("network_error", "Соединение с сервером прервалось. Повторите попытку."); }
                finally { bool stale; lock (gate) { pending.Remove(request); stale = request.ConnectionGroupName != connectionGroup; } if (stale) request.ServicePoint.CloseConnectionGroup(request.ConnectionGroupName); }
            }
        }

        internal static void ValidateOrigin(string url) {
            Uri parsed;
            string expected = "https://service-host.example/";
            if (url == null || !url.StartsWith(expected, StringComparison.Ordinal) || !Uri.TryCreate(url, UriKind.Absolute, out parsed) || parsed.Scheme != Uri.UriSchemeHttps || parsed.Host != "service-host.example" || parsed.Port != 443 || parsed.UserInfo.Length != 0 || parsed.Fragment.Length != 0 || url.IndexOf('\\') >= 0) throw JsonData.Invalid();
        }
    }
}
