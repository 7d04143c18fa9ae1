using System;

namespace Conconi
{
    /// <summary>
    /// One step of the test: a target power held for a number of seconds.
    /// </summary>
    public class Interval
    {
        private readonly DateTime _startTime;
        private double _weightedPower;
        private double _weight;

        public Interval(DateTime startTime, DateTime lastStroke, int duration)
        {
            _startTime = startTime;
            LastStroke = lastStroke;
            Duration = duration;
        }

        public int Power { get; set; }
        public int Duration { get; private set; }
        public DateTime LastStroke { get; private set; }
        public long AvgPower { get; private set; }
        public uint HeartRate { get; private set; }

        public DateTime EndTime
        {
            get { return _startTime.AddSeconds(Duration); }
        }

        public bool IsRunning
        {
            get { return DateTime.Now <= EndTime; }
        }

        /// <summary>
        /// Each stroke's power is weighted by the time since the stroke before it.
        /// </summary>
        public long ReportPower(uint power)
        {
            var now = DateTime.Now;
            var weight = (now - LastStroke).TotalSeconds;
            _weightedPower += power*weight;
            _weight += weight;
            AvgPower = _weight > 0 ? (long) Math.Round(_weightedPower/_weight) : power;
            LastStroke = now;
            return AvgPower;
        }

        public void ReportHeartRate(uint rate)
        {
            HeartRate = rate;
        }
    }
}
