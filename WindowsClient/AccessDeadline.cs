/*
 * Keeps the server's connection permission and expiry, then answers later checks against the local
 * monotonic clock.
 */
using System;

namespace TorneLix.WindowsClient {
    // Converts the server's expiry into one local monotonic deadline.
    internal sealed class AccessDeadline {
        internal readonly double? ExpiresAtMs;
        private readonly bool known, allowed, enforced;

        internal AccessDeadline(SupportInfo support, double requestStartedMs) {
            known = support != null;
            if (!known) return;
            allowed = support.CanConnect;
            enforced = support.Enforced;
            // The server-side time left is added to the request's start, so the deadline errs
            // early. Example: 5 minutes left and a start at 1000 ms give 301000. An expiry already
            // past clamps to 1000.
            if (support.Term != null && support.Term.ExpiresAtUtc.HasValue)
                ExpiresAtMs = requestStartedMs + Math.Max(0, (support.Term.ExpiresAtUtc.Value - support.ServerNowUtc).TotalMilliseconds);
        }

        internal bool MayConnect(double monotonicMs) {
            return known && allowed && (!enforced || ExpiresAtMs == null || monotonicMs < ExpiresAtMs.Value);
        }
    }
}
