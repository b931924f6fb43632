using System.Drawing;
using System.Windows.Forms;

namespace TorkelViewer.Report
{
    /// <summary>
    /// Borderless window shown over the main form while a PDF report is written. The caller sets
    /// its Location and Size.
    /// </summary>
    class Splash : Form
    {
        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            BackColor = Color.White;
            Controls.Add(new Label
            {
                Text = "Creating PDF...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(FontFamily.GenericSansSerif, 14f)
            });
        }
    }
}
