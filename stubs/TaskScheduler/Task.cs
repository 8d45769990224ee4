// Stand-in for the outside library TaskScheduler, a wrapper of the Windows Task Scheduler,
// written from its caller SchedularControl.cs. Tasks are kept as files in one tasks folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace TaskScheduler
{
    /// <summary>
    /// A scheduled task. Nothing runs it here: it is only kept in its file, one name=value line for
    /// each setting and one Trigger= line for each trigger.
    /// </summary>
    public class Task
    {
        private string fileName;
        private string applicationName = "";
        private string workingDirectory = "";
        private TaskFlags flags = 0;
        private string accountName = "";
        private short idleWaitMinutes = 0;
        private short idleWaitDeadlineMinutes = 0;
        private List<Trigger> triggers = new List<Trigger>();

        internal Task(string fileName)
        {
            this.fileName = fileName;
        }

        public string ApplicationName
        {
            get { return applicationName; }
            set { applicationName = value; }
        }

        public string WorkingDirectory
        {
            get { return workingDirectory; }
            set { workingDirectory = value; }
        }

        public TaskFlags Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        public short IdleWaitMinutes
        {
            get { return idleWaitMinutes; }
            set { idleWaitMinutes = value; }
        }

        public short IdleWaitDeadlineMinutes
        {
            get { return idleWaitDeadlineMinutes; }
            set { idleWaitDeadlineMinutes = value; }
        }

        public List<Trigger> Triggers
        {
            get { return triggers; }
        }

        /// <summary>
        /// Sets the account the task runs under. Only the account name is kept: the password is
        /// not written to the file.
        /// </summary>
        public void SetAccountInformation(string accountName, string password)
        {
            this.accountName = accountName;
        }

        /// <summary>
        /// Reads the settings and triggers written by Save
        /// </summary>
        internal void Load()
        {
            foreach (string line in File.ReadAllLines(fileName))
            {
                int i = line.IndexOf('=');
                if (i < 0) continue;
                string value = line.Substring(i + 1);
                switch (line.Substring(0, i))
                {
                    case "ApplicationName": applicationName = value; break;
                    case "WorkingDirectory": workingDirectory = value; break;
                    case "Flags": flags = (TaskFlags)int.Parse(value); break;
                    case "AccountName": accountName = value; break;
                    case "IdleWaitMinutes": idleWaitMinutes = short.Parse(value); break;
                    case "IdleWaitDeadlineMinutes": idleWaitDeadlineMinutes = short.Parse(value); break;
                    case "Trigger": triggers.Add(Trigger.FromLine(value)); break;
                }
            }
        }

        /// <summary>
        /// Writes the task to its file, creating the tasks folder if needed
        /// </summary>
        public void Save()
        {
            List<string> lines = new List<string>();
            lines.Add("ApplicationName=" + applicationName);
            lines.Add("WorkingDirectory=" + workingDirectory);
            lines.Add("Flags=" + (int)flags);
            lines.Add("AccountName=" + accountName);
            lines.Add("IdleWaitMinutes=" + idleWaitMinutes);
            lines.Add("IdleWaitDeadlineMinutes=" + idleWaitDeadlineMinutes);
            foreach (Trigger trigger in triggers)
            {
                lines.Add("Trigger=" + trigger.ToLine());
            }
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllLines(fileName, lines.ToArray());
        }

        /// <summary>
        /// Nothing is held open between calls, so there is nothing to release
        /// </summary>
        public void Close()
        {
        }
    }
}
