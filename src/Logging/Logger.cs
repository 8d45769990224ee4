using System;
using System.IO;
using System.Windows.Forms;

namespace QuaneRio.Logging
{
    /// <summary>
    /// Appends time-stamped lines to QuaneRio.log beside the executable
    /// </summary>
    public static class Logger
    {
        private static object lockObject = new object();

        public static string LogFileName
        {
            get { return Path.Combine(Application.StartupPath, "QuaneRio.log"); }
        }

        public static void LogDebug(string message)
        {
            WriteLine("DEBUG " + message);
        }

        public static void LogError(string source, string message, string stackTrace)
        {
            WriteLine("ERROR " + source + ": " + message + Environment.NewLine + stackTrace);
        }

        private static void WriteLine(string text)
        {
            // A log that cannot be written must never stop the application
            try
            {
                lock (lockObject)
                    File.AppendAllText(LogFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
            catch { }
        }
    }
}
