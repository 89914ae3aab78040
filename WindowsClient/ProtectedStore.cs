using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// The app's folder under LocalApplicationData, shared with the other stores, and the saved
    /// sign-in in it. The session is protected for the current Windows user, as pin.dat and
    /// accounts.dat are.
    /// </summary>
    internal sealed class ProtectedStore {
        private const int Limit = 16384;
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("TorneLix.Windows.Session.v1");
        private readonly object gate = new object();
        private Guid? deviceId;
        internal string Root { get; private set; }

        /// <summary>
        /// Where the app's files live. Root is this folder once it is checked.
        /// </summary>
        internal static string Folder { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), BuildFlavor.DataDirectory); } }

        internal ProtectedStore() {
            string root = Folder;
            Directory.CreateDirectory(root);
            // A link would let another account's folder receive the session and the PIN.
            if ((File.GetAttributes(root) & FileAttributes.ReparsePoint) != 0) throw new IOException("Хранилище приложения не должно быть ссылкой.");
            Root = root;
        }

        private string SessionPath { get { return Path.Combine(Root, "session.dat"); } }

        /// <summary>
        /// The random installation id the server knows this computer by. It is made once and
        /// survives sign-out, so the device keeps its slot.
        /// </summary>
        internal Guid DeviceId {
            get {
                lock (gate) {
                    if (deviceId.HasValue) return deviceId.Value;
                    string path = Path.Combine(Root, "device-id.txt");
                    Guid id;
                    try {
                        if (File.Exists(path)) {
                            if (new FileInfo(path).Length > 64 || !Guid.TryParseExact(File.ReadAllText(path).Trim(), "D", out id)) throw new IOException();
                        } else {
                            id = Guid.NewGuid();
                            File.WriteAllText(path + ".new", id.ToString("D"));
                            File.Move(path + ".new", path);
                        }
                    } catch (IOException) { throw new IOException("Не удалось определить установку приложения."); }
                    catch (UnauthorizedAccessException) { throw new IOException("Не удалось определить установку приложения."); }
                    deviceId = id;
                    return id;
                }
            }
        }

        /// <summary>
        /// Null when no sign-in is saved. A damaged file is an error, not a silent sign-out.
        /// </summary>
        internal string LoadSession() {
            string path = SessionPath;
            if (!File.Exists(path)) return null;
            if (new FileInfo(path).Length > Limit || (File.GetAttributes(path) & FileAttributes.ReparsePoint) != 0) throw new IOException("Некорректная сохранённая сессия.");
            byte[] plain;
            try { plain = ProtectedData.Unprotect(File.ReadAllBytes(path), Entropy, DataProtectionScope.CurrentUser); }
            catch (CryptographicException) { throw new IOException("Некорректная сохранённая сессия."); }
            try { return Encoding.UTF8.GetString(plain); } finally { Array.Clear(plain, 0, plain.Length); }
        }

        /// <summary>
        /// Written to a side file and swapped in, so a failed write keeps the previous sign-in.
        /// Every failure is an IOException, which the periodic save ignores until the next try.
        /// </summary>
        internal void SaveSession(string exported) {
            byte[] plain = Encoding.UTF8.GetBytes(exported ?? "");
            try {
                byte[] data;
                try { data = ProtectedData.Protect(plain, Entropy, DataProtectionScope.CurrentUser); }
                catch (CryptographicException error) { throw new IOException(error.Message, error); }
                if (data.Length > Limit) throw new IOException("Некорректная сохранённая сессия.");
                string path = SessionPath, temp = path + ".new";
                try {
                    File.WriteAllBytes(temp, data);
                    if (File.Exists(path)) File.Replace(temp, path, null); else File.Move(temp, path);
                } catch (UnauthorizedAccessException error) { throw new IOException(error.Message, error); }
            } finally { Array.Clear(plain, 0, plain.Length); }
        }

        internal void ClearSession() { if (File.Exists(SessionPath)) File.Delete(SessionPath); }
    }
}
