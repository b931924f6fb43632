/*
 * Turns lists of complex numbers into a plot picture with OxyPlot and places it in the PDF with
 * iTextSharp, reading each point's real part as X and its imaginary part as Y. A PlotItem is built
 * from one point list and a style, from a list of figures, or from a ready PlotModel. Render uses
 * the ready model when there is one; otherwise GetImage builds a fresh model from the figures,
 * axes and labels on each call, and PlotHelper turns it into image bytes.
 */
using System.Numerics;
using Dalleno.Reporting.Enumeration;
using iTextSharp.text;
using System.Collections.Generic;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using Element = iTextSharp.text.Element;

namespace Dalleno.Reporting.ReportItems
{
    /// <summary>
    /// A scalable XY scatter plot with customizeable axis labels.
    /// </summary>
    internal class PlotItem : IRenderable
    {
        /// <summary>
        /// Stays null when the PlotModel constructor is used; Render then never calls GetImage, so
        /// the list is not read.
        /// </summary>
        private List<PlotFigure> plotFigures;

        private string xLabel;

        /// <summary>
        /// Gets or sets the X label associated with the plot.
        /// </summary>
        public string XLabel
        {
            get { return xLabel; }
            set { xLabel = value; }
        }

        private string yLabel;

        /// <summary>
        /// Gets or sets the Y label associated with the plot.
        /// </summary>
        public string YLabel
        {
            get { return yLabel; }
            set { yLabel = value; }
        }

        /// <summary>
        /// Set only by the PlotModel constructor; when it is set, XLabel, YLabel and plotFigures
        /// have no effect on the output.
        /// </summary>
        private PlotModel plotModel;

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.PlotItem class.
        /// </summary>
        public PlotItem(List<Complex> points, PlotStyle style)
        {
            plotFigures = new List<PlotFigure>();
            // Wraps the points in one figure with a single series whose title is empty, so this
            // path goes through the same loop as the list constructor.
            plotFigures.Add(new PlotFigure(new PlotFigureData(string.Empty, points), style));
        }

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.PlotItem class.
        /// </summary>
        public PlotItem(List<PlotFigure> plotFigures)
        {
            this.plotFigures = plotFigures;
        }

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.PlotItem class.
        /// </summary>
        public PlotItem(PlotModel plotModel)
        {
            this.plotModel = plotModel;
        }

        private byte[] GetImage()
        {
            // A local model that hides the field, so the field is never changed and each call
            // starts from an empty model.
            PlotModel plotModel = new PlotModel()
            {
                LegendFontSize = 30d               
            };

            // The bottom axis is always added first, so Axes.Count is 1 before any figure is read;
            // the check after the loop depends on this.
            plotModel.Axes.Add(new LinearAxis()
            {
                Position = AxisPosition.Bottom,
                PositionAtZeroCrossing = false,
                Title = xLabel ?? string.Empty,
                FontSize = 30d
            });

            foreach (PlotFigure plotFigure in plotFigures)
            {
                // A figure can bring its own axis; adding one means the default left axis below is
                // skipped.
                if (plotFigure.PlotAxis != null)
                {
                    plotModel.Axes.Add(plotFigure.PlotAxis);
                }

                PlotStyle plotStyle = plotFigure.Style;
                List<PlotFigureData> series = plotFigure.Series;

                if (plotStyle == PlotStyle.SCATTER)
                {
                    foreach (PlotFigureData plotFigureData in series)
                    {
                        ScatterSeries scatterSeries = new ScatterSeries()
                        {
                            MarkerType = MarkerType.Circle,
                            Title = plotFigureData.Title
                        };

                        foreach (Complex point in plotFigureData.Points)
                        {
                            // For example, the point 3+4i becomes the scatter point (3, 4).
                            scatterSeries.Points.Add(new ScatterPoint(point.Real, point.Imaginary));
                        }
                        plotModel.Series.Add(scatterSeries);
                    }
                }
                else if (plotStyle == PlotStyle.POLYGON)
                {
                    foreach (PlotFigureData plotFigureData in series)
                    {
                        AreaSeries areaSeries = new AreaSeries()
                        {
                            Title = plotFigureData.Title
                        };

                        foreach (Complex point in plotFigureData.Points)
                        {
                            areaSeries.Points.Add(new DataPoint(point.Real, point.Imaginary));
                        }
                        plotModel.Series.Add(areaSeries);
                    }
                }
                else if (plotStyle == PlotStyle.LINE)
                {
                    foreach (PlotFigureData plotFigureData in series)
                    {
                        LineSeries lineSeries = new LineSeries()
                        {
                            Title = plotFigureData.Title,
                            LineStyle = plotFigureData.IsDotted ? LineStyle.Dot : LineStyle.Solid,
                            FontSize = 30d
                        };

                        // Only line series are tied to the figure's axis by its key; scatter and
                        // area series are not given a key.
                        if (plotFigure.PlotAxis != null) 
                            lineSeries.YAxisKey = plotFigure.PlotAxis.Key;

                        foreach (Complex point in plotFigureData.Points)
                        {
                            lineSeries.Points.Add(new DataPoint(point.Real, point.Imaginary));
                        }
                        plotModel.Series.Add(lineSeries);
                    }
                }
            }

            // The left axis carrying yLabel is added only when no figure brought an axis. For
            // example, two figures that each bring an axis give a count of 3, so yLabel is not
            // drawn.
            if (plotModel.Axes.Count == 1)
            {
                plotModel.Axes.Add(new LinearAxis()
                {
                    Position = AxisPosition.Left,
                    PositionAtZeroCrossing = false,
                    Title = yLabel ?? string.Empty,
                    FontSize = 30d
                });
            }

            return PlotHelper.PlotModelAsImage(plotModel);
        }

        /// <summary>
        /// Render the specified item to a PDF document.
        /// </summary>
        /// <param name="document">An iTextSharp PDF document object.</param>
        public void Render(FontManager fontManager, Document document)
        {
            // A ready model takes precedence; otherwise the image comes from the figures.
            Image image = plotModel == null ? Image.GetInstance(GetImage()) : 
                Image.GetInstance(PlotHelper.PlotModelAsImage(plotModel));
            image.Alignment = Element.ALIGN_MIDDLE;
            // Shrinks the rendered bitmap to 24 percent, the same factor ImageItem uses.
            image.ScalePercent(24f);
            document.Add(image);
        }
    }
}
