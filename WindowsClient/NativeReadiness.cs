using System;
using System.IO;
using System.ServiceProcess;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// The verdict of one native start: the service states seen and the last probe. Only a
    /// running tunnel whose server stays silent fails with an IOException, the one failure that
    /// moves the connect to another entry door.
    /// </summary>
    internal sealed class NativeReadiness {
        private ServiceControllerStatus status = ServiceControllerStatus.StartPending;
        private bool seenRunning, handshake, traffic;
        private string reason = "not_running";

        internal void Service(ServiceControllerStatus value) { status = value; if (value == ServiceControllerStatus.Running) seenRunning = true; }
        internal bool Terminal { get { return status == ServiceControllerStatus.Stopped || status == ServiceControllerStatus.StopPending; } }
        internal bool Running { get { return status == ServiceControllerStatus.Running; } }
        internal bool Ready { get { return Running && handshake && traffic; } }

        /// <summary>
        /// Traffic is proven by the gateway answering a ping or by a DNS answer through the
        /// tunnel.
        /// </summary>
        internal static bool Traffic(bool dataPlane, bool gateway) { return dataPlane || gateway; }

        internal void Probe(bool traffic, bool handshake, string reason) { this.traffic = traffic; this.handshake = handshake; this.reason = reason; }

        internal Exception Failure() {
            Exception error;
            if (Terminal) error = new InvalidOperationException(seenRunning ? "VPN-движок остановился во время проверки подключения." : "VPN-движок завершился при запуске.");
            else if (!seenRunning) error = new InvalidOperationException("VPN-движок не подтвердил готовность интерфейса. Попробуйте подключиться снова.");
            else error = new IOException("VPN запущен, но сервер пока не отвечает. Повторите подключение.");
            error.Data["service"] = status.ToString();
            error.Data["handshake"] = handshake;
            error.Data["reason"] = reason;
            return error;
        }
    }
}
