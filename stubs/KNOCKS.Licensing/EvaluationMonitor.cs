// Stand-in for the evaluation monitor of the outside licence library KNOCKS.Licensing, written
// from its callers in Mainform.cs. The first day of use is kept under HKCU\Software\KNOCKS\<id>.
using System;
using System.Globalization;
using Microsoft.Win32;

namespace KNOCKS.Licensing
{
    /// <summary>
    /// Keeps the first day of use of a product and tells how long it has been in use
    /// </summary>
    public class EvaluationMonitor
    {
        private const string DateFormat = "yyyy-MM-dd";
        private int daysInUse = 0;
        private bool invalid = false;

        public EvaluationMonitor(string productId)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\KNOCKS\\" + productId))
            {
                object value = key.GetValue("FirstUse");
                if (value == null)
                {
                    // First use: the record starts today
                    key.SetValue("FirstUse", DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture));
                    daysInUse = 1;
                    return;
                }

                DateTime firstUse;
                if (!DateTime.TryParseExact(value.ToString(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out firstUse)
                    || firstUse > DateTime.Today)
                {
                    // An unreadable record or one in the future (the clock was turned back)
                    invalid = true;
                    return;
                }
                daysInUse = (DateTime.Today - firstUse).Days + 1;
            }
        }

        /// <summary>
        /// Days since the first use, 1 on the first day
        /// </summary>
        public int DaysInUse
        {
            get { return daysInUse; }
        }

        /// <summary>
        /// True when the record cannot be read or lies in the future
        /// </summary>
        public bool Invalid
        {
            get { return invalid; }
        }
    }
}
