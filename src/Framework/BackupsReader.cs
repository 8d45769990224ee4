/*
 * Reads the backup zips in the backups folder and writes their saved items back to disk and to the
 * registry. GetValidBackupFiles and RevertBackup both load a zip through ReadBackup, which
 * deserializes its backup.xml entry and stores the zip path in FileName. RevertBackup hands each
 * item to RestoreItem: files are rewritten from base64, and registry items are reopened with
 * CreateSubKey. A Key item only recreates its key; the key's values and subkeys are restored as
 * separate items.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Win32;
using QuaneRio.Logging;

namespace QuaneRio.Framework
{
    /// <summary>
    /// Lists the backup zips and writes their items back
    /// </summary>
    public static class BackupsReader
    {
        /// <summary>
        /// The zips in the backups folder that hold a readable backup, newest first
        /// </summary>
        public static List<Backup> GetValidBackupFiles()
        {
            List<Backup> backups = new List<Backup>();
            if (!Directory.Exists(Constants.BackupsFolderName))
                return backups;

            // A zip without backup.xml, or one whose XML does not deserialize, throws in
            // ReadBackup and is only logged at debug level, so one bad zip does not hide the
            // others.
            foreach (string fileName in Directory.GetFiles(Constants.BackupsFolderName, "*.zip"))
            {
                try
                {
                    backups.Add(ReadBackup(fileName));
                }
                catch (Exception ex)
                {
                    Logger.LogDebug("Not a backup: " + fileName + ": " + ex.Message);
                }
            }

            // The comparison is reversed, b against a, so the list sorts in descending time order.
            backups.Sort(delegate(Backup a, Backup b) { return b.BackupTime.CompareTo(a.BackupTime); });
            return backups;
        }

        /// <summary>
        /// Writes every item of the zip back. An item that fails is logged and the rest go on;
        /// the zip is deleted when asked and only when every item came back.
        /// </summary>
        public static void RevertBackup(string zipPath, bool deleteAfterRestore)
        {
            try
            {
                bool allRestored = true;
                // If the zip itself cannot be read, the outer catch logs it, nothing is restored
                // and the zip is kept.
                foreach (BackupInfo item in ReadBackup(zipPath).Items)
                {
                    try
                    {
                        RestoreItem(item);
                    }
                    catch (Exception ex)
                    {
                        allRestored = false;
                        string name = (item.Kind == BackupKind.File) ? item.FilePath : item.Hive + "\\" + item.KeyPath + " " + item.ValueName;
                        Logger.LogError("BackupsReader.RevertBackup", name + ": " + ex.Message, ex.StackTrace);
                    }
                }

                // A single failed item keeps the zip on disk even when deletion was asked for.
                if (deleteAfterRestore && allRestored)
                    File.Delete(zipPath);
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupsReader.RevertBackup", zipPath + ": " + ex.Message, ex.StackTrace);
            }
        }

        private static Backup ReadBackup(string zipPath)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                ZipArchiveEntry entry = zip.GetEntry(Constants.BackupEntryName);
                if (entry == null)
                    throw new InvalidDataException("No " + Constants.BackupEntryName + " in the zip");

                using (Stream stream = entry.Open())
                {
                    Backup backup = (Backup)new XmlSerializer(typeof(Backup)).Deserialize(stream);
                    // FileName is XmlIgnore, so it is set after deserializing.
                    backup.FileName = zipPath;
                    return backup;
                }
            }
        }

        private static void RestoreItem(BackupInfo item)
        {
            if (item.Kind == BackupKind.File)
            {
                // GetFullPath gives a bare file name such as "a.txt" a real folder;
                // GetDirectoryName alone would return an empty string, and CreateDirectory throws
                // on that.
                string folder = Path.GetDirectoryName(Path.GetFullPath(item.FilePath));
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(item.FilePath, Convert.FromBase64String(item.Data));
                return;
            }

            // CreateSubKey opens the key writable, creating it and any missing parents; for a Key
            // item this is the whole restore.
            using (RegistryKey key = RegistryHelper.GetRootKey(item.Hive).CreateSubKey(item.KeyPath))
            {
                if (item.Kind == BackupKind.Value)
                    key.SetValue(item.ValueName, item.GetValueData(), item.ValueKind);
            }
        }
    }
}
