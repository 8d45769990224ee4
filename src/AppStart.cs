using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace QuaneRio
{
    /// <summary>
    /// Registers the application to start with Windows under the user's Run key
    /// </summary>
    public class AppStart
    {
        private const string RunKeyName = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
        private const string ValueName = "QuaneRio";

        /// <summary>
        /// true sets the Run value to the quoted executable path, false removes it
        /// </summary>
        public void RunOnStartUp(bool enable)
        {
            using (RegistryKey runKey = Registry.CurrentUser.CreateSubKey(RunKeyName))
            {
                if (enable)
                    runKey.SetValue(ValueName, "\"" + Application.ExecutablePath + "\"");
                else
                    runKey.DeleteValue(ValueName, false);
            }
        }
    }
}
