using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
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
        private static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "Tasks");
        private static readonly DateTime startDate = new DateTime(2031, 3, 15);
        private static readonly DateTime onceDate = new DateTime(2030, 6, 9);
        private static long lastTicks = 0;

        private static string NewName()
        {
            lastTicks = Math.Max(DateTime.Now.Ticks, lastTicks + 1);
            return string.Format("QuaneRio_ {0}_Task", lastTicks);
        }

        private static string FileOf(string name)
        {
            return Path.Combine(folder, name + ".job");
        }

        private static T Get<T>(SchedularControl page, string field)
        {
            return (T)typeof(SchedularControl).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        private static void Call(SchedularControl page, string method, params object[] args)
        {
            typeof(SchedularControl).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, args);
        }

        private static void Click(SchedularControl page, string handler)
        {
            Call(page, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Adds the name to the task list and selects it, which runs the page's loader
        /// </summary>
        private static void Select(SchedularControl page, string name)
        {
            ComboBox list = Get<ComboBox>(page, "cboSchedules");
            list.SelectedIndex = list.Items.Add(name);
        }

        private static void Check(CheckedListBox list, params string[] names)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, names.Contains(list.Items[i].ToString()));
            }
        }

        private static string Checked(CheckedListBox list)
        {
            return string.Join(",", list.CheckedItems.Cast<string>());
        }

        /// <summary>
        /// A page set for the kind (index of cboScheduleInterval) with values that a new page does
        /// not have. For the monthly kind, dayOfWeek chooses "The" instead of "Day".
        /// </summary>
        private static SchedularControl NewPage(int kind, bool dayOfWeek)
        {
            SchedularControl page = new SchedularControl();
            Get<ComboBox>(page, "cboScheduleInterval").SelectedIndex = kind;
            Get<RadioButton>(page, "radioMonthly1").Checked = !dayOfWeek;
            Get<RadioButton>(page, "radioMonthly2").Checked = dayOfWeek;
            Get<DateTimePicker>(page, "dtpScheduleStartTime").Value = DateTime.Today.AddHours(7).AddMinutes(42);
            Get<DateTimePicker>(page, "dtpScheduleStartDate").Value = startDate;
            Get<DateTimePicker>(page, "dtpOnce").Value = onceDate;
            Get<NumericUpDown>(page, "dtpDailyInterval").Value = 3;
            Get<NumericUpDown>(page, "numWeeklyInterval").Value = 2;
            Get<NumericUpDown>(page, "numMonthlyInterval").Value = 17;
            Get<NumericUpDown>(page, "numIdleInterval").Value = 25;
            Get<ComboBox>(page, "cboMonthlyDaysInterval").SelectedIndex = 2;
            Get<ComboBox>(page, "cboMonthlyDaysNames").SelectedItem = "Thursday";
            Check(Get<CheckedListBox>(page, "lstWeeklyDayNames"), "Monday", "Friday");
            Check(Get<CheckedListBox>(page, "lstMonthlyMonthNames"), "March", "October");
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
                Get<DateTimePicker>(loaded, "dtpScheduleStartTime").Value = DateTime.Today;
                Select(loaded, name + ".job");
                Assert.Equal(kind, Get<ComboBox>(loaded, "cboScheduleInterval").SelectedIndex);
                DateTime time = Get<DateTimePicker>(loaded, "dtpScheduleStartTime").Value;
                if (kind < 4) Assert.Equal("07:42", time.ToString("HH:mm"));
                if (kind < 3) Assert.Equal(startDate, Get<DateTimePicker>(loaded, "dtpScheduleStartDate").Value.Date);
                if (kind == 0) Assert.Equal(3m, Get<NumericUpDown>(loaded, "dtpDailyInterval").Value);
                if (kind == 1)
                {
                    Assert.Equal(2m, Get<NumericUpDown>(loaded, "numWeeklyInterval").Value);
                    Assert.Equal("Monday,Friday", Checked(Get<CheckedListBox>(loaded, "lstWeeklyDayNames")));
                }
                if (kind == 2)
                {
                    Assert.Equal(!dayOfWeek, Get<RadioButton>(loaded, "radioMonthly1").Checked);
                    Assert.Equal("March,October", Checked(Get<CheckedListBox>(loaded, "lstMonthlyMonthNames")));
                    if (dayOfWeek) Assert.Equal(2, Get<ComboBox>(loaded, "cboMonthlyDaysInterval").SelectedIndex);
                    else Assert.Equal(17m, Get<NumericUpDown>(loaded, "numMonthlyInterval").Value);
                }
                if (kind == 3) Assert.Equal(onceDate, Get<DateTimePicker>(loaded, "dtpOnce").Value.Date);
                if (kind == 6) Assert.Equal(25m, Get<NumericUpDown>(loaded, "numIdleInterval").Value);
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
                Assert.NotEqual(IntPtr.Zero, listed.Handle);
                Call(listed, "ScanForScheduledTasks", new object[] { null });
                ComboBox list = Get<ComboBox>(listed, "cboSchedules");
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

        /// <summary>
        /// The page refuses with a message box. The click runs on a thread of its own, where a
        /// timer closes the box; a box that stays open fails the test instead of blocking it.
        /// </summary>
        [Theory]
        [InlineData(1, "lstWeeklyDayNames")]
        [InlineData(2, "lstMonthlyMonthNames")]
        public void EmptyChoiceIsRefused(int kind, string listName)
        {
            string name = NewName();
            int boxes = 0;
            Exception error = null;
            Thread thread = new Thread(delegate ()
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
                {
                    try
                    {
                        SchedularControl page = NewPage(kind, false);
                        Check(Get<CheckedListBox>(page, listName));
                        Select(page, name);
                        // Only the message box is a form of this thread
                        timer.Interval = 200;
                        timer.Tick += delegate
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray())
                            {
                                boxes++;
                                box.Close();
                            }
                        };
                        timer.Start();
                        Click(page, "btnCreateSchedule2_Click");
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            try
            {
                thread.Start();
                Assert.True(thread.Join(10000), "the message box was not closed");
                Assert.Null(error);
                Assert.Equal(1, boxes);
                Assert.False(File.Exists(FileOf(name)));
            }
            finally
            {
                File.Delete(FileOf(name));
            }
        }
    }
}
