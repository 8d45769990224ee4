using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds shared DLL counts kept for files that are missing
    /// </summary>
    public class SharedDllsPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "Shared DLLs"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanValues(worker, items, RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\SharedDLLs", CheckValueName);
            EndScan(worker, items);
        }
    }
}
