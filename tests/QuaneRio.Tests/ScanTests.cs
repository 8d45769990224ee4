/*
 * Runs ScanControl's own scan and repair handlers end to end on its background worker, against
 * values written under HKEY_CURRENT_USER. xUnit builds a fresh instance for each test and disposes
 * it afterwards. The constructor saves LastSelectedPlugins, marks the copy unregistered and writes
 * two Run values and one TestKey value. Dispose restores the plugin choice, empties ItemsToClean
 * and removes those values and the key. RunToPage routes the worker's reports back to the test
 * thread, invokes a handler, and pumps messages until the worker stops on the expected tab;
 * CancelAtFirstReport lets a test cancel while a scan runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using QuaneRio.Controls;
using QuaneRio.Framework;
using Xunit;

namespace QuaneRio.Tests
{
    /// <summary>
    /// The scan page's own scan and repair, run on its worker as a user starts them
    /// </summary>
    public class ScanTests : IDisposable
    {
        private const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
        private const string TestKey = "Software\\QuaneRioTestScan";
        /// <summary>
        /// A scan with a chosen category is expected to keep that choice, so the earlier value is
        /// held here for Dispose to put back.
        /// </summary>
        private string savedChoice;

        public ScanTests()
        {
            TestHelper.StartAsProgram();
            savedChoice = AppInstance.Instance.LastSelectedPlugins;
            AppInstance.Instance.IsRegistered = false;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                // One quoted path followed by an argument and one bare path, so the startup scan
                // meets both command-line forms; the first path is later looked for inside an
                // ErrorMessage.
                key.SetValue("QuaneRioTestA", "\"/tmp/quanerio-missing/a.exe\" -x");
                key.SetValue("QuaneRioTestB", "/tmp/quanerio-missing/b.exe");
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TestKey))
                key.SetValue("font", "gone.ttf");
        }

        public void Dispose()
        {
            AppInstance.Instance.LastSelectedPlugins = savedChoice;
            AppInstance.Instance.ItemsToClean.Clear();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                // The false argument means no error if a repair already removed the value.
                key.DeleteValue("QuaneRioTestA", false);
                key.DeleteValue("QuaneRioTestB", false);
            }
            // With false, a key that is already gone raises no error.
            Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
        }

        private static void RunToPage(ScanControl control, string handler, int page, bool cancelAtFirstReport = false)
        {
            // Mono's Windows Forms context sends the worker's progress and completion to the
            // thread of one hidden control of its own (a static), made by whichever thread of the
            // test run came first; this test's thread takes it over, so that they come back here
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The hidden control is created on this thread, so anything posted to it runs when
            // PumpUntil pumps this thread's messages.
            Control marshal = new Control();
            marshal.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, marshal);
            if (cancelAtFirstReport)
                SynchronizationContext.SetSynchronizationContext(new CancelAtFirstReport(control));

            TestHelper.Call(control, handler, control, EventArgs.Empty);
            // Both must hold: the worker has stopped and tabScan has reached page (the tests pass
            // 2 after a scan and 4 after a repair). If PumpUntil gives up after 30 seconds, the
            // test fails.
            Assert.True(TestHelper.PumpUntil(() => !control.IsBusy && TestHelper.Get<TabControl>(control, "tabScan").SelectedIndex == page, 30000));
        }

        /// <summary>
        /// Hands the worker's reports on to the Windows Forms context, and clicks the page's Cancel
        /// at the first one: the user cancels while the scan runs, however fast the scan is
        /// </summary>
        private sealed class CancelAtFirstReport : SynchronizationContext
        {
            /// <summary>
            /// Captured at construction, so it is the Windows Forms context RunToPage installed
            /// just before.
            /// </summary>
            private SynchronizationContext forms = SynchronizationContext.Current;
            private ScanControl control;

            public CancelAtFirstReport(ScanControl control)
            {
                this.control = control;
            }

            /// <summary>
            /// Only the first post clicks Cancel, since control is nulled right after. Every post,
            /// the first included, is still forwarded, so progress and completion are delivered as
            /// usual.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                if (control != null)
                    TestHelper.Call(control, "btnScanCancel_Click", control, EventArgs.Empty);
                control = null;
                forms.Post(d, state);
            }
        }

        [Fact]
        public void ScanOfChosenCategoryListsItsProblemsAndKeepsTheChoice()
        {
            using (ScanControl control = new ScanControl())
            {
                CheckedListBox categories = TestHelper.Get<CheckedListBox>(control, "lstSelectScanItems");
                // Ticks only Windows Startup Items, matched by the text the list shows.
                for (int i = 0; i < categories.Items.Count; i++)
                    categories.SetItemChecked(i, (string)categories.Items[i] == "Windows Startup Items");

                RunToPage(control, "btnScan_Click", 2);

                List<CleaningInfo> items = AppInstance.Instance.ItemsToClean;
                Assert.All(items, item => Assert.Equal("Windows Startup Items", item.PluginName));
                Assert.Contains(items, item => item.ValueName == "QuaneRioTestA" && item.ErrorMessage.Contains("/tmp/quanerio-missing/a.exe"));
                // With one category ticked, scanItem8's count must equal all items found and
                // scanItem11's must stay zero.
                Assert.Equal(items.Count, TestHelper.Get<ScanItemControl>(control, "scanItem8").ErrorCount);
                Assert.Equal(0, TestHelper.Get<ScanItemControl>(control, "scanItem11").ErrorCount);
                // The stored choice is the category name between bars.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\QuaneRio"))
                    Assert.Equal("|Windows Startup Items|", key.GetValue("PluginsToScan"));
            }
        }

        /// <summary>
        /// A registered copy with automatic repair ticked repairs what the scan found at once, but
        /// not what a scan that the user cancelled found
        /// </summary>
        [Fact]
        public void RegisteredCopyRepairsAutomaticallyAfterScan()
        {
            // Restored in finally together with IsRegistered, so later tests see the earlier
            // settings.
            bool savedAutomatic = AppInstance.Instance.AutomaticallyRepairItemsAfterScanning;
            AppInstance.Instance.IsRegistered = true;
            try
            {
                using (ScanControl control = new ScanControl())
                {
                    control.RefreshData();
                    TestHelper.Get<CheckBox>(control, "chkAutomaticallyRepairErrors").Checked = true;
                    CheckedListBox categories = TestHelper.Get<CheckedListBox>(control, "lstSelectScanItems");
                    for (int i = 0; i < categories.Items.Count; i++)
                        categories.SetItemChecked(i, (string)categories.Items[i] == "Windows Startup Items");

                    string lastScan = Path.Combine(Application.StartupPath, "lastscanlog.txt");
                    // Deleted first, so its absence after the cancelled scan shows that no repair
                    // ran and wrote it.
                    File.Delete(lastScan);
                    RunToPage(control, "btnScan_Click", 2, true);
                    // The cancelled scan must stay on page 2 for half a second; moving on would
                    // mean the automatic repair started.
                    Assert.False(TestHelper.PumpUntil(() => TestHelper.Get<TabControl>(control, "tabScan").SelectedIndex != 2, 500));
                    Assert.False(File.Exists(lastScan));
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                        Assert.NotNull(key.GetValue("QuaneRioTestA"));

                    // A second scan, not cancelled, goes on past the results to page 4 and repairs
                    // QuaneRioTestA.
                    RunToPage(control, "btnScan_Click", 4);
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                    Assert.Null(key.GetValue("QuaneRioTestA"));
            }
            finally
            {
                AppInstance.Instance.IsRegistered = false;
                AppInstance.Instance.AutomaticallyRepairItemsAfterScanning = savedAutomatic;
                // Whatever else the repair removed comes back
                BackupsReader.RevertBackup(BackupsReader.GetValidBackupFiles()[0].FileName, true);
            }
        }

        /// <summary>
        /// An unregistered copy is asked first, skips Font Entries and leaves unticked items
        /// </summary>
        [Fact]
        public void RepairReportsEachCategoryAndSkipsPaidOnesWhenUnregistered()
        {
            List<CleaningInfo> items = AppInstance.Instance.ItemsToClean;
            // Items are added by hand: B is unticked, and the Font Entries item is ticked but
            // belongs to a category an unregistered copy skips.
            items.Add(TestHelper.Item("Windows Startup Items", CleaningType.RegistryValue, RunKey, "QuaneRioTestA", "", true));
            items.Add(TestHelper.Item("Windows Startup Items", CleaningType.RegistryValue, RunKey, "QuaneRioTestB", "", false));
            items.Add(TestHelper.Item("Font Entries", CleaningType.RegistryValue, TestKey, "font", "", true));
            foreach (PluginBase plugin in AppInstance.Instance.PluginsToScan)
                plugin.Selected = true;
            // Counted before the repair, so the end can check that exactly one backup was added.
            int backups = BackupsReader.GetValidBackupFiles().Count;

            // Every message box is answered with No and its text recorded; the first text is the
            // question asked before repairing.
            using (ScanControl control = new ScanControl())
            using (MessageBoxAnswerer boxes = new MessageBoxAnswerer(DialogResult.No))
            {
                RunToPage(control, "btnRepairProblems2_Click", 4);

                // Three problems in all: the two startup items and the font item, of which the one
                // in the paid categories is skipped. A No answer still lets the repair reach page
                // 4.
                Assert.StartsWith("3 problem(s) were found. 1 of them, in Font Entries and File Associations", boxes.Texts[0]);
                Dictionary<string, string> report = new Dictionary<string, string>();
                foreach (ListViewItem row in TestHelper.Get<ListView>(control, "lstReports").Items)
                    report[row.Text] = row.SubItems[1].Text + "|" + row.SubItems[2].Text + "|" + row.SubItems[3].Text;
                // There is one row per category, 12 in all, including categories with nothing
                // found, such as Shared DLLs.
                Assert.Equal(12, report.Count);
                // Only Startup Items has non-zero second and third columns, as it is the one
                // category where a ticked item was repaired; Font Entries counts its item in the
                // first column alone.
                Assert.Equal("2|1|1", report["Windows Startup Items"]);
                Assert.Equal("1|0|0", report["Font Entries"]);
                Assert.Equal("0|0|0", report["Shared DLLs"]);
                // The total ends in 1 because only QuaneRioTestA was repaired.
                Assert.EndsWith(" 1", TestHelper.Get<Label>(control, "lblTotalErrorsCleaned").Text);
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                Assert.Null(key.GetValue("QuaneRioTestA"));
                // B stays because it was unticked, and the font value below stays because Font
                // Entries was skipped.
                Assert.NotNull(key.GetValue("QuaneRioTestB"));
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TestKey))
                Assert.NotNull(key.GetValue("font"));
            List<Backup> after = BackupsReader.GetValidBackupFiles();
            Assert.Equal(backups + 1, after.Count);
            // The backup at index 0, taken to be the one this repair wrote, is removed, so backups
            // do not pile up across runs.
            File.Delete(after[0].FileName);
            // The repair also writes lastscanlog.txt beside the executable.
            Assert.StartsWith("Last Scan : ", File.ReadAllText(Path.Combine(Application.StartupPath, "lastscanlog.txt")));
        }
    }
}
