/*
 * Writes PDF reports through the form and checks their raw page content for expected strings. The
 * tests cover the discharge and charge titles, the header images, included charge data, the
 * external PDF viewer, the preview tab and the error boxes for a bad percentage point. Each
 * instance has its own temp folder for test files and output. Open writes and opens a test, and
 * CreatePdf waits on the form's task. Tests whose handlers resume on the form thread run inside
 * OnFormThread and wait with Pump.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace TorkelViewer.Tests
{
    /// <summary>
    /// Reports written as the form writes them: a test opened through the open dialog's FileOk,
    /// a charge data set loaded as Load charge data does, then the form's CreatePdf.
    /// </summary>
    public class ReportTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ReportTests-" + Guid.NewGuid().ToString("N"));

        public ReportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DischargeReportHasTitleBatteryInformationAndCellDiagrams()
        {
            using (var helper = Open("discharge", "Constant I"))
            {
                // All four options are turned on so each section they add is written at least
                // once.
                foreach (var box in new[] { "showBvmSummaryCheckBox", "showBvmCellVoltagesCheckBox", "showBvmVoltageBarsCheckBox", "renderCommentsCheckBox" })
                    helper.Get<CheckBox>(box).Checked = true;
                var text = PdfText(CreatePdf(helper));
                // Shown text sits in the page content as parenthesised strings, so each check
                // looks for the whole bracketed string.
                Assert.Contains("(Battery test report)", text);
                Assert.Contains("(Battery information)", text);
                Assert.Contains("(Acme Batteries)", text);
                Assert.Contains("(B-17)", text);
            }
        }

        [Fact]
        public void ChargeTestReportHasChargeTitleAndBatteryInformation()
        {
            // The method "V_LOGG" instead of "Constant I" is what makes the report a charge test
            // report.
            using (var helper = Open("charge", "V_LOGG"))
            {
                var text = PdfText(CreatePdf(helper));
                Assert.Contains("(Charge test report)", text);
                Assert.DoesNotContain("(Battery test report)", text);
                Assert.Contains("(Acme Batteries)", text);
            }
        }

        [Fact]
        public void ReportHeaderBoxPutsDallenoImageAndLogoOnFirstPage()
        {
            // The company header reads Dalleno.jpg from the user's folder, where Program puts it.
            string dalleno = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Torkel Viewer", "Dalleno.jpg");

            using (var helper = Open("discharge", "Constant I"))
            {
                helper.Get<CheckBox>("showReportHeaderCheckBox").Checked = true;
                var path = CreatePdf(helper);
                Assert.Contains("(Battery test report)", PdfText(path));

                var reader = new PdfReader(path);
                // Page 1's XObject resources are read, and the DCTDecode filter picks out the JPEG
                // streams, whose raw bytes are compared with the header image file.
                var images = reader.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                var jpegs = images.Keys.Select(key => (PrStream)PdfReader.GetPdfObject(images.Get(key)))
                    .Where(stream => PdfName.Dctdecode.Equals(stream.Get(PdfName.Filter)))
                    .Select(stream => PdfReader.GetStreamBytesRaw(stream)).ToList();
                reader.Close();
                // Exactly two JPEGs are expected on page 1: the header image and the logo.
                Assert.Equal(2, jpegs.Count);
                Assert.Contains(jpegs, bytes => bytes.SequenceEqual(File.ReadAllBytes(dalleno)));
            }
        }

        [Fact]
        public void DischargeReportIncludesLoadedChargeData()
        {
            using (var helper = Open("discharge", "Constant I"))
            {
                WriteTest("charge", "V_LOGG");
                helper.Set("chargeDocLoad", true);
                // The .txt path is parsed outside the form first, then opened as charge data
                // because chargeDocLoad is set.
                DocumentTests.Open(helper, Path.Combine(dir, "charge.txt"));
                helper.Get<CheckBox>("includeChargeReport").Checked = true;

                var text = PdfText(CreatePdf(helper));
                Assert.Contains("(Battery test report)", text);
                Assert.Contains("(Charge test report)", text);
            }
        }

        [Fact]
        public void ExportToPdfViewerShowsTheViewerAgainAfterItWasClosed()
        {
            OnFormThread(() =>
            {
                using (var helper = Open("discharge", "Constant I"))
                {
                    var viewer = helper.Get<PdfViewerForm>("pdfViewerForm");
                    // The second round checks that closing the viewer leaves a form that can be
                    // shown again, not a disposed one.
                    for (var i = 0; i < 2; i++)
                    {
                        var shown = viewer.PdfViewer.Document;
                        helper.Call("exportToPdfViewer_Click", null, EventArgs.Empty);
                        // The shown document is swapped when the export finishes, so Pump waits
                        // for a different reference.
                        Pump(() => viewer.PdfViewer.Document != shown);
                        Assert.True(viewer.Visible && !viewer.IsDisposed);
                        viewer.Close();
                    }
                }
            });
        }

        [Fact]
        public void PreviewTabShowsTheReportOfTheOpenedTestAsTheReportTabSetsIt()
        {
            OnFormThread(() =>
            {
                using (var helper = Open("discharge", "Constant I"))
                {
                    var tabs = helper.Get<TabControl>("tabs");
                    tabs.SelectedTab = helper.Get<TabPage>("previewTab");
                    // The preview form is made after the tab is selected, so it is waited for
                    // before use.
                    Pump(() => helper.Get<Report.ReportViewForm>("reportViewer") != null);
                    var preview = helper.Get<Report.ReportViewForm>("reportViewer");
                    var viewer = (PdfiumViewer.PdfViewer)preview.Controls[0];
                    Assert.True(preview.Visible && helper.Get<TabPage>("previewTab").Contains(preview));
                    Assert.Contains("(B-17)", PdfText(preview.DocumentPath));
                    Assert.DoesNotContain("(OPzS)", PdfText(preview.DocumentPath));

                    tabs.SelectedTab = helper.Get<TabPage>("reportTab");
                    // The battery type is changed on the report tab; going back to preview must
                    // rewrite the report with "OPzS".
                    helper.Get<TextBox>("batteryTypeTextBox").Text = "OPzS";
                    var shown = viewer.Document;
                    tabs.SelectedTab = helper.Get<TabPage>("previewTab");
                    Pump(() => viewer.Document != shown);
                    Assert.Contains("(OPzS)", PdfText(preview.DocumentPath));
                }
            });
        }

        [Fact]
        public void PercentagePointThatIsNoNumberGivesAnErrorOnSaveExportAndPreview()
        {
            OnFormThread(() =>
            {
                using (var helper = Open("discharge", "Constant I"))
                {
                    helper.Get<TextBox>("txtBoxP1").Text = "ten";
                    helper.Get<SaveFileDialog>("savePdfFileDialog").FileName = Path.Combine(dir, "saved.pdf");
                    var errors = new System.Collections.Generic.List<string>();
                    // The timer ticks while the handlers run and during Pump, closing every modal
                    // form and recording its title.
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        // The error boxes are answered as a user would close them.
                        timer.Tick += (sender, e) =>
                        {
                            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            {
                                errors.Add(box.Text);
                                box.Close();
                            }
                        };
                        timer.Start();
                        helper.Call("savePdfFileDialog_FileOk", null, new System.ComponentModel.CancelEventArgs());
                        helper.Call("exportToPdfViewer_Click", null, EventArgs.Empty);
                        helper.Get<TabControl>("tabs").SelectedTab = helper.Get<TabPage>("previewTab");
                        // The save handler, the export handler and the preview tab each give one
                        // error; preview also reports "Export failed".
                        Pump(() => errors.Count == 3);
                    }
                    Assert.Equal(new[] { "Save failed", "Export failed", "Export failed" }, errors);
                    // No splash form may stay open after the failures.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Report.Splash);
                }
            });
        }

        /// <summary>
        /// Runs the form's async handlers as the program does: they come back to the form's thread
        /// after the report is written. Export to PDF viewer writes .\tmp.pdf in the working
        /// directory, here the test's folder.
        /// </summary>
        private void OnFormThread(Action body)
        {
            // The working directory and the context are saved and put back in finally so later
            // tests run as before.
            var workingDirectory = Environment.CurrentDirectory;
            var context = SynchronizationContext.Current;
            Environment.CurrentDirectory = dir;
            // With this context, continuations of the form's async handlers are posted back here
            // and run by Pump's DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                body();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                Environment.CurrentDirectory = workingDirectory;
            }
        }

        private static void Pump(Func<bool> done)
        {
            // Waits at most 60 seconds; the last DoEvents runs messages queued as the condition
            // became true, and the assert turns a timeout into a failure.
            var end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
            Application.DoEvents();
            Assert.True(done());
        }

        /// <summary>The form with a test opened, and the manufacturer typed in as a user would.</summary>
        private FormHelper Open(string name, string method)
        {
            WriteTest(name, method);
            var helper = new FormHelper();
            DocumentTests.Open(helper, Path.Combine(dir, name + ".txt"));
            helper.Get<TextBox>("batteryManufacturerTextBox").Text = "Acme Batteries";
            return helper;
        }

        private string CreatePdf(FormHelper helper)
        {
            var path = Path.Combine(dir, "report.pdf");
            ((Task)helper.Call("CreatePdf", path)).Wait();
            return path;
        }

        /// <summary>The exported test of DocumentTests (.txt with its .txt.BVM) with the given method.</summary>
        private void WriteTest(string name, string method)
        {
            // The charge and discharge tests differ only in the method name put into the text.
            File.WriteAllText(Path.Combine(dir, name + ".txt"), DocumentTests.Txt.Replace("Constant I", method));
            File.WriteAllText(Path.Combine(dir, name + ".txt.BVM"), DocumentTests.Bvm);
        }

        /// <summary>The decoded content of every page (this iTextSharp has no text parser).</summary>
        private static string PdfText(string path)
        {
            var reader = new PdfReader(path);
            var text = new StringBuilder();
            for (var page = 1; page <= reader.NumberOfPages; page++)
                text.Append(Encoding.GetEncoding("iso-8859-1").GetString(reader.GetPageContent(page)));
            reader.Close();
            return text.ToString();
        }
    }
}
