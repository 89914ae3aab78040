/*
 * Holds notification items and an unread count; an unread item shows as its title with a dot
 * marker in front.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorneLix.WindowsClient {
internal sealed class NoticeItem {
    internal string Id, Title, Body, Url;
    internal bool Unread;
    public override string ToString() { return (Unread ? "● " : "") + Title; }
}
internal sealed class NoticeFeed {
    internal int Unread;
    internal List<NoticeItem> Items = new List<NoticeItem>();
}
}
