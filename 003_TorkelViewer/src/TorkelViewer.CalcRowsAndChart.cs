using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using MetroFramework.Controls;
using MetroFramework.Forms;
using TorkelCalc;

namespace TorkelViewer {
    public partial class TorkelViewer : MetroForm {

        #region private standard functions

        private void loadStandardTabCalc() {
            loadCalcRows(StandardTorkels, true, 1, standardTorkelBox, standardTorkelLabel);
            loadCalcRows(StandardTXLs, false, 3, standardTxlBox, standardTxlLabel);
        }

        private void loadAdvancedTabCalc() {
            loadCalcRows(AdvancedTorkels, true, 1, advancedTorkelBox, advancedTorkelLabel);
            loadCalcRows(AdvancedTXLs, false, 3, advancedTxlBox, advancedTxlLabel);
            loadCalcRows(OwnedTorkel, true, 1, ownedTorkelBox, ownedTorkelLabel);
            loadCalcRows(OwnedTXLs, false, 1, ownedTxlBox, ownedTxlLabel);
        }

        /// <summary>
        /// Gives the designer's rows in panel, top to bottom, to the units of one kind in the
        /// assortment sorted by modelNr: the row's label shows the model number and its boxes go
        /// into boxes. Rows beyond the assortment are hidden.
        /// </summary>
        private void loadCalcRows(MetroPanel panel, bool torkel, int boxesPerRow, List<MetroTextBox> boxes, List<MetroLabel> labels) {
            assortment.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));
            List<string> models = assortment.Torkels.Where(t => t.isTorkel() == torkel).Select(t => t.modelNr).ToList();

            // Boxes of one row share their top and are taken left to right, as settings 0, 1, 2.
            List<MetroTextBox> rowBoxes = panel.Controls.OfType<MetroTextBox>().OrderBy(b => b.Top).ThenBy(b => b.Left).ToList();
            // Only the labels left of the boxes name a row; the "Pos" headings above them do not.
            int boxLeft = rowBoxes.Min(b => b.Left);
            List<MetroLabel> rowLabels = panel.Controls.OfType<MetroLabel>().Where(l => l.Left < boxLeft).OrderBy(l => l.Top).ToList();

            for (int row = 0; row < rowLabels.Count; row++) {
                bool used = row < models.Count;
                rowLabels[row].Visible = used;
                if (used) {
                    rowLabels[row].Text = models[row];
                    labels.Add(rowLabels[row]);
                }
                for (int i = row * boxesPerRow; i < (row + 1) * boxesPerRow; i++) {
                    rowBoxes[i].Visible = used;
                    if (used)
                        boxes.Add(rowBoxes[i]);
                }
            }
        }

        /// <summary>
        /// Builds a set from the advanced tab's boxes. This is the reverse of setUsedAdvanced.
        /// </summary>
        private TorkelSet readUsedAdvanced() {
            TorkelSet tSet = new TorkelSet();

            assortment.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));
            List<TorkelSetTorkelTXL> Torkels = assortment.Torkels.Where(t => t.isTorkel()).ToList();
            List<TorkelSetTorkelTXL> Txls = assortment.Torkels.Where(t => !t.isTorkel()).ToList();

            int cntr;
            for (int i = 0; i < advancedTorkelBox.Count; i++) {
                cntr = int.TryParse(advancedTorkelBox[i].Text, out cntr) ? cntr : 0;
                for (int n = 0; n < cntr; n++)
                    tSet.addTorkel(Torkels[i]);
            }
            // Each TXL model owns three consecutive boxes, one each for setting 0, 1 and 2.
            for (int i = 0; i < advancedTxlBox.Count; i++) {
                cntr = int.TryParse(advancedTxlBox[i].Text, out cntr) ? cntr : 0;
                for (int n = 0; n < cntr; n++) {
                    Txls[i / 3].setting = i % 3;
                    tSet.addTorkel(Txls[i / 3]);
                }
            }
            return tSet;
        }

        /// <summary>
        /// Draws the current range of set from endVoltage to startVoltage, and the current range
        /// that each checked test wants from the advanced tab's min and max boxes.
        /// </summary>
        private void plot(TorkelSet set, double startVoltage, double endVoltage) {
            foreach (Series series in CalcChart.Series)
                series.Points.Clear();

            double Imin = readCalcValue(AdvancedImin), Imax = readCalcValue(AdvancedImax);
            double Pmin = readCalcValue(AdvancedPmin), Pmax = readCalcValue(AdvancedPmax);
            double Rmin = readCalcValue(AdvancedRmin), Rmax = readCalcValue(AdvancedRmax);

            const int steps = 100;
            // Each area is drawn as its closed outline: along the lower edge from endVoltage to
            // startVoltage, back along the upper edge, and down to the first point again.
            for (int i = 0; i <= 2 * steps + 2; i++) {
                bool upper = i > steps && i <= 2 * steps + 1;
                double U = endVoltage + (startVoltage - endVoltage) * (upper ? 2 * steps + 1 - i : i % (2 * steps + 2)) / steps;
                CalcChart.Series["Load Area"].Points.AddXY(U, upper ? set.getImaxAtU(U) : set.getIminAtU(U));
                if (ITestCheck.Checked)
                    CalcChart.Series["Test Area I"].Points.AddXY(U, upper ? Imax : Imin);
                if (PTestCheck.Checked)
                    CalcChart.Series["Test Area P"].Points.AddXY(U, (upper ? Pmax : Pmin) / U);
                // The largest resistance gives the smallest current.
                if (RTestCheck.Checked)
                    CalcChart.Series["Test Area R"].Points.AddXY(U, U / (upper ? Rmin : Rmax));
            }
        }

        /// <summary>
        /// Reads a number from box, taking '.' and ',' as the decimal separator; other text is 0.
        /// </summary>
        private double readCalcValue(MetroTextBox box) {
            double value;
            return double.TryParse(box.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out value) ? value : 0;
        }

        #endregion

    }
}
