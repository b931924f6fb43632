// Stand-in for the PdfiumViewer library, written for this project, because no package
// registry reached here serves PdfiumViewer (nor the native pdfium it wraps).
// The page renderer control, with the properties the program's designer code sets.
using System.Windows.Forms;

namespace PdfiumViewer
{
    /// <summary>
    /// Page area of a PDF view. The program places it on the preview tab, sets the properties
    /// below and puts its report viewer into it; no document is loaded into the renderer itself.
    /// </summary>
    public class PdfRenderer : Control
    {
        /// <summary>Index of the shown page.</summary>
        public int Page { get; set; }

        public PdfRotation Rotation { get; set; }

        public PdfViewerZoomMode ZoomMode { get; set; }
    }
}
