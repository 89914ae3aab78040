/*
 * Switches connecting after Windows sign-in on and off, using a per-user scheduled task and a flag
 * file under root. SetEnabled asks schtasks.exe for the task named after the user's SID and
 * refuses to change one that IsOwnedTask does not recognise. Enabling checks that the signed-in
 * user cannot alter the executable or its folders, writes TaskXml to a temporary file and creates
 * the task. Disabling deletes the task. Enabled reads only the flag file and never asks the
 * scheduler.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TorneLix.WindowsClient {
    internal sealed class AutoStartSettings {
        private readonly string root;
        internal AutoStartSettings(string root) { this.root = root; }
        internal bool Enabled {
            get {
                // Only the exact text 1 counts. A missing file or folder throws an IOException
                // subtype and reads as false, but denied access still propagates.
                try { return File.ReadAllText(Path.Combine(root, "autostart")) == "1"; }
                catch (IOException) { return false; }
            }
        }

        internal static string TaskXml(string executable, string sid) {
            // SecurityIdentifier rejects a malformed SID and yields its canonical form. Both
            // values are escaped because they are spliced into the markup.
            string safeExecutable = SecurityElement.Escape(Path.GetFullPath(executable));
            string safeSid = SecurityElement.Escape(new SecurityIdentifier(sid).Value);
            // Trigger and principal both name this SID, so the task starts only at that user's
            // sign-in, 10 seconds later. IgnoreNew skips a second copy, and PT0S lifts the
            // run-time limit.
            return "<?xml version=\"1.0\" encoding=\"UTF-16\"?><Task version=\"1.2\" xmlns=\"http://schemas.microsoft.com/windows/2004/02/mit/task\"><RegistrationInfo><Description>TORNELIX: user-enabled connection after Windows sign-in.</Description></RegistrationInfo><Triggers><LogonTrigger><Enabled>true</Enabled><UserId>" + safeSid + "</UserId><Delay>PT10S</Delay></LogonTrigger></Triggers><Principals><Principal id=\"User\"><UserId>" + safeSid + "</UserId><LogonType>InteractiveToken</LogonType><RunLevel>HighestAvailable</RunLevel></Principal></Principals><Settings><MultipleInstancesPolicy>IgnoreNew</MultipleInstancesPolicy><DisallowStartIfOnBatteries>false</DisallowStartIfOnBatteries><StopIfGoingOnBatteries>false</StopIfGoingOnBatteries><StartWhenAvailable>true</StartWhenAvailable><ExecutionTimeLimit>PT0S</ExecutionTimeLimit></Settings><Actions Context=\"User\"><Exec><Command>" + safeExecutable + "</Command><Arguments>--autostart</Arguments><WorkingDirectory>" + SecurityElement.Escape(Path.GetDirectoryName(executable)) + "</WorkingDirectory></Exec></Actions></Task>";
        }

        /// <summary>
        /// Throws if the current user owns the object. It also throws if any Allow rule on the
        /// object itself grants a denied right to the current user, to its groups other than the
        /// two excluded SIDs, or to the three listed SIDs. Inherit-only rules are skipped, and Deny
        /// rules are not weighed.
        /// </summary>
        private static void CheckAcl(FileSystemSecurity security, FileSystemRights denied) {
            string current = WindowsIdentity.GetCurrent().User.Value;
            var trusted = new System.Collections.Generic.HashSet<string>(StringComparer.Ordinal) { current, "S-1-1-0", "S-1-5-11", "S-1-5-32-545" };
            foreach (IdentityReference group in WindowsIdentity.GetCurrent().Groups) {
                if (group.Value != "S-1-5-32-544" && group.Value != "S-1-5-18") trusted.Add(group.Value);
            }
            if (security.GetOwner(typeof(SecurityIdentifier)).Value == current) {
                throw new IOException("Для безопасного автозапуска установите приложение в защищённую папку Program Files.");
            }
            foreach (FileSystemAccessRule rule in security.GetAccessRules(true, true, typeof(SecurityIdentifier))) {
                string identity = rule.IdentityReference.Value;
                if ((rule.PropagationFlags & PropagationFlags.InheritOnly) == 0 &&
                    rule.AccessControlType == AccessControlType.Allow &&
                    trusted.Contains(identity) &&
                    (rule.FileSystemRights & denied) != 0) {
                    throw new IOException("Для безопасного автозапуска установите TORNELIX в защищённую папку Program Files.");
                }
            }
        }

        /// <summary>
        /// Example: for C:\Apps\X\app.exe it checks app.exe, X, Apps and C:\, and rejects any
        /// reparse point. Only X is also checked for create and attribute rights, so the user
        /// cannot add entries beside the executable. Higher folders are checked only for delete,
        /// permission and ownership rights.
        /// </summary>
        internal static void RequireProtectedExecutable(string path) {
            if (!File.Exists(path) || (File.GetAttributes(path) & FileAttributes.ReparsePoint) != 0) {
                throw new IOException("Файл приложения недоступен.");
            }
            CheckAcl(File.GetAccessControl(path), FileSystemRights.WriteData | FileSystemRights.AppendData | FileSystemRights.WriteExtendedAttributes | FileSystemRights.WriteAttributes | FileSystemRights.Delete | FileSystemRights.ChangePermissions | FileSystemRights.TakeOwnership);
            bool direct = true;
            for (DirectoryInfo d = new DirectoryInfo(Path.GetDirectoryName(path)); d != null; d = d.Parent) {
                if ((d.Attributes & FileAttributes.ReparsePoint) != 0) {
                    throw new IOException("Автозапуск из папки-ссылки недоступен.");
                }
                CheckAcl(d.GetAccessControl(), FileSystemRights.Delete | FileSystemRights.ChangePermissions | FileSystemRights.TakeOwnership | FileSystemRights.DeleteSubdirectoriesAndFiles | (direct ? FileSystemRights.WriteData | FileSystemRights.AppendData | FileSystemRights.WriteExtendedAttributes | FileSystemRights.WriteAttributes : 0));
                direct = false;
            }
        }

        /// <summary>
        /// Runs schtasks.exe by its full system path, without a shell, and returns the exit code.
        /// Both streams are read asynchronously into one builder, which is locked because the
        /// handlers may run on different threads. The builder stops growing after 131072
        /// characters.
        /// </summary>
        private static int Scheduler(string args, out string output) {
            using (Process p = Process.Start(new ProcessStartInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "schtasks.exe"), args) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true })) {
                var captured = new StringBuilder();
                DataReceivedEventHandler capture = delegate(object sender, DataReceivedEventArgs e) {
                    if (e.Data == null) return;
                    lock (captured) { if (captured.Length < 131072) captured.AppendLine(e.Data); }
                };
                p.OutputDataReceived += capture;
                p.ErrorDataReceived += capture;
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                if (!p.WaitForExit(15000)) {
                    try { p.Kill(); } catch { }
                    throw new IOException("Планировщик Windows не ответил.");
                }
                // The timed wait above does not guarantee that the asynchronous handlers have
                // finished. This untimed wait does, so output is complete when it is read.
                p.WaitForExit();
                output = captured.ToString();
                return p.ExitCode;
            }
        }

        /// <summary>
        /// Accepts only a single Exec action whose Arguments are exactly --autostart and whose
        /// Command resolves to executable's full path, ignoring case. The first Principal UserId
        /// must equal sid. Any parse or path error returns false, so an unreadable task counts as
        /// foreign.
        /// </summary>
        internal static bool IsOwnedTask(string xml, string executable, string sid) {
            try {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("t", "http://schemas.microsoft.com/windows/2004/02/mit/task");
                var actions = doc.SelectNodes("/t:Task/t:Actions/*", ns);
                var command = doc.SelectSingleNode("/t:Task/t:Actions/t:Exec/t:Command", ns);
                var args = doc.SelectSingleNode("/t:Task/t:Actions/t:Exec/t:Arguments", ns);
                var userId = doc.SelectSingleNode("/t:Task/t:Principals/t:Principal/t:UserId", ns);
                return actions.Count == 1 && command != null && args != null && userId != null && userId.InnerText == sid && args.InnerText == "--autostart" && String.Equals(Path.GetFullPath(command.InnerText), Path.GetFullPath(executable), StringComparison.OrdinalIgnoreCase);
            } catch (Exception) { return false; }
        }

        internal void SetEnabled(bool enabled) {
            string sid = WindowsIdentity.GetCurrent().User.Value;
            string name = "TORNELIX-Autostart-" + sid;
            string output;
            string executable = Path.GetFullPath(Application.ExecutablePath);
            // Exit code 0 is taken to mean the task exists, with its XML in output. Ownership is
            // checked before any change in either direction.
            bool exists = Scheduler("/Query /TN \"" + name + "\" /XML", out output) == 0;
            if (exists && !IsOwnedTask(output, executable, sid)) throw new IOException("Имя задачи автозапуска уже занято другой настройкой. Изменения не выполнены.");
            if (enabled) {
                RequireProtectedExecutable(executable);
                string xmlPath = Path.Combine(root, "autostart-task.xml");
                try {
                    // UTF-16 matches the declaration TaskXml emits. /F replaces an existing owned
                    // task, and the finally deletes the temporary file either way.
                    File.WriteAllText(xmlPath, TaskXml(executable, sid), Encoding.Unicode);
                    if (Scheduler("/Create /TN \"" + name + "\" /XML \"" + xmlPath + "\" /F", out output) != 0) throw new IOException("Не удалось включить автозапуск в планировщике Windows.");
                } finally { if (File.Exists(xmlPath)) File.Delete(xmlPath); }
            } else {
                // Cleared before the delete, so a failed delete still leaves Enabled false.
                File.WriteAllText(Path.Combine(root, "autostart"), "0");
                if (exists && Scheduler("/Delete /TN \"" + name + "\" /F", out output) != 0) throw new IOException("Автоподключение выключено, но не удалось удалить задачу автозапуска.");
            }
            // Reached only after every scheduler step succeeded, so enabling writes 1 only once
            // the task exists.
            File.WriteAllText(Path.Combine(root, "autostart"), enabled ? "1" : "0");
        }
    }
}
