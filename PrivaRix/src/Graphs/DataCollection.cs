using System.Collections.Generic;
using System.Windows.Shapes;

namespace PrivaRix.Graphs
{
    /// <summary>
    /// The series of a chart. AddLines draws each one onto the chart style's ChartCanvas.
    /// </summary>
    public class DataCollection
    {
        public DataCollection()
        {
            DataList = new List<DataSeries>();
        }

        public List<DataSeries> DataList { get; set; }

        /// <summary>
        /// Each series' points are mapped from data units onto the canvas and drawn as one
        /// polyline; the series keep their own points in data units.
        /// </summary>
        public void AddLines(ChartStyle cs)
        {
            foreach (DataSeries ds in DataList)
            {
                Polyline line = new Polyline();
                line.Stroke = ds.LineColor;
                line.StrokeThickness = ds.LineThickness;
                line.StrokeDashArray = ChartStyle.DashArray(ds.LinePattern.ToString());
                foreach (System.Windows.Point pt in ds.LineSeries.Points)
                {
                    line.Points.Add(cs.NormalizePoint(pt));
                }
                cs.ChartCanvas.Children.Add(line);
            }
        }
    }
}
