/*
 * Round-trips the backup and revert path against the real registry and file system. The first test
 * builds a lone value, a key tree holding one value of each kind plus empty and nested subkeys,
 * and a file, then has StartupItemsPlugin.CleanNow remove the selected ones while filling a
 * BackupInfo list. BackupHelper.SaveBackupAsZip writes that list, and BackupsReader.RevertBackup
 * must bring each item back with its kind and exact data. The second test checks that
 * BackupsReader.GetValidBackupFiles lists only real backups from the backups folder, newest first.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Win32;
using QuaneRio.Framework;
using Xunit;

namespace QuaneRio.Tests
{
    public class BackupTests
    {
        [Fact]
        public void CleanNow_BacksUpValueKeyTreeAndFile_RevertBackupRestoresThem()
        {
            // A fresh GUID per run keeps the test key apart from earlier runs, and the finally
            // block removes the whole tree under it.
            string root = @"Software\QuaneRioTest_" + Guid.NewGuid().ToString("N");
            string tree = root + @"\tree";
            string folder = Path.Combine(Path.GetTempPath(), "QuaneRioTest_" + Guid.NewGuid().ToString("N"));
            // The shortcut sits one folder below the temporary folder, so the revert has to
            // recreate a missing directory, not only a file.
            string shortcut = Path.Combine(Path.Combine(folder, "menu"), "Dead App.lnk");
            string zip = null;
            // The restored file is compared with these bytes one for one.
            byte[] fileBytes = new byte[] { 0x4C, 0, 0, 0, 1, 0x14, 2, 0, 0xFF, 13, 10 };

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(shortcut));
                File.WriteAllBytes(shortcut, fileBytes);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(root))
                {
                    // An expandable string with variables, quotes and CR LF; the revert must keep
                    // both the kind and the unexpanded text, which is why the check reads it with
                    // DoNotExpandEnvironmentNames.
                    key.SetValue("Lone", "%ProgramFiles%\\gone.exe \"%1\"\r\nx", RegistryValueKind.ExpandString);
                    key.SetValue("Kept", "unticked", RegistryValueKind.String);
                }
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(tree))
                {
                    // The values cover the default value, a string with markup characters and a
                    // non-ASCII letter, and one value of each other kind.
                    key.SetValue("", "default");
                    key.SetValue("s", "text <&> \u00e9", RegistryValueKind.String);
                    key.SetValue("e", "%SystemRoot%\\a.dll", RegistryValueKind.ExpandString);
                    key.SetValue("m", new string[] { "a", "b c" }, RegistryValueKind.MultiString);
                    // 0xFFFFFFFE does not fit an int, so unchecked turns it into -2, and the DWord
                    // must come back as that same int.
                    key.SetValue("d", unchecked((int)0xFFFFFFFE), RegistryValueKind.DWord);
                    key.SetValue("q", long.MaxValue - 1, RegistryValueKind.QWord);
                    key.SetValue("b", new byte[] { 0, 1, 255 }, RegistryValueKind.Binary);
                    // An empty subkey and a two-level nested one check that the revert recreates
                    // keys that carry no values or sit more than one level down.
                    key.CreateSubKey("empty").Close();
                    using (RegistryKey deeper = key.CreateSubKey(@"deep\deeper"))
                        deeper.SetValue("x", 7, RegistryValueKind.DWord);
                }

                List<CleaningInfo> items = new List<CleaningInfo>();
                // The first three items, a value, a key tree and a file, are to be cleaned; the
                // fourth has its last argument false, and the asserts below expect it to be marked
                // Ignore and left in place.
                items.Add(TestHelper.Item("Windows Startup Items", CleaningType.RegistryValue, root, "Lone", "", true));
                items.Add(TestHelper.Item("Windows Startup Items", CleaningType.RegistryKey, tree, "", "", true));
                items.Add(TestHelper.Item("Windows Startup Items", CleaningType.File, "", "", shortcut, true));
                items.Add(TestHelper.Item("Windows Startup Items", CleaningType.RegistryValue, root, "Kept", "", false));

                // GetUniqueName returns a bare file name, which is joined to the backups folder
                // here.
                string name = BackupHelper.GetUniqueName(Constants.BackupsFolderName);
                Assert.EndsWith(".zip", name);
                Assert.Equal(name, Path.GetFileName(name));
                zip = Path.Combine(Constants.BackupsFolderName, name);
                List<BackupInfo> backupItems = new List<BackupInfo>();

                // CleanNow gets a null first argument, true and the zip path, and adds what it
                // removes to backupItems; the zip itself is written by the next call.
                new QuaneRio.Plugins.StartupItemsPlugin().CleanNow(null, items, true, zip, backupItems);
                BackupHelper.SaveBackupAsZip(backupItems, zip);

                Assert.True(items[0].IsCleaned && items[1].IsCleaned && items[2].IsCleaned);
                Assert.True(items[3].Ignore);
                Assert.False(items[3].IsCleaned);
                Assert.False(File.Exists(shortcut));
                Assert.True(File.Exists(zip));
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(root))
                {
                    Assert.Null(key.GetValue("Lone"));
                    Assert.Equal("unticked", key.GetValue("Kept"));
                    Assert.Null(key.OpenSubKey("tree"));
                }

                // Removing the folder as well as the deleted shortcut makes the revert rebuild the
                // whole path.
                Directory.Delete(folder, true);
                // After the revert with true the zip no longer exists, as the next assert checks.
                BackupsReader.RevertBackup(zip, true);

                Assert.False(File.Exists(zip));
                Assert.Equal(fileBytes, File.ReadAllBytes(shortcut));
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(root))
                {
                    Assert.Equal(RegistryValueKind.ExpandString, key.GetValueKind("Lone"));
                    Assert.Equal("%ProgramFiles%\\gone.exe \"%1\"\r\nx", key.GetValue("Lone", null, RegistryValueOptions.DoNotExpandEnvironmentNames));
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(tree))
                {
                    Assert.Equal("default", key.GetValue(""));
                    Assert.Equal("text <&> \u00e9", key.GetValue("s"));
                    Assert.Equal(RegistryValueKind.ExpandString, key.GetValueKind("e"));
                    Assert.Equal("%SystemRoot%\\a.dll", key.GetValue("e", null, RegistryValueOptions.DoNotExpandEnvironmentNames));
                    Assert.Equal(RegistryValueKind.MultiString, key.GetValueKind("m"));
                    Assert.Equal(new string[] { "a", "b c" }, (string[])key.GetValue("m"));
                    Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("d"));
                    Assert.Equal(unchecked((int)0xFFFFFFFE), key.GetValue("d"));
                    Assert.Equal(RegistryValueKind.QWord, key.GetValueKind("q"));
                    Assert.Equal(long.MaxValue - 1, key.GetValue("q"));
                    Assert.Equal(RegistryValueKind.Binary, key.GetValueKind("b"));
                    Assert.Equal(new byte[] { 0, 1, 255 }, (byte[])key.GetValue("b"));
                    using (RegistryKey empty = key.OpenSubKey("empty"))
                        Assert.NotNull(empty);
                    using (RegistryKey deeper = key.OpenSubKey(@"deep\deeper"))
                        Assert.Equal(7, deeper.GetValue("x"));
                }
            }
            finally
            {
                // With false, DeleteSubKeyTree does not throw when the key is already gone, so
                // cleanup works wherever the test stopped.
                Registry.CurrentUser.DeleteSubKeyTree(root, false);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
                // zip is still null if the test fails before a name is chosen.
                if (zip != null && File.Exists(zip))
                    File.Delete(zip);
            }
        }

        [Fact]
        public void GetValidBackupFiles_PassesOverNonBackups_NewestFirst()
        {
            // Test files go straight into the backups folder, since GetValidBackupFiles reads from
            // there; the GUID prefix keeps them apart from real backups.
            string prefix = Path.Combine(Constants.BackupsFolderName, "QuaneRioTest_" + Guid.NewGuid().ToString("N"));
            string older = prefix + "_a.zip";
            string newer = prefix + "_b.zip";
            string notZip = prefix + "_c.zip";
            string noBackup = prefix + "_d.zip";
            // One key entry is enough for SaveBackupAsZip to write a file; the key itself is never
            // created or reverted here.
            BackupInfo item = new BackupInfo();
            item.Kind = BackupKind.Key;
            item.Hive = RegistryHive.CurrentUser;
            item.KeyPath = @"Software\QuaneRioTest_unused";

            try
            {
                BackupHelper.SaveBackupAsZip(new List<BackupInfo>(), older);
                Assert.False(File.Exists(older));

                BackupHelper.SaveBackupAsZip(new List<BackupInfo> { item }, older);
                // The pause gives the newer file a later BackupTime, so the order can be checked.
                Thread.Sleep(50);
                BackupHelper.SaveBackupAsZip(new List<BackupInfo> { item }, newer);
                // One file is not a zip at all and one is a zip without backup content; both must
                // be left out of the list.
                File.WriteAllText(notZip, "not a zip");
                using (ZipArchive archive = ZipFile.Open(noBackup, ZipArchiveMode.Create))
                    archive.CreateEntry("readme.txt");

                List<Backup> backups = BackupsReader.GetValidBackupFiles();
                int newerIndex = backups.FindIndex(delegate(Backup b) { return b.FileName == newer; });
                int olderIndex = backups.FindIndex(delegate(Backup b) { return b.FileName == older; });

                // Other backups may already be in the folder, so only the relative order of the
                // two test files is checked.
                Assert.True(newerIndex >= 0 && olderIndex > newerIndex);
                Assert.True(backups[newerIndex].BackupTime > backups[olderIndex].BackupTime);
                Assert.DoesNotContain(backups, delegate(Backup b) { return b.FileName == notZip || b.FileName == noBackup; });
            }
            finally
            {
                foreach (string file in new string[] { older, newer, notZip, noBackup })
                {
                    if (File.Exists(file))
                        File.Delete(file);
                }
            }
        }
    }
}
