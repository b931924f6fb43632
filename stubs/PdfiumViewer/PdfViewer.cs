// Stand-in for the PdfiumViewer library, written for this project, because no package
// registry reached here serves PdfiumViewer (nor the native pdfium it wraps).
// The viewer control: it shows the loaded document plainly, as its file name and page count.
using System.Drawing;
using System.Windows.Forms;

namespace PdfiumViewer
{
    /// <summary>
    /// Shows a PdfDocument. Pages are not rendered: the control paints the document's file
    /// name and page count.
    /// </summary>
    public class PdfViewer : Control
    {
        private PdfDocument document;

        public PdfViewer()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The shown document; setting it repaints the control.</summary>
        public PdfDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (document == null)
                return;
            using (var brush = new SolidBrush(ForeColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(document.Description, Font, brush, ClientRectangle, format);
            }
        }
    }
}
