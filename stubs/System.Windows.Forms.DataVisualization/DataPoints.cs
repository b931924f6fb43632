// Stand-in for System.Windows.Forms.DataVisualization charting, written for this project,
// because mono ships that assembly only as an empty skeleton (ChartArea.AxisX is null there,
// and a Chart draws nothing), so the calc chart could neither be set up nor drawn.
// The points of a series.
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>One point: an X value and one Y value, as a line series takes it.</summary>
    public class DataPoint
    {
        internal DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; }

        public double[] YValues { get; }
    }

    /// <summary>The points of a series, drawn as one line through them in the order they were added.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point with the given X and Y value; returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            series.Chart?.Invalidate();
        }
    }
}
