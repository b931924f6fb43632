using System;
using MetroFramework.Forms;
using TorkelCalc;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        private void loadStandardTabCalc()
        {
        }

        private void loadAdvancedTabCalc()
        {
        }

        private TorkelSet readUsedAdvanced()
        {
            return new TorkelSet();
        }

        private void plot(TorkelSet set, double startVoltage, double endVoltage)
        {
        }
    }
}
