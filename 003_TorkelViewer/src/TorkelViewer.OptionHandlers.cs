/*
 * Handles option controls: one handler copies the chosen temperature unit into the shared settings
 * object, and the others make dependent inputs follow a checkbox's checked state, so clearing a
 * box greys out its limit fields or sub-options.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        private void SysSettingsTempUnitCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as-cast yields null when nothing is selected or the item is not a string, so
            // TemperatureUnit can become null.
            settings.TemperatureUnit = SysSettingsTempUnitCmb.SelectedItem as string;
        }

        private void ITestCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment gives both limit boxes the same value.
            AdvancedImin.Enabled = AdvancedImax.Enabled = ITestCheck.Checked;
        }

        private void PTestCheck_CheckedChanged(object sender, EventArgs e)
        {
            AdvancedPmin.Enabled = AdvancedPmax.Enabled = PTestCheck.Checked;
        }

        private void RTestCheck_CheckedChanged(object sender, EventArgs e)
        {
            AdvancedRmin.Enabled = AdvancedRmax.Enabled = RTestCheck.Checked;
        }

        private void includeChargeReport_CheckedChanged(object sender, EventArgs e)
        {
            LoadChargeData.Enabled = showChargeBvmCellVoltagesCheckBox.Enabled = showChargeBvmVoltageBarsCheckBox.Enabled =
                showChargeBvmSummaryCheckBox.Enabled = includeChargeReport.Checked;
        }

        private void showUserDefinedTSCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Every one of the seven boxes gets the same state.
            foreach (Control box in new Control[] { txtBoxP1, txtBoxP2, txtBoxP3, txtBoxP4, txtBoxP5, txtBoxP6, txtBoxP7 })
                box.Enabled = showUserDefinedTSCheckBox.Checked;
        }
    }
}
