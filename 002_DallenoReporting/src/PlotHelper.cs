/*
 * Renders an OxyPlot chart to PNG bytes in memory at a fixed pixel size.
 */
using OxyPlot;
using OxyPlot.WindowsForms;
using System.IO;

namespace Dalleno.Reporting
{
    class PlotHelper
    {
        /// <summary>
        /// These give a 3:2 aspect ratio (1944 / 1296 = 1.5).
        /// </summary>
        private static int PlotHeight = 1296;
        private static int PlotWidth = 1944;

        public static byte[] PlotModelAsImage(PlotModel model)
        {
            byte[] data = null;

            // ToArray copies the contents, so the array stays valid after disposal.
            using (MemoryStream stream = new MemoryStream())
            {
                PngExporter exporter = new PngExporter() { Width = PlotWidth, Height = PlotHeight };
                exporter.Export(model, stream);
                data = stream.ToArray();
            }

            return data;
        }
    }
}
