using System.Windows.Forms;

namespace TorkelViewer.Report
{
    class Splash : Form
    {
    }
}
