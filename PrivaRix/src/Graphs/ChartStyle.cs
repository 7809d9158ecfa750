using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace PrivaRix.Graphs
{
    /// <summary>
    /// Lays out the plot area of a chart: it places ChartCanvas inside TextCanvas, leaving room for
    /// the tick labels, draws the grid and the tick labels, and maps data points onto ChartCanvas.
    /// </summary>
    public class ChartStyle
    {
        public enum GridlinePatternEnum
        {
            Solid,
            Dash,
            Dot,
            DashDot
        }

        private const double LeftOffset = 30;
        private const double BottomOffset = 18;
        private const double RightOffset = 10;
        private const double TopOffset = 8;
        private const int TickCount = 6;

        public Canvas ChartCanvas { get; set; }
        public Canvas TextCanvas { get; set; }
        public Visibility TitleVisibility { get; set; }
        public string Title { get; set; }
        public string XLabel { get; set; }
        public string YLabel { get; set; }
        public double Xmin { get; set; }
        public double Xmax { get; set; }
        public double Ymin { get; set; }
        public double Ymax { get; set; }
        public GridlinePatternEnum GridlinePattern { get; set; }
        public Brush GridlineColor { get; set; }
        public Brush GridBackgroundBrush { get; set; }

        /// <summary>
        /// Fills the title and axis texts, then draws the grid into ChartCanvas and the tick labels
        /// into TextCanvas, after ChartCanvas.
        /// </summary>
        public void AddChartStyle(TextBlock tbTitle, TextBlock tbXLabel, TextBlock tbYLabel)
        {
            tbTitle.Text = Title;
            tbTitle.Visibility = TitleVisibility;
            tbXLabel.Text = XLabel;
            tbYLabel.Text = YLabel;

            ChartCanvas.Width = Math.Max(TextCanvas.Width - LeftOffset - RightOffset, 0);
            ChartCanvas.Height = Math.Max(TextCanvas.Height - BottomOffset - TopOffset, 0);
            ChartCanvas.Background = GridBackgroundBrush;
            Canvas.SetLeft(ChartCanvas, LeftOffset);
            Canvas.SetTop(ChartCanvas, TopOffset);

            double xTick = TickStep(Xmin, Xmax);
            double yTick = TickStep(Ymin, Ymax);
            for (double x = Xmin; x <= Xmax + xTick / 1000; x += xTick)
            {
                Point pt = NormalizePoint(new Point(x, Ymin));
                AddGridline(pt.X, 0, pt.X, ChartCanvas.Height);
                AddTickLabel(x, LeftOffset + pt.X, TopOffset + ChartCanvas.Height, true);
            }
            for (double y = Ymin; y <= Ymax + yTick / 1000; y += yTick)
            {
                Point pt = NormalizePoint(new Point(Xmin, y));
                AddGridline(0, pt.Y, ChartCanvas.Width, pt.Y);
                AddTickLabel(y, LeftOffset, TopOffset + pt.Y, false);
            }
        }

        /// <summary>
        /// Maps a data point onto ChartCanvas, with Ymax at the top. With Xmin -40, Xmax 20 and a
        /// canvas 600 wide, x -10 lands at 300.
        /// </summary>
        public Point NormalizePoint(Point pt)
        {
            double x = Xmax > Xmin ? (pt.X - Xmin) * ChartCanvas.Width / (Xmax - Xmin) : 0;
            double y = Ymax > Ymin ? ChartCanvas.Height - (pt.Y - Ymin) * ChartCanvas.Height / (Ymax - Ymin) : 0;
            return new Point(x, y);
        }

        /// <summary>
        /// The dash pattern for a gridline or data line pattern name; Solid gives none.
        /// </summary>
        internal static DoubleCollection DashArray(string pattern)
        {
            switch (pattern)
            {
                case "Dash": return new DoubleCollection(new double[] { 4, 3 });
                case "Dot": return new DoubleCollection(new double[] { 1, 2 });
                case "DashDot": return new DoubleCollection(new double[] { 4, 2, 1, 2 });
                default: return null;
            }
        }

        /// <summary>
        /// Divides the range into about TickCount steps of 1, 2 or 5 times a power of ten: -40 to
        /// 20 gives steps of 10.
        /// </summary>
        private static double TickStep(double min, double max)
        {
            double range = max - min;
            if (range <= 0)
                return 1;

            double raw = range / TickCount;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double factor in new double[] { 1, 2, 5 })
            {
                if (raw <= factor * power)
                    return factor * power;
            }
            return 10 * power;
        }

        private void AddGridline(double x1, double y1, double x2, double y2)
        {
            Line line = new Line { X1 = x1, Y1 = y1, X2 = x2, Y2 = y2, Stroke = GridlineColor, StrokeThickness = 1 };
            line.StrokeDashArray = DashArray(GridlinePattern.ToString());
            ChartCanvas.Children.Add(line);
        }

        private void AddTickLabel(double value, double x, double y, bool isXAxis)
        {
            TextBlock label = new TextBlock { Text = value.ToString("G4", CultureInfo.CurrentCulture), FontSize = 10 };
            label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            Size size = label.DesiredSize;
            Canvas.SetLeft(label, isXAxis ? x - size.Width / 2 : x - size.Width - 2);
            Canvas.SetTop(label, isXAxis ? y + 2 : y - size.Height / 2);
            TextCanvas.Children.Add(label);
        }
    }
}
