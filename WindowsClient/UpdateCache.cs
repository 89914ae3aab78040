using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Downloaded releases wait in their own folders under the app's folder. Only a direct child
    /// of that root is ever removed or handed to the installer.
    /// </summary>
    internal static class UpdateCache {
        internal static string Root { get { return Path.Combine(ProtectedStore.Folder, "updates"); } }

        /// <summary>
        /// Runs while windows close and inside UI callbacks, so it swallows every failure.
        /// </summary>
        internal static void Remove(string directory) {
            try { if (directory != null && InRoot(directory) && Directory.Exists(directory)) Directory.Delete(directory, true); }
            catch (Exception) { }
        }

        /// <summary>
        /// Checked again right before the installer runs: the folder is ours, no link leads out
        /// of it, it holds only the release and its signed manifest, and the release still
        /// matches that manifest.
        /// </summary>
        internal static void Validate(string directory) {
            if (directory == null || !InRoot(directory) || !Directory.Exists(directory)) throw new IOException("Invalid update folder");
            for (DirectoryInfo folder = new DirectoryInfo(directory); folder != null; folder = folder.Parent)
                if ((folder.Attributes & FileAttributes.ReparsePoint) != 0) throw new IOException("Invalid update folder");
            string manifest = Path.Combine(directory, "release.json");
            UpdateRelease release = UpdateProtocol.Parse(File.ReadAllText(manifest, new UTF8Encoding(false, true)));
            string setup = Path.Combine(directory, "TORNELIX-Windows-" + release.Version + "-Setup.exe");
            if (Directory.GetDirectories(directory).Length != 0 || Directory.GetFiles(directory).Length != 2 || !File.Exists(setup)) throw new IOException("Unexpected files in the update folder");
            using (FileStream file = new FileStream(setup, FileMode.Open, FileAccess.Read, FileShare.Read)) UpdateProtocol.VerifyFile(file, release);
        }

        private static bool InRoot(string directory) {
            string root = Path.GetFullPath(Root).TrimEnd(Path.DirectorySeparatorChar);
            string full = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar);
            return string.Equals(Path.GetDirectoryName(full), root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
