using System;
using System.IO;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// The routing mode the user asked for (smart: Russian sites direct) and the one the server
    /// last reported, kept beside the other choice files so the wish survives offline and is
    /// applied at the next connect.
    /// </summary>
    internal static class SmartWant {
        internal static void Set(bool on) { Write("smart-want.txt", on); }
        internal static bool? Get() { return Read("smart-want.txt"); }
        internal static void MarkSeen(bool smart) { Write("smart-seen.txt", smart); }
        internal static bool? Seen() { return Read("smart-seen.txt"); }

        /// <summary>
        /// A lost write only means the wish is asked again; it never breaks the caller.
        /// </summary>
        private static void Write(string name, bool value) {
            try { Directory.CreateDirectory(ProtectedStore.Folder); File.WriteAllText(Path.Combine(ProtectedStore.Folder, name), value ? "1" : "0"); }
            catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        private static bool? Read(string name) {
            try {
                string path = Path.Combine(ProtectedStore.Folder, name);
                if (!File.Exists(path) || new FileInfo(path).Length > 8) return null;
                string text = File.ReadAllText(path).Trim();
                return text == "1" ? true : text == "0" ? false : (bool?)null;
            } catch (IOException) { return null; } catch (UnauthorizedAccessException) { return null; }
        }
    }
}
