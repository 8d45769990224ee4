using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Controls;
using QuaneRio.Logging;

namespace QuaneRio.Framework
{
    /// <summary>
    /// Base of the scan plugins: each one finds one kind of registry problem, the repair of all
    /// of them is done here.
    /// </summary>
    public abstract class PluginBase
    {
        private bool selected = false;
        private int firstItem = 0;
        private DateTime lastReport = DateTime.MinValue;

        /// <summary>
        /// Name of the category, equal to the ItemText of its row on the scan page
        /// </summary>
        public abstract string PluginName { get; }

        /// <summary>
        /// Set from the scan page before every scan
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        /// <summary>
        /// Adds every problem found to items, reporting Scanning, progress and Scanned with the
        /// final count. Stops early when the worker is cancelled.
        /// </summary>
        public abstract void ScanNow(BackgroundWorker worker, List<CleaningInfo> items);

        /// <summary>
        /// Removes this plugin's ticked items, backing them up first into backupItems when
        /// createBackup is set; unticked items are marked ignored and left in place.
        /// </summary>
        public virtual void CleanNow(BackgroundWorker worker, List<CleaningInfo> items, bool createBackup, string backupFileName, List<BackupInfo> backupItems)
        {
            // The rows keep showing this category's error count while it is repaired
            int count = items.FindAll(delegate(CleaningInfo i) { return i.PluginName == this.PluginName; }).Count;
            ReportProgress(worker, ScanItemStatus.Scanning, count, backupFileName);

            foreach (CleaningInfo info in items)
            {
                if (info.PluginName != this.PluginName)
                    continue;

                if (!info.Selected)
                {
                    info.Ignore = true;
                    continue;
                }

                try
                {
                    if (createBackup)
                        BackupHelper.AddBackupItems(info, backupItems);

                    RemoveItem(info);
                    info.IsCleaned = true;
                    ReportScanning(worker, count, info.ErrorMessage);
                }
                catch (Exception ex)
                {
                    Logger.LogError(this.PluginName + ".CleanNow", ex.Message, ex.StackTrace);
                }
            }

            ReportProgress(worker, ScanItemStatus.Scanned, count, "");
        }

        /// <summary>
        /// Deletes the key, value or file that the item names
        /// </summary>
        protected virtual void RemoveItem(CleaningInfo info)
        {
            switch (info.CleaningType)
            {
                case CleaningType.File:
                    File.Delete(info.FilePath);
                    break;
                case CleaningType.RegistryValue:
                    using (RegistryKey key = RegistryHelper.GetRootKey(info.Hive).OpenSubKey(info.KeyPath, true))
                    {
                        if (key == null)
                            throw new IOException("Key not found: " + info.KeyPath);
                        key.DeleteValue(info.ValueName);
                    }
                    break;
                default:
                    RegistryHelper.GetRootKey(info.Hive).DeleteSubKeyTree(info.KeyPath);
                    break;
            }
        }

        protected void ReportProgress(BackgroundWorker worker, ScanItemStatus status, int errorCount, string infoText)
        {
            if (worker != null && worker.WorkerReportsProgress)
                worker.ReportProgress(0, new ScanResult(this.PluginName, status, errorCount, infoText));
        }

        /// <summary>
        /// Reports Scanning and notes where this scan's items start in items
        /// </summary>
        protected void BeginScan(BackgroundWorker worker, List<CleaningInfo> items)
        {
            firstItem = items.Count;
            ReportProgress(worker, ScanItemStatus.Scanning, 0, "");
        }

        /// <summary>
        /// Reports Scanned with the count of items this scan found
        /// </summary>
        protected void EndScan(BackgroundWorker worker, List<CleaningInfo> items)
        {
            ReportProgress(worker, ScanItemStatus.Scanned, items.Count - firstItem, "");
        }

        /// <summary>
        /// Reports the key, folder or file about to be read; false when the scan is cancelled
        /// </summary>
        protected bool ReportReading(BackgroundWorker worker, List<CleaningInfo> items, string location)
        {
            if (worker != null && worker.CancellationPending)
                return false;
            ReportScanning(worker, items.Count - firstItem, location);
            return true;
        }

        /// <summary>
        /// Reports Scanning at most every 50 ms: a report for every key or item floods the page,
        /// which then lags far behind the worker and its Cancel button
        /// </summary>
        private void ReportScanning(BackgroundWorker worker, int errorCount, string infoText)
        {
            if (DateTime.Now.Subtract(lastReport).TotalMilliseconds < 50)
                return;
            lastReport = DateTime.Now;
            ReportProgress(worker, ScanItemStatus.Scanning, errorCount, infoText);
        }

        /// <summary>
        /// Adds a problem whose repair removes the value valueName of keyPath, or the whole key
        /// when valueName is null
        /// </summary>
        protected void AddRegistryItem(List<CleaningInfo> items, RegistryHive hive, string keyPath, string valueName, string message)
        {
            CleaningInfo info = new CleaningInfo();
            info.PluginName = this.PluginName;
            info.ErrorMessage = message;
            info.CleaningType = valueName == null ? CleaningType.RegistryKey : CleaningType.RegistryValue;
            info.Hive = hive;
            info.KeyPath = keyPath;
            info.ValueName = valueName ?? "";
            items.Add(info);
        }

        /// <summary>
        /// Reads the values of a key and adds a problem for every value that findProblem, given
        /// the value's name and string data (null for other data), finds fault with
        /// </summary>
        protected void ScanValues(BackgroundWorker worker, List<CleaningInfo> items, RegistryHive hive, string keyPath, Func<string, string, string> findProblem)
        {
            using (RegistryKey key = RegistryHelper.OpenSubKeyWithPermission(RegistryHelper.GetRootKey(hive), keyPath, false))
            {
                if (key == null)
                    return;
                foreach (string name in key.GetValueNames())
                {
                    if (!ReportReading(worker, items, key.Name))
                        return;
                    string problem = findProblem(name, key.GetValue(name) as string);
                    if (problem != null)
                        AddRegistryItem(items, hive, keyPath, name, key.Name + ", value \"" + name + "\": " + problem);
                }
            }
        }

        /// <summary>
        /// Reads the subkeys of a key and adds a problem for every subkey that findProblem, given
        /// the open subkey and its path, finds fault with
        /// </summary>
        protected void ScanSubKeys(BackgroundWorker worker, List<CleaningInfo> items, RegistryHive hive, string keyPath, Func<RegistryKey, string, string> findProblem)
        {
            using (RegistryKey key = RegistryHelper.OpenSubKeyWithPermission(RegistryHelper.GetRootKey(hive), keyPath, false))
            {
                if (key == null)
                    return;
                foreach (string name in key.GetSubKeyNames())
                {
                    string path = keyPath.Length == 0 ? name : keyPath + "\\" + name;
                    // Named from the root: a key opened by an empty path has a name ending in \
                    string fullName = RegistryHelper.GetRootKey(hive).Name + "\\" + path;
                    if (!ReportReading(worker, items, fullName))
                        return;
                    using (RegistryKey subKey = RegistryHelper.OpenSubKeyWithPermission(key, name, false))
                    {
                        string problem = subKey == null ? null : findProblem(subKey, path);
                        if (problem != null)
                            AddRegistryItem(items, hive, path, null, fullName + ": " + problem);
                    }
                }
            }
        }

        /// <summary>
        /// The problem with a path that names neither a file nor a folder once its environment
        /// variables are expanded, or null when it is there or empty. A bare file name is looked
        /// for in the System folder.
        /// </summary>
        protected static string CheckPath(string path)
        {
            return CheckPath(path, Environment.GetFolderPath(Environment.SpecialFolder.System));
        }

        /// <summary>
        /// As CheckPath(path), with a bare file name looked for in folder when that is given
        /// </summary>
        protected static string CheckPath(string path, string folder)
        {
            path = Environment.ExpandEnvironmentVariables((path ?? "").Trim().Trim('"'));
            if (string.IsNullOrWhiteSpace(path))
                return null;
            // Joined by hand: Path.Combine throws on characters a path cannot hold
            if (path.IndexOfAny(new char[] { '\\', '/' }) < 0 && !string.IsNullOrEmpty(folder))
                path = Environment.ExpandEnvironmentVariables(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar + path;
            return File.Exists(path) || Directory.Exists(path) ? null : "the file or folder \"" + path + "\" is missing";
        }

        /// <summary>
        /// For ScanValues: the problem with the file or folder that a value's name gives
        /// </summary>
        protected static string CheckValueName(string name, string data)
        {
            return CheckPath(name);
        }

        /// <summary>
        /// The program of a command line: its quoted first part, else the whole text when that
        /// names a file, else the text up to the first space
        /// </summary>
        protected static string GetProgram(string commandLine)
        {
            string text = Environment.ExpandEnvironmentVariables(commandLine ?? "").Trim();
            if (text.StartsWith("\""))
            {
                int end = text.IndexOf('"', 1);
                return end < 0 ? text.Substring(1) : text.Substring(1, end - 1);
            }
            int space = text.IndexOf(' ');
            return File.Exists(text) || space < 0 ? text : text.Substring(0, space);
        }
    }
}
