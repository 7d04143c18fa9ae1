/*
 * Runs the test from the window. The start button finds the monitor, builds an IntervalManager
 * from the three number boxes and a PerformanceMonitor that feeds it, then starts the timer. Each
 * tick updates the monitor, polls the manager and copies their values into the labels. Finished
 * intervals gather in one list, which the evaluate button passes to the Evaluation window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Conconi
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The IntervalManager fills this through its callback, and each start clears it, so an
        /// evaluation sees only the latest run.
        /// </summary>
        private readonly List<Interval> _intervals = new List<Interval>();
        private IntervalManager _intervalManager;
        private PerformanceMonitor _performanceMonitor;

        public MainForm()
        {
            InitializeComponent();
            languageMenuItem.Text = Resources.Language_Menu;
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first call finds the monitor and returns its name.
                var name = PM3.Initialize();
                if (name != null) monitorName.Text = name;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Resources.Error);
                return;
            }

            _intervals.Clear();
            // Each start builds a new manager and monitor, replacing the previous ones.
            _intervalManager = new IntervalManager((int) startPower.Value, (int) startDuration.Value,
                                                   (int) powerStep.Value, _intervals.Add);
            _performanceMonitor = new PerformanceMonitor(0, _intervalManager);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            _performanceMonitor.Update();
            var interval = _intervalManager.Poll(); // null until the first stroke
            targetPower.Text = interval == null ? "" : interval.Power.ToString();
            // Seconds left are cut toward zero: 2.9 s left shows as 2, and 0.5 s past the end also
            // shows as 0.
            timeLeft.Text = interval == null ? "" : ((int) (interval.EndTime - DateTime.Now).TotalSeconds).ToString();
            strokePower.Text = _performanceMonitor.Power.ToString();
            avgPower.Text = _performanceMonitor.AvgPower.ToString();
            heartRate.Text = _performanceMonitor.HeartRate.ToString();
            error.Text = _performanceMonitor.LastError;
        }

        private void evaluateButton_Click(object sender, EventArgs e)
        {
            // Stopping the timer ends polling, so the list stops growing while the evaluation
            // reads it.
            timer.Stop();
            using (var evaluation = new Evaluation(_intervals)) evaluation.ShowDialog(this);
        }

        /// <summary>
        /// The item's Tag names its culture; the window's texts are read again in that language.
        /// </summary>
        private void language_Click(object sender, EventArgs e)
        {
            // The UI culture has to change before the resources are read, because ApplyResources
            // picks texts by the current UI culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo((string) ((ToolStripItem) sender).Tag);
            var resources = new ComponentResourceManager(typeof(MainForm));
            resources.ApplyResources(this, "$this");
            // Menu items are not controls, so this walk leaves the language item alone and the
            // next line sets its text.
            ApplyResources(resources, Controls);
            languageMenuItem.Text = Resources.Language_Menu;
        }

        /// <summary>
        /// Walks depth-first: each control takes the resources stored under its own Name, then its
        /// child controls do the same.
        /// </summary>
        private static void ApplyResources(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name);
                ApplyResources(resources, control.Controls);
            }
        }
    }
}
