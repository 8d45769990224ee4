using System;
using Microsoft.Win32;

namespace QuaneRio.Framework
{
    public static class RegistryHelper
    {
        /// <summary>
        /// Opens a subkey, or returns null when it is missing or cannot be opened
        /// </summary>
        public static RegistryKey OpenSubKeyWithPermission(RegistryKey root, string path, bool writable)
        {
            try
            {
                return root.OpenSubKey(path, writable);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The base key of a hive
        /// </summary>
        public static RegistryKey GetRootKey(RegistryHive hive)
        {
            switch (hive)
            {
                case RegistryHive.ClassesRoot: return Registry.ClassesRoot;
                case RegistryHive.CurrentUser: return Registry.CurrentUser;
                case RegistryHive.Users: return Registry.Users;
                case RegistryHive.CurrentConfig: return Registry.CurrentConfig;
                default: return Registry.LocalMachine;
            }
        }
    }
}
