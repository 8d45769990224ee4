using System;
using System.IO;
using System.Windows.Forms;

namespace QuaneRio.Framework
{
    public static class Constants
    {
        /// <summary>
        /// Name of the entry that holds the backup inside every backup zip
        /// </summary>
        public const string BackupEntryName = "backup.xml";

        /// <summary>
        /// The Backups folder beside the executable
        /// </summary>
        public static string BackupsFolderName
        {
            get { return Path.Combine(Application.StartupPath, "Backups"); }
        }
    }
}
