/*
 * Stores a four-digit PIN as a salted PBKDF2 hash in a file encrypted for the current Windows
 * user, and throttles wrong guesses. The record reads salt|hash|failures|lockout-until-ticks. Set
 * writes it with zero counters, and Verify reads it, updates the counters and writes it back.
 * WaitSeconds reads the lockout time from the same record.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TorneLix.WindowsClient {
internal sealed class PinGate {
    private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("TorneLix.Windows.PIN.v1");
    private readonly string path;
    internal PinGate(string root) { path = Path.Combine(root, "pin.dat"); }
    private byte[] Protect(byte[] data) {
        return ProtectedData.Protect(data, Entropy, DataProtectionScope.CurrentUser);
    }
    private byte[] Unprotect(byte[] data) {
        return ProtectedData.Unprotect(data, Entropy, DataProtectionScope.CurrentUser);
    }
    internal bool Exists { get { return File.Exists(path); } }
    internal void Clear() { if (File.Exists(path)) File.Delete(path); }
    private string Read() {
        FileInfo info = new FileInfo(path);
        // Oversized files are rejected before decryption is attempted.
        if (info.Length > 2048) throw new IOException(I18n.Text("Хранилище PIN повреждено.", "PIN storage is damaged."));
        byte[] data = Unprotect(File.ReadAllBytes(path));
        try { return Encoding.UTF8.GetString(data); }
        finally { Array.Clear(data, 0, data.Length); }
    }
    /// <summary>
    /// Writes to a .new file and then replaces or moves it into place, so the record file is
    /// swapped as a whole; the plaintext bytes are cleared afterwards.
    /// </summary>
    private void Write(string record) {
        byte[] raw = Encoding.UTF8.GetBytes(record);
        try {
            string temp = path + ".new";
            File.WriteAllBytes(temp, Protect(raw));
            if (File.Exists(path)) File.Replace(temp, path, null); else File.Move(temp, path);
        }
        finally { Array.Clear(raw, 0, raw.Length); }
    }
    internal static bool Valid(string pin) {
        if (pin == null || pin.Length != 4) return false;
        foreach (char c in pin) if (c < '0' || c > '9') return false;
        return true;
    }
    private static byte[] Hash(string pin, byte[] salt) {
        using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(pin, salt, 120000)) return derive.GetBytes(32);
    }
    internal void Set(string pin) {
        if (!Valid(pin)) throw new ArgumentException(I18n.Text("Введите четыре цифры.", "Enter four digits."));
        byte[] salt = new byte[24];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create()) random.GetBytes(salt);
        Write(Convert.ToBase64String(salt) + "|" + Convert.ToBase64String(Hash(pin, salt)) + "|0|0");
    }
    internal bool Disable(string currentPin) {
        if (!Exists || !Verify(currentPin)) return false;
        Clear();
        return true;
    }
    internal int WaitSeconds {
        get {
            if (!Exists) return 0;
            string[] parts = Read().Split('|');
            if (parts.Length != 4) throw new IOException(I18n.Text("Хранилище PIN повреждено.", "PIN storage is damaged."));
            long until = long.Parse(parts[3]);
            double seconds = (until - DateTime.UtcNow.Ticks) / 10000000.0;
            // Rounds the remaining time up and clamps it to 0 to 900 seconds.
            return (int)Math.Min(900, Math.Max(0, Math.Ceiling(seconds)));
        }
    }
    /// <summary>
    /// Returns false without reading the hash while a lockout is running. Bytes are compared in
    /// full, with differences accumulated, instead of stopping at the first mismatch.
    /// </summary>
    internal bool Verify(string pin) {
        if (!Valid(pin) || WaitSeconds > 0) return false;
        string[] parts = Read().Split('|');
        byte[] stored = Convert.FromBase64String(parts[1]), calculated = Hash(pin, Convert.FromBase64String(parts[0]));
        int difference = stored.Length ^ calculated.Length;
        for (int i = 0; i < Math.Min(stored.Length, calculated.Length); i++) difference |= stored[i] ^ calculated[i];
        // A match resets failures to 0; a miss adds one, capped at 1000. From the fifth failure
        // the lockout lasts 30 times 2^(failures minus 5) seconds, capped at 900: 30 s at 5, 60 at
        // 6, 480 at 9, and 900 from 10 on.
        int failures = difference == 0 ? 0 : Math.Min(1000, int.Parse(parts[2]) + 1);
        long until = failures >= 5 ? DateTime.UtcNow.AddSeconds(Math.Min(900, 30 * Math.Pow(2, Math.Min(5, failures - 5)))).Ticks : 0;
        Write(parts[0] + "|" + parts[1] + "|" + failures + "|" + until);
        return difference == 0;
    }
}
}
