using System;
using MetroFramework.Forms;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        private void openFTPButton_Click(object sender, EventArgs e)
        {
        }
    }
}
