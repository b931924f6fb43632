// Stand-in for OxyPlot.WindowsForms (not served by any package registry here), written for this project:
// a control that paints its PlotModel through GraphicsRenderContext; Invalidate redraws it. A mouse-down
// goes to the model, whose own hit testing raises the MouseDown of the element under the mouse.
using System.Drawing;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control
    {
        private PlotModel model;

        public PlotView()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public PlotModel Model
        {
            get { return model; }
            set { model = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (model == null || ClientSize.Width <= 0 || ClientSize.Height <= 0) return;
            var rc = new GraphicsRenderContext(e.Graphics) { RendersToScreen = true };
            ((IPlotModel)model).Update(true);
            ((IPlotModel)model).Render(rc, ClientSize.Width, ClientSize.Height);
            rc.Dispose();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (model == null) return;
            var button = e.Button == MouseButtons.Right ? OxyMouseButton.Right : e.Button == MouseButtons.Middle ? OxyMouseButton.Middle : OxyMouseButton.Left;
            model.HandleMouseDown(this, new OxyMouseDownEventArgs { Position = new ScreenPoint(e.X, e.Y), ChangedButton = button, ClickCount = e.Clicks });
        }
    }
}
