// Stand-in for System.Windows.Forms.DataVisualization charting, written for this project,
// because mono ships that assembly only as an empty skeleton (ChartArea.AxisX is null there,
// and a Chart draws nothing), so the calc chart could neither be set up nor drawn.
// The named chart parts: chart area with its two axes, legend, series.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>An axis; its title is drawn, and the chart marks its scale.</summary>
    public class Axis
    {
        public string Title { get; set; } = "";

        /// <summary>Where along the axis the title goes: Near is the start, Far the end.</summary>
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;

        /// <summary>Font of the title; null uses the chart's font.</summary>
        public Font TitleFont { get; set; }

        public TextOrientation TextOrientation { get; set; }
    }

    /// <summary>The plot area, with its X and Y axes.</summary>
    public class ChartArea
    {
        public string Name { get; set; } = "";

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>A legend; the chart lists the series names in it.</summary>
    public class Legend
    {
        public string Name { get; set; } = "";
    }

    /// <summary>A named series of points, drawn as a line.</summary>
    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; } = "";

        /// <summary>Name of the chart area the series belongs to.</summary>
        public string ChartArea { get; set; } = "";

        /// <summary>Name of the legend the series is listed in.</summary>
        public string Legend { get; set; } = "";

        public SeriesChartType ChartType { get; set; }

        public DataPointCollection Points { get; }

        /// <summary>The chart the series was added to, repainted when the points change.</summary>
        internal Chart Chart { get; set; }
    }
}
