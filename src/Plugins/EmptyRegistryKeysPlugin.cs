using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds the keys below HKEY_CURRENT_USER\Software that hold no values and no subkeys
    /// </summary>
    public class EmptyRegistryKeysPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "Empty Registry Keys"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanBelow(worker, items, "Software");
            EndScan(worker, items);
        }

        /// <summary>
        /// Adds the empty subkeys of a key and reads the others in turn
        /// </summary>
        private void ScanBelow(BackgroundWorker worker, List<CleaningInfo> items, string keyPath)
        {
            ScanSubKeys(worker, items, RegistryHive.CurrentUser, keyPath, delegate(RegistryKey key, string path)
            {
                if (key.SubKeyCount == 0 && key.ValueCount == 0)
                    return "the key has no values and no subkeys";
                ScanBelow(worker, items, path);
                return null;
            });
        }
    }
}
