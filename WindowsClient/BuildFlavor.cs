/*
 * Fixes this build's data folder name, its machine-wide mutex name (Global spans all sessions),
 * its telemetry label, and NativeAwgEngine as the engine.
 */
namespace TorneLix.WindowsClient {
    internal static class BuildFlavor {
        internal const bool Native = true;
        internal const string DataDirectory = "TorneLixNativeBeta";
        internal const string MutexName = "Global\\TorneLix.NativeBeta";
        internal const string TelemetryTransport = "native-awg";

        internal static IConnectionEngine CreateEngine() {
            return new NativeAwgEngine(true);
        }

        internal static string Description {
            get { return I18n.Text("TORNELIX для Windows", "TORNELIX for Windows"); }
        }
    }
}
