/*
 * Tests the monitor layer against played sessions. Initialize finds the monitor once per process.
 * A drive activates the manager, recovery reads power once per stroke, heart rate comes in on
 * every tenth update, and a failed command shows up in LastError.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Conconi.Tests
{
    public class PM3Tests
    {
        [Fact]
        public void InitializeFindsTheMonitorOncePerProcess()
        {
            // Another test may have found the monitor already.
            typeof(PM3).GetField("_staticInitialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            // With no session variable set, no monitor is found and Initialize throws.
            Environment.SetEnvironmentVariable("ERG_SESSION", null);
            Assert.Contains("Detecting PM", Assert.Throws<Exception>(() => PM3.Initialize()).Message);

            Session.Play("0 200 120");
            Assert.Equal("Concept2 Performance Monitor 3 (PM3)", PM3.Initialize());
            // Once the monitor has been found, later calls return null.
            Assert.Null(PM3.Initialize());
        }

        [Fact]
        public void DriveStartsTheTestAndRecoveryReadsThePowerOncePerStroke()
        {
            // A stroke every 2 s: drive from 0.2 s, recovery from 1 s; the watts drop at 1.5 s.
            Session.Play("0 300 150\n1.5 50 150");
            var manager = new IntervalManager(200, 60, 25, interval => { });
            var monitor = new PerformanceMonitor(0, manager);
            var clock = Stopwatch.StartNew();

            monitor.Update(); // catch
            // No drive has happened yet, so the manager has no interval.
            Assert.Null(manager.Poll());
            WaitUntil(clock, 0.4);
            monitor.Update(); // drive
            Assert.NotNull(manager.Poll());
            WaitUntil(clock, 1.1);
            monitor.Update(); // recovery
            WaitUntil(clock, 1.7);
            monitor.Update(); // still the same recovery
            // Power read at 1.1 s in recovery is 300. A read at 1.7 s would give 50, so 300 shows
            // the power is read only once per recovery.
            Assert.Equal(300u, monitor.Power); // 0x2C, 0x01
        }

        [Fact]
        public void HeartRateIsReadOnEveryTenthPollAndAFailedCommandIsReported()
        {
            var path = Session.Play("0 0 150");
            var monitor = new PerformanceMonitor(0, new IntervalManager(200, 60, 25, interval => { }));
            // Nine updates leave the heart rate unread; the tenth reads 150.
            for (var i = 0; i < 9; i++) monitor.Update();
            Assert.Equal(0u, monitor.HeartRate);
            monitor.Update();
            Assert.Equal(150u, monitor.HeartRate);

            // With the session file gone, the next command fails and its message and code land in
            // LastError.
            File.Delete(path);
            monitor.Update();
            Assert.StartsWith("update error", monitor.LastError);
        }

        private static void WaitUntil(Stopwatch clock, double seconds)
        {
            // Sleeps only for the time left until the mark, so each step stays tied to the session
            // clock even when earlier steps were slow.
            var left = TimeSpan.FromSeconds(seconds) - clock.Elapsed;
            if (left > TimeSpan.Zero) Thread.Sleep(left);
        }
    }
}
