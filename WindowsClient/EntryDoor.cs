using System.Globalization;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// One entry address of the server, as EntryDoors validated it. Immutable, so the rotation can
    /// hand it across threads.
    /// </summary>
    internal sealed class EntryDoor {
        internal string Id { get; private set; }
        internal string Name { get; private set; }
        internal string Host { get; private set; }
        internal int Port { get; private set; }
        internal string Endpoint { get { return Host + ":" + Port.ToString(CultureInfo.InvariantCulture); } }

        internal EntryDoor(string id, string name, string host, int port) { Id = id; Name = name; Host = host; Port = port; }
    }
}
