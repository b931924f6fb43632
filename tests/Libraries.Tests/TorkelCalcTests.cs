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
            int torkels = assortment.Torkels.Count(t => t.Torkel);
            int banks = assortment.Torkels.Count(t => !t.Torkel);
            Assert.InRange(torkels, 2, 8);
            Assert.InRange(banks, 2, 8);
            Assert.All(assortment.Torkels.Where(t => !t.Torkel), t => Assert.Equal(3, t.nSettings));
            Assert.All(assortment.Torkels, t => Assert.True(t.G.Count == t.nSettings && t.Umax.Count == t.nSettings && t.Imax.Count == t.nSettings));
        }

        [Fact]
        public void CheapestSetCoversTheWantedCurrent()
        {
            TorkelSet assortment = LoadAssortment();
            Test test = new Test(new Battery(24, 2.0, 1.75), new TorkelSet()); // 48 V -> 42 V
            test.setItest(50, 100);

            List<TorkelSet> sets = test.findCheapestSet(assortment);

            TorkelSet cheapest = sets[0];
            Assert.True(cheapest.getIminAtU(48) <= 50 && cheapest.getImaxAtU(48) >= 100);
            Assert.True(cheapest.getIminAtU(42) <= 50 && cheapest.getImaxAtU(42) >= 100);
            Assert.Equal(sets.Min(s => s.totalPrice), cheapest.totalPrice);
            Assert.True(cheapest.totalPrice > 0);
        }

        [Fact]
        public void CheapestSetNeedsATestType()
        {
            Test test = new Test(new Battery(48, 42), new TorkelSet());
            SystemException e = Assert.Throws<SystemException>(() => test.findCheapestSet(LoadAssortment()));
            Assert.Equal("No test type specified", e.Message);
        }

        [Fact]
        public void CheapestSetRejectsVoltagesBelowEveryTorkel()
        {
            Test test = new Test(new Battery(3, 2), new TorkelSet());
            test.setItest(10);
            SystemException e = Assert.Throws<SystemException>(() => test.findCheapestSet(LoadAssortment()));
            Assert.Contains("low voltage", e.Message);
        }

        [Fact]
        public void LoadAreaKeepsUnitsThatReachTheVoltage()
        {
            TorkelSet set = LoadAssortment();
            set.findLoadArea(400);

            Assert.InRange(set.Torkels.Count, 1, LoadAssortment().Torkels.Count - 1);
            Assert.All(set.Torkels, t => Assert.True(t.getUmax(t.setting) >= 400));
            // A Torkel unit is kept and left on the first of its settings that reaches the voltage.
            Assert.Contains(set.Torkels, t => t.Torkel);
            Assert.All(set.Torkels.Where(t => t.Torkel), t => Assert.True(t.setting == 0 || t.getUmax(t.setting - 1) < 400));
            Assert.Equal(set.Torkels.Min(t => t.getUmax(t.setting)), set.maxU);
            Assert.Equal(set.Torkels.Max(t => t.Umin), set.minU);
        }
    }
}
