using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds COM classes whose server file is missing
    /// </summary>
    public class COMActiveXPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "COM/ActiveX Entries"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            ScanSubKeys(worker, items, RegistryHive.ClassesRoot, "CLSID", FindProblem);
            EndScan(worker, items);
        }

        /// <summary>
        /// The problem with a class's InprocServer32 file or LocalServer32 program, or null
        /// </summary>
        private static string FindProblem(RegistryKey classKey, string keyPath)
        {
            return CheckPath(GetServer(classKey, "InprocServer32")) ?? CheckPath(GetProgram(GetServer(classKey, "LocalServer32")));
        }

        /// <summary>
        /// The default value of one of a class's server subkeys, or null
        /// </summary>
        private static string GetServer(RegistryKey classKey, string serverName)
        {
            using (RegistryKey server = RegistryHelper.OpenSubKeyWithPermission(classKey, serverName, false))
                return server == null ? null : server.GetValue("") as string;
        }
    }
}
