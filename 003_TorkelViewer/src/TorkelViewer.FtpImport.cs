using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FtpTest;
using MetroFramework.Forms;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        /// <summary>
        /// Shows the FTP dialog; when it closes, the downloaded folders that hold a BITE5 data set
        /// (a REF.DAT) are offered for import into the open document.
        /// </summary>
        private void openFTPButton_Click(object sender, EventArgs e)
        {
            List<string> listDir;
            using (FtpForm ftpForm = new FtpForm(this.languageManager))
            {
                ftpForm.ShowDialog(this);
                listDir = ftpForm.DownloadedFolders.Where(dir => File.Exists(Path.Combine(dir, "REF.DAT"))).ToList();
            }
            if (this.document != null && listDir.Count > 0)
            {
                using (Bite5ImportForm importForm = new Bite5ImportForm(this.languageManager, ref listDir, ref this.document))
                {
                    importForm.ShowDialog(this);
                }
            }
        }
    }
}
