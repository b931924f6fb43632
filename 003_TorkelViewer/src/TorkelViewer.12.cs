using System.Windows.Forms;
using MetroFramework.Forms;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        private PdfViewerForm pdfViewerForm = new PdfViewerForm();
        private ReportViewForm reportViewer;
        private Control reportPanel = new Panel();
        private Control reportViewerPanel = new Panel();
        private string TemporaryFile = "preview.pdf";
    }

    class PdfViewerForm : Form
    {
        public string DocPath { get; set; }
        public PdfiumViewer.PdfViewer PdfViewer { get; } = new PdfiumViewer.PdfViewer();
    }

    class ReportViewForm : UserControl
    {
        public string DocumentPath { get; set; }
        public void RefreshDocument() { }
    }
}
