// Stand-in for the PdfiumViewer library, written for this project, because no package
// registry reached here serves PdfiumViewer (nor the native pdfium it wraps).
// A PDF file opened by path: it keeps the path and reads the page count with iTextSharp.
using System.IO;
using iTextSharp.text.pdf;

namespace PdfiumViewer
{
    /// <summary>
    /// A PDF file given by its path. The constructor reads the page count and closes the
    /// file again, so the file can be rewritten while the document is shown.
    /// </summary>
    public class PdfDocument
    {
        public PdfDocument(string path)
        {
            Path = path;
            var reader = new PdfReader(path);
            try
            {
                PageCount = reader.NumberOfPages;
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>The path the document was opened from.</summary>
        internal string Path { get; }

        /// <summary>Number of pages in the file when it was opened.</summary>
        internal int PageCount { get; }

        /// <summary>The plain description a viewer paints: file name and page count.</summary>
        internal string Description
        {
            get
            {
                var name = System.IO.Path.GetFileName(Path);
                return name + " - " + PageCount + (PageCount == 1 ? " page" : " pages");
            }
        }
    }
}
