using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds registered fonts whose file is missing
    /// </summary>
    public class FontEntriesPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "Font Entries"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanValues(worker, items, RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", FindProblem);
            EndScan(worker, items);
        }

        /// <summary>
        /// A bare font file name is looked for in the Fonts folder
        /// </summary>
        private static string FindProblem(string name, string data)
        {
            return CheckPath(data, Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
        }
    }
}
