using System.Windows.Forms;
using MetroFramework.Forms;
using TorkelViewer.Report;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        private PdfViewerForm pdfViewerForm = new PdfViewerForm();

        // The report preview lives on the preview tab, in the page renderer. The renderer lies over
        // the tab's spinner and stays hidden until the first preview is written. reportPanel is
        // the renderer rather than the tab, because making a tab page visible while another tab
        // is selected would show it over that tab.
        private ReportViewForm reportViewer;
        private string temporaryFile;

        private Control reportPanel
        {
            get { return pdfRenderer; }
        }

        private Control reportViewerPanel
        {
            get { return pdfRenderer; }
        }

        /// <summary>The preview PDF: one file name from the form's file dump, made on first use.</summary>
        private string TemporaryFile
        {
            get { return temporaryFile ?? (temporaryFile = fileDump.GetFileName("pdf")); }
        }
    }
}
