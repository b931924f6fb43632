// Stand-in for OxyPlot.WindowsForms (not served by any package registry here), written for this project:
// a small OxyPlot.Core 2.0.0 render context that draws on a System.Drawing Graphics.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;

namespace OxyPlot.WindowsForms
{
    /// <summary>
    /// Only lines, polygons, ellipses, rectangles and text are drawn by this stub, and it has no
    /// DrawImage override. The OxyPlot.WindowsForms render context does draw images, so image
    /// annotations and image series on a plot will not appear here.
    /// </summary>
    internal sealed class GraphicsRenderContext : RenderContextBase
    {
        private readonly Graphics g;
        private readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        private readonly StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone();

        public GraphicsRenderContext(Graphics graphics)
        {
            g = graphics;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            RendersToScreen = false;
        }

        public void Dispose()
        {
            foreach (var f in fonts.Values) f.Dispose();
            format.Dispose();
        }

        private static Color ToColor(OxyColor c) { return Color.FromArgb(c.A, c.R, c.G, c.B); }

        private static RectangleF ToRect(OxyRect r) { return new RectangleF((float)r.Left, (float)r.Top, (float)r.Width, (float)r.Height); }

        private static PointF[] ToPoints(IList<ScreenPoint> points)
        {
            return points.Select(p => new PointF((float)p.X, (float)p.Y)).ToArray();
        }

        private Pen CreatePen(OxyColor stroke, double thickness, double[] dashArray = null, LineJoin join = LineJoin.Miter)
        {
            var pen = new Pen(ToColor(stroke), (float)thickness);
            if (dashArray != null && dashArray.Length > 0 && thickness > 0)
                pen.DashPattern = dashArray.Select(d => (float)Math.Max(d / thickness, 0.1)).ToArray();
            pen.LineJoin = join == LineJoin.Round ? System.Drawing.Drawing2D.LineJoin.Round
                : join == LineJoin.Bevel ? System.Drawing.Drawing2D.LineJoin.Bevel : System.Drawing.Drawing2D.LineJoin.Miter;
            return pen;
        }

        private static bool Visible(OxyColor stroke, double thickness) { return stroke.IsVisible() && thickness > 0; }

        private void Smooth(bool aliased) { g.SmoothingMode = aliased ? SmoothingMode.None : SmoothingMode.AntiAlias; }

        public override void DrawLine(IList<ScreenPoint> points, OxyColor stroke, double thickness, double[] dashArray, LineJoin lineJoin, bool aliased)
        {
            if (points.Count < 2 || !Visible(stroke, thickness)) return;
            Smooth(aliased);
            using (var pen = CreatePen(stroke, thickness, dashArray, lineJoin)) g.DrawLines(pen, ToPoints(points));
        }

        public override void DrawPolygon(IList<ScreenPoint> points, OxyColor fill, OxyColor stroke, double thickness, double[] dashArray, LineJoin lineJoin, bool aliased)
        {
            if (points.Count < 2) return;
            Smooth(aliased);
            var pts = ToPoints(points);
            if (fill.IsVisible()) using (var b = new SolidBrush(ToColor(fill))) g.FillPolygon(b, pts);
            if (Visible(stroke, thickness)) using (var pen = CreatePen(stroke, thickness, dashArray, lineJoin)) g.DrawPolygon(pen, pts);
        }

        public override void DrawEllipse(OxyRect rect, OxyColor fill, OxyColor stroke, double thickness)
        {
            Smooth(false);
            var r = ToRect(rect);
            if (fill.IsVisible()) using (var b = new SolidBrush(ToColor(fill))) g.FillEllipse(b, r);
            if (Visible(stroke, thickness)) using (var pen = CreatePen(stroke, thickness)) g.DrawEllipse(pen, r);
        }

        public override void DrawRectangle(OxyRect rect, OxyColor fill, OxyColor stroke, double thickness)
        {
            Smooth(true);
            var r = ToRect(rect);
            if (fill.IsVisible()) using (var b = new SolidBrush(ToColor(fill))) g.FillRectangle(b, r);
            if (Visible(stroke, thickness)) using (var pen = CreatePen(stroke, thickness)) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }

        private Font GetFont(string family, double size, double weight)
        {
            string key = family + "|" + size + "|" + weight;
            Font font;
            if (!fonts.TryGetValue(key, out font))
            {
                var style = weight >= FontWeights.Bold ? FontStyle.Bold : FontStyle.Regular;
                float px = (float)Math.Max(size, 1);
                try { font = new Font(string.IsNullOrEmpty(family) ? "Segoe UI" : family, px, style, GraphicsUnit.Pixel); }
                catch (ArgumentException) { font = new Font(FontFamily.GenericSansSerif, px, style, GraphicsUnit.Pixel); }
                fonts[key] = font;
            }
            return font;
        }

        public override OxySize MeasureText(string text, string fontFamily, double fontSize, double fontWeight)
        {
            if (string.IsNullOrEmpty(text)) return OxySize.Empty;
            var size = g.MeasureString(text, GetFont(fontFamily, fontSize, fontWeight), PointF.Empty, format);
            return new OxySize(size.Width, size.Height);
        }

        public override void DrawText(ScreenPoint p, string text, OxyColor fill, string fontFamily, double fontSize, double fontWeight, double rotate,
            HorizontalAlignment halign, VerticalAlignment valign, OxySize? maxSize)
        {
            if (string.IsNullOrEmpty(text) || !fill.IsVisible()) return;
            var font = GetFont(fontFamily, fontSize, fontWeight);
            var size = MeasureText(text, fontFamily, fontSize, fontWeight);
            double w = maxSize.HasValue ? Math.Min(size.Width, maxSize.Value.Width) : size.Width;
            double h = maxSize.HasValue ? Math.Min(size.Height, maxSize.Value.Height) : size.Height;
            double dx = halign == HorizontalAlignment.Center ? -w / 2 : halign == HorizontalAlignment.Right ? -w : 0;
            double dy = valign == VerticalAlignment.Middle ? -h / 2 : valign == VerticalAlignment.Bottom ? -h : 0;
            var state = g.Save();
            g.TranslateTransform((float)p.X, (float)p.Y);
            if (Math.Abs(rotate) > double.Epsilon) g.RotateTransform((float)rotate);
            using (var b = new SolidBrush(ToColor(fill)))
                g.DrawString(text, font, b, new RectangleF((float)dx, (float)dy, (float)w + 1, (float)h + 1), format);
            g.Restore(state);
        }

        public override bool SetClip(OxyRect rect)
        {
            g.SetClip(ToRect(rect));
            return true;
        }

        public override void ResetClip() { g.ResetClip(); }
    }
}
