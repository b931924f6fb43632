/*
 * Drives the main form's calc tabs through FormHelper. It checks that the standard tab's labels
 * carry the assortment's model numbers and that Calculate configuration writes a set covering 100
 * A from 48 V to 42 V. It also checks that the advanced tab's load-area calculation fills the
 * result boxes and plots the set's outline. CalculateConfiguration is shared by both calc tests;
 * the advanced test runs it first so the advanced tab has a set to take over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MetroFramework.Controls;
using TorkelCalc;
using Xunit;

namespace TorkelViewer.Tests
{
    public class CalcTests
    {
        [Fact]
        public void StandardTabLabelsCarryTheAssortmentsModelNumbers()
        {
            using (var helper = new FormHelper())
            {
                // Sorted by model number because the labels are expected in that order, units and
                // banks each in their own list.
                var assortment = helper.Get<TorkelSet>("assortment").Torkels.OrderBy(t => t.modelNr).ToList();

                Assert.Equal(assortment.Where(t => t.isTorkel()).Select(t => t.modelNr), helper.Get<List<MetroLabel>>("standardTorkelLabel").Select(l => l.Text));
                Assert.Equal(assortment.Where(t => !t.isTorkel()).Select(t => t.modelNr), helper.Get<List<MetroLabel>>("standardTxlLabel").Select(l => l.Text));
            }
        }

        [Fact]
        public void CalculateConfigurationWritesASetThatCoversTheCurrent()
        {
            using (var helper = new FormHelper())
            {
                var set = CalculateConfiguration(helper);

                Assert.NotEmpty(set.Torkels);
                foreach (var U in new[] { 48.0, 42.0 })
                {
                    // InRange(100, lo, hi) checks Imin ≤ 100 ≤ Imax at each end voltage.
                    Assert.InRange(100, set.getIminAtU(U), set.getImaxAtU(U));
                }
            }
        }

        [Fact]
        public void CalculatePossibleTestsFillsTheResultsAndPlotsTheLoadArea()
        {
            using (var helper = new FormHelper())
            {
                CalculateConfiguration(helper);
                // As a user does: open the calc tab, then its advanced tab, which takes the set.
                helper.Get<TabControl>("tabs").SelectedTab = helper.Get<TabPage>("CalcTab");
                // Each DoEvents lets the selection's events run before the next step;
                // AdvancedUstart reading "48" shows the standard values were carried over.
                Application.DoEvents();
                helper.Get<MetroTabControl>("CalcTabControl").SelectedTab = helper.Get<MetroTabPage>("AdvancedTab");
                Application.DoEvents();
                Assert.Equal("48", helper.Get<MetroTextBox>("AdvancedUstart").Text);

                // The click handler is called directly with a null sender, as the button would
                // call it.
                helper.Call("CalcLoadArea_Click", null, EventArgs.Empty);

                foreach (var box in new[] { "posImin", "posImax", "posPmin", "posPmax", "posRmin", "posRmax" })
                {
                    Assert.NotEqual("", helper.Get<MetroTextBox>(box).Text);
                }
                // The possible current range found must include the 100 A asked for.
                Assert.InRange(100, double.Parse(helper.Get<MetroTextBox>("posImin").Text), double.Parse(helper.Get<MetroTextBox>("posImax").Text));

                // The set's closed outline, one Y value a point: its lower edge from 42 V to 48 V,
                // its upper edge back, and the first point again.
                var set = (TorkelSet)helper.Call("readUsedAdvanced");
                var points = helper.Get<Chart>("CalcChart").Series["Load Area"].Points;
                // The series holds n lower points, n upper points and one closing point, so Count
                // / 2 is n; with 21 points, n = 10, the upper edge is points 10 to 19 and point 20
                // closes the outline.
                var n = points.Count / 2;
                var upper = points.Skip(n).Take(n).ToList();
                var lower = points.Take(n).Concat(points.Skip(2 * n)).ToList();
                Assert.All(points, p => Assert.Single(p.YValues));
                Assert.Equal(new[] { 42.0, 48.0, 42.0 }, new[] { points[0], points[n - 1], points[2 * n] }.Select(p => p.XValue));
                Assert.Equal(points.Take(n).Select(p => p.XValue).Reverse(), upper.Select(p => p.XValue));
                // Each lower point must equal the set's Imin at that voltage and each upper point
                // its Imax, exactly.
                Assert.All(lower, p => Assert.Equal(set.getIminAtU(p.XValue), p.YValues[0]));
                Assert.All(upper, p => Assert.Equal(set.getImaxAtU(p.XValue), p.YValues[0]));
            }
        }

        /// <summary>
        /// Calculate configuration on the standard tab for 48 V to 42 V at 100 A; returns the set
        /// its boxes then hold.
        /// </summary>
        private static TorkelSet CalculateConfiguration(FormHelper helper)
        {
            // The three boxes are filled before the click because the handler reads them;
            // readUsedStandard then reads back the set the handler wrote into the tab.
            helper.Get<MetroTextBox>("StandardUstart").Text = "48";
            helper.Get<MetroTextBox>("StandardUend").Text = "42";
            helper.Get<MetroTextBox>("StandardCurrent").Text = "100";
            helper.Call("StandardCalcConfig_Click", null, EventArgs.Empty);
            return (TorkelSet)helper.Call("readUsedStandard");
        }
    }
}
