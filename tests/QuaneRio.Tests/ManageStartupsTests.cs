/*
 * Checks that ManageStartupsControl lists the current user's Run entries and removes a checked one
 * from both the list and the registry. Two test values are added to the real Run key and removed
 * again in finally, together with the key itself if the test created it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace QuaneRio.Tests
{
    public class ManageStartupsTests
    {
        const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        static ListViewItem Find(ListView list, string name)
        {
            foreach (ListViewItem item in list.Items)
                if (item.Text == name) return item;
            return null;
        }

        [Fact]
        public void ListsRunEntriesAndRemovesTheCheckedOne()
        {
            bool keyExisted;
            // Whether Run existed is recorded so the cleanup deletes only a key this test created.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey)) keyExisted = key != null;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                key.SetValue("QuaneRioTestRunA", "/usr/bin/test-a");
                key.SetValue("QuaneRioTestRunB", "/usr/bin/test-b");
            }
            try
            {
                using (ManageStartupsControl control = new ManageStartupsControl())
                {
                    control.RefreshData();
                    ListView list = TestHelper.Get<ListView>(control, "lstStartups");
                    ListViewItem a = Find(list, "QuaneRioTestRunA");
                    Assert.NotNull(a);
                    Assert.NotNull(Find(list, "QuaneRioTestRunB"));
                    // Sub-item 1 holds the command and sub-item 2 the full key path, compared
                    // without case.
                    Assert.Equal("/usr/bin/test-a", a.SubItems[1].Text);
                    Assert.Equal("HKEY_CURRENT_USER\\" + RunKey, a.SubItems[2].Text, ignoreCase: true);

                    a.Checked = true;
                    // The remove handler is called by reflection with a null sender, after
                    // checking only A.
                    TestHelper.Call(control, "btnRemove_Click", null, EventArgs.Empty);

                    Assert.Null(Find(list, "QuaneRioTestRunA"));
                    Assert.NotNull(Find(list, "QuaneRioTestRunB"));
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                    {
                        Assert.Null(key.GetValue("QuaneRioTestRunA"));
                        Assert.NotNull(key.GetValue("QuaneRioTestRunB"));
                    }
                }
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey, true))
                {
                    // With false, DeleteValue does not throw for a value the remove has already
                    // deleted.
                    key.DeleteValue("QuaneRioTestRunA", false);
                    key.DeleteValue("QuaneRioTestRunB", false);
                }
                if (!keyExisted)
                    Registry.CurrentUser.DeleteSubKey(RunKey, false);
            }
        }
    }
}
