// Stand-in for System.Windows.Forms.DataVisualization charting, written for this project,
// because mono ships that assembly only as an empty skeleton (ChartArea.AxisX is null there,
// and a Chart draws nothing), so the calc chart could neither be set up nor drawn.
// The points of a series.
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>One point: an X value and one or more Y values.</summary>
    public class DataPoint
    {
        internal DataPoint(double xValue, double[] yValues)
        {
            XValue = xValue;
            YValues = yValues;
        }

        public double XValue { get; }

        public double[] YValues { get; }
    }

    /// <summary>
    /// The points of a series. A point may carry several Y values (a range series gives a
    /// lower and an upper value); each Y value index is drawn as its own line.
    /// </summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point with the given X value and Y values; returns its index.</summary>
        public int AddXY(double xValue, params double[] yValues)
        {
            if (yValues == null || yValues.Length == 0)
                throw new ArgumentException("A point needs at least one Y value.", nameof(yValues));
            Add(new DataPoint(xValue, (double[])yValues.Clone()));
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
