/*
 * Fits a least-squares line, heart rate = A * power + B, with closed-form sums over the given
 * intervals; Deviation is what Evaluation compares between splits. For example, the points
 * (100,120), (200,140) and (300,160) give A = (3 * 88000 - 600 * 420) / (3 * 140000 - 600 * 600) =
 * 0.2 and B = (420 - 0.2 * 600) / 3 = 100, with a deviation of 0.
 */
using System;
using System.Collections.Generic;

namespace Conconi
{
    partial class Evaluation
    {
        private class Line
        {
            public decimal A { get; private set; }
            public decimal B { get; private set; }
            public decimal Deviation { get; private set; } // сумма квадратов отклонений

            public Line(ICollection<Interval> points)
            {
                var count = points.Count;
                A = (count*Sum(
                    points, i => i.AvgPower*i.HeartRate) -
                    Sum(points, i => i.AvgPower)*
                    Sum(points, i => i.HeartRate))/
                    (count*Sum(
                        points, i => i.AvgPower*i.AvgPower) - Sum(points, i => i.AvgPower)*Sum(points, i => i.AvgPower));
                B = (Sum(points, i => i.HeartRate) - A*Sum(points, i => i.AvgPower))/count;

                Deviation = Sum(points, i => (i.HeartRate - Y(i.AvgPower))*(i.HeartRate - Y(i.AvgPower)));
            }

            private static decimal Sum(IEnumerable<Interval> points, Func<Interval, decimal> term)
            {
                decimal sum = 0;
                foreach (var interval in points) sum += term(interval);
                return sum;
            }

            public decimal Y(decimal x)
            {
                return A*x + B;
            }
        }
    }
}
