// Stand-in for the outside library TaskScheduler, a wrapper of the Windows Task Scheduler,
// written from its caller SchedularControl.cs. Tasks are kept as files in one tasks folder.
using System;
using System.IO;

namespace TaskScheduler
{
    /// <summary>
    /// The tasks folder, LocalApplicationData/TaskScheduler/Tasks. Each task is a file named
    /// "name.job".
    /// </summary>
    public class ScheduledTasks : IDisposable
    {
        private string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "Tasks");

        /// <summary>
        /// File names of the tasks, "name.job"
        /// </summary>
        public string[] GetTaskNames()
        {
            if (!Directory.Exists(folder)) return new string[0];
            return Array.ConvertAll(Directory.GetFiles(folder, "*.job"), Path.GetFileName);
        }

        /// <summary>
        /// Reads a task, named with or without ".job". Returns null when there is no such task.
        /// </summary>
        public Task OpenTask(string name)
        {
            string fileName = FileNameOf(name);
            if (!File.Exists(fileName)) return null;
            Task task = new Task(fileName);
            task.Load();
            return task;
        }

        /// <summary>
        /// Makes a new task. Its file is written by Task.Save.
        /// </summary>
        public Task CreateTask(string name)
        {
            return new Task(FileNameOf(name));
        }

        public void DeleteTask(string name)
        {
            File.Delete(FileNameOf(name));
        }

        /// <summary>
        /// Nothing is held open between calls, so there is nothing to release
        /// </summary>
        public void Dispose()
        {
        }

        private string FileNameOf(string name)
        {
            if (!name.EndsWith(".job")) name += ".job";
            return Path.Combine(folder, name);
        }
    }
}
