using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Microsoft.Win32;
using QuaneRio.Logging;

namespace QuaneRio.Framework
{
    /// <summary>
    /// Collects what the repair is about to remove and writes it to a backup zip
    /// </summary>
    public static class BackupHelper
    {
        /// <summary>
        /// Adds the value, the whole key tree or the file that the item names. Nothing is added
        /// when any part cannot be read, and the exception tells the caller not to remove it.
        /// </summary>
        public static void AddBackupItems(CleaningInfo info, List<BackupInfo> backupItems)
        {
            List<BackupInfo> newItems = new List<BackupInfo>();

            if (info.CleaningType == CleaningType.File)
            {
                BackupInfo file = new BackupInfo();
                file.Kind = BackupKind.File;
                file.FilePath = info.FilePath;
                file.Data = Convert.ToBase64String(File.ReadAllBytes(info.FilePath));
                newItems.Add(file);
            }
            else
            {
                using (RegistryKey key = RegistryHelper.GetRootKey(info.Hive).OpenSubKey(info.KeyPath))
                {
                    if (key == null)
                        throw new IOException("Key not found: " + info.KeyPath);

                    if (info.CleaningType == CleaningType.RegistryValue)
                        newItems.Add(CreateValueItem(info.Hive, info.KeyPath, key, info.ValueName));
                    else
                        AddKeyTree(info.Hive, info.KeyPath, key, newItems);
                }
            }

            backupItems.AddRange(newItems);
        }

        /// <summary>
        /// Adds the key itself, so that it comes back even when empty, its values and its subkeys
        /// </summary>
        private static void AddKeyTree(RegistryHive hive, string keyPath, RegistryKey key, List<BackupInfo> backupItems)
        {
            BackupInfo keyItem = new BackupInfo();
            keyItem.Kind = BackupKind.Key;
            keyItem.Hive = hive;
            keyItem.KeyPath = keyPath;
            backupItems.Add(keyItem);

            foreach (string valueName in key.GetValueNames())
                backupItems.Add(CreateValueItem(hive, keyPath, key, valueName));

            foreach (string subKeyName in key.GetSubKeyNames())
            {
                using (RegistryKey subKey = key.OpenSubKey(subKeyName))
                {
                    if (subKey == null)
                        throw new IOException("Key not found: " + keyPath + "\\" + subKeyName);
                    AddKeyTree(hive, keyPath + "\\" + subKeyName, subKey, backupItems);
                }
            }
        }

        private static BackupInfo CreateValueItem(RegistryHive hive, string keyPath, RegistryKey key, string valueName)
        {
            object value = key.GetValue(valueName, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            if (value == null)
                throw new IOException("Value not found: " + keyPath + "\\" + valueName);

            BackupInfo item = new BackupInfo();
            item.Kind = BackupKind.Value;
            item.Hive = hive;
            item.KeyPath = keyPath;
            item.ValueName = valueName;
            item.ValueKind = key.GetValueKind(valueName);
            item.SetValueData(value);
            return item;
        }

        /// <summary>
        /// A zip name, without folder, made from the current time and not yet used in folder
        /// </summary>
        public static string GetUniqueName(string folder)
        {
            string baseName = "Backup_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss", CultureInfo.InvariantCulture);
            string name = baseName + ".zip";
            for (int i = 1; File.Exists(Path.Combine(folder, name)); i++)
                name = baseName + "_" + i + ".zip";
            return name;
        }

        /// <summary>
        /// Writes the items and the current time as backup.xml into a new zip; nothing is written
        /// for an empty list. A failure is logged, as the items are already removed by then.
        /// </summary>
        public static void SaveBackupAsZip(List<BackupInfo> backupItems, string zipPath)
        {
            if (backupItems.Count == 0)
                return;

            try
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(zipPath));
                Directory.CreateDirectory(folder);

                Backup backup = new Backup();
                backup.BackupTime = DateTime.Now;
                backup.Items = backupItems;

                using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                using (Stream stream = zip.CreateEntry(Constants.BackupEntryName).Open())
                    new XmlSerializer(typeof(Backup)).Serialize(stream, backup);
            }
            catch (Exception ex)
            {
                Logger.LogError("BackupHelper.SaveBackupAsZip", zipPath + ": " + ex.Message, ex.StackTrace);
            }
        }
    }
}
