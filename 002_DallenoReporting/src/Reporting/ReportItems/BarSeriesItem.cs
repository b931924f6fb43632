/*
 * Turns category labels and value series into a stacked column chart: GetImage builds an OxyPlot
 * model with a category axis from the labels and a value axis starting at zero, adds one column
 * series per data series, and converts the model to image bytes through PlotHelper; Render then
 * places that image in the PDF at 24 percent scale.
 */
using Dalleno.Reporting.ReportItems;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System.Collections.Generic;

namespace Dalleno.Reporting.Reporting.ReportItems
{
    class BarSeriesItem : IRenderable
    {
        private List<BarSeriesData> series;
        private List<string> categoryLabels;

        public BarSeriesItem(List<string> categoryLabels, List<BarSeriesData> series)
        {
            this.series = series;
            this.categoryLabels = categoryLabels;
        }
       public byte[] GetImage()
        {
            var plotModel = new PlotModel
            {
                LegendBorderThickness = 0.0d,
                LegendOrientation = LegendOrientation.Horizontal,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.BottomCenter,
                LegendFontSize = 30
            };

            var categoryAxis = new CategoryAxis
            {
                MinorStep = 1,
                Position = AxisPosition.Bottom,
                FontSize = 25

            };

            // Labels match columns by position, so the first label names the first value of every
            // series.
            this.categoryLabels.ForEach(label => categoryAxis.Labels.Add(label));

            plotModel.Axes.Add(categoryAxis);

           // The axis cannot extend below zero and has no lower padding, so bars rise from the
           // bottom edge.
           var valueAxis = new LinearAxis 
           { 
                AbsoluteMinimum = 0, 
                MaximumPadding = 0.06, //Enlarge the upper padding by 6%.
                MinimumPadding = 0,
                Position = AxisPosition.Left,
                FontSize = 25
           };

           plotModel.Axes.Add(valueAxis); 

            foreach (var serie in this.series)
            {
                // With IsStacked, each series sits on top of the ones added before it, so a
                // column's height is the sum of all series values for that category.
                var columnSeries = new ColumnSeries
                {
                    IsStacked = true,
                    StrokeThickness = 1,
                    Title = "   " + serie.Title + "   ",
                    FontSize = 30
                };

                serie.Values.ForEach(value => columnSeries.Items.Add(new ColumnItem(value)));

                plotModel.Series.Add(columnSeries);
            }

            return PlotHelper.PlotModelAsImage(plotModel);
        }

       public void Render(FontManager fontManager, iTextSharp.text.Document document)
       {
            var image = iTextSharp.text.Image.GetInstance(this.GetImage());
           image.Alignment = iTextSharp.text.Element.ALIGN_MIDDLE;
           image.ScalePercent(24f);

           document.Add(image);
       }
    }
}
