using System;
using QuaneRio.Controls;

namespace QuaneRio.Framework
{
    /// <summary>
    /// Progress report of a plugin, passed as the worker's UserState
    /// </summary>
    public class ScanResult
    {
        private string pluginName = "";
        private ScanItemStatus status = ScanItemStatus.NotScanned;
        private int errorCount = 0;
        private string infoText = "";

        public ScanResult(string pluginName, ScanItemStatus status, int errorCount, string infoText)
        {
            this.pluginName = pluginName;
            this.status = status;
            this.errorCount = errorCount;
            this.infoText = infoText;
        }

        public string PluginName
        {
            get { return pluginName; }
        }

        public ScanItemStatus Status
        {
            get { return status; }
        }

        /// <summary>
        /// Count of this category so far, not an increment
        /// </summary>
        public int ErrorCount
        {
            get { return errorCount; }
        }

        /// <summary>
        /// Key or folder being read, shown as Scan Location
        /// </summary>
        public string InfoText
        {
            get { return infoText; }
        }
    }
}
