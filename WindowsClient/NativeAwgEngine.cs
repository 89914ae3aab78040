/*
 * Runs the tunnel as a dedicated Windows service and tracks whether this instance owns it. Start
 * builds and writes a profile, starts the service, then polls service status, the handshake read
 * over a named pipe, and a gateway ping or DNS probe until a readiness tracker reports ready or a
 * time budget runs out. A lock-guarded generation counter acts as a ticket: Stop, LeaveForBoot and
 * each Start increment it, so a slower Start loop or latency refresh sees its ticket is stale and
 * drops its result. Stop, RefreshLatency and ProbeTunnel act only while ownsService is set.
 * NativeAwgProfile turns a validated config into the profile text, either with an embedded
 * routing-policy envelope or limited to a gateway-only probe.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Threading;

namespace TorneLix.WindowsClient
{
    internal sealed class NativeAwgEngine : IConnectionEngine, IDisposable
    {
        private const string ServiceName = "TorneLixNativeBeta";
        /// <summary>
        /// generation is the ticket counter, read and written only under gate; latencyAt is the
        /// Stopwatch timestamp of the last latency sample; probeDns is volatile because ProbeTunnel
        /// reads it outside the lock.
        /// </summary>
        private readonly object gate = new object(); private long generation, latencyAt; private volatile string probeDns = "127.0.0.1"; private bool ownsService; private string endpoint;
        private int? latency;
        private readonly bool fullTunnelPilot;
        internal NativeAwgEngine(bool fullTunnelPilot) { this.fullTunnelPilot = fullTunnelPilot; }
        /// <summary>
        /// Reports false unless this instance started the service, even if some other run left it
        /// up; a service that cannot be found (InvalidOperationException) counts as not running.
        /// </summary>
        public bool Running { get { lock (gate) { if (!ownsService) return false; try { using (ServiceController c = new ServiceController(ServiceName)) return c.Status == ServiceControllerStatus.Running; } catch (InvalidOperationException) { return false; } } } }
        /// <summary>
        /// A latency sample expires after 65 seconds, measured in Stopwatch ticks: a sample taken
        /// 70 s ago compares 70×Frequency against 65×Frequency and yields null.
        /// </summary>
        public int? CurrentLatencyMs { get { lock (gate) return Stopwatch.GetTimestamp() - latencyAt >= 65L * Stopwatch.Frequency ? (int?)null : latency; } }
        /// <summary>
        /// Ignores ownership and reports any state other than Stopped, including pending states; a
        /// missing service or an access error gives false.
        /// </summary>
        internal static bool OrphanRunning()
        {
            try
            {
                using (ServiceController query = new ServiceController(ServiceName))
                    return query.Status != ServiceControllerStatus.Stopped;
            }
            catch (InvalidOperationException) { return false; }
            catch (Win32Exception) { return false; }
        }
        public void Start(string root, EngineConfig config, Func<bool> mayConnect) {
            // The profile, and with it the routing policy, is built before the service is touched,
            // so an invalid config fails without side effects; probeDns takes the profile's DNS
            // address for later ProbeTunnel calls.
            if (!mayConnect()) throw new OperationCanceledException(); if (!fullTunnelPilot) throw new ApiFailure("native_policy_not_ready", "Режим нового транспорта не выбран."); DateTime started = DateTime.UtcNow; Stopwatch total = Stopwatch.StartNew(); long serviceMs = 0, dnsMs = 0, stopMs = 0; NativeAwgProfile profile = NativeAwgProfile.ForSplitRouting(config); probeDns = profile.DnsAddress;
            NativeAwgService.EnsureRegistered();
            long ticket;
            lock (gate)
            {
                // Checked again under the lock because registering the service and building the
                // profile take time, and a cancel may arrive meanwhile.
                if (!mayConnect()) throw new OperationCanceledException();
                if (ownsService) throw new InvalidOperationException("Native tunnel already running");
                using (ServiceController query = new ServiceController(ServiceName))
                {
                    // A service that is not stopped here was not started by this Start;
                    // LeakGuard.Hold is paired with the Release on the success path.
                    if (query.Status != ServiceControllerStatus.Stopped) LeakGuard.Hold();
                    if (query.Status == ServiceControllerStatus.StopPending)
                    {
                        // A stop already in progress gets up to 12 s; a timeout is swallowed and
                        // Refresh makes the next check see the current status.
                        try { query.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(12)); }
                        catch (System.ServiceProcess.TimeoutException) { }
                        query.Refresh();
                    }
                    if (query.Status != ServiceControllerStatus.Stopped)
                    {
                        try
                        {
                            // Stop is requested only if no stop is already pending, then another
                            // 15 s wait; the leftover profile is deleted afterwards.
                            if (query.Status != ServiceControllerStatus.StopPending) query.Stop();
                            query.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(15));
                        }
                        catch (System.ServiceProcess.TimeoutException) { }
                        catch (InvalidOperationException) { }
                        query.Refresh();
                        if (File.Exists(NativeAwgService.ProfilePath)) try { File.Delete(NativeAwgService.ProfilePath); } catch (IOException) { }
                    }
                    // After both waits, starting over a service that still is not stopped is
                    // refused.
                    if (query.Status != ServiceControllerStatus.Stopped) throw new InvalidOperationException("Native tunnel is already in use");
                    // The profile must be on disk before the service starts; ticket records this
                    // attempt as the newest generation.
                    NativeAwgService.WriteProfile(profile);
                    endpoint = profile.Endpoint; latency = null; ticket = ++generation;
                    // ownsService is set before Start so cleanup logic sees the service as owned;
                    // if Start throws, ownership is reset and the written profile removed before
                    // rethrowing.
                    ownsService = true; StartPhase = "start"; try { query.Start(); } catch { ownsService = false; if (File.Exists(NativeAwgService.ProfilePath)) File.Delete(NativeAwgService.ProfilePath); throw; }
                }
            }
            // serviceMs covers everything from entry to the start request, including profile
            // building and waiting on a leftover service.
            serviceMs = total.ElapsedMilliseconds;
            StartPhase = "verify";
            // The start type is forced off boot start for a normal session; only LeaveForBoot
            // turns it back on.
            SetBootStart(false);
            Stopwatch sw = Stopwatch.StartNew(); NativeReadiness readiness = new NativeReadiness();
            try
            {
                // A budget of zero or less falls back to 30000 ms.
                long budget = config.StartBudgetMs > 0 ? config.StartBudgetMs : 30000;
                while (sw.ElapsedMilliseconds < budget)
                {
                    // Cancel is a real stop request, not merely a UI message.
                    lock (gate) { if (ticket != generation || !mayConnect()) throw new OperationCanceledException(); }
                    // The tracker is fed the service status before any probing, so a service that
                    // has already failed ends the loop without probes.
                    using (ServiceController c = new ServiceController(ServiceName)) readiness.Service(c.Status);
                    if (readiness.Terminal) throw readiness.Failure();
                    if (readiness.Running)
                    {
                        string reason = "handshake_not_ready";
                        // Probes run only after a handshake is seen. The ping runs first with a
                        // 1.5 s timeout, and the DNS probe only if it fails; without a handshake
                        // the reason stays handshake_not_ready.
                        bool handshake = HasHandshake(), dataPlane = false, gateway = false;
                        if (handshake)
                        {
                            Stopwatch dns = Stopwatch.StartNew();
                            gateway = PingGateway(1500);
                            if (gateway) reason = "ok"; else dataPlane = ProbeDnsQuick(profile.DnsAddress, out reason);
                            dnsMs += dns.ElapsedMilliseconds;
                        }
                        readiness.Probe(NativeReadiness.Traffic(dataPlane, gateway), handshake, reason);
                        // Probing can take several seconds, so the status is read again and a
                        // service that died meanwhile is not reported ready.
                        using (ServiceController c = new ServiceController(ServiceName)) readiness.Service(c.Status);
                        if (readiness.Terminal) throw readiness.Failure();
                        // Success is confirmed under the lock: if Stop or another Start changed
                        // generation, or cancel was requested, this throws cancellation instead of
                        // returning, and the catch below then leaves the newer state alone.
                        if (readiness.Ready) { LastTiming = "svc_start=" + serviceMs + "ms wait=" + sw.ElapsedMilliseconds + "ms dns=" + dnsMs + "ms"; lock (gate) { if (ticket != generation || !ownsService || !mayConnect()) throw new OperationCanceledException(); LeakGuard.Release(); } return; }
                    }
                    // Polls every 250 ms until the budget is spent.
                    Thread.Sleep(250);
                }
                // On budget exhaustion the last status is fed in so the thrown failure reflects
                // the latest state.
                using (ServiceController c = new ServiceController(ServiceName)) readiness.Service(c.Status);
                throw readiness.Failure();
            } catch (Exception ex) {
                // Cancellations land here too. StopTicket stops only when the ticket is still
                // current, so a cancel caused by Stop, which already moved generation, does not
                // tear down a newer session.
                NativeFailureFacts.Attach(ex, started);
                Stopwatch cleanup = Stopwatch.StartNew();
                try { StopTicket(ticket); }
                catch (Exception stopFailure) { ex.Data["cleanup_error"] = stopFailure.GetType().Name; }
                stopMs = cleanup.ElapsedMilliseconds;
                LastTiming = "svc_start=" + serviceMs + "ms wait=" + sw.ElapsedMilliseconds + "ms dns=" + dnsMs + "ms stop=" + stopMs + "ms";
                throw;
            }
        }
        /// <summary>
        /// Sends a single ICMP echo to the tunnel gateway; ping exceptions count as unreachable.
        /// </summary>
        internal static bool PingGateway(int timeoutMs) { try { using (Ping ping = new Ping()) return ping.Send(IPAddress.Parse("10.90.0.1"), timeoutMs).Status == IPStatus.Success; } catch (PingException) { return false; } catch (InvalidOperationException) { return false; } }
        /// <summary>
        /// Builds a standard DNS query: a 12-byte header with a random 16-bit ID, flags 0x0100
        /// (recursion desired) and one question, then the name as length-prefixed labels (www
        /// becomes 3 followed by its three ASCII bytes), a zero root label, type A and class IN. Up
        /// to two attempts each get a fresh ID, port 53 and 2000 ms; reason comes from the last
        /// attempt.
        /// </summary>
        internal static bool ProbeDnsQuick(string dnsAddress, out string reason) {
            reason = "invalid_reply";
            for (int attempt = 0; attempt < 2; attempt++)
            {
                var packet = new System.Collections.Generic.List<byte>(new byte[] { 0, 0, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0 });
                byte[] id = new byte[2];
                using (RandomNumberGenerator random = RandomNumberGenerator.Create()) random.GetBytes(id);
                packet[0] = id[0]; packet[1] = id[1];
                foreach (string label in "www.youtube.com".Split('.')) { packet.Add((byte)label.Length); packet.AddRange(System.Text.Encoding.ASCII.GetBytes(label)); }
                packet.AddRange(new byte[] { 0, 0, 1, 0, 1 });
                if (NativeDnsProbe.Check(packet.ToArray(), null, new IPEndPoint(IPAddress.Parse(dnsAddress), 53), 2000, out reason)) return true;
            }
            return false;
        }
        /// <summary>
        /// Same probe, with the reason discarded and no local address.
        /// </summary>
        internal static bool ProbeGatewayDns() { string ignored; return ProbeGatewayDns(null, out ignored); }
        internal static bool ProbeGatewayDns(string localAddress, out string reason) { return ProbeDns(localAddress, "10.90.0.1", out reason); }
        /// <summary>
        /// Builds the same query as ProbeDnsQuick but makes a single attempt through the Check
        /// overload that takes a local address and the address as text.
        /// </summary>
        private static bool ProbeDns(string localAddress, string dnsAddress, out string reason)
        {
            reason = "invalid_reply";
            var packet = new System.Collections.Generic.List<byte>(new byte[] { 0, 0, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0 });
            byte[] id = new byte[2];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) random.GetBytes(id);
            packet[0] = id[0]; packet[1] = id[1];
            foreach (string label in "www.youtube.com".Split('.')) { packet.Add((byte)label.Length); packet.AddRange(System.Text.Encoding.ASCII.GetBytes(label)); }
            packet.AddRange(new byte[] { 0, 0, 1, 0, 1 });
            return NativeDnsProbe.Check(packet.ToArray(), localAddress, dnsAddress, out reason);
        }
        /// <summary>
        /// False whenever the pipe query fails, because ParseHandshake rejects null.
        /// </summary>
        internal static bool HasHandshake() { return ParseHandshake(QueryUapi()); }
        internal static long HandshakeAgeSeconds() { return ParseHandshakeAge(QueryUapi(), DateTimeOffset.UtcNow.ToUnixTimeSeconds()); }
        /// <summary>
        /// Returns -1 unless the response passes ParseHandshake and holds a positive timestamp not
        /// later than now. Example: last_handshake_time_sec=1000 with nowUnix 1030 gives 30.
        /// Substring(24) skips the 24-character prefix.
        /// </summary>
        internal static long ParseHandshakeAge(string response, long nowUnix)
        {
            if (!ParseHandshake(response)) return -1;
            foreach (string line in response.Split('\n'))
            {
                long at;
                if (line.StartsWith("last_handshake_time_sec=", StringComparison.Ordinal) && long.TryParse(line.Substring(24), out at) && at > 0 && nowUnix >= at) return nowUnix - at;
            }
            return -1;
        }
        /// <summary>
        /// Sends a get request over the service's named pipe and reads the text reply. Returns null
        /// on a connect timeout (350 ms), a read still pending when the 700 ms budget runs out, or
        /// a pipe or access error.
        /// </summary>
        private static string QueryUapi()
        {
            try
            {
                using (System.IO.Pipes.NamedPipeClientStream pipe = new System.IO.Pipes.NamedPipeClientStream(
                    ".", "ProtectedPrefix\\Administrators\\AmneziaWG\\TorneLixNativeBeta", System.IO.Pipes.PipeDirection.InOut, System.IO.Pipes.PipeOptions.Asynchronous))
                {
                    pipe.Connect(350);
                    byte[] request = System.Text.Encoding.ASCII.GetBytes("get=1\n\n");
                    pipe.Write(request, 0, request.Length); pipe.Flush();
                    System.Text.StringBuilder text = new System.Text.StringBuilder();
                    byte[] chunk = new byte[1024];
                    Stopwatch age = Stopwatch.StartNew();
                    // The 16 KiB cap is checked before each read, so the text can pass it by up to
                    // one chunk; ParseHandshake then rejects anything over 16 KiB.
                    while (text.Length < 16 * 1024 && age.ElapsedMilliseconds < 700)
                    {
                        IAsyncResult read = pipe.BeginRead(chunk, 0, chunk.Length, null, null);
                        using (System.Threading.WaitHandle signal = read.AsyncWaitHandle)
                        {
                            // Each wait gets whatever remains of the 700 ms budget, at least 1 ms.
                            if (!signal.WaitOne(Math.Max(1, 700 - (int)age.ElapsedMilliseconds))) return null;
                            int count = pipe.EndRead(read);
                            // End of stream stops reading; a partial reply without the blank-line
                            // terminator is returned and later rejected by ParseHandshake.
                            if (count == 0) break;
                            text.Append(System.Text.Encoding.ASCII.GetString(chunk, 0, count)); Array.Clear(chunk, 0, chunk.Length);
                        }
                        // The reply ends with an empty line; checking the whole accumulated text
                        // also catches a terminator split across two chunks.
                        if (text.ToString().EndsWith("\n\n", StringComparison.Ordinal)) break;
                    }
                    return text.ToString();
                }
            } catch (System.IO.IOException) { return null; }
            catch (System.TimeoutException) { return null; }
            catch (UnauthorizedAccessException) { return null; }
        }
        internal static bool ParseHandshake(string response) {
            // Null, oversized or unterminated text is rejected before any line is examined.
            if (response == null || response.Length > 16 * 1024 || !response.EndsWith("\n\n", StringComparison.Ordinal)) return false;
            bool ok = false, seen = false; int publicKey = 0;
            foreach (string line in response.Split('\n'))
            {
                // A real AWG UAPI response contains one peer public_key. A duplicate peer or a changed
                // response framing is not trusted even when an old last-handshake value is present.
                if (line.StartsWith("public_key=", StringComparison.Ordinal)) publicKey++;
                if (line == "errno=0") ok = true;
                // seen reflects the last matching line, so a later zero or unparsable value
                // overrides an earlier positive one.
                if (line.StartsWith("last_handshake_time_sec=", StringComparison.Ordinal))
                    seen = long.TryParse(line.Substring(24), out long at) && at > 0;
            }
            // Requires errno=0, a positive handshake time, and exactly one public_key line.
            return ok && seen && publicKey == 1;
        }
        /// <summary>
        /// Stops only if no Stop or newer Start has changed generation since this ticket was taken.
        /// </summary>
        private void StopTicket(long ticket) { lock (gate) { if (ticket == generation) Stop(); } }
        public void Stop() {
            // Destructive cleanup wins over later success reporting but must be
            // idempotent across rapid cancel/disconnect/quit calls.
            lock (gate) {
                // generation is incremented even when nothing is owned, so in-flight Start loops
                // and latency refreshes drop their results; a second call returns at the ownership
                // check.
                ++generation; latency = null;
                if (!ownsService) return;
                LeakGuard.Hold();
                try
                {
                    using (ServiceController c = new ServiceController(ServiceName))
                    {
                        // Lets a pending start, continue or pause settle for up to 20×250 ms = 5 s
                        // before stopping, then waits up to 10 s for Stopped.
                        for (int i = 0; i < 20 && (c.Status == ServiceControllerStatus.StartPending || c.Status == ServiceControllerStatus.ContinuePending || c.Status == ServiceControllerStatus.PausePending); i++) { Thread.Sleep(250); c.Refresh(); }
                        if (c.Status != ServiceControllerStatus.Stopped)
                        {
                            if (c.Status != ServiceControllerStatus.StopPending) c.Stop();
                            try { c.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10)); }
                            catch (System.ServiceProcess.TimeoutException) { }
                        }
                    }
                }
                catch (InvalidOperationException ex) { ShellHost.DiagLog("tunnel stop: " + ex.GetType().Name + ": " + ex.Message); }
                catch (Win32Exception ex) { ShellHost.DiagLog("tunnel stop: " + ex.GetType().Name + ": " + ex.Message); }
                // Ownership is cleared and the profile deleted even if stopping failed or timed
                // out; those errors are only logged.
                ownsService = false;
                try { if (File.Exists(NativeAwgService.ProfilePath)) File.Delete(NativeAwgService.ProfilePath); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }
        /// <summary>
        /// Ignores ownership: stops whatever instance is up, resets the start type to non-boot and
        /// deletes the profile; a missing service or access error is ignored.
        /// </summary>
        internal static void StopOrphan()
        {
            try
            {
                using (ServiceController query = new ServiceController(ServiceName))
                {
                    if (query.Status != ServiceControllerStatus.Stopped)
                    {
                        if (query.Status != ServiceControllerStatus.StopPending) query.Stop();
                        try { query.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(15)); }
                        catch (System.ServiceProcess.TimeoutException) { }
                    }
                }
            }
            catch (InvalidOperationException) { }
            catch (Win32Exception) { }
            SetBootStart(false);
            try { if (System.IO.File.Exists(NativeAwgService.ProfilePath)) System.IO.File.Delete(NativeAwgService.ProfilePath); }
            catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
        internal static void SetBootStart(bool auto)
        {
            // A failed or refused start-type change is only logged, never thrown, so callers on
            // stop and start paths continue.
            try
            {
                if (!NativeAwgService.SetStartType(auto))
                    ShellHost.DiagLog("tunnel service start type: not changed");
            }
            catch (Exception ex) { ShellHost.DiagLog("tunnel service start type: " + ex.GetType().Name); }
        }
        // Re-arms auto-start while the tunnel stays up, for a committed "keep VPN
        // when the window closes" choice.
        internal void LeaveForBoot()
        {
            lock (gate)
            {
                // Without ownership this does nothing. Clearing ownsService makes a later Stop or
                // Dispose return early, leaving the service and its profile in place; the
                // generation increment makes an in-flight Start cancel without stopping the
                // service.
                if (!ownsService) return;
                SetBootStart(true);
                ++generation; ownsService = false;  // the service must outlive this process
                ShellHost.DiagLog("tunnel service left running for the next boot");
            }
        }
        public void RefreshLatency() {
            long ticket; string gateway;
            // Latency is measured to the tunnel gateway, not to the server endpoint.
            lock (gate) { if (!ownsService) return; ticket = generation; gateway = "10.90.0.1"; }
            // Pings run outside the lock so Stop is not blocked; three pings with a 1 s timeout
            // each.
            int? value = null;
            try
            {
                var times = new System.Collections.Generic.List<int>();
                using (Ping ping = new Ping())
                    for (int index = 0; index < 3; index++)
                    {
                        PingReply reply = ping.Send(IPAddress.Parse(gateway), 1000);
                        if (reply.Status == IPStatus.Success) times.Add((int)reply.RoundtripTime);
                    }
                // Takes the median of the successful replies: [12, 15, 40] gives 15, and with two
                // replies [12, 40] the index 2/2 = 1 gives 40. If every ping fails, value stays
                // null.
                if (times.Count > 0) { times.Sort(); value = times[times.Count / 2]; }
            }
            catch (PingException) { }
            // The sample is stored only if generation is unchanged, so a Stop during the pings
            // keeps latency null.
            lock (gate) if (ticket == generation) { latency = value; latencyAt = Stopwatch.GetTimestamp(); }
        }
        public bool ProbeTunnel()
        {
            // With no owned tunnel there is nothing to check, so the probe reports healthy.
            lock (gate) if (!ownsService) return true;
            // Two gateway pings, then one DNS probe against the profile's DNS address as a last
            // resort.
            if (PingGateway(1500) || PingGateway(1500)) return true;
            string reason;
            return ProbeDnsQuick(probeDns, out reason);
        }
        /// <summary>
        /// Always throws; rule changes are refused for this engine.
        /// </summary>
        public void RefreshRules() { throw new ApiFailure("native_policy_not_ready", "Изменение правил нового транспорта будет доступно после проверки маршрутизации."); }
        public string Diagnostics(string cause) { return "JALMELIO native AWG\n" + EngineHost.Sanitize(cause); }
        /// <summary>
        /// Disposal runs the full Stop, including its generation increment.
        /// </summary>
        public void Dispose() { Stop(); }
        /// <summary>
        /// Static and volatile, shared by every instance: LastTiming holds the phase durations of
        /// the latest Start, StartPhase its current phase.
        /// </summary>
        internal static volatile string LastTiming = "";
        internal static volatile string StartPhase = "";
    }

    /// <summary>
    /// Carries the generated profile text with the endpoint, access id, generation and the DNS
    /// address Start should probe.
    /// </summary>
    internal sealed class NativeAwgProfile
    {
        internal string Text { get; private set; } internal string Endpoint { get; private set; } internal Guid AccessId { get; private set; } internal long Generation { get; private set; } internal string DnsAddress { get; private set; }

        /// <summary>
        /// Accepts only a config with a nonempty access id, generation of at least 1, JSON within
        /// 3145728 bytes (3 MiB), exactly one peer of type wireguard with only whitelisted keys,
        /// and server and client IPv4 addresses matching the config, the client inside the tunnel
        /// prefix.
        /// </summary>
        internal static NativeAwgProfile FromValidatedConfig(EngineConfig config, bool fullTunnelComparison) {
            if (!fullTunnelComparison) throw new ApiFailure("native_policy_not_ready", "Этот режим ещё не поддерживается новым транспортом.");
            if (config == null || config.AccessId == Guid.Empty || config.Generation < 1) throw JsonData.Invalid();
            var root = JsonData.Map(JsonData.Parse(config.Json, 3145728));
            var proxies = JsonData.List(JsonData.Get(root, "proxies")); if (proxies.Count != 1) throw JsonData.Invalid();
            var peer = JsonData.Map(proxies[0]); if (JsonData.Text(peer, "type", 32) != "wireguard") throw JsonData.Invalid();
            var allowedPeerKeys = new System.Collections.Generic.HashSet<string>(new[] { "name", "type", "server", "ip", "port", "udp", "mtu", "private-key", "public-key", "pre-shared-key", "amnezia-wg-option" });
            foreach (string key in peer.Keys)
                if (!allowedPeerKeys.Contains(key)) throw JsonData.Invalid();
            string endpointAddress = ConfigBuilder.Ipv4(JsonData.Text(peer, "server", 32));
            string clientAddress = ConfigBuilder.Ipv4(JsonData.Text(peer, "ip", 32));
            if (endpointAddress != config.VpnServer || clientAddress != config.ClientAddress || !clientAddress.StartsWith("10.90.0.", StringComparison.Ordinal)) throw JsonData.Invalid();
            // MTU must be within 1280–1500; the address is written as a single /32 host.
            var sb = new System.Text.StringBuilder("[Interface]\n" + "PrivateKey = " + Key(peer, "private-key") + "\n" + "Address = " + clientAddress + "/32\n" + "MTU = " + JsonData.Number(JsonData.Get(peer, "mtu"), 1280, 1500).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n"); sb.Append("DNS = 10.90.0.1\n");
            // The option object must hold exactly eleven entries, one per name, emitted in this
            // fixed order.
            var awg = JsonData.Map(JsonData.Get(peer, "amnezia-wg-option")); string[] names = { "Jc", "Jmin", "Jmax", "S1", "S2", "S3", "S4", "H1", "H2", "H3", "H4" }; if (awg.Count != names.Length) throw JsonData.Invalid();
            foreach (string name in names) {
                string key = name.ToLowerInvariant(); object raw = JsonData.Get(awg, key); long value;
                // H values are strings of at most 10 characters parsed as unsigned 32-bit
                // integers; NumberStyles.None rejects signs and spaces, so "4294967295" passes and
                // "-1" fails. The other values are numbers from 0 to 65535.
                if (name[0] == 'H') { string text = JsonData.Str(raw, 10); uint parsed; if (!uint.TryParse(text, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out parsed)) throw JsonData.Invalid(); value = parsed; }
                else value = JsonData.Number(raw, 0, 65535);
                sb.Append(name).Append(" = ").Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append('\n');
            }
            // Jmin above Jmax fails here, after the lines were appended but before any profile is
            // returned.
            if (JsonData.Number(JsonData.Get(awg, "jmin"), 0, 65535) > JsonData.Number(JsonData.Get(awg, "jmax"), 0, 65535)) throw JsonData.Invalid();
            // Port must be 1–65535. AllowedIPs covers all IPv4 and IPv6 traffic, with a 25 s
            // keepalive.
            sb.Append("\n[Peer]\nPublicKey = ").Append(Key(peer, "public-key")).Append("\nPresharedKey = ").Append(Key(peer, "pre-shared-key")).Append("\nEndpoint = ").Append(endpointAddress).Append(':').Append(JsonData.Number(JsonData.Get(peer, "port"), 1, 65535).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append("\nAllowedIPs = 0.0.0.0/0, ::/0\nPersistentKeepalive = 25\n");
            return new NativeAwgProfile { Text = sb.ToString(), Endpoint = endpointAddress, AccessId = config.AccessId, Generation = config.Generation, DnsAddress = "10.90.0.1" };
        }

        internal static NativeAwgProfile ForSplitRouting(EngineConfig config) {
            // The policy snapshot is compiled against the config's native snapshot before the base
            // profile is built.
            PolicyInfo policy = NativeRoutingPolicy.Snapshot(config == null ? null : config.SourcePolicy);
            NativeRoutingPolicy.Compile(policy, config.NativeSnapshot);
            NativeAwgProfile profile = FromValidatedConfig(config, true);
            bool smart = policy.RoutingMode == "smart_ru_direct";
            NativeRoutingPolicy.AddGames(policy, smart);
            var domainRules = new System.Collections.Generic.List<object>();
            foreach (DomainRule rule in policy.DomainRules) domainRules.Add(ConfigBuilder.Obj(new object[] { "domain", rule.Domain, "match", rule.Match, "route", rule.Route }));
            // Logs the rule count and how many rules contain a fixed domain substring,
            // case-insensitive; any exception is swallowed so logging cannot fail profile
            // building.
            try
            {
                int jalmelioRules = 0;
                foreach (DomainRule rule in policy.DomainRules)
                    if (rule.Domain != null && rule.Domain.IndexOf("tornelix.com", StringComparison.OrdinalIgnoreCase) >= 0) jalmelioRules++;
                ShellHost.DiagLog("tunnel policy mode " + policy.RoutingMode + " domain_rules " + policy.DomainRules.Count + " tornelix rules " + jalmelioRules);
            }
            catch (Exception) { }
            // Smart mode emits envelope version 2 with the snapshot attached; other modes emit
            // version 1 without it.
            System.Collections.Generic.Dictionary<string, object> envelope = ConfigBuilder.Obj(new object[] {
                "version", smart ? 2 : 1, "revision", policy.Revision, "routing_mode", policy.RoutingMode, "rules", policy.Rules, "domain_rules", domainRules.ToArray() });
            if (smart) envelope["snapshot"] = config.NativeSnapshot.Envelope();
            string raw = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(JsonData.Serialize(envelope)));
            // The base64 text is capped at 4 MiB, checked after encoding.
            if (raw.Length > 4 * 1024 * 1024) throw JsonData.Invalid();
            // The policy travels as a comment line at the top of the profile. The DNS swap relies
            // on the exact line FromValidatedConfig writes, and DnsAddress follows it to loopback
            // so Start probes the same resolver.
            profile.Text = "# JALMELIO-NATIVE-POLICY=" + raw + "\n" + profile.Text.Replace("DNS = 10.90.0.1\n", "DNS = 127.0.0.1\n");
            profile.DnsAddress = "127.0.0.1";
            return profile;
        }
        private static string Key(System.Collections.Generic.Dictionary<string, object> peer, string name) {
            // A key must be 44 base64 characters that decode to 32 bytes and re-encode to the
            // identical text, which rejects nonzero padding bits; malformed base64 becomes the
            // same invalid-data error.
            string k = JsonData.Text(peer, name, 44);
            try { if (Convert.FromBase64String(k).Length != 32 || k.Length != 44 || Convert.ToBase64String(Convert.FromBase64String(k)) != k) throw JsonData.Invalid(); }
            catch (FormatException) { throw JsonData.Invalid(); }
            return k;
        }
        /// <summary>
        /// Hides the text, which contains the private key.
        /// </summary>
        public override string ToString() { return "Native AWG profile [private]"; }

        // A gateway/DNS proof must not become a system VPN route, so this profile
        // drops the DNS line and limits AllowedIPs to the gateway only.
        internal static NativeAwgProfile ForGatewayProbe(EngineConfig config) {
            NativeAwgProfile profile = FromValidatedConfig(config, true);
            // Both replacements match the exact text written by FromValidatedConfig; if that
            // format changes, Replace leaves the lines untouched. DnsAddress keeps the gateway
            // value.
            profile.Text = profile.Text.Replace("DNS = 10.90.0.1\n", "").Replace("AllowedIPs = 0.0.0.0/0, ::/0", "AllowedIPs = 10.90.0.1/32");
            return profile;
        }
    }
}
