// Stand-in for the outside library TaskScheduler, a wrapper of the Windows Task Scheduler,
// written from its caller SchedularControl.cs. Tasks are kept as files in one tasks folder.
using System;
using System.Globalization;

namespace TaskScheduler
{
    /// <summary>
    /// When a task runs. In the task file a trigger is one value: its kind, its BeginDate and the
    /// values of the kind, split by '|'.
    /// </summary>
    public abstract class Trigger
    {
        private const string DateFormat = "yyyy-MM-dd";
        private DateTime beginDate = DateTime.Today;

        /// <summary>
        /// First day the trigger is in force: the day the trigger was made unless set. Only the day
        /// is kept.
        /// </summary>
        public DateTime BeginDate
        {
            get { return beginDate; }
            set { beginDate = value.Date; }
        }

        /// <summary>
        /// The values of the kind for the task file, each after a '|'
        /// </summary>
        internal virtual string Values()
        {
            return "";
        }

        internal string ToLine()
        {
            return GetType().Name + "|" + beginDate.ToString(DateFormat, CultureInfo.InvariantCulture) + Values();
        }

        /// <summary>
        /// Makes the trigger written by ToLine
        /// </summary>
        internal static Trigger FromLine(string line)
        {
            string[] v = line.Split('|');
            DateTime day = DateTime.ParseExact(v[1], DateFormat, CultureInfo.InvariantCulture);
            Trigger trigger;
            switch (v[0])
            {
                case "DailyTrigger":
                    trigger = new DailyTrigger(short.Parse(v[2]), short.Parse(v[3]), short.Parse(v[4]));
                    break;
                case "WeeklyTrigger":
                    trigger = new WeeklyTrigger(short.Parse(v[2]), short.Parse(v[3]), (DaysOfTheWeek)int.Parse(v[4]), short.Parse(v[5]));
                    break;
                case "MonthlyTrigger":
                    trigger = new MonthlyTrigger(short.Parse(v[2]), short.Parse(v[3]), Array.ConvertAll(v[4].Split(','), int.Parse), (MonthsOfTheYear)int.Parse(v[5]));
                    break;
                case "MonthlyDOWTrigger":
                    trigger = new MonthlyDOWTrigger(short.Parse(v[2]), short.Parse(v[3]), (DaysOfTheWeek)int.Parse(v[4]), (WhichWeek)int.Parse(v[5]), (MonthsOfTheYear)int.Parse(v[6]));
                    break;
                case "RunOnceTrigger":
                    trigger = new RunOnceTrigger(day.AddHours(int.Parse(v[2])).AddMinutes(int.Parse(v[3])));
                    break;
                case "OnSystemStartTrigger":
                    trigger = new OnSystemStartTrigger();
                    break;
                case "OnLogonTrigger":
                    trigger = new OnLogonTrigger();
                    break;
                case "OnIdleTrigger":
                    trigger = new OnIdleTrigger();
                    break;
                default:
                    throw new FormatException("Unknown trigger kind: " + v[0]);
            }
            trigger.BeginDate = day;
            return trigger;
        }
    }

    /// <summary>
    /// A trigger that starts at a time of day
    /// </summary>
    public abstract class StartTimeTrigger : Trigger
    {
        private short startHour;
        private short startMinute;

        protected StartTimeTrigger(short hour, short minute)
        {
            this.startHour = hour;
            this.startMinute = minute;
        }

        public short StartHour
        {
            get { return startHour; }
        }

        public short StartMinute
        {
            get { return startMinute; }
        }

        internal override string Values()
        {
            return "|" + startHour + "|" + startMinute;
        }
    }
}
