using System;
using System.Collections.Generic;

namespace TorneLix.WindowsClient {
    internal sealed class SessionInfo { internal string Username, Role; }

    /// <summary>
    /// The access term as the server sees it. ServerNowUtc is the server's clock at the reply, so a
    /// deadline is measured from the server's own gap and the device clock never matters.
    /// </summary>
    internal sealed class SupportInfo {
        internal bool CanConnect, Enforced;
        internal DateTime ServerNowUtc;
        /// <summary>
        /// Null when the server says nothing about a term. A term without ExpiresAtUtc is
        /// unlimited.
        /// </summary>
        internal SupportTerm Term;
    }
    internal sealed class SupportTerm { internal DateTime? ExpiresAtUtc; }

    internal sealed class DevicesInfo { internal DeviceCapacity Capacity; internal List<DeviceInfo> Devices = new List<DeviceInfo>(); }
    internal sealed class DeviceCapacity { internal int Total, Used, Free; }
    internal sealed class DeviceInfo { internal string Code, Name, Availability, ConnectionStatus; }

    /// <summary>
    /// A lease reply. ExpiresAtUtc and ServerNowUtc are set whenever State is not "ended".
    /// BootstrapConfig is cleared by the caller once the policy changed under it.
    /// </summary>
    internal sealed class DeviceSessionResult {
        internal string State;
        internal DateTime? ExpiresAtUtc, ServerNowUtc;
        internal int HeartbeatSeconds;
        internal AccessInfo Access;
        internal string BootstrapConfig;
        internal SupportInfo BootstrapTerms;
    }

    internal sealed class AccessInfo {
        internal Guid Id;
        internal long Generation;
        internal bool ConfigReady;
        internal string StatusUrl;
        internal PolicyInfo Policy;
    }

    internal sealed class PolicyInfo {
        internal long Revision;
        internal string RoutingMode;
        internal Dictionary<string, bool> Rules = new Dictionary<string, bool>();
        internal List<DomainRule> DomainRules = new List<DomainRule>();
    }

    internal sealed class DomainRule { internal string Domain, Match, Route; }

    internal sealed class CatalogInfo { internal List<CatalogItem> Results = new List<CatalogItem>(); }
    internal sealed class CatalogItem { internal string Name, Domain; }
}
