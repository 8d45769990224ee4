/*
 * Checks application paths: ScanSubKeys is given the App Paths key under HKEY_LOCAL_MACHINE with
 * FindProblem as its check, between BeginScan and EndScan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds application paths whose program file is missing
    /// </summary>
    public class AppPathsPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "Application Paths"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanSubKeys(worker, items, RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths", FindProblem);
            EndScan(worker, items);
        }

        private static string FindProblem(RegistryKey appKey, string keyPath)
        {
            // Reads the default value; data that is not a string becomes null through "as" before
            // CheckPath gets it.
            return CheckPath(appKey.GetValue("") as string);
        }
    }
}
