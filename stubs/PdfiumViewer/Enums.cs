// Stand-in for the PdfiumViewer library, written for this project, because no package
// registry reached here serves PdfiumViewer (nor the native pdfium it wraps).
// Only the enum values the program's designer code sets.
namespace PdfiumViewer
{
    /// <summary>Page rotation of a PdfRenderer; the program only uses no rotation.</summary>
    public enum PdfRotation
    {
        Rotate0
    }

    /// <summary>How a PdfRenderer fits pages into its area; the program only uses FitWidth.</summary>
    public enum PdfViewerZoomMode
    {
        FitWidth
    }
}
