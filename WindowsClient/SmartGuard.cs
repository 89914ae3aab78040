using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Sockets;

namespace TorneLix.WindowsClient
{
    // The watcher's single healing budget: at most MaxRestarts restarts within
    // any WindowMs, so a persistently broken core is not restarted forever.
    internal sealed class RestartBudget
    {
        internal const int MaxRestarts = 3;
        internal const long WindowMs = 600000L; // 10 minutes

        // All state is guarded: the watcher thread calls TryTake while a relaunch on
        // another thread touches Reset. With the guard held, clock skew (now < head)
        // is pruned exactly like an expired entry.
        private readonly object gate = new object();
        private readonly Queue<long> restarts = new Queue<long>();

        /// <summary>
        /// The window slides. With restarts taken at 0, 1 and 2 minutes, a fourth at 5 minutes is
        /// refused. One at 10 minutes succeeds, because the first entry has aged out (&gt;=
        /// WindowMs).
        /// </summary>
        internal bool TryTake(long now)
        {
            lock (gate)
            {
                while (restarts.Count > 0 &&
                       (now - restarts.Peek() >= WindowMs || now < restarts.Peek()))
                    restarts.Dequeue();
                if (restarts.Count >= MaxRestarts) return false;
                restarts.Enqueue(now);
                return true;
            }
        }

        internal void Reset()
        {
            lock (gate) { restarts.Clear(); }
        }
    }

    // Silence is not a health signal. A core can be process-alive and still not
    // transferring. This decides a failure only after Checks consecutive failed
    // observations — never on one lost round trip or pause.
    internal sealed class SilenceWatch
    {
        internal const int Checks = 3;
        internal const long IntervalMs = 15000L; // the watcher's own sleep

        // Guarded for the same reason RestartBudget is: the watcher thread calls Observe
        // while another thread may call Reset, and a reset racing an increment is lost.
        private readonly object gate = new object();
        private int failures;

        /// <summary>
        /// With IntervalMs between calls, three failed checks in a row span about 45 s before this
        /// returns true. The count then restarts, so the next true needs three more failures.
        /// </summary>
        internal bool Observe(bool ok)
        {
            lock (gate)
            {
                if (ok) { failures = 0; return false; }
                if (++failures < Checks) return false;
                failures = 0;
                return true;
            }
        }

        internal void Reset()
        {
            lock (gate) { failures = 0; }
        }
    }
}
