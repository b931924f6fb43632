/*
 * Handles the calculation buttons of the form's standard and advanced tabs. Each handler parses
 * voltage and limit text boxes, rejects invalid ranges with a localized message, and then does one
 * of two things: it asks a Test built from a Battery for the first set that findCheapestSet
 * returns from assortment, or it runs findLoadArea on the units already entered. Unit counts move
 * between the UI and TorkelSet objects by position. assortment is sorted in place by modelNr and
 * split into Torkel and TXL models. The i-th Torkel model pairs with the i-th Torkel box, while
 * each TXL model pairs with one owned box, or with three standard or advanced boxes, one per
 * setting 0, 1 and 2. Because each reader and writer here re-sorts the shared assortment first,
 * the box lists must follow that same model order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using TorkelCalc;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using TorkelViewer.Localization;

namespace TorkelViewer {
    public partial class TorkelViewer : MetroForm {

        #region private event functions

        /// <summary>
        /// Finds a configuration for a single test current on the standard tab. The Test gets a
        /// new, empty owned set rather than the box counts, and the first set returned by
        /// findCheapestSet is written back into the standard boxes.
        /// </summary>
        private void StandardCalcConfig_Click(object sender, EventArgs e) {
            TorkelSet OwnedSet = new TorkelSet();

            double Icurrent;
            // Both '.' and ',' are replaced by the current culture's decimal separator, so either
            // is accepted: on a culture using '.', "12,5" becomes "12.5" and parses as 12.5. Text
            // that does not parse yields 0, which passes the check below, because only negative
            // currents are rejected.
            Icurrent = double.TryParse(StandardCurrent.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Icurrent) ? Icurrent : 0;
            if (Icurrent < 0) {
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcCurSetStd), languageManager.GetString(LanguageId.labCalcCurSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                StandardCurrent.SelectAll();
                StandardCurrent.Focus();
            } else {

                double StartVoltage;
                StartVoltage = double.TryParse(StandardUstart.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out StartVoltage) ? StartVoltage : 0;
                double EndVoltage;
                EndVoltage = double.TryParse(StandardUend.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out EndVoltage) ? EndVoltage : 0;

                // Valid voltages are both positive, with the start not below the end. For example,
                // 48 and 42 pass, 42 and 48 fail, and equal values pass. Unparsable text gives 0
                // and fails.
                if (StartVoltage <= 0 || EndVoltage <= 0 || StartVoltage < EndVoltage) {
                    MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcVoltSet), languageManager.GetString(LanguageId.labCalcVoltSet), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    StandardUstart.SelectAll();
                    StandardUstart.Focus();
                } else {
                    Battery Bat = new Battery(StartVoltage, EndVoltage);
                    Test test = new Test(Bat, OwnedSet);
                    List<TorkelSet> CheapestSet;

                    // Any exception from setting the current or from the search is shown as a
                    // message. An empty result list makes the index on CheapestSet throw and also
                    // lands here, leaving the boxes unchanged.
                    try {
                        test.setItest(Icurrent);
                        CheapestSet = test.findCheapestSet(assortment);

                        setUsedStandard(CheapestSet[0]);
                    } catch (Exception error) {
                        MetroMessageBox.Show(this, error.Message, languageManager.GetString(LanguageId.labCalcFail), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Computes the current window that the units entered on the standard tab can cover between
        /// the two voltages. It writes the set left by findLoadArea back into the boxes and shows
        /// the window as "low - high" in StandardCurrent.
        /// </summary>
        private void StandardCalcCurrent_Click(object sender, EventArgs e) {
            TorkelSet OwnedSet = readUsedStandard();

            double StartVoltage;
            StartVoltage = double.TryParse(StandardUstart.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out StartVoltage) ? StartVoltage : 0;
            double EndVoltage;
            EndVoltage = double.TryParse(StandardUend.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out EndVoltage) ? EndVoltage : 0;

            if (StartVoltage <= 0 || EndVoltage <= 0 || StartVoltage < EndVoltage) {
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcVoltSet), languageManager.GetString(LanguageId.labCalcVoltSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                StandardUstart.SelectAll();
                StandardUstart.Focus();
            } else if (OwnedSet.Torkels.Count == 0) {
                // Reached when every standard Torkel and TXL box holds 0, a negative number or
                // unparsable text, so findLoadArea is never called on an empty set.
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcConfSet), languageManager.GetString(LanguageId.labCalcConfSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            } else {
                // A SystemException from findLoadArea is reported, but execution still continues
                // to the count check and box update below, with the set in whatever state it was
                // left.
                try { OwnedSet.findLoadArea(StartVoltage); } catch (SystemException error) {
                    MetroMessageBox.Show(this, error.Message, languageManager.GetString(LanguageId.labCalcFail), MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                }

                // The count is read again after findLoadArea. When it is zero, setUsedStandard
                // writes 0 into every standard box.
                if (OwnedSet.Torkels.Count == 0) {
                    MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcConfResEmpty), languageManager.GetString(LanguageId.labCalcConfResEmpty), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                    setUsedStandard(OwnedSet);
                } else {
                    setUsedStandard(OwnedSet);

                    // The lower bound is the larger of the two minimum currents, rounded up. The
                    // upper bound is the smaller of the two maximum currents, rounded down. This
                    // way the window holds at both voltages: minima 10.2 and 8.7 with maxima 60.9
                    // and 53.4 give 11 and 53, shown as "11 - 53".
                    double MaxCurrent = Math.Ceiling(Math.Max(OwnedSet.getIminAtU(StartVoltage), OwnedSet.getIminAtU(EndVoltage)));
                    double MinCurrent = Math.Floor(Math.Min(OwnedSet.getImaxAtU(StartVoltage), OwnedSet.getImaxAtU(EndVoltage)));

                    // An empty window, such as a lower bound of 40 against an upper bound of 35,
                    // is shown as "0 - 0" after the message.
                    if (MaxCurrent > MinCurrent) {
                        MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcConfResNoCur), languageManager.GetString(LanguageId.labCalcConfSet), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                        MaxCurrent = MinCurrent = 0;
                    }

                    // The box text is built with the lower bound (MaxCurrent) first and the upper
                    // bound (MinCurrent) second, as on the advanced tab.
                    StandardCurrent.Text = MaxCurrent + " - " + MinCurrent;
                }
            }
        }

        /// <summary>
        /// Searches on the advanced tab, with the owned set read from the owned boxes and each
        /// checked test adding its min/max limits to the Test. The first set returned by
        /// findCheapestSet fills the advanced boxes, the result ranges and the plot.
        /// </summary>
        private void FindCeapestConfig_Click(object sender, EventArgs e) {
            TorkelSet OwnedSet = createOwned();

            double StartVoltage;
            StartVoltage = double.TryParse(AdvancedUstart.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out StartVoltage) ? StartVoltage : 0;
            double EndVoltage;
            EndVoltage = double.TryParse(AdvancedUend.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out EndVoltage) ? EndVoltage : 0;

            if (StartVoltage <= 0 || EndVoltage <= 0 || StartVoltage < EndVoltage) {
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcVoltSet), languageManager.GetString(LanguageId.labCalcVoltSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                AdvancedUstart.SelectAll();
                AdvancedUstart.Focus();
            } else if (!ITestCheck.Checked && !PTestCheck.Checked && !RTestCheck.Checked) {
                // At least one of the current, power and resistance tests must be checked before
                // any limits are read.
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcTestSet), languageManager.GetString(LanguageId.labCalcTestSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            } else {
                Battery Bat = new Battery(StartVoltage, EndVoltage);
                Test test = new Test(Bat, OwnedSet);
                List<TorkelSet> CheapestSet;

                // Only SystemException is caught here. An empty result list makes CheapestSet[0]
                // throw ArgumentOutOfRangeException, which derives from it, so that case is
                // reported too.
                try {
                    double Imin, Imax;
                    if (ITestCheck.Checked) {
                        // Each limit pair accepts the same separators as the voltages. Empty boxes
                        // give 0, so a pair of 0 and 0 passes the check below.
                        Imin = double.TryParse(AdvancedImin.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Imin) ? Imin : 0;
                        Imax = double.TryParse(AdvancedImax.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Imax) ? Imax : 0;
                        // A pair is rejected when the minimum is negative or the maximum is below
                        // it, as with a minimum of 20 and a maximum of 10.
                        if (Imin < 0 || Imax < Imin) {
                            MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcCurSet), languageManager.GetString(LanguageId.labCalcCurSet), MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            AdvancedImin.SelectAll();
                            AdvancedImin.Focus();
                            // Returning here skips the search. Limits already set on test are
                            // dropped, because test is local.
                            return;
                        }
                        test.setItest(Imin, Imax);
                    }
                    // Power and resistance limits follow the same parse, check and early return as
                    // current. The checks run in the order current, power, resistance, so only the
                    // first bad pair is reported.
                    if (PTestCheck.Checked) {
                        double Pmin, Pmax;
                        Pmin = double.TryParse(AdvancedPmin.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Pmin) ? Pmin : 0;
                        Pmax = double.TryParse(AdvancedPmax.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Pmax) ? Pmax : 0;
                        if (Pmin < 0 || Pmax < Pmin) {
                            MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcPowSet), languageManager.GetString(LanguageId.labCalcPowSet), MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            AdvancedPmin.SelectAll();
                            AdvancedPmin.Focus();
                            return;
                        }
                        test.setPtest(Pmin, Pmax);
                    }
                    if (RTestCheck.Checked) {
                        double Rmin, Rmax;
                        Rmin = double.TryParse(AdvancedRmin.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Rmin) ? Rmin : 0;
                        Rmax = double.TryParse(AdvancedRmax.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Rmax) ? Rmax : 0;
                        if (Rmin < 0 || Rmax < Rmin) {
                            MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcResSet), languageManager.GetString(LanguageId.labCalcResSet), MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            AdvancedRmin.SelectAll();
                            AdvancedRmin.Focus();
                            return;
                        }
                        test.setRtest(Rmin, Rmax);
                    }

                    // setUsedAdvanced, setAdvancedResults and plot all receive the same first
                    // entry of the result list.
                    CheapestSet = test.findCheapestSet(assortment);
                    setUsedAdvanced(CheapestSet[0]);
                    setAdvancedResults(CheapestSet[0], Bat.Ustart, Bat.Uend);
                    plot(CheapestSet[0], StartVoltage, EndVoltage);
                } catch (SystemException error) {
                    MetroMessageBox.Show(this, error.Message, languageManager.GetString(LanguageId.labCalcFail), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs findLoadArea at the start voltage on the units entered on the advanced tab and
        /// refreshes the result ranges. It then writes the remaining set back to the advanced
        /// boxes, plotting it only when it is not empty.
        /// </summary>
        private void CalcLoadArea_Click(object sender, EventArgs e) {
            TorkelSet OwnedSet = readUsedAdvanced();

            double StartVoltage;
            StartVoltage = double.TryParse(AdvancedUstart.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out StartVoltage) ? StartVoltage : 0;
            double EndVoltage;
            EndVoltage = double.TryParse(AdvancedUend.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out EndVoltage) ? EndVoltage : 0;
            if (StartVoltage <= 0 || EndVoltage <= 0 || StartVoltage < EndVoltage) {
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcVoltSet), languageManager.GetString(LanguageId.labCalcVoltSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                AdvancedUstart.SelectAll();
                AdvancedUstart.Focus();
            } else if (OwnedSet.Torkels.Count == 0) {
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcConfSet), languageManager.GetString(LanguageId.labCalcConfSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            } else {
                // setAdvancedResults sits inside the try, so a failure in findLoadArea skips the
                // range update. The count check and box update below still run.
                try {
                    OwnedSet.findLoadArea(StartVoltage);
                    setAdvancedResults(OwnedSet, StartVoltage, EndVoltage);
                } catch (Exception error) {
                    MetroMessageBox.Show(this, error.Message, languageManager.GetString(LanguageId.labCalcFail), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }

                // With an empty set, every advanced box is set to 0 and nothing is plotted.
                if (OwnedSet.Torkels.Count == 0) {
                    MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcConfResEmpty), languageManager.GetString(LanguageId.labCalcConfResEmpty), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                    setUsedAdvanced(OwnedSet);
                } else {
                    setUsedAdvanced(OwnedSet);
                    plot(OwnedSet, StartVoltage, EndVoltage);
                }
            }
        }

        #endregion

        #region private standard functions

        /// <summary>
        /// Builds the owned set from the owned boxes. Box i holds the count of the i-th Torkel
        /// model, and each TXL box holds the count of one TXL model, both in modelNr order. A box
        /// reading 3 adds that model three times; empty, unparsable or negative counts add nothing.
        /// More boxes than models of a kind make the list index throw.
        /// </summary>
        private TorkelSet createOwned() {
            TorkelSet OwnedSet = new TorkelSet();

            // Sorting the shared assortment first fixes the model order that the boxes are matched
            // against. Both sublists below keep that order.
            assortment.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));

            List<TorkelSetTorkelTXL> Torkels = new List<TorkelSetTorkelTXL>();
            List<TorkelSetTorkelTXL> Txls = new List<TorkelSetTorkelTXL>();
            foreach (TorkelSetTorkelTXL tSet in assortment.Torkels) {
                if (tSet.isTorkel())
                    Torkels.Add(tSet);
                if (!tSet.isTorkel())
                    Txls.Add(tSet);
            }

            int i = 0;
            int cntr;
            int tempNr;
            while (i < ownedTorkelBox.Count) {
                cntr = int.TryParse(ownedTorkelBox[i].Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out cntr) ? cntr : 0;
                tempNr = 0;
                while (tempNr < cntr) {
                    OwnedSet.addTorkel(Torkels[i]);
                    tempNr++;
                }
                i++;
            }
            i = 0;
            while (i < ownedTxlBox.Count) {
                cntr = int.TryParse(ownedTxlBox[i].Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out cntr) ? cntr : 0;
                tempNr = 0;
                while (tempNr < cntr) {
                    OwnedSet.addTorkel(Txls[i]);
                    tempNr++;
                }
                i++;
            }
            return OwnedSet;
        }

        /// <summary>
        /// Writes the per-model counts of tSet into the standard boxes: one box per Torkel model,
        /// and three consecutive boxes per TXL model for settings 0, 1 and 2. Both tSet and the
        /// shared assortment are sorted in place, so the caller's set comes back reordered.
        /// </summary>
        private void setUsedStandard(TorkelSet tSet) {
            tSet.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));
            assortment.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));

            List<TorkelSetTorkelTXL> Torkels = new List<TorkelSetTorkelTXL>();
            List<TorkelSetTorkelTXL> Txls = new List<TorkelSetTorkelTXL>();
            foreach (TorkelSetTorkelTXL _tSet in tSet.Torkels) {
                if (_tSet.isTorkel())
                    Torkels.Add(_tSet);
                if (!_tSet.isTorkel())
                    Txls.Add(_tSet);
            }

            int itBox = 0;
            int itTxl = 0;

            // The branch is chosen by the assortment entry. Matching is by modelNr only, so
            // several units of the same model are summed into one box.
            for (int i = 0; i < assortment.Torkels.Count; i++) {
                if (assortment.Torkels[i].isTorkel()) {
                    int count = 0;
                    for (int j = 0; j < Torkels.Count; j++) {
                        if (Torkels[j].modelNr == assortment.Torkels[i].modelNr)
                            count++;
                    }
                    standardTorkelBox[itBox].Text = count.ToString();
                    itBox++;
                } else {
                    int setting0Count = 0;
                    int setting1Count = 0;
                    int setting2Count = 0;
                    // Units with a setting other than 0, 1 or 2 are counted in no box. For
                    // example, two units of a TXL model at setting 1 and one at setting 2 give the
                    // texts 0, 2 and 1.
                    for (int j = 0; j < Txls.Count; j++) {
                        if (Txls[j].modelNr == assortment.Torkels[i].modelNr) {
                            if (Txls[j].setting == 0)
                                setting0Count++;
                            if (Txls[j].setting == 1)
                                setting1Count++;
                            if (Txls[j].setting == 2)
                                setting2Count++;
                        }
                    }
                    standardTxlBox[itTxl].Text = setting0Count.ToString();
                    standardTxlBox[itTxl + 1].Text = setting1Count.ToString();
                    standardTxlBox[itTxl + 2].Text = setting2Count.ToString();
                    // itTxl advances by three per TXL model, so standardTxlBox needs three entries
                    // per TXL model or the index throws.
                    itTxl = itTxl + 3;
                }
            }
        }

        /// <summary>
        /// Uses the same mapping as setUsedStandard but writes into advancedTorkelBox and
        /// advancedTxlBox, also sorting tSet and assortment in place.
        /// </summary>
        private void setUsedAdvanced(TorkelSet tSet) {
            tSet.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));
            assortment.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));

            List<TorkelSetTorkelTXL> Torkels = new List<TorkelSetTorkelTXL>();
            List<TorkelSetTorkelTXL> Txls = new List<TorkelSetTorkelTXL>();
            foreach (TorkelSetTorkelTXL _tSet in tSet.Torkels) {
                if (_tSet.isTorkel())
                    Torkels.Add(_tSet);
                if (!_tSet.isTorkel())
                    Txls.Add(_tSet);
            }

            int itBox = 0;
            int itTxl = 0;

            for (int i = 0; i < assortment.Torkels.Count; i++) {
                if (assortment.Torkels[i].isTorkel()) {
                    int count = 0;
                    for (int j = 0; j < Torkels.Count; j++) {
                        if (Torkels[j].modelNr == assortment.Torkels[i].modelNr)
                            count++;
                    }
                    advancedTorkelBox[itBox].Text = count.ToString();
                    itBox++;
                } else {
                    int setting0Count = 0;
                    int setting1Count = 0;
                    int setting2Count = 0;
                    for (int j = 0; j < Txls.Count; j++) {
                        if (Txls[j].modelNr == assortment.Torkels[i].modelNr) {
                            if (Txls[j].setting == 0)
                                setting0Count++;
                            if (Txls[j].setting == 1)
                                setting1Count++;
                            if (Txls[j].setting == 2)
                                setting2Count++;
                        }
                    }
                    advancedTxlBox[itTxl].Text = setting0Count.ToString();
                    advancedTxlBox[itTxl + 1].Text = setting1Count.ToString();
                    advancedTxlBox[itTxl + 2].Text = setting2Count.ToString();
                    itTxl = itTxl + 3;
                }
            }
        }

        /// <summary>
        /// Derives the current, power and resistance ranges a set can serve between the start and
        /// end voltages. It uses getIminAtU and getImaxAtU at those two voltages only and shows the
        /// results in the pos boxes.
        /// </summary>
        private void setAdvancedResults(TorkelSet tSet, double StartU, double EndU) {
            double MaxCurrent = Math.Ceiling(Math.Max(tSet.getIminAtU(StartU), tSet.getIminAtU(EndU)));
            double MinCurrent = Math.Floor(Math.Min(tSet.getImaxAtU(StartU), tSet.getImaxAtU(EndU)));

            // The warning appears only when the current test is checked, but the window is set to
            // zero either way.
            if (MaxCurrent > MinCurrent) {
                if (ITestCheck.Checked) {
                    MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcConfResNoCur), languageManager.GetString(LanguageId.labCalcConfSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
                MaxCurrent = MinCurrent = 0;
            }

            // posImin receives the lower bound, which is held in MaxCurrent, and posImax receives
            // the upper bound.
            posImin.Text = MaxCurrent.ToString();
            posImax.Text = MinCurrent.ToString();

            // Power limits are current times voltage at each end. Maxima of 53.4 at 42 and 60.9 at
            // 48 give 2242.8 and 2923.2, so MaxPower is 2242. Minima of 8.7 and 10.2 give 365.4
            // and 489.6, so MinPower is 490.
            double MaxPower = Math.Floor(Math.Min(tSet.getImaxAtU(EndU) * EndU, tSet.getImaxAtU(StartU) * StartU));
            double MinPower = Math.Ceiling(Math.Max(tSet.getIminAtU(EndU) * EndU, tSet.getIminAtU(StartU) * StartU));

            // The power warning depends on the power test being checked. An empty power window is
            // shown as 0 and 0.
            if (MinPower > MaxPower) {
                if (PTestCheck.Checked) {
                    MetroMessageBox.Show(this, languageManager.GetString(LanguageId.mesCalcConfResNoPow), languageManager.GetString(LanguageId.labCalcConfSet), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
                MaxPower = MinPower = 0;
            }

            posPmin.Text = MinPower.ToString();
            posPmax.Text = MaxPower.ToString();

            // Resistance is voltage over current, rounded to three decimals. The lower bound uses
            // the maximum currents: 42/53.4 ≈ 0.7865 and 48/60.9 ≈ 0.7882 give 0.788. The upper
            // bound uses the minimum currents: 42/8.7 ≈ 4.8276 and 48/10.2 ≈ 4.7059 give 4.706. A
            // zero current gives infinity from double division, not an exception.
            double MinResistance = Math.Round(Math.Max(EndU / tSet.getImaxAtU(EndU), StartU / tSet.getImaxAtU(StartU)), 3);
            double MaxResistance = Math.Round(Math.Min(EndU / tSet.getIminAtU(EndU), StartU / tSet.getIminAtU(StartU)), 3);

            posRmin.Text = MinResistance.ToString();
            posRmax.Text = MaxResistance.ToString();
        }

        /// <summary>
        /// Rebuilds a set from the standard boxes as the inverse of setUsedStandard. It reads one
        /// box per Torkel model, then a triple per TXL model giving the counts at settings 0, 1 and
        /// 2, all matched against the assortment sorted by modelNr.
        /// </summary>
        private TorkelSet readUsedStandard() {
            TorkelSet tSet = new TorkelSet();

            assortment.Torkels.Sort((TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) => x.modelNr.CompareTo(y.modelNr));

            List<TorkelSetTorkelTXL> Torkels = new List<TorkelSetTorkelTXL>();
            List<TorkelSetTorkelTXL> Txls = new List<TorkelSetTorkelTXL>();
            foreach (TorkelSetTorkelTXL _tSet in assortment.Torkels) {
                if (_tSet.isTorkel())
                    Torkels.Add(_tSet);
                if (!_tSet.isTorkel())
                    Txls.Add(_tSet);
            }

            int i = 0;
            int cntr;
            int tempNr;
            // Each Torkel box count adds the model at the same position among the sorted Torkel
            // models that many times. Unparsable or negative text adds nothing.
            while (i < standardTorkelBox.Count) {
                cntr = int.TryParse(standardTorkelBox[i].Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out cntr) ? cntr : 0;
                tempNr = 0;
                while (tempNr < cntr) {
                    tSet.addTorkel(Torkels[i]);
                    tempNr++;
                }
                i++;
            }

            i = 0;
            int j = 0;
            int setting0Count, setting1Count, setting2Count;
            // i walks the TXL boxes in steps of three while j walks the TXL models, so the boxes
            // at 3j, 3j+1 and 3j+2 belong to model j.
            while (i < standardTxlBox.Count) {
                setting0Count = int.TryParse(standardTxlBox[i].Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out setting0Count) ? setting0Count : 0;
                setting1Count = int.TryParse(standardTxlBox[i + 1].Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out setting1Count) ? setting1Count : 0;
                setting2Count = int.TryParse(standardTxlBox[i + 2].Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out setting2Count) ? setting2Count : 0;

                tempNr = 0;
                while (tempNr < setting0Count) {
                    // Txls holds the assortment's own entries, so setting is written on that entry
                    // before each group of adds. A triple of 1, 0, 2 adds the model once at
                    // setting 0 and twice at setting 2.
                    Txls[j].setting = 0;
                    tSet.addTorkel(Txls[j]);
                    tempNr++;
                }
                tempNr = 0;
                while (tempNr < setting1Count) {
                    Txls[j].setting = 1;
                    tSet.addTorkel(Txls[j]);
                    tempNr++;
                }
                tempNr = 0;
                while (tempNr < setting2Count) {
                    Txls[j].setting = 2;
                    tSet.addTorkel(Txls[j]);
                    tempNr++;
                }
                j++;
                i = i + 3;
            }
            return tSet;
        }
        #endregion

    }
}
