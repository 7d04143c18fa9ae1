/*
 * Fits two regression lines of heart rate against average power and reports where they cross as a
 * power and a heart rate. It drops rest intervals (power 60, the value IntervalManager gives rest)
 * and intervals with no average power. Load sets the axis ranges, picks the best split and finds
 * the intersection. Paint then draws the points, both lines, guides to the intersection and the
 * axes, and GetX and GetY map data values to panel pixels. The button turns a resting heart rate
 * typed in the text box into six ranges between rest and the intersection heart rate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Conconi
{
    public partial class Evaluation : Form
    {
        private const float _padding = 25;
        private readonly List<Interval> _points;
        private long _xMin = long.MaxValue;
        private uint _yMin = uint.MaxValue;
        private long _xMax;
        private uint _yMax;
        private decimal _x;
        private decimal _y;
        private Line _line1;
        private Line _line2;

        public Evaluation(IEnumerable<Interval> points)
        {
            _points = new List<Interval>(); // удаляем отдых и нулевые отрезки
            foreach (var interval in points)
                if (interval.Power != 60 && interval.AvgPower != 0) _points.Add(interval);

            InitializeComponent();
        }

        private void Evaluation_Load(object sender, EventArgs e)
        {
            foreach (var point in _points)
            {
                if (point.AvgPower > _xMax) _xMax = point.AvgPower;
                if (point.AvgPower < _xMin) _xMin = point.AvgPower;
                if (point.HeartRate > _yMax) _yMax = point.HeartRate;
                if (point.HeartRate < _yMin) _yMin = point.HeartRate;
            }
            // Integer division rounds each bound outward to a multiple of 10, with one extra step
            // of margin. For example, a minimum power of 143 becomes (14 - 1) * 10 = 130, and a
            // maximum of 287 becomes (28 + 1) * 10 = 290.
            _xMin = (_xMin/10 - 1)*10;
            _xMax = (_xMax/10 + 1)*10;
            _yMin = (_yMin/10 - 1)*10;
            _yMax = (_yMax/10 + 1)*10;

            // Try every split point i, keeping at least three points on each side. Both fits share
            // point i, and the pair with the smallest total squared deviation wins. With fewer
            // than five points the loop never runs and _line1 stays null.
            for (int i = 2; i < _points.Count - 2; i++)
            {
                var line1 = new Line(_points.GetRange(0, i + 1)); // [0..i]
                var line2 = new Line(_points.GetRange(i, _points.Count - i)); // [i..n-1]
                // The comparison is strict, so on a tie the earlier split is kept.
                if (_line1 == null || line1.Deviation + line2.Deviation < _line1.Deviation + _line2.Deviation)
                {
                    _line1 = line1;
                    _line2 = line2;
                }
            }
            // вычисляем точку пересечения
            if (_line1 == null)
            {
                MessageBox.Show(Resources.Evaluation_Cannot_Do_Message, Resources.Error);
                Close();
                return;
            }
            // Sets A1x + B1 equal to A2x + B2 and solves for x. For example, with A1 = 0.2, B1 =
            // 100, A2 = 0.1 and B2 = 130, x = 30 / 0.1 = 300 and y = 0.2 * 300 + 100 = 160.
            _x = (_line2.B - _line1.B)/(_line1.A - _line2.A);
            _y = _line1.Y(_x);

            power.Text = decimal.Round(_x).ToString();
            heartRate.Text = decimal.Round(_y).ToString();
            // The resting-rate input and its button are switched on here, once _x and _y hold the
            // intersection.
            heartRateRest.Enabled = button1.Enabled = true;
        }

        private float GetX(float power)
        {
            // Maps the range _xMin to _xMax linearly onto the panel width minus padding on both
            // sides. For example, with a width of 450 and a range of 130 to 290, a power of 210
            // lands at 80 * 400 / 160 + 25 = 225.
            return (power - _xMin)*(graphPanel.Width - 2*_padding)/(_xMax - _xMin) + _padding;
        }

        private float GetY(float value)
        {
            // The scale is flipped because pixel y grows downward: _yMin lands at Height -
            // _padding and _yMax lands at _padding.
            return graphPanel.Height - (value - _yMin)*(graphPanel.Height - 2*_padding)/(_yMax - _yMin) - _padding;
        }

        private void graphPanel_Paint(object sender, PaintEventArgs e)
        {
            // Paint can fire when no split was found, and the lines are needed for every drawing
            // step below.
            if (_line1 == null) return;
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.White);
            foreach (var point in _points) DrawPoint(g, point);
            var p = new Pen(Color.Gray, 1) {DashStyle = DashStyle.Dot};
            // Each dotted line runs from its own axis end to 10 power units past the intersection,
            // so the two lines visibly cross.
            g.DrawLine(p, GetX(_xMin), GetY((float) _line1.Y(_xMin)),
                       GetX((float)_x + 10), GetY((float)_line1.Y(_x + 10)));
            g.DrawLine(p, GetX((float)_x - 10), GetY((float)_line2.Y(_x - 10)), GetX(_xMax), GetY((float)_line2.Y(_xMax)));
            g.SmoothingMode = SmoothingMode.None;

            p.Dispose();
            p = new Pen(Color.Gray, 1) {DashStyle = DashStyle.Dash};
            // The dashed guides run from both axes to the intersection point.
            g.DrawLine(p, GetX(_xMin), GetY((float) _y), GetX((float) _x), GetY((float) _y));
            g.DrawLine(p, GetX((float) _x), GetY(_yMin), GetX((float) _x), GetY((float) _y));

            p.Dispose();
            p = new Pen(Color.Gray, 2);
            // Both axes reach 5 pixels past the origin.
            g.DrawLine(p, GetX(_xMin), GetY(_yMin) + 5, GetX(_xMin), GetY(_yMax));
            g.DrawLine(p, GetX(_xMin) - 5, GetY(_yMin), GetX(_xMax), GetY(_yMin));
            p.Dispose();
            var font = new Font(FontFamily.GenericSansSerif, 10);
            g.DrawString(Resources.HeartRate, font, Brushes.Gray, GetX(_xMin) - _padding,
                         GetY(_yMax));
            g.DrawString(Resources.Power, font, Brushes.Gray, GetX(_xMax) - 12, GetY(_yMin) + 3);
            font.Dispose();
        }

        private void DrawPoint(Graphics g, Interval point)
        {
            var x = GetX(point.AvgPower);
            var y = GetY(point.HeartRate);
            var p = new Pen(Color.Blue, 1);
            g.DrawLine(p, x - 2, y - 2, x + 2, y + 2);
            g.DrawLine(p, x - 2, y + 2, x + 2, y - 2);
            p.Dispose();
        }

        private void heartRateRest_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys get through. Pasted text can still be non-numeric; the
            // zones are then left blank.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Each zone is a percentage of the gap between the intersection heart rate and the
            // resting rate, added to the resting rate.
            reg.Text = GetInterval(50, 65);
            exa1.Text = GetInterval(65, 80);
            exa2.Text = GetInterval(80, 90);
            ina.Text = GetInterval(90, 98);
            hina.Text = GetInterval(98, 103);
            wsa.Text = GetInterval(103, 110);
        }

        private string GetInterval(decimal percent1, decimal percent2)
        {
            if (!uint.TryParse(heartRateRest.Text, out var hr)) return string.Empty;
            decimal diff = _y - hr;
            // For example, with a resting rate of 60 and _y of 170, diff is 110. At 50 to 65
            // percent this gives 55 + 60 = 115 and 71.5 + 60 = 131.5, which decimal.Round turns
            // into "115 - 132".
            return decimal.Round(diff*percent1/100 + hr) + " - " + decimal.Round(diff*percent2/100 + hr);
        }

        private void graphPanel_Resize(object sender, EventArgs e)
        {
            // The pixel mapping depends on the panel size, so the panel is repainted after a
            // resize.
            graphPanel.Refresh();
        }
    }
}
