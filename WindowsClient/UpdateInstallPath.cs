/*
 * Accepts an installation folder only on a local fixed NTFS drive that no account beyond the
 * listed SIDs can change, and otherwise throws IOException. Check validates the path text and
 * drive, then applies Acl to the target or its nearest existing ancestor. It next checks every
 * ancestor for delete and permission rights, and, when installed is set, walks all contents
 * through CheckContents.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

static class UpdateInstallPath
{
 /// <summary>
 /// Owners and writers are accepted only for LocalSystem, the built-in Administrators group and the
 /// one listed service SID. CREATOR OWNER stands only in inheritable rules, for whoever creates the
 /// folder: this elevated install.
 /// </summary>
 static bool Trusted(SecurityIdentifier sid) { string s=sid.Value; return s=="S-1-5-18" || s=="S-1-5-32-544" || s=="S-1-5-80-956008885-3418522649-1831038044-1853292631-2271478464" || s=="S-1-3-0"; }
 static readonly FileSystemRights Writes=FileSystemRights.WriteData|FileSystemRights.AppendData|FileSystemRights.WriteExtendedAttributes|FileSystemRights.DeleteSubdirectoriesAndFiles|FileSystemRights.WriteAttributes|FileSystemRights.Delete|FileSystemRights.ChangePermissions|FileSystemRights.TakeOwnership;
 /// <summary>
 /// An existing object must have an accepted owner. With inheritedTarget set, the ACL belongs to an
 /// ancestor of a folder not yet created, so only ContainerInherit rules count; otherwise
 /// inherit-only rules are skipped. Only Allow rules are examined. Bits 0x10000000 and 0x40000000
 /// are widened to FullControl and Write before the comparison.
 /// </summary>
 static void Acl(FileSystemSecurity acl,FileSystemRights rights,bool inheritedTarget)
 {
  if(!inheritedTarget&&!Trusted((SecurityIdentifier)acl.GetOwner(typeof(SecurityIdentifier))))throw new IOException("Installation path has an untrusted owner");
  foreach(FileSystemAccessRule rule in acl.GetAccessRules(true,true,typeof(SecurityIdentifier))) if(rule.AccessControlType==AccessControlType.Allow&&!Trusted((SecurityIdentifier)rule.IdentityReference)) { if(inheritedTarget?(rule.InheritanceFlags&InheritanceFlags.ContainerInherit)==0:(rule.PropagationFlags&PropagationFlags.InheritOnly)!=0)continue; FileSystemRights granted=rule.FileSystemRights; if(((int)granted&0x10000000)!=0)granted|=FileSystemRights.FullControl; if(((int)granted&0x40000000)!=0)granted|=FileSystemRights.Write; if((granted&rights)!=0)throw new IOException("Installation path permits non-administrator writes"); }
 }
 internal static string Check(string path,bool installed)
 {
  string fullPath=Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
  string root=Path.GetPathRoot(fullPath);
  // Rejects UNC paths, quotes, a bare drive root, and any colon after the root, such as C:\App:x.
  if(fullPath.StartsWith(@"\\")||fullPath.IndexOf('"')>=0||fullPath.Length<=root.Length||fullPath.Substring(root.Length).Contains(":"))throw new IOException("Invalid installation path");
  DriveInfo drive=new DriveInfo(root);
  if(drive.DriveType!=DriveType.Fixed||!drive.DriveFormat.Equals("NTFS",StringComparison.OrdinalIgnoreCase))throw new IOException("A local NTFS drive is required");
  if(File.Exists(fullPath))throw new IOException("Installation path is a file");
  DirectoryInfo directory=new DirectoryInfo(fullPath),existing=directory;while(!existing.Exists)existing=existing.Parent;
  if(installed&&!directory.Exists)throw new IOException("Installation folder is missing");
  if(directory.Exists)Acl(directory.GetAccessControl(),Writes,false);else Acl(existing.GetAccessControl(),Writes,true);
  // Ancestors are checked only for rights that would let another account delete or re-permission
  // the chain, and every reparse point along it is refused.
  for(DirectoryInfo item=existing;item!=null;item=item.Parent)
  {
   if((item.Attributes&FileAttributes.ReparsePoint)!=0)throw new IOException("Reparse points are not allowed");
   Acl(item.GetAccessControl(),FileSystemRights.DeleteSubdirectoriesAndFiles|FileSystemRights.ChangePermissions|FileSystemRights.TakeOwnership,false);
  }
  if(installed)CheckContents(directory);
  return fullPath;
 }
 static void CheckContents(DirectoryInfo directory)
 {
  foreach(FileSystemInfo item in directory.GetFileSystemInfos())
  {
   if((item.Attributes&FileAttributes.ReparsePoint)!=0)throw new IOException("Reparse points are not allowed");
   DirectoryInfo child=item as DirectoryInfo;if(child!=null){Acl(child.GetAccessControl(),Writes,false);CheckContents(child);}else Acl(((FileInfo)item).GetAccessControl(),Writes,false);
  }
 }
}
