// Stand-in for the outside library TaskScheduler, a wrapper of the Windows Task Scheduler,
// written from its caller SchedularControl.cs. Tasks are kept as files in one tasks folder.
using System;

namespace TaskScheduler
{
    /// <summary>
    /// Options of a task
    /// </summary>
    [Flags]
    public enum TaskFlags
    {
        RunOnlyIfLoggedOn = 1
    }

    /// <summary>
    /// Days of the week. The page fills its lists with these names, so there are no other members.
    /// </summary>
    [Flags]
    public enum DaysOfTheWeek
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64
    }

    /// <summary>
    /// Months of the year. The page fills its list with these names, so there are no other members.
    /// </summary>
    [Flags]
    public enum MonthsOfTheYear
    {
        January = 1,
        February = 2,
        March = 4,
        April = 8,
        May = 16,
        June = 32,
        July = 64,
        August = 128,
        September = 256,
        October = 512,
        November = 1024,
        December = 2048
    }

    /// <summary>
    /// Week of the month of a MonthlyDOWTrigger
    /// </summary>
    public enum WhichWeek
    {
        FirstWeek = 1,
        SecondWeek,
        ThirdWeek,
        FourthWeek,
        LastWeek
    }
}
