/*
 * Stores up to 20 user and password pairs as JSON, encrypted with Windows DPAPI for the current
 * user, in accounts.dat under a given root. Save and Remove each read and decrypt the whole file,
 * change the dictionary and write all of it back through a temporary file that then takes the
 * original's place. User names compare case-insensitively, and decrypted bytes are wiped once they
 * have been parsed or encrypted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace TorneLix.WindowsClient {
    internal sealed class SavedAccounts {
        private const int Limit = 100000;
        /// <summary>
        /// This extra entropy goes to both Protect and Unprotect, so data written with a different
        /// value cannot be decrypted here.
        /// </summary>
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("TorneLix.Windows.Accounts.v1");
        private readonly string path;
        internal SavedAccounts(string root) { path = Path.Combine(root, "accounts.dat"); }
        internal Dictionary<string, string> Read() {
            if (!File.Exists(path)) return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Files over 100000 bytes and reparse points such as symbolic links are refused before
            // any bytes are read.
            if (new FileInfo(path).Length > Limit || (File.GetAttributes(path) & FileAttributes.ReparsePoint) != 0)
                throw new IOException("Invalid account storage");
            byte[] plain = ProtectedData.Unprotect(File.ReadAllBytes(path), Entropy, DataProtectionScope.CurrentUser);
            try {
                JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Limit };
                Dictionary<string, string> raw = serializer.Deserialize<Dictionary<string, string>>(Encoding.UTF8.GetString(plain));
                // A null result or more than 20 entries is treated as corrupt storage.
                if (raw == null || raw.Count > 20) throw new IOException("Invalid account storage");
                Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Keys that differ only in case make Add throw, because the result dictionary
                // ignores case while the parsed one does not.
                foreach (KeyValuePair<string, string> item in raw) { Validate(item.Key, item.Value); result.Add(item.Key, item.Value); }
                return result;
            } finally { Array.Clear(plain, 0, plain.Length); }
        }
        private static void Validate(string user, string password) {
            if (string.IsNullOrWhiteSpace(user) || user.Length > 150 || user != user.Trim()
                || JsonData.HasControls(user) || string.IsNullOrEmpty(password) || password.Length > 1024)
                throw new IOException("Invalid saved account");
        }
        internal void Save(string user, string password) {
            Validate(user, password);
            Dictionary<string, string> rows = Read();
            // At the limit an existing user can still be overwritten; only a new 21st entry is
            // refused.
            if (!rows.ContainsKey(user) && rows.Count >= 20) throw new IOException(I18n.Text("Сохранено 20 аккаунтов. Удалите ненужный.", "20 accounts saved. Remove an unused account first."));
            rows[user] = password; Write(rows);
        }
        internal void Remove(string user) {
            Dictionary<string, string> rows = Read(); if (rows.Remove(user)) Write(rows);
        }
        internal void Reset() { if (File.Exists(path)) File.Delete(path); }
        private void Write(Dictionary<string, string> rows) {
            byte[] plain = Encoding.UTF8.GetBytes(new JavaScriptSerializer { MaxJsonLength = Limit }.Serialize(rows));
            try {
                byte[] protectedData = ProtectedData.Protect(plain, Entropy, DataProtectionScope.CurrentUser);
                if (protectedData.Length > Limit) throw new IOException("Saved accounts exceed size limit");
                // The temporary path is refused if it already exists as a reparse point.
                string temp = path + ".new"; if (File.Exists(temp) && (File.GetAttributes(temp) & FileAttributes.ReparsePoint) != 0) throw new IOException("Invalid storage path");
                File.WriteAllBytes(temp, protectedData);
                // When the file exists, File.Replace puts the new content in its place; otherwise
                // the temporary file is renamed to it.
                if (File.Exists(path)) File.Replace(temp, path, null); else File.Move(temp, path);
            } finally { Array.Clear(plain, 0, plain.Length); }
        }
    }
}
