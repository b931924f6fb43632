// Stand-in for System.Windows.Forms.DataVisualization charting, written for this project,
// because mono ships that assembly only as an empty skeleton (ChartArea.AxisX is null there,
// and a Chart draws nothing), so the calc chart could neither be set up nor drawn.
// The chart's collections of chart areas, legends and series, indexed by position or name.
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A list of chart parts that can also be looked up by name.</summary>
    public abstract class NamedElementCollection<T> : Collection<T> where T : class
    {
        internal NamedElementCollection(Chart chart)
        {
            Chart = chart;
        }

        internal Chart Chart { get; }

        /// <summary>The element with the given name; throws if there is none.</summary>
        public T this[string name]
        {
            get
            {
                foreach (var item in this)
                {
                    if (NameOf(item) == name)
                        return item;
                }
                throw new ArgumentException("No element named '" + name + "' in the collection.", nameof(name));
            }
        }

        internal abstract string NameOf(T item);

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Chart.Invalidate();
        }
    }

    public class ChartAreaCollection : NamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }

        internal override string NameOf(ChartArea item) { return item.Name; }
    }

    public class LegendCollection : NamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }

        internal override string NameOf(Legend item) { return item.Name; }
    }

    /// <summary>The chart's series; a series added here repaints the chart when its points change.</summary>
    public class SeriesCollection : NamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }

        internal override string NameOf(Series item) { return item.Name; }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Chart = Chart;
        }
    }
}
