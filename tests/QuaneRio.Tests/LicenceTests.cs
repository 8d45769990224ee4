/*
 * Starts the main form with a given first-use offset and checks how the evaluation period shapes
 * it, with message boxes answered OK and their texts recorded by MessageBoxAnswerer. The theory
 * covers a running evaluation and two expired ones, and the second test a refused and an empty
 * licence key.
 */
using System;
using System.Windows.Forms;
using QuaneRio.Controls;
using Xunit;

namespace QuaneRio.Tests
{
    public class LicenceTests
    {
        [Theory]
        [InlineData(0, false)]
        [InlineData(-30, true)]
        [InlineData(3, true)]
        public void StartChecksTheEvaluationPeriod(int firstUse, bool expired)
        {
            // Only 0 leaves the evaluation running; both -30 and 3 are expected to count as
            // expired.
            TestHelper.SetFirstUse(firstUse);
            TestHelper.StartAsProgram();
            using (MessageBoxAnswerer boxes = new MessageBoxAnswerer(DialogResult.OK))
            using (Mainform form = new Mainform())
            {
                form.Show();
                TabControl tabMain = TestHelper.Get<TabControl>(form, "tabMain");
                Label lblDaysLeft = TestHelper.Get<Label>(TestHelper.Get<AboutControl>(form, "registerControl"), "lblDaysLeft");
                Assert.Equal(expired, AppInstance.Instance.EvaluationExpired);
                Assert.False(AppInstance.Instance.IsRegistered);
                if (!expired)
                {
                    Assert.Empty(boxes.Texts);
                    // With firstUse 0 the label shows 29 days left; the early return skips the
                    // reset below, which that case does not need.
                    Assert.Equal(string.Format("In {0} day(s) your registry cleaning solution will expire.", 29 + firstUse), lblDaysLeft.Text);
                    return;
                }

                Assert.StartsWith("Your evaluation has expired.", boxes.Texts[0]);
                // While expired, the form stays on tab 4 when Scan, Scheduler or Manage Startups
                // is clicked, and only Manage Backups leads elsewhere, to tab 2.
                Assert.Equal(4, tabMain.SelectedIndex);
                TestHelper.Get<GlassButton>(form, "btnScan").PerformClick();
                TestHelper.Get<GlassButton>(form, "btnSchedular").PerformClick();
                TestHelper.Get<GlassButton>(form, "btnManageStartups").PerformClick();
                Assert.Equal(4, tabMain.SelectedIndex);
                TestHelper.Get<GlassButton>(form, "btnManageBackups").PerformClick();
                Assert.Equal(2, tabMain.SelectedIndex);
            }
            TestHelper.SetFirstUse(0);
        }

        [Fact]
        public void LicenceKeyIsRefusedAndAnEmptyOneIgnored()
        {
            TestHelper.SetFirstUse(0);
            TestHelper.StartAsProgram();
            using (MessageBoxAnswerer boxes = new MessageBoxAnswerer(DialogResult.OK))
            using (Mainform form = new Mainform())
            {
                form.Show();
                AboutControl registerControl = TestHelper.Get<AboutControl>(form, "registerControl");
                TextBox txtLicenseKey = TestHelper.Get<TextBox>(registerControl, "txtLicenseKey");
                GlassButton btnRegister2 = TestHelper.Get<GlassButton>(registerControl, "btnRegister2");
                // lblAbout_Click is called by reflection with the form as sender before the
                // register button is used.
                TestHelper.Call(form, "lblAbout_Click", form, EventArgs.Empty);

                btnRegister2.PerformClick();
                // An empty key must raise no message box, so the test pumps messages until
                // PumpUntil gives up and then finds no texts.
                TestHelper.PumpUntil(() => boxes.Texts.Count > 0, 300);
                Assert.Empty(boxes.Texts);

                txtLicenseKey.Text = "AAAA-BBBB-CCCC-DDDD";
                btnRegister2.PerformClick();
                // Exactly one box is shown for the invalid key, and registration stays off.
                Assert.Equal(new string[] { "The key entered was not a valid license key for this product." }, boxes.Texts);
                Assert.False(AppInstance.Instance.IsRegistered);
                Assert.Equal(4, TestHelper.Get<TabControl>(form, "tabMain").SelectedIndex);
            }
        }
    }
}
