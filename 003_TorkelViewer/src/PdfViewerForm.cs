using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace TorkelViewer
{
    /// <summary>
    /// Window of "Export to PDF viewer": shows the exported report in a PdfViewer. The main form
    /// keeps one instance, so closing the window only hides it and the next export shows it again.
    /// </summary>
    class PdfViewerForm : MetroForm
    {
        public PdfViewerForm()
        {
            Text = "Torkel Viewer";
            Size = new Size(900, 1000);
            PdfViewer.Dock = DockStyle.Fill;
            Controls.Add(PdfViewer);
        }

        /// <summary>Path of the shown PDF file.</summary>
        public string DocPath { get; set; }

        public PdfiumViewer.PdfViewer PdfViewer { get; } = new PdfiumViewer.PdfViewer();

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closed by the user: hide instead of disposing. Closing for any other reason, such
            // as the program exiting, goes ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
