// Stand-in for the MetroFramework (MetroModernUI) library, written for this project.
// Shows the ordinary modal Windows Forms MessageBox and returns its result.
using System.Windows.Forms;

namespace MetroFramework
{
    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, message, title, buttons, icon);
        }
    }
}
