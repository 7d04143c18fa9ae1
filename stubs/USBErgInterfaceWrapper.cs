// Stand-in for the PM3 monitor's USB interface library. The real library wraps the monitor
// maker's native DLLs and talks to a monitor on USB; neither can be had here, so this class plays
// a monitor from a session file instead. The file's path is in the environment variable
// ERG_SESSION; each line is "seconds watts bpm", in rising seconds: from that many seconds after
// the clock started (the last 0x85 command, else the library's init) the monitor reads those
// watts and that heart rate. While watts are above 0 the rower takes a stroke every 2 seconds.
using System;
using System.Globalization;
using System.IO;

namespace Conconi
{
    public static class USBErgInterfaceWrapper
    {
        private const string MonitorName = "Concept2 Performance Monitor 3 (PM3)";
        private const short UnknownCommand = 2;
        private const short MonitorGone = 3;
        private static DateTime _clockStart = DateTime.Now;

        public static short tkcmdsetDDI_init()
        {
            _clockStart = DateTime.Now;
            return 0;
        }

        public static short tkcmdsetCSAFE_init_protocol(ushort timeout)
        {
            return 0;
        }

        public static short tkcmdsetDDI_discover_pm3s(string name, ushort address, ref ushort count)
        {
            count = (ushort) (name == MonitorName && ReadSession() != null ? 1 : 0);
            return 0;
        }

        public static short tkcmdsetCSAFE_command(ushort unit, ushort cmdSize, uint[] cmd, ref ushort rspSize, uint[] rsp)
        {
            var session = ReadSession();
            if (session == null) return MonitorGone;

            var seconds = (DateTime.Now - _clockStart).TotalSeconds;
            uint watts = 0, bpm = 0;
            foreach (var line in session)
            {
                var fields = line.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length < 3 || double.Parse(fields[0], CultureInfo.InvariantCulture) > seconds) continue;
                watts = uint.Parse(fields[1]);
                bpm = uint.Parse(fields[2]);
            }
            // 1 catch, 2 drive, 4 recovery; 0 while the rower rests.
            var stroke = seconds%2;
            uint state = watts == 0 ? 0 : stroke < 0.2 ? 1u : stroke < 1 ? 2u : 4u;

            var size = 0;
            for (var i = 0; i < cmdSize; i++)
            {
                switch (cmd[i])
                {
                    case 180: // power in watts
                        Put(rsp, ref size, 180, 3, watts & 0xFF, watts >> 8, 88);
                        break;
                    case 176: // heart rate
                        Put(rsp, ref size, 176, 1, bpm);
                        break;
                    case 26: // a wrapper around its count of inner command bytes
                        var count = cmd[++i];
                        var countIndex = size + 1;
                        Put(rsp, ref size, 26, 0);
                        for (; count > 0; count--)
                        {
                            if (cmd[++i] != 191) return UnknownCommand;
                            Put(rsp, ref size, 191, 1, state); // stroke state
                        }
                        rsp[countIndex] = (uint) (size - countIndex - 1);
                        break;
                    case 0x85: // in use: the session starts over
                        _clockStart = DateTime.Now;
                        break;
                    case 0x86:
                    case 0x82:
                    case 0x83:
                        break;
                    default:
                        return UnknownCommand;
                }
            }
            rspSize = (ushort) size;
            return 0;
        }

        private static void Put(uint[] rsp, ref int size, params uint[] data)
        {
            foreach (var value in data) rsp[size++] = value;
        }

        private static string[] ReadSession()
        {
            var path = Environment.GetEnvironmentVariable("ERG_SESSION");
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            try
            {
                return File.ReadAllLines(path);
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
