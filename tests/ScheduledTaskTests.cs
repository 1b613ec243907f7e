/*
 * Checks scheduled tasks through the invoke events they create. An event carries its start time,
 * options, second date and owning task, and running it sets the task's state to failed or
 * succeeded depending on whether a sub name was set. Daily periods are configured through the
 * Period of one event and still apply to later events of the same task. The event-collection tests
 * depend on this, because the next runs come from the period set beforehand.
 */
namespace Dorlalix.P5.Interop.KeFore.Tests
{
    using System;
    using Xunit;

    public class ScheduledTaskTests
    {
        /// <summary>
        /// A fixed start, so every expected run is an exact whole-day offset from it.
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 3, 1, 10, 0, 0);

        static IScheduledEvent NewEvent(IScheduledTask task, DateTime at) { return (IScheduledEvent)task.CreateInvokeEvent(at); }

        /// <summary>
        /// Configures the period through a throwaway event. Some callers ignore the returned period
        /// and call this only to set the task's schedule for events created afterwards.
        /// </summary>
        static IScheduledTaskPeriodDaily DailyPeriod(IScheduledTask task, int everyDays)
        {
            var period = (IScheduledTaskPeriodDaily)NewEvent(task, Start).Period;
            period.StartDateTime = Start;
            period.EveryDays = everyDays;
            return period;
        }

        [Fact]
        public void InvokeEventCarriesTheTaskAndWhatWasGiven()
        {
            var task = new ScheduledTaskClass();
            var second = new DateTime(2026, 3, 2);
            // The second date goes in as an OLE Automation double and is read back as a DateTime
            // equal to the original.
            var e = (IScheduledEvent)task.CreateInvokeEvent(Start, 5, second.ToOADate());
            Assert.Equal(new object[] { Start, 5, second, false }, new object[] { e.StartDateTime, e.Options, e.SecondDateTime, e.IsLast });
            Assert.Equal("TASK" + e.TaskKey, e.TaskId);
            // Binding the event returns the exact task instance that created it.
            Assert.Same(task, e.Bind(null));
            // Events from two separate task instances get different task keys.
            Assert.NotEqual(e.TaskKey, NewEvent(new ScheduledTask(), Start).TaskKey);
        }

        [Fact]
        public void RunningTheTaskSucceedsOnlyWithASubName()
        {
            var task = (IExecuteSubScheduledTask)new ScheduledTaskClass();
            Assert.Equal(ScheduledTaskState.sctsReady, task.State);
            // With no sub name set, invoking moves the task from ready to failed.
            task.CreateInvokeEvent(Start).Invoke(null);
            Assert.Equal(ScheduledTaskState.sctsFailed, task.State);
            task.SubName = "Main";
            Assert.Equal("Main", task.SubName);
            task.CreateInvokeEventC(null, Start).InvokeC(null, null);
            Assert.Equal(ScheduledTaskState.sctsSucceeded, task.State);

            var other = (IExecuteSubScheduledTask)new ScheduledTaskClass();
            // Calling OnExecuteC directly with a fresh result fails for the same reason, because
            // this task also has no sub name.
            other.OnExecuteC(null, ((IScheduledTaskEx)other).NewResult(), null);
            Assert.Equal(ScheduledTaskState.sctsFailed, other.State);
        }

        [Fact]
        public void DailyPeriodGivesTheNextRunAfterATime()
        {
            var period = DailyPeriod(new ScheduledTaskClass(), 2);
            Assert.Equal(ScheduledTaskPeriodType.stptDaily, period.Type);
            // Every 2 days from Start gives runs at Start, +2, +4 and +6 days. A time before Start
            // yields Start itself. Next(+3) gives +4, and Next(+4) gives +6, so a run exactly at
            // the given time is skipped.
            Assert.Equal(Start, period.Next(Start.AddDays(-3)));
            Assert.Equal(Start.AddDays(4), period.Next(Start.AddDays(3)));
            Assert.Equal(Start.AddDays(6), period.Next(Start.AddDays(4)));
            // A zero interval is only rejected when Next is called, not when it is assigned.
            period.EveryDays = 0;
            Assert.Throws<ArgumentException>(() => period.Next(Start));
        }

        [Fact]
        public void EventNextHoldsTheEventAtThePeriodsNextRun()
        {
            var task = new ScheduledTaskClass();
            DailyPeriod(task, 3);
            // Next returns a collection holding one event at the period's next run after this
            // event's start, which is +3 days. Calling Next on that collection advances from the
            // event it holds, to +6.
            var next = NewEvent(task, Start).Next();
            Assert.Equal(1, next.Count);
            Assert.Equal(Start.AddDays(3), next[0].StartDateTime);
            Assert.Equal(Start.AddDays(6), next.Next()[0].StartDateTime);
        }

        [Fact]
        public void AssignCopiesAPeriod()
        {
            var from = DailyPeriod(new ScheduledTaskClass(), 4);
            from.Options = 9;
            from.StopDateTime = Start.AddDays(30);
            var to = DailyPeriod(new ScheduledTaskClass(), 1);
            to.Assign(from);
            Assert.Equal(new object[] { Start, 4, 9, Start.AddDays(30) }, new object[] { to.StartDateTime, to.EveryDays, to.Options, to.StopDateTime });
        }

        [Fact]
        public void PushAppendsAndPopTakesFromTheFront()
        {
            var task = new ScheduledTaskClass();
            DailyPeriod(task, 1);
            var events = NewEvent(task, Start).Next();
            // With a 1-day period, the event at +5 yields +6. Push appends that collection after
            // the existing +1 entry.
            events.Push(NewEvent(task, Start.AddDays(5)).Next());
            Assert.Equal(2, events.Count);
            Assert.Equal(Start.AddDays(6), events[1].StartDateTime);
            Assert.Equal(Start.AddDays(1), events.Pop().StartDateTime);
            Assert.Equal(Start.AddDays(6), events.Pop().StartDateTime);
            // Popping an empty collection returns null rather than throwing.
            Assert.Null(events.Pop());
        }
    }
}
