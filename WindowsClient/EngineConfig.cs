using System;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// What MainForm hands to the engine. The tunnel loop disposes the engine with the form.
    /// </summary>
    internal interface IConnectionEngine : IDisposable {
        bool Running { get; }
        int? CurrentLatencyMs { get; }
        void Start(string root, EngineConfig config, Func<bool> mayConnect);
        void Stop();
        void RefreshLatency();
        bool ProbeTunnel();
        string Diagnostics(string cause);
    }

    /// <summary>
    /// One built tunnel config. ConfigBuilder fills it; the connect path adds the smart-routing
    /// snapshot and the start budget of the current door.
    /// </summary>
    internal sealed class EngineConfig {
        internal string Json, VpnServer, ClientAddress, StatusUrl;
        internal Guid AccessId;
        internal long Generation;
        /// <summary>
        /// A copy of the access's policy, so a policy saved while connecting does not change the
        /// config under the engine.
        /// </summary>
        internal PolicyInfo SourcePolicy;
        internal NativeSmartSnapshot NativeSnapshot;
        internal int StartBudgetMs;
        internal bool DoorsActive;
    }
}
