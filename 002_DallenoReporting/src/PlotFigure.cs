using Dalleno.Reporting.Enumeration;
using OxyPlot.Axes;
using System.Collections.Generic;

namespace Dalleno.Reporting
{
    /// <summary>
    /// A group of series drawn in one style, optionally against an axis of its own.
    /// </summary>
    public class PlotFigure
    {
        private PlotStyle style;
        private List<PlotFigureData> series = new List<PlotFigureData>();

        public PlotFigure(PlotFigureData data, PlotStyle style)
        {
            series.Add(data);
            this.style = style;
        }

        /// <summary>
        /// An axis added to the plot for this figure; line series are bound to it by its key.
        /// </summary>
        public Axis PlotAxis { get; set; }

        public PlotStyle Style
        {
            get { return style; }
        }

        public List<PlotFigureData> Series
        {
            get { return series; }
        }
    }
}
