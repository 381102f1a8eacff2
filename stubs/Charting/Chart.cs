// Stand-in for the chart control of System.Windows.Forms.DataVisualization.Charting: Mono's
// assembly throws NotImplementedException as soon as a series is added. It is a renderer, so it
// paints plainly: each series' points as a line scaled to its chart area's Y axis range.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Spline, Column }

    public class Axis
    {
        public double Minimum { get; set; }
        /// <summary>
        /// The range starts fixed at 0 to 100 here, while the library starts Minimum and Maximum at
        /// NaN and fits them to the data.
        /// </summary>
        public double Maximum { get; set; } = 100;
        public double Crossing { get; set; }
        public double Interval { get; set; }
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; } = "";
        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0 };
        public bool IsEmpty { get; set; }
        public string LabelFormat { get; set; }
        public string ToolTip { get; set; }

        /// <summary>A string x becomes the axis label; a y string is parsed as a number, and a y
        /// that is not a number makes the point empty.</summary>
        public void SetValueXY(object xValue, params object[] yValue)
        {
            if (xValue is string)
                AxisLabel = (string)xValue;
            else
                XValue = Convert.ToDouble(xValue);
            YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
            {
                double y;
                if (yValue[i] is string)
                {
                    if (!double.TryParse((string)yValue[i], NumberStyles.Float, CultureInfo.CurrentCulture, out y))
                        IsEmpty = true;
                }
                else
                    y = Convert.ToDouble(yValue[i]);
                YValues[i] = y;
            }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart owner;

        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            point.SetValueXY(xValue, yValue);
            Add(point);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); owner?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner?.Invalidate(); }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Chart owner;

        protected override void InsertItem(int index, Series item)
        {
            item.Points.owner = owner;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public Chart()
        {
            Series.owner = this;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
                return;
            Axis y = ChartAreas[0].AxisY;
            Rectangle plot = new Rectangle(10, 10, Width - 20, Height - 20);
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            double span = y.Maximum - y.Minimum;
            // Every series is drawn as one line against the first chart area's Y axis, whatever
            // its ChartType or ChartArea says. The library draws points and columns as such, in
            // the area named.
            foreach (Series series in Series)
            {
                int n = series.Points.Count;
                if (n < 2 || span <= 0 || plot.Width <= 0)
                    continue;
                PointF[] line = series.Points.Select((p, i) => new PointF(
                    plot.Left + plot.Width * i / (float)(n - 1),
                    plot.Bottom - (float)(plot.Height * ((p.IsEmpty ? y.Minimum : p.YValues[0]) - y.Minimum) / span))).ToArray();
                e.Graphics.DrawLines(Pens.SteelBlue, line);
            }
        }
    }
}
