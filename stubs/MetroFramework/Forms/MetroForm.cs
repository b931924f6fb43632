// Stand-in for the MetroFramework (MetroModernUI) library, written for this project.
// A plain Form; the Metro-specific properties only keep their value.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public enum MetroFormShadowType { DropShadow }

    public class MetroForm : Form
    {
        public bool Movable { get; set; }
        public bool Resizable { get; set; }
        public MetroFormShadowType ShadowType { get; set; }
        public MetroColorStyle Style { get; set; }
    }
}
