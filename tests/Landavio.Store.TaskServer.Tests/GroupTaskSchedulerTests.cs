/*
 * Checks GroupTaskScheduler.NextRun, which takes a task's trigger settings and a reference time
 * and returns the next run time, or null once none remains. Every case shares the Start moment and
 * its time of day.
 */
using System;
using Landavio.Store.Common;
using Landavio.Store.TaskServer.Executable;
using Xunit;
using Task = Landavio.Store.Domain.Entity.Task;

namespace Landavio.Store.TaskServer.Tests
{
    /// <summary>
    /// The next run the scheduler gives each trigger of the schedule-task dialog.
    /// </summary>
    public class GroupTaskSchedulerTests
    {
        private static readonly DateTime Start = new DateTime(2026, 1, 5, 6, 30, 0);

        [Fact]
        public void NextRunFollowsTheTrigger()
        {
            var daily = new Task { TriggerType = (int)TaskTriggerTypeEnum.Daily, ScheduleStartDate = Start, EveryDays = 3 };
            Assert.Equal(Start, GroupTaskScheduler.NextRun(daily, Start.AddDays(-10)));
            // A run lying exactly at the reference time is skipped. From Start+3 days, the next
            // run in the every-3-days series is Start+6.
            Assert.Equal(Start.AddDays(6), GroupTaskScheduler.NextRun(daily, Start.AddDays(3)));

            var weekly = new Task { TriggerType = (int)TaskTriggerTypeEnum.Weekly, ScheduleStartDate = Start, DaysOfWeek = "1,4" };
            Assert.Equal(new DateTime(2026, 1, 7, 6, 30, 0), GroupTaskScheduler.NextRun(weekly, Start));
            Assert.Equal(new DateTime(2026, 1, 11, 6, 30, 0), GroupTaskScheduler.NextRun(weekly, new DateTime(2026, 1, 7, 7, 0, 0)));

            var monthly = new Task { TriggerType = (int)TaskTriggerTypeEnum.Monthly, ScheduleStartDate = Start, Months = "2,3", DaysOfMonth = "15,L" };
            // Reference on the 15th at the run time skips that run, and "L" resolves to the
            // month's last day, the 28th of that February.
            Assert.Equal(new DateTime(2026, 2, 28, 6, 30, 0), GroupTaskScheduler.NextRun(monthly, new DateTime(2026, 2, 15, 6, 30, 0)));

            var once = new Task { TriggerType = (int)TaskTriggerTypeEnum.Once, FixedDatetime = Start, ScheduleStartDate = Start };
            Assert.Equal(Start, GroupTaskScheduler.NextRun(once, Start.AddMinutes(-1)));
            // Once the reference reaches FixedDatetime, no run is left and the result is null.
            Assert.Null(GroupTaskScheduler.NextRun(once, Start));
        }
    }
}
