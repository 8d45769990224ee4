/*
 * Lists backup archives found on disk and lets the user remove or restore the checked ones. The
 * three tab pages act as states: index 0 while searching, 1 for the list, 2 while restoring.
 * RefreshData and the restore button each switch to a busy tab and queue work on the thread pool.
 * That work always ends in ScanForBackups, which reloads the backups and marshals
 * UpdateBackupsList back to the UI thread to show the list tab again.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using QuaneRio.Controls;
using QuaneRio.Framework;
using QuaneRio.LanguageManager;

namespace QuaneRio
{
    public partial class BackupControl : UserControl
    {
        /// <summary>
        /// Replaced as a whole by the worker in ScanForBackups and read by UpdateBackupsList on the
        /// UI thread after Invoke.
        /// </summary>
        List<Backup> backups = new List<Backup>();
        /// <summary>
        /// Copy of the checkbox taken on the UI thread, so the restore worker never reads the
        /// control.
        /// </summary>
        bool deleteBackupAfterRestore = false;

        public BackupControl()
        {
            InitializeComponent();

            // Initialize labels
            lblBackupsTitle.FontIsBold.AddRange(new bool[] { true, true });
            lblBackupsTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });
            chkDeleteBackupAfterRestore.Checked = AppInstance.Instance.DeleteBackupAfterRestore;
            // Starts on the list tab, so IsBusy is false and the list stays empty until
            // RefreshData runs.
            tabBackups.SelectedIndex = 1;
            // The four leading newlines push the message below the label's centred image.
            lblSearchingBackups.Text = string.Format("{0}{0}{0}{0}{1}", Environment.NewLine, LangManager.Instance.GetTranslation("backupControl.lblSearchingBackups", "Please Wait. Searching for Backups..."));
            btnRemoveBackup.Text = LangManager.Instance.GetTranslation("backupControl.btnRemoveBackup", "Remove");
            btnRestoreBackup2.Text = LangManager.Instance.GetTranslation("backupControl.btnRestoreBackup", "Restore Backup");
            chkDeleteBackupAfterRestore.Text = LangManager.Instance.GetTranslation("backupControl.chkDeleteBackupAfterRestore", "Delete Backup After Restore");
            lblBackupsInfo.Text = LangManager.Instance.GetTranslation("backupControl.lblBackupsInfo", "We recommend that you use caution when restoring the registry as it can affect the functionality of your software. Use this feature only when you need to restore to a previous working state. Once restored the process can not be reversed.");
            lblBackupsTitle.Text = LangManager.Instance.GetTranslation("backupControl.lblBackupsTitle", "MANAGE|Backups");
            lblRestoringBackups.Text = string.Format("{0}{0}{0}{0}{1}", Environment.NewLine, LangManager.Instance.GetTranslation("backupControl.lblRestoringBackups", "Please Wait. Restoring Backup(s)..."));
        }

        /// <summary>
        /// True while the searching (0) or restoring (2) tab is showing.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return tabBackups.SelectedIndex != 1;
            }
        }

        public void RefreshData()
        {
            tabBackups.SelectedIndex = 0;
            backups.Clear();
            // The scan runs off the UI thread; the searching tab stays up until UpdateBackupsList
            // switches back.
            ThreadPool.QueueUserWorkItem(ScanForBackups);
        }

        private void ScanForBackups(object nullValue)
        {
            backups = BackupsReader.GetValidBackupFiles();
            // Controls may only be touched on the UI thread; Invoke also blocks this worker until
            // the list is rebuilt.
            this.Invoke((MethodInvoker)UpdateBackupsList);
        }

        private void UpdateBackupsList()
        {
            tabBackups.SelectedIndex = 1;
            lstBackups.Items.Clear();

            foreach (Backup backup in backups)
            {
                // The 12-hour format renders a 14:05:09 time as 02:05:09 with the PM designator.
                ListViewItem item = new ListViewItem(new string[]
                {
                    Path.GetFileNameWithoutExtension(backup.FileName),
                    backup.BackupTime.ToString("ddd, dd MMMM yyyy hh:mm:ss tt")
                });

                lstBackups.Items.Add(item);
            }
        }

        private void btnRestoreBackup_Click(object sender, EventArgs e)
        {
        }

        private void btnRemoveBackup_Click(object sender, EventArgs e)
        {
            // Any exception is swallowed per item, so the other checked items are still tried, and
            // an item whose delete threw stays in the list.
            foreach (ListViewItem item in lstBackups.CheckedItems)
            {
                try
                {
                    // Rebuilds the path from the first column's text, which is the file name
                    // without its extension.
                    string backupFilePath = Path.Combine(Constants.BackupsFolderName, item.Text + ".zip");
                    if (File.Exists(backupFilePath))
                        File.Delete(backupFilePath);

                    item.Remove();
                }
                catch { }
            }
        }

        private void RestoreBackups(object userState)
        {
            List<string> backupNames = (List<string>)userState;

            foreach (string backupFileName in backupNames)
            {
                // Names that no longer exist on disk are skipped silently.
                string filePath = Path.Combine(Constants.BackupsFolderName, backupFileName + ".zip");
                if (File.Exists(filePath))
                    BackupsReader.RevertBackup(filePath, deleteBackupAfterRestore);
            }

            // Runs on this same worker thread, so the list reloads and the tab returns to 1 once
            // every restore has finished.
            ScanForBackups(null);
        }

        private void chkDeleteBackupAfterRestore_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice at once, and the constructor reads it back the next time this
            // control is created.
            AppInstance.Instance.DeleteBackupAfterRestore = chkDeleteBackupAfterRestore.Checked;
        }

        private void btnRestoreBackup2_Click(object sender, EventArgs e)
        {
            List<string> backupNames = new List<string>();
            foreach (ListViewItem item in lstBackups.CheckedItems)
                backupNames.Add(item.Text);

            deleteBackupAfterRestore = chkDeleteBackupAfterRestore.Checked;
            // Shows the restoring tab before queuing, so IsBusy is already true while the restore
            // runs.
            tabBackups.SelectedIndex = 2;
            ThreadPool.QueueUserWorkItem(RestoreBackups, backupNames);
        }
    }
}
