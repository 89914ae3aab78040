using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace TorneLix.WindowsClient {
    internal static class ConnectionPreparation {
        /// <summary>
        /// The wait between allocation polls: quick while the server usually finishes
        /// provisioning, then slower so 45 s of waiting do not become 90 requests.
        /// </summary>
        internal static int PollDelay(bool polling, long elapsedMs) {
            if (!polling) return 0;
            return elapsedMs < 5000 ? 500 : 2000;
        }

        /// <summary>
        /// Runs the side fetch (the smart rules) beside the main one (the terms) and waits for
        /// both. A failure comes out as the original exception, not wrapped, because the callers
        /// decide on its type.
        /// </summary>
        internal static T Fetch<T>(Action side, Func<T> main) {
            if (side == null) return main();
            Exception sideFailure = null;
            Thread worker = new Thread(() => { try { side(); } catch (Exception error) { sideFailure = error; } }) { IsBackground = true };
            worker.Start();
            T value;
            try { value = main(); } finally { worker.Join(); }
            if (sideFailure != null) ExceptionDispatchInfo.Capture(sideFailure).Throw();
            return value;
        }
    }
}
