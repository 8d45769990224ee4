// Stand-in for the outside library TaskScheduler, a wrapper of the Windows Task Scheduler,
// written from its caller SchedularControl.cs. Tasks are kept as files in one tasks folder.
using System;

namespace TaskScheduler
{
    /// <summary>
    /// Runs every n days
    /// </summary>
    public class DailyTrigger : StartTimeTrigger
    {
        private short daysInterval;

        public DailyTrigger(short hour, short minute, short daysInterval) : base(hour, minute)
        {
            this.daysInterval = daysInterval;
        }

        public short DaysInterval
        {
            get { return daysInterval; }
        }

        internal override string Values()
        {
            return base.Values() + "|" + daysInterval;
        }
    }

    /// <summary>
    /// Runs on the given days of every n weeks
    /// </summary>
    public class WeeklyTrigger : StartTimeTrigger
    {
        private DaysOfTheWeek weekDays;
        private short weeksInterval;

        public WeeklyTrigger(short hour, short minute, DaysOfTheWeek weekDays) : this(hour, minute, weekDays, 1)
        {
        }

        public WeeklyTrigger(short hour, short minute, DaysOfTheWeek weekDays, short weeksInterval) : base(hour, minute)
        {
            this.weekDays = weekDays;
            this.weeksInterval = weeksInterval;
        }

        public DaysOfTheWeek WeekDays
        {
            get { return weekDays; }
        }

        public short WeeksInterval
        {
            get { return weeksInterval; }
        }

        internal override string Values()
        {
            return base.Values() + "|" + (int)weekDays + "|" + weeksInterval;
        }
    }

    /// <summary>
    /// Runs on the given days of the month in the given months
    /// </summary>
    public class MonthlyTrigger : StartTimeTrigger
    {
        private int[] days;
        private MonthsOfTheYear months;

        public MonthlyTrigger(short hour, short minute, int[] days, MonthsOfTheYear months) : base(hour, minute)
        {
            this.days = days;
            this.months = months;
        }

        public int[] Days
        {
            get { return days; }
        }

        public MonthsOfTheYear Months
        {
            get { return months; }
        }

        internal override string Values()
        {
            return base.Values() + "|" + string.Join(",", days) + "|" + (int)months;
        }
    }

    /// <summary>
    /// Runs on a weekday of a given week of the month, such as the first Monday, in the given months
    /// </summary>
    public class MonthlyDOWTrigger : StartTimeTrigger
    {
        private DaysOfTheWeek weekDays;
        private WhichWeek whichWeeks;
        private MonthsOfTheYear months;

        public MonthlyDOWTrigger(short hour, short minute, DaysOfTheWeek weekDays, WhichWeek whichWeeks, MonthsOfTheYear months) : base(hour, minute)
        {
            this.weekDays = weekDays;
            this.whichWeeks = whichWeeks;
            this.months = months;
        }

        public DaysOfTheWeek WeekDays
        {
            get { return weekDays; }
        }

        public WhichWeek WhichWeeks
        {
            get { return whichWeeks; }
        }

        public MonthsOfTheYear Months
        {
            get { return months; }
        }

        internal override string Values()
        {
            return base.Values() + "|" + (int)weekDays + "|" + (int)whichWeeks + "|" + (int)months;
        }
    }

    /// <summary>
    /// Runs once: on BeginDate at the start time
    /// </summary>
    public class RunOnceTrigger : StartTimeTrigger
    {
        public RunOnceTrigger(DateTime runTime) : base((short)runTime.Hour, (short)runTime.Minute)
        {
            BeginDate = runTime;
        }
    }

    /// <summary>
    /// Runs when the system starts
    /// </summary>
    public class OnSystemStartTrigger : Trigger
    {
    }

    /// <summary>
    /// Runs when a user logs on
    /// </summary>
    public class OnLogonTrigger : Trigger
    {
    }

    /// <summary>
    /// Runs when the computer has been idle for the task's IdleWaitMinutes
    /// </summary>
    public class OnIdleTrigger : Trigger
    {
    }
}
