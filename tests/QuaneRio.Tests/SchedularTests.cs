/*
 * Drives SchedularControl through its private controls and click handlers. It checks that a task
 * saved for each schedule kind reads back the same, that a saved task can be saved again as the
 * idle kind, that delete removes one task's file and list entry, and that an empty weekday or
 * month choice is refused with a message. Each test takes fresh names from NewName, writes .job
 * files under local application data, and deletes them in finally. A loader page is built fresh,
 * so any value it shows came from the saved file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaneRio.Tests
{
    /// <summary>
    /// The schedule page against the TaskScheduler stand-in, through the page's own private
    /// controls and handlers. Each test makes only its own "QuaneRio_ ticks_Task" tasks and
    /// deletes their files.
    /// </summary>
    public class SchedularTests
    {
        /// <summary>
        /// The folder the page writes tasks into; FileOf adds the name and the .job suffix.
        /// </summary>
        private static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "Tasks");
        /// <summary>
        /// Fixed dates unlike today's, so a read-back date can only have come from the file.
        /// </summary>
        private static readonly DateTime startDate = new DateTime(2031, 3, 15);
        private static readonly DateTime onceDate = new DateTime(2030, 6, 9);
        private static long lastTicks = 0;

        private static string NewName()
        {
            // Each name is unique even when two calls share a clock tick: Now.Ticks 500 after a
            // last value of 500 gives 501.
            lastTicks = Math.Max(DateTime.Now.Ticks, lastTicks + 1);
            return string.Format("QuaneRio_ {0}_Task", lastTicks);
        }

        private static string FileOf(string name)
        {
            // Select gets the bare name when saving but name plus .job when loading, since the
            // list shows file names.
            return Path.Combine(folder, name + ".job");
        }

        private static void Click(SchedularControl page, string handler)
        {
            // Handlers are invoked with a null sender.
            TestHelper.Call(page, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Adds the name to the task list and selects it, which runs the page's loader
        /// </summary>
        private static void Select(SchedularControl page, string name)
        {
            ComboBox list = TestHelper.Get<ComboBox>(page, "cboSchedules");
            // Add returns the new item's index, and setting SelectedIndex to it raises the
            // selection change that runs the loader.
            list.SelectedIndex = list.Items.Add(name);
        }

        private static void Check(CheckedListBox list, params string[] names)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                // Every item is set, so any item not named is unticked; with no names, the whole
                // list is cleared.
                list.SetItemChecked(i, names.Contains(list.Items[i].ToString()));
            }
        }

        private static string Checked(CheckedListBox list)
        {
            // CheckedItems follow list order, so the result reads "Monday,Friday" whatever order
            // the names were ticked in.
            return string.Join(",", list.CheckedItems.Cast<string>());
        }

        /// <summary>
        /// A page set for the kind (index of cboScheduleInterval) with values that a new page does
        /// not have. For the monthly kind, dayOfWeek chooses "The" instead of "Day".
        /// </summary>
        private static SchedularControl NewPage(int kind, bool dayOfWeek)
        {
            SchedularControl page = new SchedularControl();
            TestHelper.Get<ComboBox>(page, "cboScheduleInterval").SelectedIndex = kind;
            TestHelper.Get<RadioButton>(page, "radioMonthly1").Checked = !dayOfWeek;
            TestHelper.Get<RadioButton>(page, "radioMonthly2").Checked = dayOfWeek;
            // 07:42 today; only the hour and minute are compared after loading.
            TestHelper.Get<DateTimePicker>(page, "dtpScheduleStartTime").Value = DateTime.Today.AddHours(7).AddMinutes(42);
            TestHelper.Get<DateTimePicker>(page, "dtpScheduleStartDate").Value = startDate;
            TestHelper.Get<DateTimePicker>(page, "dtpOnce").Value = onceDate;
            TestHelper.Get<NumericUpDown>(page, "numDailyInterval").Value = 3;
            TestHelper.Get<NumericUpDown>(page, "numWeeklyInterval").Value = 2;
            TestHelper.Get<NumericUpDown>(page, "numMonthlyInterval").Value = 17;
            TestHelper.Get<NumericUpDown>(page, "numIdleInterval").Value = 25;
            TestHelper.Get<ComboBox>(page, "cboMonthlyDaysInterval").SelectedIndex = 2;
            TestHelper.Get<ComboBox>(page, "cboMonthlyDaysNames").SelectedItem = "Thursday";
            Check(TestHelper.Get<CheckedListBox>(page, "lstWeeklyDayNames"), "Monday", "Friday");
            Check(TestHelper.Get<CheckedListBox>(page, "lstMonthlyMonthNames"), "March", "October");
            return page;
        }

        [Theory]
        [InlineData(0, false)]
        [InlineData(1, false)]
        [InlineData(2, false)]
        [InlineData(2, true)]
        [InlineData(3, false)]
        [InlineData(4, false)]
        [InlineData(5, false)]
        [InlineData(6, false)]
        public void CreatedTaskLoadsBack(int kind, bool dayOfWeek)
        {
            string name = NewName();
            try
            {
                SchedularControl page = NewPage(kind, dayOfWeek);
                Select(page, name);
                Click(page, "btnCreateSchedule2_Click");
                Assert.True(File.Exists(FileOf(name)));

                SchedularControl loaded = new SchedularControl();
                // Midnight here, so the expected 07:42 can only come from the loader.
                TestHelper.Get<DateTimePicker>(loaded, "dtpScheduleStartTime").Value = DateTime.Today;
                Select(loaded, name + ".job");
                Assert.Equal(kind, TestHelper.Get<ComboBox>(loaded, "cboScheduleInterval").SelectedIndex);
                DateTime time = TestHelper.Get<DateTimePicker>(loaded, "dtpScheduleStartTime").Value;
                // The time is checked for kinds 0 to 3 and the start date for 0 to 2. Kinds 4 and
                // 5 are checked only by their index, and kind 6 also by its idle minutes.
                if (kind < 4) Assert.Equal("07:42", time.ToString("HH:mm"));
                if (kind < 3) Assert.Equal(startDate, TestHelper.Get<DateTimePicker>(loaded, "dtpScheduleStartDate").Value.Date);
                if (kind == 0) Assert.Equal(3m, TestHelper.Get<NumericUpDown>(loaded, "numDailyInterval").Value);
                if (kind == 1)
                {
                    Assert.Equal(2m, TestHelper.Get<NumericUpDown>(loaded, "numWeeklyInterval").Value);
                    Assert.Equal("Monday,Friday", Checked(TestHelper.Get<CheckedListBox>(loaded, "lstWeeklyDayNames")));
                }
                if (kind == 2)
                {
                    // radioMonthly1 must be checked exactly when the day-number form was saved;
                    // the week choice is checked only in the day-of-week case.
                    Assert.Equal(!dayOfWeek, TestHelper.Get<RadioButton>(loaded, "radioMonthly1").Checked);
                    Assert.Equal("March,October", Checked(TestHelper.Get<CheckedListBox>(loaded, "lstMonthlyMonthNames")));
                    if (dayOfWeek)
                    {
                        Assert.Equal(2, TestHelper.Get<ComboBox>(loaded, "cboMonthlyDaysInterval").SelectedIndex);
                        Assert.Equal("Thursday", TestHelper.Get<ComboBox>(loaded, "cboMonthlyDaysNames").SelectedItem);
                    }
                    else Assert.Equal(17m, TestHelper.Get<NumericUpDown>(loaded, "numMonthlyInterval").Value);
                }
                if (kind == 3) Assert.Equal(onceDate, TestHelper.Get<DateTimePicker>(loaded, "dtpOnce").Value.Date);
                if (kind == 6) Assert.Equal(25m, TestHelper.Get<NumericUpDown>(loaded, "numIdleInterval").Value);
            }
            finally
            {
                File.Delete(FileOf(name));
            }
        }

        /// <summary>
        /// A task made weekly and then saved again as an idle task keeps the new idle minutes
        /// </summary>
        [Fact]
        public void ExistingTaskChangedToIdleTakesTheNewMinutes()
        {
            string name = NewName();
            try
            {
                SchedularControl page = NewPage(1, false);
                Select(page, name);
                Click(page, "btnCreateSchedule2_Click");
                // Saved again under the same selected name as kind 6 with 40 minutes; the loader
                // must show 40, not the 25 from NewPage.
                TestHelper.Get<ComboBox>(page, "cboScheduleInterval").SelectedIndex = 6;
                TestHelper.Get<NumericUpDown>(page, "numIdleInterval").Value = 40;
                Click(page, "btnCreateSchedule2_Click");

                SchedularControl loaded = new SchedularControl();
                Select(loaded, name + ".job");
                Assert.Equal(6, TestHelper.Get<ComboBox>(loaded, "cboScheduleInterval").SelectedIndex);
                Assert.Equal(40m, TestHelper.Get<NumericUpDown>(loaded, "numIdleInterval").Value);
            }
            finally
            {
                File.Delete(FileOf(name));
            }
        }

        [Fact]
        public void DeleteRemovesChosenTaskFromListAndFolder()
        {
            string chosen = NewName();
            string other = NewName();
            try
            {
                foreach (string name in new string[] { chosen, other })
                {
                    SchedularControl page = NewPage(0, false);
                    Select(page, name);
                    Click(page, "btnCreateSchedule2_Click");
                }

                // The page's own scan lists the task files; Invoke needs the handle.
                SchedularControl listed = new SchedularControl();
                // Reading Handle creates the window handle, which the Invoke inside
                // ScanForScheduledTasks needs.
                Assert.NotEqual(IntPtr.Zero, listed.Handle);
                // The single null argument is wrapped in an object array, so it is not read as a
                // null argument array.
                TestHelper.Call(listed, "ScanForScheduledTasks", new object[] { null });
                ComboBox list = TestHelper.Get<ComboBox>(listed, "cboSchedules");
                // Delete acts on the selected entry only, so the other task's file and entry must
                // survive.
                list.SelectedItem = chosen + ".job";
                Click(listed, "btnDeleteSchedule_Click");

                Assert.DoesNotContain(chosen + ".job", list.Items.Cast<string>());
                Assert.Contains(other + ".job", list.Items.Cast<string>());
                Assert.False(File.Exists(FileOf(chosen)));
                Assert.True(File.Exists(FileOf(other)));
            }
            finally
            {
                File.Delete(FileOf(chosen));
                File.Delete(FileOf(other));
            }
        }

        [Theory]
        [InlineData(1, "lstWeeklyDayNames", "Select Weekday")]
        [InlineData(2, "lstMonthlyMonthNames", "Select Month")]
        public void EmptyChoiceIsRefused(int kind, string listName, string message)
        {
            string name = NewName();
            try
            {
                SchedularControl page = NewPage(kind, false);
                Check(TestHelper.Get<CheckedListBox>(page, listName));
                Select(page, name);
                using (MessageBoxAnswerer boxes = new MessageBoxAnswerer(DialogResult.OK))
                {
                    Click(page, "btnCreateSchedule2_Click");
                    // Exactly one box with the expected text and no file afterwards: the save
                    // stops at the check.
                    Assert.Equal(new string[] { message }, boxes.Texts);
                }
                Assert.False(File.Exists(FileOf(name)));
            }
            finally
            {
                // File.Delete does not throw for a missing file, so this cleans up even when
                // nothing was written.
                File.Delete(FileOf(name));
            }
        }
    }
}
