using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds uninstall entries whose install folder or uninstall program is missing
    /// </summary>
    public class UninstallEntriesPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "Uninstall Entries"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanSubKeys(worker, items, RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", FindProblem);
            EndScan(worker, items);
        }

        private static string FindProblem(RegistryKey entry, string keyPath)
        {
            return CheckPath(entry.GetValue("InstallLocation") as string) ?? CheckPath(GetProgram(entry.GetValue("UninstallString") as string));
        }
    }
}
