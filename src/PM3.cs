/*
 * Polls an erg monitor with CsafeCommand requests and passes what it reads to the
 * PerformanceMonitor. Initialize is static and succeeds once per process: it sets up the
 * interface, then tries each known device name until discovery finds at least one monitor, and
 * returns that name. LowResolutionUpdate reads power. HighResolutionUpdate reads the stroke state,
 * reports phase changes, and on every tenth call also reads heart rate. A non-zero command result
 * goes to CommandError and ends that update, while setup failures throw.
 */
using System;
using System.Collections.Generic;

namespace Conconi
{
    public class PM3
    {
        private readonly PerformanceMonitor _performanceMonitor;
        private StrokePhase _previousStrokePhase;
        private StrokePhase _currentStrokePhase;
        private static bool _staticInitialized;
        private static ushort _pm3Count;
        private int _updateCounter;

        public PM3(PerformanceMonitor performanceMonitor)
        {
            _performanceMonitor = performanceMonitor;
        }

        public void LowResolutionUpdate()
        {
            var command = new CsafeCommand(_performanceMonitor.DeviceNumber);
            command.Push(180); // GetPowerData
            var result = command.Run();
            if (result != 0)
            {
                _performanceMonitor.CommandError(result, "update error");
                return;
            }


            if (command.Check(180))
            {
                var data = command.PopData();
                // Power arrives as two bytes, low byte first. For example, 44 and 1 give 44 + 256
                // = 300.
                _performanceMonitor.UpdatePower(data[0] + (data[1] << 8));
            }
        }

        private void CheckHeartRate()
        {
            var command = new CsafeCommand(_performanceMonitor.DeviceNumber);
            command.Push(176); // GetHeartbeat
            var result = command.Run();
            if (result != 0)
            {
                _performanceMonitor.CommandError(result, "update error");
                return;
            }

            if (!command.Check(176)) return;
            var data = command.PopData();
            // Only the first data word is passed on as the heart rate.
            _performanceMonitor.UpdateHeartRate(data[0]);
        }

        public void HighResolutionUpdate()
        {
            // The previous phase is saved before the read. If the command fails or the state value
            // is unmatched, the current phase stays the same and no phase event fires.
            _previousStrokePhase = _currentStrokePhase;
            var command = new CsafeCommand(_performanceMonitor.DeviceNumber);
            command.Push(26, 1, 191);
            var result = command.Run();
            if (result != 0)
            {
                _performanceMonitor.CommandError(result, "update error");
                return;
            }

            // When the reply to 26 is present, the word after it is skipped so that the cursor
            // reaches the 191 reply.
            if (command.Check(26))
                command.Skip(1);

            if (command.Check(191)) // GetStrokeState
            {
                var data = command.PopData();
                // States 0 and 1 both count as Catch; any other value leaves the phase unchanged.
                switch (data[0])
                {
                    case 0:
                    case 1:
                        _currentStrokePhase = StrokePhase.Catch;
                        break;
                    case 2:
                        _currentStrokePhase = StrokePhase.Drive;
                        break;
                    case 3:
                        _currentStrokePhase = StrokePhase.Dwell;
                        break;
                    case 4:
                        _currentStrokePhase = StrokePhase.Recovery;
                        break;
                }
            }

            if (_currentStrokePhase != _previousStrokePhase)
                _performanceMonitor.NewStrokePhase(_currentStrokePhase);

            // Heart rate is read on every tenth call, after which the counter starts again.
            _updateCounter++;
            if (_updateCounter < 10) return;
            _updateCounter = 0;
            CheckHeartRate();
        }
        public void Reset()
        {
            var command = new CsafeCommand(_performanceMonitor.DeviceNumber);
            command.Push(0x86, 0x82, 0x83, 0x85);
            // The result of Run is not checked here.
            command.Run();
        }

        public static string Initialize()
        {
            // After a successful call, later calls return null instead of the device name.
            if (_staticInitialized) // static operation
                return null;

            CheckError(USBErgInterfaceWrapper.tkcmdsetDDI_init(), "Initializing DDI");
            CheckError(USBErgInterfaceWrapper.tkcmdsetCSAFE_init_protocol(1000), "Initializing protocol");

            var names = new List<string>
                {
                    "Concept II PM3"                            // PM3
                    ,
                    "Concept 2 PM3 Tester"                      // PM3 Tester
                    ,
                    "Concept2 Performance Monitor 4 (PM4)"      // PM4
                    ,
                    "Concept2 Performance Monitor 3 (PM3)"      // PM3
                };
            foreach (var name in names)
            {
                CheckError(USBErgInterfaceWrapper
                               .tkcmdsetDDI_discover_pm3s(name, 0, ref _pm3Count), "Discovering PMs");
                // The first name whose discovery finds a monitor wins, so the order of the list
                // decides which name is returned.
                if (_pm3Count > 0)
                {
                    _staticInitialized = true;
                    return name;
                }
            }
            // A non-zero code makes CheckError throw, so if no name finds a monitor this ends in
            // an exception with the message "Detecting PM (-1)".
            CheckError(-1, "Detecting PM");
            return null;
        }

        private static void CheckError(Int16 code, string message)
        {
            if (code == 0) return;
            // The code is added in parentheses, for example "Discovering PMs (5)".
            throw new Exception(message + " (" + code + ")");
        }
    }
}
