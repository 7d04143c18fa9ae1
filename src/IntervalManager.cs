/*
 * Runs a step test as a chain of Interval objects. Activate starts the first interval at the start
 * power and duration. Poll hands a finished interval to the callback and replaces it with the next
 * one. ReportPower and ReportHeartRate pass samples to the current interval. Each step adds
 * _powerStep to the power and shortens the duration so that power times duration stays near the
 * starting product. When _restCounter reaches RestMode, a rest interval at power 60 begins, and
 * the low-power counting stops from then on.
 */
using System;

namespace Conconi
{
    public class IntervalManager
    {
        private const int RestMode = 3;

        private readonly Action<Interval> _notifyFinished;
        private readonly int _startPower;
        private readonly int _startDuration;
        private readonly int _powerStep;
        private int _restCounter;
        private Interval _current;

        public IntervalManager(int startPower, int startDuration, int powerStep, Action<Interval> notifyFinished)
        {
            _startPower = startPower;
            _startDuration = startDuration;
            _powerStep = powerStep;
            _notifyFinished = notifyFinished;
        }

        public Interval Poll()
        {
            if (_current == null) return null;
            if (_current.IsRunning) return _current;

            _notifyFinished(_current);
            _current = CreateNewInterval(_current);
            return _current;
        }

        private static Interval StartRest(DateTime lastStroke)
        {
            return StartRest(DateTime.Now, lastStroke);
        }

        private static Interval StartRest(DateTime startTime, DateTime lastStroke)
        {
            return new Interval(startTime, lastStroke, 60) {Power = 60};
        }

        private Interval CreateNewInterval(Interval previous)
        {
            // Once rest has begun, every later interval is rest as well.
            if (_restCounter == RestMode)
                return StartRest(previous.EndTime, previous.LastStroke);

            var power = previous.Power + _powerStep;
            // For example, with a start of 100 power for 60 and a step of 20, the next interval
            // has power 120 and lasts round(6000 / 120) = 50.
            var newInterval = new Interval(previous.EndTime, previous.LastStroke, (int) Math.Round((decimal)_startPower * _startDuration / power))
                {Power = power};

            // The load ends when power passes 1000 or when the duration rounds down to zero.
            if (newInterval.Power > 1000 || newInterval.Duration == 0)
            { // нагрузка завершилась, создаем отдых
                _restCounter = RestMode;
                return StartRest(previous.LastStroke);
            }

            return newInterval;
        }

        public long ReportPower(uint power)
        {
            if (_current == null) return 0; // тест ещё не начат

            if (_restCounter < RestMode) // если мы не в отдыхе
            {
                // Three reports in a row under 100 switch to rest; any report of 100 or more
                // resets the count.
                if (power < 100) _restCounter++;
                else _restCounter = 0;

                if (_restCounter == RestMode) _current = StartRest(_current.LastStroke);
            }

            return _current.ReportPower(power);
        }

        public void ReportHeartRate(uint rate)
        {
            if (_current == null) return; // тест ещё не начат

            _current.ReportHeartRate(rate);
        }

        public void Activate(DateTime lastStroke)
        {
            // Later calls do nothing, so the first interval is created only once.
            if (_current != null) return;
            _current = new Interval(DateTime.Now, lastStroke, _startDuration) {Power = _startPower};
        }
    }
}
