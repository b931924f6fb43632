/*
 * Tests the report documents: the tab-separated test export with its .BVM cell-voltage file, the
 * XML format and its schema, and the saved settings. Each is checked both on its own and after
 * being opened into the form through the open dialog's FileOk handler. Txt and Bvm are public so
 * that ReportTests writes the same test. All files go to one shared temp folder and keep fixed
 * names, so each write replaces the previous test's file.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OxyPlot.WindowsForms;
using TorkelViewer.Document;
using Xunit;

namespace TorkelViewer.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// Holds a stop block (10:00, 42.0 V, no capacity), three readings ended by ENDREADINGS,
        /// then key and value items for the battery, tester, times and nominal capacity.
        /// </summary>
        public const string Txt =
            "Torkel Win\n[Test]\t[1]\nConstant I\t100 A\n\tTime\tVoltage\tCapacity\nStop\t10:00\t42.0\t\nWarning\t\t44.0\t\n" +
            "Time\tU\tI\tQ\n0:00\t50.4\t100\t0\n0:30\t48.2\t100\t50\n1:00\t46.0\t100\t100\nENDREADINGS\n" +
            "Item1\tNordic Power\nItem4\tB-17\nItem7\tA. Tester\nTEMPERATURE\t21 C\nNOM_METHOD_VAL\t100 Ah\nNominal_Time\t01:00:00\n" +
            "Duration\t01:00:00\nStart_Date\t2026-03-02\nStart_Time\t08:00:00\nEnd_Date\t2026-03-02\nEnd_Time\t09:30:00\n<TorkelWinFile>\n";

        /// <summary>
        /// Each row has a type letter, two times, the cell count 4 and one value per cell; the
        /// asserts read these values as thousandths of a volt, so 1900 becomes 1.9.
        /// </summary>
        public const string Bvm =
            "F\t0\t0\t4\t2250\t2260\t2255\t2248\nS\t0\t0\t4\t2100\t2110\t2105\t2098\n" +
            "S\t3600000\t3600000\t4\t1950\t1960\t1940\t1900\nE\t0\t0\t4\t1950\t1960\t1940\t1900\n";

        /// <summary>
        /// One battery with an ID field, a CONST_I method, one Stop event and two voltage samples
        /// at 0 and 3600000.
        /// </summary>
        private const string Xml =
            "<Test><Battery><Battery_Id>B-42</Battery_Id><Battery_Manufacturer>Acme</Battery_Manufacturer><CellVoltage>2</CellVoltage>" +
            "<NumberOfCells>24</NumberOfCells><IDField Index=\"0\" Label=\"Site\">North</IDField></Battery>" +
            "<Settings><T_Method>CONST_I</T_Method><Nominal_Duration>PT1H</Nominal_Duration></Settings>" +
            "<Results><StartTime>2026-03-02T08:00:00</StartTime><Tested_by>B. Tester</Tested_by><Temperature Unit=\"C\">20</Temperature>" +
            "<Event Time=\"2026-03-02T09:00:00\"><Event>Stop</Event><Cause>Voltage</Cause></Event>" +
            "<TimeSeries ParameterName=\"U\"><Sample Time=\"0\">50.4</Sample><Sample Time=\"3600000\">46</Sample></TimeSeries></Results></Test>";

        /// <summary>The path of a file in the tests' temp folder, which is made if missing.</summary>
        private static string PathOf(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "TorkelViewerTests");
            // CreateDirectory does nothing when the folder already exists, so every call may make
            // it.
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        private static string Write(string name, string content)
        {
            var path = PathOf(name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// The file is parsed once outside the form first, so a fault fails the test instead of
        /// waiting on the form's error message box.
        /// </summary>
        internal static void Open(FormHelper helper, string path)
        {
            // A .txt file is read together with the file named path + ".BVM"; any other file is
            // taken as XML, and Validate returning null means it matches the schema.
            if (path.EndsWith(".txt"))
                new TorkelTXTDocument(File.ReadAllText(path), File.ReadAllText(path + ".BVM")).ToString();
            else
                Assert.Null(new TorkelXMLDocument(File.ReadAllText(path)).Validate(Properties.Resources.Schema));
            // The dialog is never shown: its FileName is set and its FileOk handler is called as
            // if the user had pressed OK.
            helper.Get<OpenFileDialog>("openFileDialog").FileName = path;
            helper.Call("openFileDialog_FileOk", null, new CancelEventArgs());
        }

        [Fact]
        public void TxtWithBvmOpensIntoTheReportTabAndThePlot()
        {
            var path = Write("discharge.txt", Txt);
            Write("discharge.txt.BVM", Bvm);
            using (var helper = new FormHelper())
            {
                Open(helper, path);
                var document = helper.Get<ITorkelDocument>("document");
                Assert.Equal("B-17", helper.Get<Control>("batteryIdTextBox").Text);
                Assert.Equal("A. Tester", helper.Get<Control>("testedByTextBox").Text);
                Assert.Equal("Nordic Power", helper.Get<Control>("id1TextBox").Text);
                Assert.Equal(new DateTime(2026, 3, 2, 8, 0, 0), document.StartTime);
                // Start 08:00 and end 09:30 span 90 minutes, and the duration is 60 minutes, which
                // leaves the 30-minute pause.
                Assert.Equal(TimeSpan.FromMinutes(30), document.PauseTime);
                Assert.Equal("50.4", document.StartVoltage);
                Assert.Equal("100", document.NominalCapacity);
                Assert.Equal(4, document.ActualNumberOfCells);
                // The lowest end value, 1900, gives 1.9 V.
                Assert.Equal(1.9, document.EndCellVoltages.Min().Measurement);
                // Cell 4's series takes the two S rows' times; cell 5 is beyond the four cells, so
                // its series is null.
                Assert.Equal(new[] { 0, 3600000.0 }, document.CellVoltageSeries(4).Select(s => s.Time));
                Assert.Null(document.CellVoltageSeries(5));
                // The stop row gives a time and a voltage but an empty capacity.
                Assert.True(document.HasVoltageStop && document.HasTimeStop && !document.HasCapacityStop);
                Assert.NotEmpty(helper.Get<PlotView>("currentPlotView").Model.Series);
            }
        }

        [Fact]
        public void TxtReadsReadingsBeforeTheStartAndLogRowsWithMoreCells()
        {
            // A reading at -0:05 comes before the start, so its voltage becomes the float voltage
            // while the start voltage still comes from 0:00; a fifth value added to the second S
            // row gives cell 5 its one reading of 1.91.
            var document = new TorkelTXTDocument(Txt.Replace("Time\tU\tI\tQ\n", "Time\tU\tI\tQ\n-0:05\t52.1\t0\t0\n"),
                Bvm.Replace("\t1900\nE", "\t1900\t1910\nE"));
            Assert.Equal("52.1", document.FloatVoltage);
            Assert.Equal("50.4", document.StartVoltage);
            Assert.Equal(1.91, document.CellVoltageSeries(5).Single().Value);
        }

        [Fact]
        public void XmlChargeDataLeavesTheOpenedTestOnTheForm()
        {
            var path = Write("discharge.txt", Txt);
            Write("discharge.txt.BVM", Bvm);
            using (var helper = new FormHelper())
            {
                Open(helper, path);
                // With chargeDocLoad set, the next file goes into chargeDocument and the report
                // fields keep the first test's values.
                helper.Set("chargeDocLoad", true);
                Open(helper, Write("charge.xml", Xml));
                Assert.Equal("B-42", helper.Get<ITorkelDocument>("chargeDocument").BatteryId);
                Assert.Equal("B-17", helper.Get<Control>("batteryIdTextBox").Text);
                Assert.Equal("A. Tester", helper.Get<Control>("testedByTextBox").Text);
            }
        }

        [Fact]
        public void ClickOnABvmBarShowsThatCellsVoltages()
        {
            var path = Write("discharge.txt", Txt);
            Write("discharge.txt.BVM", Bvm);
            using (var helper = new FormHelper())
            {
                Open(helper, path);
                helper.Get<TabControl>("tabs").SelectedTab = helper.Get<TabPage>("plotTab");
                helper.Get<ComboBox>("choosePlotComboBox").SelectedIndex = 1;
                var plotView = helper.Get<PlotView>("currentPlotView");
                // Refresh lays the plot out so the axes can turn data values into pixel positions.
                plotView.Refresh();
                var cells = plotView.Model.Axes[0];
                var volts = plotView.Model.Axes[1];
                // OnMouseDown is protected, so it is invoked by reflection with a left click at
                // the pixel position of the given cell and voltage.
                Action<double, double> click = (cell, voltage) => typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(plotView, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)cells.Transform(cell), (int)volts.Transform(voltage), 0) });
                var labels = new[] { "selectedCellNumberLabel", "selectedFloatVoltageLabel", "selectedStartVoltageLabel", "selectedEndVoltageLabel" }
                    .Select(name => helper.Get<Control>(name)).ToList();

                click(2, 1.0);
                // The bar at axis value 2 is cell 3; its values are the F row's 2255, the first S
                // row's 2105 and the E row's 1940 in volts.
                Assert.Equal(new[] { "Cell 3", "Float voltage: 2.255 V", "Start voltage: 2.105 V", "End voltage: 1.94 V" }, labels.Select(l => l.Text));
                click(0.5, 1.0);
                // A click at 0.5 hits no bar's position and leaves the previous selection shown.
                Assert.Equal("Cell 3", labels[0].Text);
            }
        }

        [Fact]
        public void XmlOpensIntoTheReportTabAndTheEventsGrid()
        {
            var path = Write("discharge.xml", Xml);
            using (var helper = new FormHelper())
            {
                Open(helper, path);
                var document = helper.Get<ITorkelDocument>("document");
                Assert.Equal("Constant I", document.TestMethod);
                Assert.Equal("B-42", helper.Get<Control>("batteryIdTextBox").Text);
                Assert.Equal("Site", helper.Get<Control>("id1Label").Text);
                // The single Event element gives one grid row.
                Assert.Equal(1, helper.Get<DataGridView>("eventsGrid").Rows.Count);
                Assert.Equal(46, document.VoltageTimeSeries.Min().Value);
                Assert.True(helper.Get<Control>("saveConfigurationButton").Enabled);
                Assert.NotEmpty(helper.Get<PlotView>("currentPlotView").Model.Series);
            }
        }

        [Fact]
        public void SavedConfigurationOpensAgainWithTheSameValues()
        {
            var document = new TorkelXMLDocument(Xml);
            document.BatteryType = "OPzS";
            document.Comment = "Cell 7 warm";
            document.IDFields = new[] { new IDField("Site", "South"), new IDField("Room", "") }.ToList();
            document.Temperature = "21.5";
            document.SetEndCellVoltages(new TorkelMeasure(3, 1.9));
            var path = PathOf("saved.xml");
            // Saved where a comma is the decimal separator.
            var culture = Thread.CurrentThread.CurrentCulture;
            // German formatting writes a decimal comma; reading back "21.5" and 1.9 checks that
            // the saved numbers don't depend on the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                document.Save(path);
            }
            finally
            {
                // The culture is restored in finally so later tests format numbers as before.
                Thread.CurrentThread.CurrentCulture = culture;
            }

            var saved = new TorkelXMLDocument(File.ReadAllText(path));
            Assert.Null(saved.Validate(Properties.Resources.Schema));
            Assert.Equal("OPzS", saved.BatteryType);
            Assert.Equal("Cell 7 warm", saved.Comment);
            // Only the field with a value comes back; the one with an empty value is expected to
            // be dropped.
            Assert.Equal("South", saved.IDFields.Single().Value);
            Assert.Equal("21.5", saved.Temperature);
            Assert.Equal(new[] { "3 1.9" }, saved.EndCellVoltages.Select(m => m.Cell + " " + m.Measurement.ToString(CultureInfo.InvariantCulture)));
            Assert.Equal("Constant I", saved.TestMethod);
            Assert.Equal(document.StartTime, saved.StartTime);
            Assert.Equal(new[] { "Stop", "Voltage" }, new[] { saved.Events[0].Status, saved.Events[0].Reason });
            Assert.Equal(document.VoltageTimeSeries.Select(s => s.Value), saved.VoltageTimeSeries.Select(s => s.Value));
        }

        [Fact]
        public void SchemaRejectsAReadingWithoutTime()
        {
            // Removing the first sample's Time attribute must make the schema check return an
            // error.
            var document = new TorkelXMLDocument(Xml.Replace("<Sample Time=\"0\">", "<Sample>"));
            Assert.NotNull(document.Validate(Properties.Resources.Schema));
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            // A new GUID folder has no settings file, so Load gives the defaults "C" and Normal.
            var dir = PathOf(Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            var settings = Settings.Load(dir);
            Assert.Equal("C", settings.TemperatureUnit);
            Assert.Equal(FormWindowState.Normal, settings.WindowState);
            settings.TemperatureUnit = "F";
            settings.WindowSize = new System.Drawing.Size(900, 700);
            // Serialize writes to the folder given to Load, where the second Load reads it.
            settings.Serialize();

            var read = Settings.Load(dir);
            Assert.Equal("F", read.TemperatureUnit);
            Assert.Equal(new System.Drawing.Size(900, 700), read.WindowSize);
        }
    }
}
