using System.Windows.Media;
using System.Windows.Shapes;

namespace PrivaRix.Graphs
{
    /// <summary>
    /// One line of a chart: its points, in data units, and how the line is drawn.
    /// </summary>
    public class DataSeries
    {
        public enum LinePatternEnum
        {
            Solid,
            Dash,
            Dot,
            DashDot
        }

        public DataSeries()
        {
            LineSeries = new Polyline();
            LineColor = Brushes.Black;
            LineThickness = 1;
        }

        public Polyline LineSeries { get; set; }
        public Brush LineColor { get; set; }
        public LinePatternEnum LinePattern { get; set; }
        public double LineThickness { get; set; }
    }
}
