/*
 * Lists the values of the Run key under HKEY_CURRENT_USER and HKEY_LOCAL_MACHINE and deletes the
 * ones the user checks. RefreshData fills one row per value with its name, its data as text and
 * the full name of the key it came from. The list stays empty until RefreshData is called, since
 * the constructor only sets texts. btnRemove_Click reads the name and key back from each checked
 * row, and OpenLocation turns the key text back into a writable key. The value is then deleted and
 * its row removed; any failure is logged and the row stays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using QuaneRio.Controls;
using QuaneRio.Framework;
using QuaneRio.LanguageManager;
using QuaneRio.Logging;

namespace QuaneRio
{
    public partial class ManageStartupsControl : UserControl
    {
        /// <summary>
        /// Relative to the hive root, so the same path is opened under both hives.
        /// </summary>
        const string RunKeyPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        public ManageStartupsControl()
        {
            InitializeComponent();

            // Initialize labels
            lblStartupsTitle.FontIsBold.AddRange(new bool[] { true, true });
            // The bold and colour lists each get two entries, and the default title text has two
            // parts split by '|'.
            lblStartupsTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });
            // GetTranslation falls back to the given English text when the loaded language has no
            // such key.
            lblStartupsTitle.Text = LangManager.Instance.GetTranslation("manageStartupsControl.lblStartupsTitle", "MANAGE|Startups");
            colName.Text = LangManager.Instance.GetTranslation("manageStartupsControl.colName", "Name");
            colCommand.Text = LangManager.Instance.GetTranslation("manageStartupsControl.colCommand", "Command");
            colLocation.Text = LangManager.Instance.GetTranslation("manageStartupsControl.colLocation", "Location");
            btnRemove.Text = LangManager.Instance.GetTranslation("manageStartupsControl.btnRemove", "Remove");
        }

        /// <summary>
        /// Lists the values of the Run key of HKCU and of HKLM. A key that is missing or cannot be
        /// opened is skipped.
        /// </summary>
        public void RefreshData()
        {
            // Clearing first keeps a repeated refresh from adding every entry twice; BeginUpdate
            // holds off redrawing until EndUpdate.
            lstStartups.BeginUpdate();
            lstStartups.Items.Clear();

            foreach (RegistryKey root in new RegistryKey[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                // Opened read-only; a key that is missing or cannot be read comes back as null and
                // is skipped.
                using (RegistryKey runKey = RegistryHelper.OpenSubKeyWithPermission(root, RunKeyPath, false))
                {
                    if (runKey == null)
                        continue;

                    foreach (string valueName in runKey.GetValueNames())
                    {
                        // Column order is name, data, key; btnRemove_Click reads indices 0 and 2,
                        // so the two must change together. Convert.ToString turns null data into
                        // an empty string.
                        ListViewItem item = new ListViewItem(new string[]
                        {
                            valueName,
                            Convert.ToString(runKey.GetValue(valueName)),
                            runKey.Name
                        });

                        lstStartups.Items.Add(item);
                    }
                }
            }

            lstStartups.EndUpdate();
        }

        /// <summary>
        /// Opens the key named by a Location column text ("HKEY_CURRENT_USER\..." or
        /// "HKEY_LOCAL_MACHINE\..."), or returns null when it cannot be opened.
        /// </summary>
        private static RegistryKey OpenLocation(string location, bool writable)
        {
            // For "HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Run" the first
            // backslash is at index 18, giving the hive name "HKEY_LOCAL_MACHINE" and the path
            // after it.
            int separator = location.IndexOf('\\');
            if (separator < 0)
                return null;

            string hiveName = location.Substring(0, separator);
            RegistryKey root;
            // Only the two hive names RefreshData writes are accepted; any other prefix gives
            // null, which btnRemove_Click logs as a failure.
            if (hiveName == Registry.CurrentUser.Name)
                root = Registry.CurrentUser;
            else if (hiveName == Registry.LocalMachine.Name)
                root = Registry.LocalMachine;
            else
                return null;

            // A key that cannot be opened for writing, such as under HKEY_LOCAL_MACHINE without
            // the rights, also yields null.
            return RegistryHelper.OpenSubKeyWithPermission(root, location.Substring(separator + 1), writable);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The checked rows are copied first, because rows are removed inside the loop.
            List<ListViewItem> checkedItems = new List<ListViewItem>();
            foreach (ListViewItem item in lstStartups.CheckedItems)
                checkedItems.Add(item);

            foreach (ListViewItem item in checkedItems)
            {
                // The key is reopened for each row, because checked rows may come from different
                // hives.
                string valueName = item.SubItems[0].Text;
                string location = item.SubItems[2].Text;

                try
                {
                    using (RegistryKey runKey = OpenLocation(location, true))
                    {
                        if (runKey == null)
                            throw new InvalidOperationException("Unable to open " + location + " for writing");

                        // A value that is already gone counts as removed.
                        runKey.DeleteValue(valueName, false);
                    }

                    // The row is removed only when the delete did not throw.
                    item.Remove();
                }
                catch (Exception ex)
                {
                    // Nothing is shown to the user; the row remains, still checked, and the reason
                    // goes only to the log.
                    Logger.LogError("ManageStartupsControl", string.Format("Unable to remove startup entry \"{0}\" from {1}: {2}", valueName, location, ex.Message), ex.StackTrace);
                }
            }
        }
    }
}
