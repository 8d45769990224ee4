/*
 * Runs one value scan of the Installer Folders key under HKEY_LOCAL_MACHINE, between BeginScan and
 * EndScan. It defines no check of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds the Windows Installer's folder references to folders that are missing
    /// </summary>
    public class FilePathReferencesPlugin : PluginBase
    {
        public override string PluginName
        {
            get { return "File/Path References"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            // CheckValueName is passed as the check, so it is the name of each value that gets
            // checked, not its data.
            ScanValues(worker, items, RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\Folders", CheckValueName);
            EndScan(worker, items);
        }
    }
}
