using System;

namespace QuaneRio.Controls
{
    /// <summary>
    /// State of one scan category's row on the scan page
    /// </summary>
    public enum ScanItemStatus
    {
        NotScanned,
        Scanning,
        Scanned
    }
}
