using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds file extensions whose file type has no key of its own
    /// </summary>
    public class FileAssociationsPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "File Associations"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanSubKeys(worker, items, RegistryHive.ClassesRoot, "", FindProblem);
            EndScan(worker, items);
        }

        /// <summary>
        /// The problem with an extension key (.ext) whose default value names a file type
        /// (ProgID) missing from HKEY_CLASSES_ROOT, or null; other keys are passed over
        /// </summary>
        private static string FindProblem(RegistryKey key, string keyPath)
        {
            string progId = keyPath.StartsWith(".") ? key.GetValue("") as string : null;
            if (string.IsNullOrWhiteSpace(progId))
                return null;
            using (RegistryKey typeKey = RegistryHelper.OpenSubKeyWithPermission(Registry.ClassesRoot, progId, false))
                return typeKey == null ? "the file type \"" + progId + "\" has no key under HKEY_CLASSES_ROOT" : null;
        }
    }
}
