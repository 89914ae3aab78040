namespace TorneLix.WindowsClient {
    /// <summary>
    /// Whether a Start with Windows launch may still connect by itself. Once the user has acted
    /// (connected, cancelled, switched autostart off), a later startup signal from a second launch
    /// does not override that choice for the rest of this run.
    /// </summary>
    internal sealed class StartupIntentGate {
        private volatile bool cancelled;
        internal bool TryRequest(bool autostartEnabled) { return autostartEnabled && !cancelled; }
        internal void CancelByUser() { cancelled = true; }
    }
}
