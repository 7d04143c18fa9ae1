using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The stand-in monitor reads one session file for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Conconi.Tests
{
    internal static class Session
    {
        /// <summary>
        /// Writes a session file of "seconds watts bpm" lines and points the monitor at it.
        /// </summary>
        public static string Play(string lines)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, lines);
            Environment.SetEnvironmentVariable("ERG_SESSION", path);
            return path;
        }

        /// <summary>
        /// Runs the window's messages, timers among them, until done holds or ten seconds pass.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T) parent.Controls.Find(name, true)[0];
        }
    }
}
