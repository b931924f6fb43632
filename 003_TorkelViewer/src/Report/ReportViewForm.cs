using System.Windows.Forms;
using PdfiumViewer;

namespace TorkelViewer.Report
{
    /// <summary>
    /// Report preview: shows the PDF at DocumentPath. RefreshDocument loads the file again after
    /// it has been rewritten.
    /// </summary>
    class ReportViewForm : UserControl
    {
        private readonly PdfViewer viewer = new PdfViewer { Dock = DockStyle.Fill };

        public ReportViewForm()
        {
            Controls.Add(viewer);
        }

        public string DocumentPath { get; set; }

        public void RefreshDocument()
        {
            viewer.Document = new PdfDocument(DocumentPath);
        }
    }
}
