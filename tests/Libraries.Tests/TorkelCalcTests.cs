/*
 * Tests the battery-load calculation library. It loads the embedded assortment the way the program
 * does, then checks several things: the unit and bank counts the calc tabs can hold, the
 * cheapest-set search over a voltage range and a current, the errors that search raises, the bank
 * setting optimiser and the load-area filter. LoadAssortment is called afresh wherever a set is
 * changed, because findLoadArea narrows the very set it is called on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using TorkelCalc;
using Xunit;

namespace Libraries.Tests
{
    public class TorkelCalcTests
    {
        /// <summary>
        /// Deserialises the "assortment.xml" resource scoped to TorkelSet's namespace; every call
        /// builds a new set, so tests never share one.
        /// </summary>
        private static TorkelSet LoadAssortment()
        {
            // Read the same way as the program does when it starts.
            Type type = typeof(TorkelSet);
            using (XmlReader reader = XmlReader.Create(type.Assembly.GetManifestResourceStream(type, "assortment.xml")))
            {
                return (TorkelSet)new XmlSerializer(type).Deserialize(reader);
            }
        }

        [Fact]
        public void EmbeddedAssortmentFitsTheCalcTabs()
        {
            TorkelSet assortment = LoadAssortment();
            // A true Torkel flag marks a unit and a false one a bank; the calc tabs expect between
            // 2 and 8 of each.
            int torkels = assortment.Torkels.Count(t => t.Torkel);
            int banks = assortment.Torkels.Count(t => !t.Torkel);
            Assert.InRange(torkels, 2, 8);
            Assert.InRange(banks, 2, 8);
            Assert.All(assortment.Torkels.Where(t => !t.Torkel), t => Assert.Equal(3, t.nSettings));
            // Every entry's G, Umax and Imax lists hold exactly one value per setting, since
            // settings index into them.
            Assert.All(assortment.Torkels, t => Assert.True(t.G.Count == t.nSettings && t.Umax.Count == t.nSettings && t.Imax.Count == t.nSettings));
        }

        [Fact]
        public void CheapestSetCoversTheWantedCurrent()
        {
            TorkelSet assortment = LoadAssortment();
            // The test later checks the set at 48 V and 42 V, which are 24 × 2.0 and 24 × 1.75.
            Test test = new Test(new Battery(24, 2.0, 1.75), new TorkelSet()); // 48 V -> 42 V
            // The set must reach down to 50 A and up to 100 A, as the asserts check Imin ≤ 50 and
            // Imax ≥ 100 at both end voltages.
            test.setItest(50, 100);

            List<TorkelSet> sets = test.findCheapestSet(assortment);

            // The first set of the returned list is expected to be the cheapest one, as the next
            // asserts confirm.
            TorkelSet cheapest = sets[0];
            Assert.True(cheapest.getIminAtU(48) <= 50 && cheapest.getImaxAtU(48) >= 100);
            Assert.True(cheapest.getIminAtU(42) <= 50 && cheapest.getImaxAtU(42) >= 100);
            Assert.Equal(sets.Min(s => s.totalPrice), cheapest.totalPrice);
            Assert.True(cheapest.totalPrice > 0);
        }

        [Fact]
        public void ExtraRoundsReachCheaperSetsOfMoreUnits()
        {
            // Four 30 A units (400) are the first set to give 120 A; six 20 A units give it for 360.
            TorkelSet assortment = new TorkelSet();
            // A costs 100 and gives 30 A, and B costs 60 and gives 20 A, so 120 A takes 4 × A =
            // 400 or 6 × B = 360.
            assortment.addTorkel(new TorkelSetTorkelTXL("A", true, 1, 100000, 0, 100, 10, new[] { 0.01 }, new[] { 60.0 }, new[] { 30.0 }));
            assortment.addTorkel(new TorkelSetTorkelTXL("B", true, 1, 100000, 0, 60, 10, new[] { 0.01 }, new[] { 60.0 }, new[] { 20.0 }));
            Test test = new Test(new Battery(48, 42), new TorkelSet());
            test.setItest(120);

            // Stopping at the first set that reaches 120 A would return the four A units at 400,
            // so this checks that the search goes on to larger sets.
            TorkelSet cheapest = test.findCheapestSet(assortment)[0];

            Assert.Equal(360, cheapest.totalPrice);
            Assert.All(cheapest.Torkels, t => Assert.Equal("B", t.modelNr));
        }

        [Fact]
        public void BankBelowTheVoltageAtEverySettingStaysOnItsFirstSetting()
        {
            TorkelSet set = new TorkelSet();
            // Both settings top out at 40 V and 30 V, below the 42 V end voltage.
            set.addTorkel(new TorkelSetTorkelTXL("TX", false, 2, 3000, 0, 2500, 5, new[] { 2.0, 1.0 }, new[] { 40.0, 30.0 }, new[] { 20.0, 30.0 }));

            // No setting reaches 42 V, so the bank keeps setting 0 and gives 0 A at 42 V.
            set.optimizeTXLSetting(42, 48, 100);

            Assert.Equal(0, set.Torkels[0].setting);
            Assert.Equal(0, set.getImaxAtU(42));
        }

        [Fact]
        public void CheapestSetNeedsATestType()
        {
            Test test = new Test(new Battery(48, 42), new TorkelSet());
            // setItest was never called, so the search has no test type and throws before looking
            // at the assortment.
            SystemException e = Assert.Throws<SystemException>(() => test.findCheapestSet(LoadAssortment()));
            Assert.Equal("No test type specified", e.Message);
        }

        [Fact]
        public void CheapestSetRejectsVoltagesBelowEveryTorkel()
        {
            // A 3 V to 2 V range lies below every unit in the assortment.
            Test test = new Test(new Battery(3, 2), new TorkelSet());
            test.setItest(10);
            SystemException e = Assert.Throws<SystemException>(() => test.findCheapestSet(LoadAssortment()));
            Assert.Contains("low voltage", e.Message);
        }

        [Fact]
        public void LoadAreaKeepsUnitsThatReachTheVoltage()
        {
            TorkelSet set = LoadAssortment();
            // The set is filtered in place to units that can stand 400 V, each moved to a setting
            // that does.
            set.findLoadArea(400);

            // At least one unit is kept and at least one dropped, so the filter really acts on
            // this assortment.
            Assert.InRange(set.Torkels.Count, 1, LoadAssortment().Torkels.Count - 1);
            Assert.All(set.Torkels, t => Assert.True(t.getUmax(t.setting) >= 400));
            // A Torkel unit is kept and left on the first of its settings that reaches the voltage.
            Assert.Contains(set.Torkels, t => t.Torkel);
            Assert.All(set.Torkels.Where(t => t.Torkel), t => Assert.True(t.setting == 0 || t.getUmax(t.setting - 1) < 400));
            // maxU is the lowest Umax of the kept units at their settings, and minU is the highest
            // Umin, so together they bound the voltage every kept unit can take.
            Assert.Equal(set.Torkels.Min(t => t.getUmax(t.setting)), set.maxU);
            Assert.Equal(set.Torkels.Max(t => t.Umin), set.minU);
        }
    }
}
