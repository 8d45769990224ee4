using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuaneRio.Framework
{
    /// <summary>
    /// One backup: the root object of the zip's backup.xml, and a row of the backups list
    /// </summary>
    public class Backup
    {
        private string fileName = "";
        private DateTime backupTime = DateTime.Now;
        private List<BackupInfo> items = new List<BackupInfo>();

        /// <summary>
        /// Path of the zip the backup was read from; not written into the zip
        /// </summary>
        [XmlIgnore]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public DateTime BackupTime
        {
            get { return backupTime; }
            set { backupTime = value; }
        }

        /// <summary>
        /// Everything removed by the repair, parent keys before their values and subkeys
        /// </summary>
        public List<BackupInfo> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
