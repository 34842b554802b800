/*
 * Checks the rules apart from the full UI: TimePeriod clamps its requested period and keeps only
 * the first Begin until End. MainForm's private sample handler is called directly by reflection to
 * check the count and the lowest and highest difference. ClockThread is checked for how it stops,
 * whether it is still waiting, and when a sample handler throws.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVMELIO.ClockTracker.Tests
{
    /// <summary>The rules of TimePeriod, ClockThread and MainForm's sample display.</summary>
    public class RuleTests
    {
        [Fact]
        public void TimePeriodClampsIgnoresASecondBeginAndEndsToNull()
        {
            // A request of zero is raised to Minimum, and int.MaxValue is lowered to Maximum.
            TimePeriod.Begin(0);
            Assert.Equal(TimePeriod.Minimum, TimePeriod.Period);
            TimePeriod.End();
            Assert.Null(TimePeriod.Period);

            TimePeriod.Begin(int.MaxValue);
            Assert.Equal(TimePeriod.Maximum, TimePeriod.Period);
            TimePeriod.End();

            TimePeriod.Begin(5);
            // A second Begin while a period is active is ignored, and a single End clears it.
            TimePeriod.Begin(7);
            Assert.Equal(5, TimePeriod.Period);
            TimePeriod.End();
            Assert.Null(TimePeriod.Period);
        }

        [Fact]
        public void SamplesCountFromOneAndKeepTheLowestAndHighestDifference()
        {
            var form = new MainForm();
            // OnClockSample is called with a null sender, a period offset of 100 and the clock
            // difference.
            var onSample = typeof(MainForm).GetMethod("OnClockSample", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, string> text = name => MainFormTests.Get<Label>(form, name).Text;
            try
            {
                // The first sample sets both minimum and maximum to its own difference, here 3.
                onSample.Invoke(form, new object[] { null, 100, 3 });
                Assert.Equal("Running", text("statusLabel"));
                Assert.Equal("3", text("minLabel"));
                Assert.Equal("3", text("maxLabel"));
                // After the differences 3, -2, 5 and 1, the count is 4, the minimum -2 and the
                // maximum 5.
                foreach (var clockDiff in new[] { -2, 5, 1 })
                    onSample.Invoke(form, new object[] { null, 100, clockDiff });
                Assert.Equal("4", text("sampleCountLabel"));
                Assert.Equal("-2", text("minLabel"));
                Assert.Equal("5", text("maxLabel"));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ClockThreadStoppedWhileWaitingRaisesNoStopButAnErrorStillEndsThePeriod()
        {
            var thread = new ClockThread();
            var stopped = 0;
            // The event is raised on the clock thread, so the counter is updated with Interlocked.
            thread.ClockStopped += sender => Interlocked.Increment(ref stopped);
            thread.Start(DateTime.Now.AddSeconds(30), 1, 100, 5);
            thread.Stop();
            // Stopping before the start time is reached raises no ClockStopped.
            Assert.Equal(0, stopped);

            int? periodWhileSampling = null;
            // The handler records the period in use while sampling and then throws; the thread is
            // still expected to raise ClockStopped once and clear the period.
            thread.ClockSample += (sender, periodOffset, clockDiff) =>
            {
                periodWhileSampling = TimePeriod.Period;
                throw new InvalidOperationException();
            };
            thread.Start(DateTime.Now, 5, 100, 5);
            var deadline = DateTime.Now.AddSeconds(2);
            while (stopped == 0 && DateTime.Now < deadline)
                Thread.Sleep(10);
            Assert.Equal(1, stopped);
            Assert.Equal(5, periodWhileSampling);
            Assert.Null(TimePeriod.Period);
            thread.Stop();
        }
    }
}
