using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds programs started with Windows (Run and RunOnce of the user and the machine) that
    /// are missing
    /// </summary>
    public class StartupItemsPlugin : PluginBase
    {
        private const string RunKeyPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        public override string PluginName
        {
            get { return "Windows Startup Items"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            foreach (RegistryHive hive in new RegistryHive[] { RegistryHive.CurrentUser, RegistryHive.LocalMachine })
            {
                ScanValues(worker, items, hive, RunKeyPath, FindProblem);
                ScanValues(worker, items, hive, RunKeyPath + "Once", FindProblem);
            }
            EndScan(worker, items);
        }

        private static string FindProblem(string name, string data)
        {
            return CheckPath(GetProgram(data));
        }
    }
}
