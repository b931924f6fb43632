// Stand-in for OxyPlot.WindowsForms (not served by any package registry here), written for this project:
// renders a plot model to a PNG through GraphicsRenderContext.
using System.Drawing;
using System.IO;

namespace OxyPlot.WindowsForms
{
    public class PngExporter
    {
        public int Width { get; set; } = 700;
        public int Height { get; set; } = 400;

        public void Export(IPlotModel model, Stream stream)
        {
            using (var bitmap = new Bitmap(Width, Height))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    var rc = new GraphicsRenderContext(graphics);
                    model.Update(true);
                    model.Render(rc, Width, Height);
                    rc.Dispose();
                }
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }
}
