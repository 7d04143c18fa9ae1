using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace Conconi.Tests
{
    public class IntervalManagerTests
    {
        /// <summary>
        /// Receives every interval the manager finishes. xUnit makes a new instance for each test,
        /// so the list starts empty.
        /// </summary>
        private readonly List<Interval> _finished = new List<Interval>();

        [Fact]
        public void NothingHappensBeforeActivate()
        {
            var manager = new IntervalManager(200, 60, 25, _finished.Add);
            Assert.Equal(0, manager.ReportPower(300));
            Assert.Null(manager.Poll());
        }

        [Fact]
        public void FinishedIntervalIsReportedAndTheNextIsOneStepHigher()
        {
            var manager = new IntervalManager(100, 2, 100, _finished.Add);
            manager.Activate(DateTime.Now.AddSeconds(-3));
            manager.ReportPower(300); // three seconds since the stroke before
            manager.ReportPower(600); // right after it: next to no weight
            manager.ReportHeartRate(120);
            manager.ReportHeartRate(130);
            Thread.Sleep(2100);

            var next = manager.Poll();
            var finished = Assert.Single(_finished);
            // The weights are about 3 s and nearly 0 s: (300*3 + 600*0.001)/3.001 is about 300.2,
            // which rounds to 300.
            Assert.Equal(300, finished.AvgPower);
            // Only the latest heart rate is kept, not an average.
            Assert.Equal(130u, finished.HeartRate);
            Assert.Equal(200, next.Power);
            Assert.Equal(1, next.Duration); // 200 W * 1 s = 100 W * 2 s
        }

        [Theory]
        [InlineData(1000, 1, 25)] // 1025 W is past 1000 W
        [InlineData(100, 1, 100)] // 100 W * 1 s / 200 W rounds to 0 s
        public void LoadEndsInRest(int startPower, int startDuration, int powerStep)
        {
            var manager = new IntervalManager(startPower, startDuration, powerStep, _finished.Add);
            manager.Activate(DateTime.Now);
            // Sleeps 100 ms past the first interval's length, so that interval has ended when Poll
            // runs.
            Thread.Sleep(startDuration*1000 + 100);
            Assert.Equal(60, manager.Poll().Power);
        }

        [Fact]
        public void ThreeWeakReportsInARowSwitchToRest()
        {
            var manager = new IntervalManager(200, 60, 25, _finished.Add);
            manager.Activate(DateTime.Now);
            // The 100 W report breaks the run, so the list ends with only two weak reports in a
            // row.
            foreach (var power in new uint[] {50, 50, 100, 50, 50}) manager.ReportPower(power);
            Assert.Equal(200, manager.Poll().Power);

            // Together with the two 50 W reports before it, this makes three weak reports in a
            // row.
            manager.ReportPower(99);
            Assert.Equal(60, manager.Poll().Power);
        }
    }
}
