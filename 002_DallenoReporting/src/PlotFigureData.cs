using System.Collections.Generic;
using System.Numerics;

namespace Dalleno.Reporting
{
    /// <summary>
    /// One titled series of a plot figure; each point's real part is X and its imaginary part Y.
    /// </summary>
    public class PlotFigureData
    {
        private string title;
        private List<Complex> points;

        public PlotFigureData(string title, List<Complex> points)
        {
            this.title = title;
            this.points = points;
        }

        /// <summary>
        /// Legend title of the series.
        /// </summary>
        public string Title
        {
            get { return title; }
        }

        public IEnumerable<Complex> Points
        {
            get { return points; }
        }

        /// <summary>
        /// Draws a line series dotted instead of solid.
        /// </summary>
        public bool IsDotted { get; set; }
    }
}
