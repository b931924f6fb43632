/*
 * Builds PDF reports with DallenoReport, then reads the written files back with iTextSharp's
 * PdfReader. The tests search the raw page content streams for expected text and drawing
 * operators. NewReport gives every test the same English labels, and Curve supplies plot series.
 * One test fills every section of a report. The others check the data-table shape rule, the font
 * size of a parameter-table heading, and which value groups BVMTable's builder needs before Build.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Dalleno.Reporting;
using Dalleno.Reporting.Enumeration;
using Dalleno.Reporting.Headers;
using Dalleno.Reporting.Reporting.ReportItems;
using iTextSharp.text.pdf;
using Xunit;

namespace Libraries.Tests
{
    public class ReportingTests
    {
        /// <summary>
        /// The en-US culture is what makes the test date appear as 5/18/2024 in the full report.
        /// PageFooter's two slots end up as the page number and the page count.
        /// </summary>
        private static DallenoReport NewReport()
        {
            return new DallenoReport(new LanguageStrings
            {
                AmbientTemperature = "Ambient temperature",
                ApprovedBy = "Approved by",
                DateOfApproval = "Date of approval",
                PageFooter = "Page {0} of {1}",
                Signature = "Signature",
                TestDate = "Test date",
                TestedBy = "Tested by",
                LocalizedCulture = "en-US"
            });
        }

        private static List<Complex> Curve(Func<double, double> f)
        {
            // Gives eleven points at x = 0, 30, …, 300, with x as the real part and f(x) as the
            // imaginary part. For example, t => 51 - t / 50 gives 51 at 0 and 51 - 6 = 45 at 300.
            return Enumerable.Range(0, 11).Select(i => new Complex(i * 30, f(i * 30))).ToList();
        }

        [Fact]
        public void CreateWritesEveryPartOfTheReport()
        {
            // The file name in the temp folder is fixed, so each run overwrites the previous
            // output.
            string path = Path.Combine(Path.GetTempPath(), "Libraries.Tests-report.pdf");
            DallenoReport report = NewReport();
            // The company header draws the Dalleno logo from the user's Torkel Viewer folder beside
            // the company's own logo.
            string logo = Path.Combine(Path.GetTempPath(), "Libraries.Tests-logo.jpg");
            // A blank 400 by 100 bitmap saved as JPEG is enough to act as a logo.
            using (var bitmap = new System.Drawing.Bitmap(400, 100)) bitmap.Save(logo, System.Drawing.Imaging.ImageFormat.Jpeg);
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Torkel Viewer");
            Directory.CreateDirectory(folder);
            // The file is copied only when absent, so a Dalleno.jpg already in that folder is
            // kept, and the copy stays there after the test.
            if (!File.Exists(Path.Combine(folder, "Dalleno.jpg"))) File.Copy(logo, Path.Combine(folder, "Dalleno.jpg"));
            report.SetCompanyHeader(new CompanyHeader { CompanyName = "Acme Power AB", CompanyAddress = "Main Street 1", ZipCode = "123 45", City = "Uppsala", Logo = File.ReadAllBytes(logo) });
            report.AddReportTitle("Discharge test report");
            report.GeneralHeader(new GeneralHeader
            {
                TestDate = new DateTime(2024, 5, 17),
                AmbientTemperature = "21 C",
                Fields = new List<Tuple<string, string>>
                {
                    Tuple.Create("Battery id", "B-17"), Tuple.Create("Manufacturer", "Acme"),
                    Tuple.Create("Type", "VRLA"), Tuple.Create("Cells", "24"), Tuple.Create("Site", "Substation North")
                }
            });
            // Tester and test date chain on the report itself. Approver is then set on the value
            // that BoxOfApproval(true) returns, and the PDF must later show that name.
            report.SetTester("Tess Tester").SetTestDate(new DateTime(2024, 5, 18)).BoxOfApproval(true).Approver = "Adam Approver";
            // The first row of the data table is its header, and both data rows match its two
            // columns, as DataTableRowsMustMatchTheHeaderRow requires.
            report.AddTitle("Results").AddSubTitle("Settings")
                .AddParamTable(new List<Tuple<string, string>> { Tuple.Create("Test current", "100 A") }, "Instrument settings", FontSize.Smaller)
                .AddDataTable(new[] { new[] { "Time", "Voltage" }, new[] { "0:00", "51.2 V" }, new[] { "5:00", "44.9 V" } }, "Readings", "End voltage reached")
                .AddNotes("Notes", "No remarks during the test.");
            PlotFigure voltage = new PlotFigure(new PlotFigureData("Voltage", Curve(t => 51 - t / 50)), PlotStyle.LINE);
            // The limit is a flat line at 46, drawn dotted over the falling voltage curve.
            voltage.Series.Add(new PlotFigureData("Limit", Curve(t => 46)) { IsDotted = true });
            report.AddPlot(new List<PlotFigure> { voltage }, "Time (min)", "Voltage (V)");
            BarSeriesData cells = new BarSeriesData { Title = "Cell voltage" };
            cells.Values.AddRange(new[] { 2.1, 2.05, 1.98 });
            // This overload takes one category label per bar, so three labels go with the three
            // cell voltages.
            report.AddPlot(new List<string> { "1", "2", "3" }, new List<BarSeriesData> { cells });
            // Each BVM label is its key prefixed with "bvm ", so "title" becomes "bvm title",
            // which is then looked for in the PDF text.
            Dictionary<string, string> bvmLanguage = new[] { "title", "min", "max", "average", "cell", "value", "float_voltage", "end_voltage" }.ToDictionary(k => k, k => "bvm " + k);
            // Float and end values are both given, because Build throws when float values come
            // without end values, as the last test shows.
            report.AddBVMTable(BVMTable.GetBuilder().SetLanguageStrings(bvmLanguage)
                .SetMinFloatValues(3, "2.21").SetMaxFloatValues(7, "2.30").SetFloatAverage("2.25")
                .SetMinEndValues(5, "1.74").SetMaxEndValues(1, "1.86").SetEndAverage("1.80").Build());

            report.Create(path);

            PdfReader reader = new PdfReader(path);
            int pages = reader.NumberOfPages;
            // The exact page count depends on layout, so any count from two to four is accepted.
            Assert.InRange(pages, 2, 4);
            // Decoding the content streams as ISO-8859-1 maps each byte to one character. Text
            // drawn by PDF string operators then shows up as literal strings in parentheses, which
            // is why each expected part is wrapped in ( and ).
            string text = string.Concat(Enumerable.Range(1, pages).Select(i => Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(i))));
            foreach (string part in new[] { "Acme Power AB", "Main Street 1", "Discharge test report", "Substation North", "Instrument settings", "44.9 V", "End voltage reached",
                "No remarks during the test.", "bvm title", "1.86", "Tess Tester", "Adam Approver", "5/18/2024", "Created using Dalleno report tool" })
            {
                Assert.Contains("(" + part + ")", text);
            }
            // Both slots take the page count, so this matches only the last page's footer, such as
            // "Page 3 of 3".
            Assert.Contains(string.Format("(Page {0} of {0})", pages), text);
            // The two logos, the line plot and the bar series are placed as images.
            Assert.Equal(4, Regex.Matches(text, @"/\w+ Do\b").Count);
            reader.Close();
        }

        [Fact]
        public void DataTableRowsMustMatchTheHeaderRow()
        {
            // The header has two cells and the next row only one, so AddDataTable itself throws
            // before any Create.
            Assert.Throws<ArgumentException>(() => NewReport().AddDataTable(new[] { new[] { "a", "b" }, new[] { "c" } }));
        }

        [Fact]
        public void ParameterTableHeadingTakesTheRequestedFontSize()
        {
            string path = Path.Combine(Path.GetTempPath(), "Libraries.Tests-parameters.pdf");
            NewReport().AddParamTable(new List<Tuple<string, string>> { Tuple.Create("Test current", "100 A") }, "Instrument settings", FontSize.SUBSUB).Create(path);

            PdfReader reader = new PdfReader(path);
            // The heading must be drawn with font size 10, then a black RGB fill, directly
            // followed by its text, so FontSize.SUBSUB must come out as size 10.
            Assert.Matches(@"/\w+ 10 Tf\s+0 0 0 rg\s+\(Instrument settings\)", Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(1)));
            reader.Close();
        }

        [Fact]
        public void BVMTableNeedsTheFloatAndEndValuesThatItShows()
        {
            // This is a factory rather than one builder, so each assertion starts from a fresh
            // builder with the float and open groups already set.
            Func<BVMTable.BVMBuilder> floatAndOpen = () => BVMTable.GetBuilder()
                .SetMinFloatValues(3, "2.21").SetMaxFloatValues(7, "2.30").SetFloatAverage("2.25")
                .SetMinOpenValues(3, "2.11").SetMaxOpenValues(7, "2.20").SetOpenAverage("2.15");
            // Build throws when only a minimum float value is given. It still throws when the
            // float and open groups are complete but no end values are set, and adding the end
            // group makes it succeed.
            Assert.Throws<InvalidOperationException>(() => BVMTable.GetBuilder().SetMinFloatValues(1, "2.2").Build());
            Assert.Throws<InvalidOperationException>(() => floatAndOpen().Build());
            Assert.NotNull(floatAndOpen().SetMinEndValues(5, "1.74").SetMaxEndValues(1, "1.86").SetEndAverage("1.80").Build());
        }
    }
}
