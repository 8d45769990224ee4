using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds VxD services whose static driver file is missing
    /// </summary>
    public class VXDSectionPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "VXD Sections"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanSubKeys(worker, items, RegistryHive.LocalMachine, "SYSTEM\\CurrentControlSet\\Services\\VxD", FindProblem);
            EndScan(worker, items);
        }

        private static string FindProblem(RegistryKey serviceKey, string keyPath)
        {
            return CheckPath(serviceKey.GetValue("StaticVxD") as string);
        }
    }
}
