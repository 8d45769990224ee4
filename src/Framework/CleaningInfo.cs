using System;
using Microsoft.Win32;

namespace QuaneRio.Framework
{
    /// <summary>
    /// What the repair removes for one problem found
    /// </summary>
    public enum CleaningType
    {
        RegistryKey,
        RegistryValue,
        File
    }

    /// <summary>
    /// One problem found by a plugin, bound to the scan results grid
    /// </summary>
    public class CleaningInfo
    {
        private string pluginName = "";
        private string errorMessage = "";
        private bool selected = true;
        private bool isCleaned = false;
        private bool ignore = false;
        private CleaningType cleaningType = CleaningType.RegistryKey;
        private RegistryHive hive = RegistryHive.LocalMachine;
        private string keyPath = "";
        private string valueName = "";
        private string filePath = "";

        public string PluginName
        {
            get { return pluginName; }
            set { pluginName = value; }
        }

        /// <summary>
        /// What is wrong and where: the key or value and the missing file or folder
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        /// <summary>
        /// Ticked in the results grid; only ticked items are repaired
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        public bool IsCleaned
        {
            get { return isCleaned; }
            set { isCleaned = value; }
        }

        public bool Ignore
        {
            get { return ignore; }
            set { ignore = value; }
        }

        public CleaningType CleaningType
        {
            get { return cleaningType; }
            set { cleaningType = value; }
        }

        /// <summary>
        /// Root of KeyPath (ClassesRoot, CurrentUser or LocalMachine)
        /// </summary>
        public RegistryHive Hive
        {
            get { return hive; }
            set { hive = value; }
        }

        /// <summary>
        /// Key to remove, or the key that holds the value to remove
        /// </summary>
        public string KeyPath
        {
            get { return keyPath; }
            set { keyPath = value; }
        }

        /// <summary>
        /// Value to remove, for CleaningType.RegistryValue
        /// </summary>
        public string ValueName
        {
            get { return valueName; }
            set { valueName = value; }
        }

        /// <summary>
        /// File to remove, for CleaningType.File
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
    }
}
