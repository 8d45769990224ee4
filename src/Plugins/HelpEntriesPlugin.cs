using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds registered help files that are missing from their folder
    /// </summary>
    public class HelpEntriesPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "Help Files Information"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanValues(worker, items, RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\Help", FindProblem);
            ScanValues(worker, items, RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\HTML Help", FindProblem);
            EndScan(worker, items);
        }

        /// <summary>
        /// A value's name is the help file, its data the folder that holds it
        /// </summary>
        private static string FindProblem(string name, string data)
        {
            return CheckPath(name, data);
        }
    }
}
