using System;

namespace Conconi
{
    /// <summary>
    /// One monitor during a test: it polls its PM3 and hands strokes, power and heart rate on to
    /// the IntervalManager.
    /// </summary>
    public class PerformanceMonitor
    {
        private readonly IntervalManager _intervalManager;
        private readonly PM3 _pm3;

        public PerformanceMonitor(ushort deviceNumber, IntervalManager intervalManager)
        {
            DeviceNumber = deviceNumber;
            _intervalManager = intervalManager;
            _pm3 = new PM3(this);
            _pm3.Reset();
        }

        public ushort DeviceNumber { get; private set; }
        public uint Power { get; private set; }
        public long AvgPower { get; private set; }
        public uint HeartRate { get; private set; }
        public string LastError { get; private set; }

        public void Update()
        {
            _pm3.HighResolutionUpdate();
        }

        /// <summary>
        /// A drive is a stroke and starts the test; at recovery the drive's power is known.
        /// </summary>
        public void NewStrokePhase(StrokePhase phase)
        {
            if (phase == StrokePhase.Drive) _intervalManager.Activate(DateTime.Now);
            else if (phase == StrokePhase.Recovery) _pm3.LowResolutionUpdate();
        }

        public void UpdatePower(uint power)
        {
            Power = power;
            AvgPower = _intervalManager.ReportPower(power);
        }

        public void UpdateHeartRate(uint rate)
        {
            HeartRate = rate;
            _intervalManager.ReportHeartRate(rate);
        }

        public void CommandError(short code, string message)
        {
            LastError = message + " (" + code + ")";
        }
    }
}
