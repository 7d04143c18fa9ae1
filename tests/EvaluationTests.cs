/*
 * Tests the Evaluation window on fixed intervals whose heart rate bends at 200 W. It checks the
 * deflection point the window shows and the zones it works out from a resting rate typed into its
 * box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Conconi.Tests
{
    public class EvaluationTests
    {
        /// <summary>
        /// Heart rate 0.4*P + 90 up to 200 W, then 0.2*P + 130: the lines cross at 200 W, 170 bpm.
        /// A rest interval and one without power would pull the fit off if they were used.
        /// </summary>
        public static List<Interval> Points()
        {
            // The rest interval, at the 60 W that the IntervalManager tests expect for rest.
            var points = new List<Interval> {Point(60, 100, 100)};
            // Uses integer math: 125 W gives 125*2/5 + 90 = 140 bpm, and 200 W gives 80 + 90 =
            // 170.
            foreach (var power in new[] {125, 150, 175, 200}) points.Add(Point(power, power, (uint) (power*2/5 + 90)));
            // 225 W gives 225/5 + 130 = 175 bpm; carried back to 200 W, this line also gives 170.
            foreach (var power in new[] {225, 250, 275}) points.Add(Point(power, power, (uint) (power/5 + 130)));
            // No power is reported here, so its AvgPower stays 0.
            points.Add(Point(300, 0, 190));
            return points;
        }

        private static Interval Point(int power, int avgPower, uint heartRate)
        {
            // With LastStroke one second back, the single ReportPower call gets a weight of about
            // 1 s. The weighted average then equals avgPower exactly, for example 125*1/1 = 125.
            var interval = new Interval(DateTime.Now, DateTime.Now.AddSeconds(-1), 60) {Power = power};
            if (avgPower > 0) interval.ReportPower((uint) avgPower);
            interval.ReportHeartRate(heartRate);
            return interval;
        }

        [Fact]
        public void ShowsTheDeflectionPoint()
        {
            using (var evaluation = new Evaluation(Points()))
            {
                evaluation.Show();
                Assert.Equal("200", Session.Find<Label>(evaluation, "power").Text);
                Assert.Equal("170", Session.Find<Label>(evaluation, "heartRate").Text);
            }
        }

        [Fact]
        public void CalculatesTheZonesFromTheRestingHeartRate()
        {
            using (var evaluation = new Evaluation(Points()))
            {
                evaluation.Show();
                Session.Find<TextBox>(evaluation, "heartRateRest").Text = "60";
                // The zones are checked only after the click.
                Session.Find<Button>(evaluation, "button1").PerformClick();

                var zones = new[] {"reg", "exa1", "exa2", "ina", "hina", "wsa"};
                var expected = new[] {"115 - 132", "132 - 148", "148 - 159", "159 - 168", "168 - 173", "173 - 181"};
                for (var i = 0; i < zones.Length; i++) Assert.Equal(expected[i], Session.Find<Label>(evaluation, zones[i]).Text);

                // An empty box leaves the zones blank.
                Session.Find<TextBox>(evaluation, "heartRateRest").Text = "";
                Session.Find<Button>(evaluation, "button1").PerformClick();
                Assert.Equal("", Session.Find<Label>(evaluation, "reg").Text);
            }
        }
    }
}
