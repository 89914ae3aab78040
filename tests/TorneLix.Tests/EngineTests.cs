/*
 * Tests the connection layer from server login through the tunnel profile, readiness checks,
 * traces and the DNS probe, stopping short of the Windows service. EntryDoors.Doors, OwnDirect and
 * LeakGuard hold process-wide state, and the tests that use them reset that state before reading
 * it. The files under TestHome.App also persist between calls. The first test signs in through
 * ClientApi, leases a device session, builds an EngineConfig with ConfigBuilder and reads the
 * NativeAwgProfile text. The other tests drive NativeReadiness, EntryDoors, ConnectionPreparation,
 * ConnectionTrace and NativeDnsProbe directly with fixed inputs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using TorneLix.WindowsClient;
using Xunit;

namespace TorneLix.Tests {
    /// <summary>
    /// The connection layer as MainForm joins it, up to the Windows service, which Mono cannot
    /// control.
    /// </summary>
    public class EngineTests {
        /// <summary>
        /// A fixed device id shared by the lease calls, the trace store's device-id file and the
        /// telemetry count, so events that Stand received can be matched to this device.
        /// </summary>
        private static readonly Guid Device = new Guid("6a1f0000-0000-4000-8000-000000000010");

        /// <summary>
        /// A ready lease of boris's, as the connect path polls for it.
        /// </summary>
        private static DeviceSessionResult Lease(ClientApi api, Guid lease) {
            // The first DeviceSession call may report a state other than ready. One immediate
            // repeat is allowed, and the assert then requires ready, so only two attempts are made
            // and there is no delay between them.
            DeviceSessionResult result = api.DeviceSession(Device, lease, "connect", "JP", true);
            if (result.State != "ready") result = api.DeviceSession(Device, lease, "connect", "JP", true);
            Assert.Equal("ready", result.State);
            return result;
        }

        /// <summary>
        /// The profile's first line is a header comment. Its value after the first '=' is base64 of
        /// UTF-8 JSON, decoded here into a dictionary so the tests can read routing_mode, version,
        /// snapshot and domain_rules.
        /// </summary>
        private static Dictionary<string, object> Envelope(NativeAwgProfile profile) {
            string header = profile.Text.Split('\n')[0];
            Assert.StartsWith("# JALMELIO-NATIVE-POLICY=", header);
            return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(header.IndexOf('=') + 1))));
        }

        [Fact]
        public void ServerConfigBecomesTheTunnelProfileTheServiceReads() {
            Stand.Term("boris", 30);
            // A fresh lease id for each run. The same id releases the session at the end of the
            // test.
            Guid lease = Guid.NewGuid();
            using (var api = new ClientApi()) {
                api.Login("boris", "boris-pass-2", "");
                DeviceSessionResult result = Lease(api, lease);
                AccessInfo access = result.Access;
                // The profile checks expect custom routing with every rule on. Any other mode is
                // saved as custom with all rule keys set to true, passing the current revision.
                if (access.Policy.RoutingMode != "custom") access.Policy = api.SavePolicy(access, new PolicyInfo { Revision = access.Policy.Revision, RoutingMode = "custom", Rules = access.Policy.Rules.ToDictionary(r => r.Key, r => true) });
                string boot = api.ManagedConfig(access, Device);
                // The doors are process-wide, so Reset and BeginFresh clear failures left by other
                // tests before Build picks the country door.
                EntryDoors.Doors.Reset(); EntryDoors.Doors.BeginFresh();
                // A real port and secret are passed here. Later Build calls pass 0 for the port
                // because they check only the chosen door, the JSON and the profile.
                EngineConfig config = ConfigBuilder.Build(boot, access, EngineHost.FreePort(), EngineHost.NewSecret());
                Assert.Equal(access.Id, config.AccessId);
                Assert.True(config.DoorsActive);
                Assert.Equal("country", EntryDoors.Doors.CurrentId);
                Assert.Equal(access.StatusUrl, config.StatusUrl);
                NativeAwgProfile profile = NativeAwgProfile.ForSplitRouting(config);
                // The endpoint is the country door's, the client address gets a /32 prefix, and
                // DNS points at loopback.
                Assert.Contains("Endpoint = 203.0.113.10:51820\n", profile.Text);
                Assert.Contains("Address = " + config.ClientAddress + "/32\n", profile.Text);
                Assert.Contains("DNS = 127.0.0.1\n", profile.Text);
                Assert.Equal("custom", Envelope(profile)["routing_mode"]);
                // Another access's config is not built for this one.
                var stranger = new AccessInfo { Id = Guid.NewGuid(), Policy = access.Policy };
                // Build rejects an AccessInfo whose id differs from the boot config's access id,
                // with the code profile_mismatch.
                Assert.Equal("profile_mismatch", Assert.Throws<ApiFailure>(() => ConfigBuilder.Build(boot, stranger, 0, "")).Code);

                // Smart mode carries the server's rules and the user's own direct sites.
                OwnDirect.Clear();
                // The own direct domain added here must come out in the envelope's domain_rules
                // with route direct.
                string shown; OwnDirect.Add("my-bank.example", out shown);
                access.Policy = api.SavePolicy(access, new PolicyInfo { Revision = access.Policy.Revision, RoutingMode = "smart_ru_direct", Rules = access.Policy.Rules });
                EngineConfig smart = ConfigBuilder.Build(api.ManagedConfig(access, Device), access, 0, "");
                // The native smart snapshot is fetched separately and attached to the config. The
                // envelope must then carry version 2 and the same sha256 as that snapshot.
                smart.NativeSnapshot = api.NativeSmartConfig(access, smart);
                var envelope = Envelope(NativeAwgProfile.ForSplitRouting(smart));
                Assert.Equal(2, envelope["version"]);
                Assert.Equal(smart.NativeSnapshot.Sha256, ((Dictionary<string, object>)envelope["snapshot"])["sha256"]);
                Assert.Contains(((object[])envelope["domain_rules"]).Cast<Dictionary<string, object>>(), r => (string)r["domain"] == "my-bank.example" && (string)r["route"] == "direct");
                // Own domains are cleared and custom routing with all rules on is restored, so
                // that later tests meet the same policy. The lease is then released.
                OwnDirect.Clear();
                api.SavePolicy(access, new PolicyInfo { Revision = access.Policy.Revision, RoutingMode = "custom", Rules = access.Policy.Rules.ToDictionary(r => r.Key, r => true) });
                api.DeviceSession(Device, lease, "disconnect", "JP", false);
            }
        }

        [Fact]
        public void OnlyASilentServerMovesTheConnectToTheNextDoor() {
            // Three doors are listed in the order relay, country, bad, yet the first Build still
            // lands on country. The proxy's server is the country door's host.
            string boot = "{\"access_id\":\"0f8fad5b-d9cb-469f-a165-70867728950e\",\"generation\":1,\"status_url\":\"https://service-host.example/api/client/access/x/status/\","
                + "\"proxies\":[{\"server\":\"203.0.113.10\",\"ip\":\"10.90.0.2\"}],\"doors\":[{\"id\":\"relay\",\"name\":\"Relay\",\"endpoint\":\"198.51.100.20:443\"},{\"id\":\"country\",\"name\":\"Tokyo\",\"endpoint\":\"203.0.113.10:51820\"},{\"id\":\"bad\",\"name\":\"Local\",\"endpoint\":\"127.0.0.1:1\"}]}";
            var access = new AccessInfo { Id = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), Policy = new PolicyInfo { Revision = 1, RoutingMode = "custom" } };
            EntryDoors.Doors.Reset(); EntryDoors.Doors.BeginFresh();
            EngineConfig first = ConfigBuilder.Build(boot, access, 0, "");
            Assert.Equal("country", EntryDoors.Doors.CurrentId);
            // A running service whose probe timed out is the silent case. The stopped-service case
            // below passes the same argument pattern to IsDoorFault, so only the failure differs
            // between the two.
            var silent = new NativeReadiness(); silent.Service(ServiceControllerStatus.Running); silent.Probe(false, true, "timeout");
            Exception error = silent.Failure();
            Assert.True(EntryDoors.IsDoorFault(false, error is ApiFailure, false, true, error is IOException));
            EntryDoors.Doors.FailedCurrent(EntryDoors.NowMs);
            Assert.True(EntryDoors.Doors.HasAlternative(EntryDoors.NowMs));
            // After the current door is marked failed, the next Build moves to relay. Both
            // VpnServer and the JSON port then come from relay's endpoint.
            EngineConfig second = ConfigBuilder.Build(boot, access, 0, "");
            Assert.Equal("relay", EntryDoors.Doors.CurrentId);
            Assert.Equal("198.51.100.20", second.VpnServer);
            Assert.Contains("\"port\":443", second.Json);
            // The local address is no door, so no third one is left.
            EntryDoors.Doors.FailedCurrent(EntryDoors.NowMs);
            Assert.False(EntryDoors.Doors.HasAlternative(EntryDoors.NowMs));
            // With a stopped service, IsDoorFault returns false, so this failure does not step to
            // another door.
            var exited = new NativeReadiness(); exited.Service(ServiceControllerStatus.Stopped);
            error = exited.Failure();
            Assert.False(EntryDoors.IsDoorFault(false, error is ApiFailure, false, true, error is IOException));
            // A leading zero in one octet of the proxy server address makes Build refuse the boot
            // config with invalid_profile.
            Assert.Equal("invalid_profile", Assert.Throws<ApiFailure>(() => ConfigBuilder.Build(boot.Replace("203.0.113.10\",\"ip", "203.0.113.010\",\"ip"), new AccessInfo { Id = access.Id, Policy = access.Policy }, 0, "")).Code);
        }

        [Fact]
        public void ReadinessNeedsARunningServiceAHandshakeAndTraffic() {
            var readiness = new NativeReadiness();
            // StartPending is neither terminal nor ready, and its failure is an
            // InvalidOperationException.
            readiness.Service(ServiceControllerStatus.StartPending);
            Assert.False(readiness.Terminal); Assert.False(readiness.Ready);
            Assert.IsType<InvalidOperationException>(readiness.Failure());
            readiness.Service(ServiceControllerStatus.Running);
            // Traffic(false, false) with a timeout leaves readiness unmet and turns the failure
            // into an IOException. Traffic(true, false) with ok then makes it ready.
            readiness.Probe(NativeReadiness.Traffic(false, false), true, "timeout");
            Assert.False(readiness.Ready);
            Assert.IsType<IOException>(readiness.Failure());
            readiness.Probe(NativeReadiness.Traffic(true, false), true, "ok");
            Assert.True(readiness.Ready);
            // A Stopped status arriving after readiness makes the state terminal. The failure
            // carries the status name in Data["service"].
            readiness.Service(ServiceControllerStatus.Stopped);
            Assert.True(readiness.Terminal);
            Exception stopped = readiness.Failure();
            Assert.IsType<InvalidOperationException>(stopped);
            Assert.Equal("Stopped", stopped.Data["service"]);
        }

        [Fact]
        public void KillSwitchHoldsOnlyWhileWantedAndUnwantLiftsIt() {
            // The marker file is how the test sees whether the guard is currently held.
            string marker = Path.Combine(TestHome.App, "leak-guard.on");
            // After Unwant, Hold leaves no marker: holding has an effect only while the guard is
            // wanted.
            LeakGuard.Unwant();
            LeakGuard.Hold();
            Assert.False(File.Exists(marker));
            LeakGuard.Want(); LeakGuard.Hold();
            Assert.True(File.Exists(marker));
            // Release removes the marker but keeps the wish. Unwant, even while the guard is held,
            // removes both.
            LeakGuard.Release();
            Assert.False(File.Exists(marker)); Assert.True(LeakGuard.Wanted);
            LeakGuard.Hold();
            LeakGuard.Unwant();
            Assert.False(File.Exists(marker)); Assert.False(LeakGuard.Wanted);
        }

        [Fact]
        public void WishesAndIntentsAreKeptUntilTheUserChangesThem() {
            // SmartWant keeps the wish in smart-want.txt. Text there that is not a stored value
            // reads back as null rather than false.
            SmartWant.Set(true); SmartWant.MarkSeen(false);
            Assert.True(SmartWant.Get()); Assert.False(SmartWant.Seen());
            File.WriteAllText(Path.Combine(TestHome.App, "smart-want.txt"), "maybe");
            Assert.Null(SmartWant.Get());
            // The gate accepts the first request and refuses a second one. After CancelByUser it
            // refuses a new request as well.
            var gate = new StartupIntentGate();
            Assert.True(gate.TryRequest(true)); Assert.False(gate.TryRequest(false));
            gate.CancelByUser();
            Assert.False(gate.TryRequest(true));
            // PollDelay(true, elapsed) gives 500 ms at 100 ms elapsed and 2000 ms at 20000 ms.
            Assert.Equal(500, ConnectionPreparation.PollDelay(true, 100));
            Assert.Equal(2000, ConnectionPreparation.PollDelay(true, 20000));
        }

        [Fact]
        public void PreparationRethrowsTheSideFetchsOwnFailure() {
            bool ran = false;
            // Fetch runs the side action and returns the main function's value. When the side
            // action throws, the same ApiFailure instance is rethrown, not wrapped.
            Assert.Equal(7, ConnectionPreparation.Fetch(() => { ran = true; }, () => 7));
            Assert.True(ran);
            var failure = new ApiFailure("invalid_response", "x");
            Assert.Same(failure, Assert.Throws<ApiFailure>(() => ConnectionPreparation.Fetch<int>(() => { throw failure; }, () => 1)));
        }

        [Fact]
        public void TraceIsKeptLocallyAndFlushedToTheServer() {
            // The device-id file in the store's root ties the trace and telemetry to Device.
            var store = new ProtectedStore();
            File.WriteAllText(Path.Combine(store.Root, "device-id.txt"), Device.ToString("D"));
            Guid connection = Guid.NewGuid();
            // The message holds a token and Data holds a phase. The local trace must keep
            // phase=verify and drop the token's value.
            var error = new IOException("token=secret123 failed");
            error.Data["phase"] = "verify";
            ConnectionTrace.Event(store, "anna", connection, "connect_start", 0, ConfigBuilder.Obj("pick", "JP"));
            ConnectionTrace.Report(store, "anna", connection, ConnectionTrace.ExceptionFacts(error));
            string trace = File.ReadAllText(Path.Combine(store.Root, "connection-trace.json"));
            Assert.Contains(connection.ToString("D"), trace);
            Assert.Contains("phase=verify", trace);
            Assert.DoesNotContain("secret123", trace);
            // Telemetry already received for this device is counted first, so the final check sees
            // exactly one event added by this Flush.
            int telemetry = Stand.Received("events").Count(e => (string)e["kind"] == "telemetry" && (string)e["device_id"] == Device.ToString("D"));
            ConnectionTelemetry.Event(store, "anna", "connected", true, "", 1200, "JP");
            using (var api = new ClientApi()) {
                api.Login("anna", "anna-pass-1", "");
                ConnectionTrace.Flush(store, api, "anna");
                ConnectionTelemetry.Flush(store, api, "anna");
                // Trace delivery is polled up to 100 times at 100 ms, about 10 s in all, before
                // the asserts read the received events.
                for (int i = 0; i < 100 && !Stand.Received("events").Any(e => (string)e["kind"] == "trace" && ((Dictionary<string, object>)e["event"])["connection"] as string == connection.ToString("D")); i++) Thread.Sleep(100);
                var events = Stand.Received("events");
                Assert.Contains(events, e => (string)e["kind"] == "trace" && ((Dictionary<string, object>)e["event"])["connection"] as string == connection.ToString("D"));
                Assert.Equal(telemetry + 1, events.Count(e => (string)e["kind"] == "telemetry" && (string)e["device_id"] == Device.ToString("D")));
            }
        }

        [Fact]
        public void SanitizeMasksSecretsAndLeavesMessagesAlone() {
            // Plain text, here Cyrillic, passes through unchanged.
            Assert.Equal("Сеанс изменился.", EngineHost.Sanitize("Сеанс изменился."));
            // A 32-byte base64 key on a PrivateKey line and a session cookie value are masked. The
            // newline stays, the control character is removed so that line and end join, and null
            // gives an empty string.
            string key = Convert.ToBase64String(new byte[32]);
            string masked = EngineHost.Sanitize("PrivateKey = " + key + "\ncookie jalmelio_session=abcdef; line\u0007end");
            Assert.DoesNotContain(key, masked);
            Assert.DoesNotContain("abcdef", masked);
            Assert.Contains("\n", masked);
            Assert.Contains("lineend", masked);
            Assert.Equal("", EngineHost.Sanitize(null));
        }

        [Fact]
        public void DnsProbeAcceptsOnlyTheAnswerToItsOwnQuestion() {
            // Each variant alters one byte of an otherwise well-formed reply, and only the
            // unaltered reply gives ok. A null change sends nothing, so the 500 ms wait ends in
            // timeout.
            byte[] query = { 0x12, 0x34, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 3, (byte)'w', (byte)'w', (byte)'w', 0, 0, 1, 0, 1 };
            Assert.Equal("ok", Probe(query, reply => { }));
            Assert.Equal("rcode_3", Probe(query, reply => reply[3] = 0x83));
            Assert.Equal("invalid_reply", Probe(query, reply => reply[1] = 0x35));
            Assert.Equal("invalid_reply", Probe(query, reply => reply[7] = 0));
            Assert.Equal("timeout", Probe(query, null));
        }

        /// <summary>
        /// Answers the probe from a local socket with a reply the change makes wrong, or not at
        /// all when change is null.
        /// </summary>
        private static string Probe(byte[] query, Action<byte[]> change) {
            // Port 0 lets the system pick a free loopback port, and Check gets that port from
            // LocalEndPoint.
            using (var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) {
                var responder = new Thread(() => {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] asked = server.Receive(ref from);
                    // With no change, the responder reads the question and returns without
                    // answering, which produces the timeout case.
                    if (change == null) return;
                    // The reply copies the received question, appends fixed answer bytes and sets
                    // bytes 2 and 7. The change then alters it before it is sent.
                    var reply = new List<byte>(asked) { 0xC0, 0x0C, 0, 1, 0, 1, 0, 0, 0, 60, 0, 4, 127, 0, 0, 1 }.ToArray();
                    reply[2] |= 0x80; reply[7] = 1;
                    change(reply);
                    server.Send(reply, reply.Length, from);
                });
                responder.Start();
                string reason;
                NativeDnsProbe.Check(query, "127.0.0.1", (IPEndPoint)server.Client.LocalEndPoint, 500, out reason);
                // Joining after Check lets the responder finish before the socket is disposed.
                responder.Join();
                return reason;
            }
        }
    }
}
