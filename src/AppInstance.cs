/*
 * Holds the settings and lists the whole application shares through one eagerly created instance.
 * The plugin and cleaning lists are plain public fields that other code fills and reads. The
 * plugin selection is read from the current user's registry key once and then cached. The option
 * flags go to the registry on every get and set. The registration and evaluation flags live only
 * in memory. The plugin list must be filled before the selection is first read, because its
 * contents build the default selection.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Framework;

namespace QuaneRio
{
    /// <summary>
    /// Singleton class to hold global application wide values
    /// </summary>
    class AppInstance
    {
        /// <summary>
        /// Created by the static initializer, so exactly one instance exists; the private
        /// constructor below stops any other code from making a second.
        /// </summary>
        private static AppInstance instance = new AppInstance();
        /// <summary>
        /// Shared mutable list with no locking; every caller sees and changes the same items.
        /// </summary>
        public List<CleaningInfo> ItemsToClean = new List<CleaningInfo>();
        /// <summary>
        /// Program.Main fills this before the main form runs, and the order of adds is the order
        /// used for the default plugin selection string.
        /// </summary>
        public List<PluginBase> PluginsToScan = new List<PluginBase>();

        /// <summary>
        /// Null means the registry has not been read yet; once set, later reads return this cached
        /// string without touching the registry again.
        /// </summary>
        private string lastSelectedPlugins = null;

        private bool isRegistered = false;
        private bool evaluationExpired = false;

        private AppInstance()
        {
        }

        public static AppInstance Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// String with all Plugin names currently selected for Scanning
        /// </summary>
        public string LastSelectedPlugins
        {
            get
            {
                //Get last selection from the registry and return it, return default if not available
                if (null == lastSelectedPlugins)
                {
                    // The default selects every plugin in a pipe-delimited string with a leading
                    // and trailing bar, e.g. plugins A and B give "|A|B|"; an empty plugin list
                    // gives just "|".
                    string defaultValue = "|";
                    foreach (PluginBase plugin in this.PluginsToScan)
                    {
                        defaultValue += (plugin.PluginName + "|");
                    }

                    // If the key can't be opened and a null key comes back, the default built
                    // above is used; either way the result is cached, so a read made before the
                    // plugin list is filled keeps "|" until the setter runs.
                    using (RegistryKey subRegKeyWrite = RegistryHelper.OpenSubKeyWithPermission(Registry.CurrentUser, "Software\\QuaneRio",true))
                    {
                        if (null != subRegKeyWrite)
                            lastSelectedPlugins = subRegKeyWrite.GetValue("PluginsToScan", defaultValue).ToString();
                        else
                            lastSelectedPlugins = defaultValue;
                    }
                }
                return lastSelectedPlugins; 
            }
            set
            {
                // CreateSubKey opens the key or creates it if it is missing, so the value can be
                // stored on first use.
                using (RegistryKey subRegKeyWrite = Registry.CurrentUser.CreateSubKey("Software\\QuaneRio",
                                                                     RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (null != subRegKeyWrite)
                        subRegKeyWrite.SetValue("PluginsToScan", value);

                    // The cache is updated even when no key could be opened, so the value still
                    // holds for this session.
                    lastSelectedPlugins = value;
                }
            }
       
        }

        /// <summary>
        /// Delete All generated backup files after a restore is completed
        /// </summary>
        public bool DeleteBackupAfterRestore
        {
            get
            {
                // Reading also goes through CreateSubKey, so merely reading the option creates the
                // key when it is missing.
                using (RegistryKey subRegKeyWrite = Registry.CurrentUser.CreateSubKey("Software\\QuaneRio",
                                                                     RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (null != subRegKeyWrite)
                        return System.Convert.ToBoolean(subRegKeyWrite.GetValue("DeleteBackupAfterRestore", false));
                    else
                        return false;
                }
            }
            set
            {
                using (RegistryKey subRegKeyWrite = Registry.CurrentUser.CreateSubKey("Software\\QuaneRio",
                                                                     RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (null != subRegKeyWrite)
                        subRegKeyWrite.SetValue("DeleteBackupAfterRestore", value);
                }
            }
        }
        /// <summary>
        /// Automatically Clean all checked items after a scan
        /// </summary>
        public bool AutomaticallyRepairItemsAfterScanning
        {
            get
            {
                using (RegistryKey subRegKeyWrite = Registry.CurrentUser.CreateSubKey("Software\\QuaneRio",
                                                                     RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (null != subRegKeyWrite)
                        return System.Convert.ToBoolean(subRegKeyWrite.GetValue("AutomaticallyRepairItemsAfterScanning", false));
                    else
                        return false;
                }
            }
            set
            {
                using (RegistryKey subRegKeyWrite = Registry.CurrentUser.CreateSubKey("Software\\QuaneRio",
                                                                     RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (null != subRegKeyWrite)
                        subRegKeyWrite.SetValue("AutomaticallyRepairItemsAfterScanning", value);
                }
            }
        }

        /// <summary>
        /// create a System restore point pior to anny action
        /// </summary>
        public bool CreateSystemRestorePointBeforeScanning
        {
            get
            {
                using (RegistryKey subRegKeyWrite = Registry.CurrentUser.CreateSubKey("Software\\QuaneRio",
                                                                     RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (null != subRegKeyWrite)
                        return System.Convert.ToBoolean(subRegKeyWrite.GetValue("CreateSystemRestorePointBeforeScanning", false));
                    else
                        return false;
                }
            }
            set
            {
                using (RegistryKey subRegKeyWrite = Registry.CurrentUser.CreateSubKey("Software\\QuaneRio",
                                                                     RegistryKeyPermissionCheck.ReadWriteSubTree))
                {
                    if (null != subRegKeyWrite)
                        subRegKeyWrite.SetValue("CreateSystemRestorePointBeforeScanning", value);
                }
            }
        }

        /// <summary>
        /// is the software registered?
        /// </summary>
        public bool IsRegistered
        {
            // Kept only in memory, so it starts as false on every run until some code sets it.
            get { return isRegistered; }
            set { isRegistered = value; }
        }

        /// <summary>
        /// flag to see if the evaluation period has expired
        /// </summary>
        public bool EvaluationExpired
        {
            // Also kept only in memory and reset to false at each start.
            get { return evaluationExpired; }
            set { evaluationExpired = value; }
        }
    }
}
