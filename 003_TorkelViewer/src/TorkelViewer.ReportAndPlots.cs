/*
 * Handles the plot tab, the metadata form and report output for the loaded test. InitializePlot
 * calls LoadGraphs, which builds up to four OxyPlot models in customPlotModels, wires bar clicks
 * to ShowSelectedCell and places the readings plot in plotPanel. ShowMetadata copies a document's
 * values into the form, and SaveFormData copies them back into the document field before any save
 * or report. CreatePdf and tabs_SelectedIndexChanged each read the form into TorkelReportExtras on
 * the UI thread, then run TorkelReport.CreateReport on a thread pool thread. The report goes to a
 * chosen path, to tmp.pdf for the PDF viewer, or to TemporaryFile for the preview tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using MetroFramework;
using MetroFramework.Forms;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using TorkelViewer.Document;
using TorkelViewer.Localization;
using TorkelViewer.Plotting;
using TorkelViewer.Report;
using PlotBuilder = TorkelViewer.Plotting.PlotBuilder;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        /// <summary>
        /// Enables the plot selector and the limit and readings check boxes, then builds the models
        /// before filling the selector. Index 0 is the discharge readings graph, which is also the
        /// model LoadGraphs puts in plotPanel.
        /// </summary>
        private void InitializePlot()
        {
            choosePlotComboBox.Enabled = true;
            voltageWarningCheckBox.Enabled = true;
            voltageStopCheckBox.Enabled = true;
            capacityWarningCheckBox.Enabled = true;
            capacityStopCheckBox.Enabled = true;
            voltageReadingsCheckBox.Enabled = true;
            capacityReadingsCheckBox.Enabled = true;
            currentReadingsCheckBox.Enabled = true;
            loadReadingsCheckBox.Enabled = true;
            resistanceReadingsCheckBox.Enabled = true;

            LoadGraphs();
            FillPlotComboBox();
            
            choosePlotComboBox.SelectedIndex = 0;
            limitsAndReadingsPanelTop.Visible = true;
        }

        /// <summary>
        /// Entries are added in the same order as the customPlotModels slots: 0 readings, 1 cell
        /// voltage bars, then 2 and 3 for the charge test. Without a charge document only the first
        /// two entries exist.
        /// </summary>
        private void FillPlotComboBox()
        {
            choosePlotComboBox.Items.Clear();
            choosePlotComboBox.Items.Add(languageManager.GetString(LanguageId.plot_readings_graph));
            choosePlotComboBox.Items.Add(languageManager.GetString(LanguageId.plot_bvm_voltages));

            if (chargeDocument == null)
            {
                return;
            }

            // A charge entry reuses the discharge label and appends the localized word for
            // charging in parentheses, for example "<readings graph> (<charging>)".
            choosePlotComboBox.Items.Add(languageManager.GetString(LanguageId.plot_readings_graph) + " (" +
                                         languageManager.GetString(LanguageId.charging) + ")");
            choosePlotComboBox.Items.Add(languageManager.GetString(LanguageId.plot_bvm_voltages) + " (" +
                                         languageManager.GetString(LanguageId.charging) + ")");
        }

        /// <summary>
        /// Returns without touching the form when no test is loaded. Otherwise the array always has
        /// four slots, and slots 2 and 3 stay null when there is no charge document; the null
        /// checks further down rely on that.
        /// </summary>
        private void LoadGraphs()
        {
            if (document == null)
                return;

            PlotBuilderTags tags = new PlotBuilderTags();

            customPlotModels = new PlotModel[4];
            customPlotModels[0] = new PlotBuilder(languageManager).BuildReadingsModel(tags, document);
            // The cell label style is chosen from the document's actual number of cells, not from
            // the number typed into the form.
            customPlotModels[1] = new PlotBuilder(languageManager).BuildVoltageBarModel(document, CellLabel.SelectLabelStyle(document.ActualNumberOfCells));

            if (chargeDocument != null)
            {
                // The charge readings model gets its own extras object with only
                // RenderBatteryVoltage set; every other flag keeps its default.
                customPlotModels[2] =
                    new PlotBuilder(languageManager).BuildReadingsModel(
                        new TorkelReportExtras { RenderBatteryVoltage = true }, tags, chargeDocument);

                customPlotModels[3] = new PlotBuilder(languageManager).BuildVoltageBarModel(chargeDocument, CellLabel.SelectLabelStyle(chargeDocument.ActualNumberOfCells));
            }

            // Only column series react to clicks. HitTestResult.Index is the zero-based item
            // index, so clicking the third bar gives index 2 and shows cell 3.
            foreach (var series in customPlotModels[1].Series)
            {
                if (!(series is ColumnSeries))
                    continue;

                series.MouseDown += (s, e) =>
                {
                    if (s == null || e == null)
                        return;

                    // The lambda reads the document field when the bar is clicked, not when the
                    // handler is attached.
                    ShowSelectedCell(document, (int)e.HitTestResult.Index + 1);
                };
            }

            // For the charge readings plot, the axis with key "voltage_axis" gets a MaximumPadding
            // of 0.1, which in OxyPlot adds a tenth of the data range above the highest value. For
            // example, a range of 2.0 V to 2.4 V ends near 2.44 V.
            if (customPlotModels[2] != null)
            {
                foreach (var axis in customPlotModels[2].Axes)
                {
                    if (axis.Key != "voltage_axis")
                        continue;

                    var maximumPotential = chargeDocument.VoltageTimeSeries.Max().Value;
                    var minimumPotential = chargeDocument.VoltageTimeSeries.Min().Value;

                    axis.MaximumPadding = 0.1;
                }
            }

            // Same click wiring as for slot 1, but the cell values shown come from the charge
            // document.
            if (customPlotModels[3] != null)
            {
                foreach (var series in customPlotModels[3].Series)
                {
                    if (!(series is ColumnSeries))
                        continue;

                    series.MouseDown += (s, e) =>
                    {
                        if (s == null || e == null)
                            return;

                        ShowSelectedCell(chargeDocument, (int)e.HitTestResult.Index + 1);
                    };
                }
            }

            // Once this is set, tabs_SelectedIndexChanged builds the report preview each time the
            // Preview tab is selected. Each call replaces the panel's plot view with a new one
            // showing the readings model.
            PlotView plotView = new PlotView();
            currentPlotView = plotView;
            plotView.Model = customPlotModels[0];
            plotView.Dock = DockStyle.Fill;
            // Controls.Clear only removes the previous plot view from the panel; it does not
            // dispose it.
            plotPanel.Controls.Clear();
            plotPanel.Controls.Add(plotView);
        }

        /// <summary>
        /// Fills the bar selection panel with a cell's float, start and end voltages. Cells are
        /// numbered from 1 as the voltage bar plot numbers them, and a cell without a reading
        /// shows 0 V as its bar does.
        /// </summary>
        private void ShowSelectedCell(ITorkelDocument mDocument, int cell)
        {
            // For each list the lambda keeps the measures of the requested cell and takes the last
            // one. If cell 5 has readings 2.10 and 2.12, the label shows 2.12.
            Func<List<TorkelMeasure>, double> voltage = measures => measures.Where(x => x.Cell == cell).Select(x => x.Measurement).LastOrDefault();

            selectedCellNumberLabel.Text = languageManager.GetString(LanguageId.selected_cell_number) + " " + cell;
            // The double is turned into text with the current culture, so a comma may appear as
            // the decimal separator.
            selectedFloatVoltageLabel.Text = languageManager.GetString(LanguageId.selected_float_cell) + ": " + voltage(mDocument.FloatCellVoltages) + " V";
            selectedStartVoltageLabel.Text = languageManager.GetString(LanguageId.selected_start_cell) + ": " + voltage(mDocument.OpenCellVoltages) + " V";
            selectedEndVoltageLabel.Text = languageManager.GetString(LanguageId.selected_end_cell) + ": " + voltage(mDocument.EndCellVoltages) + " V";
        }

        /// <summary>
        /// The ID fields and events are read from the document field, while every other value comes
        /// from mDocument. Up to four ID fields fill the fixed label and text box pairs; any
        /// further ones become IDFieldControls in idFieldsPanel.
        /// </summary>
        private void ShowMetadata(ITorkelDocument mDocument, string extension)
        {
            var idFields = document.IDFields;

            // For .xml files the labels are the stored keys. For .txt files they are fixed
            // localized captions. For any other extension the label texts are left as they were,
            // while the text boxes are still filled.
            if (extension == ".xml")
            {
                id1Label.Text = idFields.Count > 0 ? idFields[0].Key : string.Empty;
                id2Label.Text = idFields.Count > 1 ? idFields[1].Key : string.Empty;
                id3Label.Text = idFields.Count > 2 ? idFields[2].Key : string.Empty;
                id4Label.Text = idFields.Count > 3 ? idFields[3].Key : string.Empty;
            }
            else if (extension == ".txt")
            {
                id1Label.Text = idFields.Count > 0 ? languageManager.GetString(LanguageId.customer) : string.Empty;
                id2Label.Text = idFields.Count > 1 ? languageManager.GetString(LanguageId.plant) : string.Empty;
                id3Label.Text = idFields.Count > 2 ? languageManager.GetString(LanguageId.location) : string.Empty;
                id4Label.Text = idFields.Count > 3 ? languageManager.GetString(LanguageId.building) : string.Empty;
            }

            id1TextBox.Text = idFields.Count > 0 ? idFields[0].Value : string.Empty;
            id2TextBox.Text = idFields.Count > 1 ? idFields[1].Value : string.Empty;
            id3TextBox.Text = idFields.Count > 2 ? idFields[2].Value : string.Empty;
            id4TextBox.Text = idFields.Count > 3 ? idFields[3].Value : string.Empty;

            // The unit string is parsed case-insensitively into GuiXmlDocument.TemperatureUnit,
            // and the enum's integer value becomes the combo index. The combo items must therefore
            // follow the enum order. A unit that names no enum member makes Enum.Parse throw.
            cmbBoxTemp.SelectedIndex = (int) Enum.Parse(typeof (GuiXmlDocument.TemperatureUnit), mDocument.TemperatureUnit, true);
            // OrigConversionUnit keeps the unit the document was stored in; TempConversionUnit
            // follows the unit currently selected in the combo.
            OrigConversionUnit = TempConversionUnit = mDocument.TemperatureUnit;

            // When the units match, the stored text is read with XmlConvert, which expects a "."
            // decimal point. It is then shown with no decimals in the current culture, so "21.6"
            // is displayed as "22".
            if (document != null && !String.IsNullOrEmpty(document.Temperature) && mDocument.TemperatureUnit == settings.TemperatureUnit)
            {
                var temp = XmlConvert.ToDouble(mDocument.Temperature);
                tempTextBox.Text = temp.ToString("F0", CultureInfo.CurrentCulture);
            }
            else if (document != null && !String.IsNullOrEmpty(document.Temperature) && mDocument.TemperatureUnit != settings.TemperatureUnit)
            {
                // When the units differ, this block only moves the combo and TempConversionUnit to
                // the unit from the settings; it does not write tempTextBox.
                switch (settings.TemperatureUnit)
                {
                    case "C":
                        if (TempConversionUnit != "C")
                        {
                            cmbBoxTemp.SelectedIndex = (int)Enum.Parse(typeof(GuiXmlDocument.TemperatureUnit), "C", true);
                            TempConversionUnit = "C"; break;
                        }
                        break;
                    case "F":
                        if (TempConversionUnit != "F")
                        {
                            cmbBoxTemp.SelectedIndex = (int)Enum.Parse(typeof(GuiXmlDocument.TemperatureUnit), "F", true);
                            TempConversionUnit = "F";
                        }
                        break;
                }
            }

            // DateTime.MinValue means no start time was stored, so today's date is shown instead.
            // A DateTimePicker also rejects values below its MinDate.
            testDate.Value = mDocument.StartTime == DateTime.MinValue ? DateTime.Today : mDocument.StartTime;
            testedByTextBox.Text = mDocument.TestedBy;
            batteryManufacturerTextBox.Text = mDocument.BatteryManufacturer;
            batteryIdTextBox.Text = mDocument.BatteryId;
            batteryTypeTextBox.Text = mDocument.BatteryType;
            numberOfCellsTextBox.Text = mDocument.NumberOfCells;
            cellVoltageTextBox.Text = mDocument.CellVoltage;
            // Called directly, with null sender and args, once both the cell count and the cell
            // voltage boxes are filled, so the total voltage is computed from the new values.
            CalculateTotalVoltage(null, null);
            commentsTextBox.Text = mDocument.Comment;

            // Iterates backwards so RemoveAt does not shift the indexes still to be visited. Only
            // IDFieldControls are removed; any other child of the panel stays.
            for (var i = idFieldsPanel.Controls.Count - 1; i >= 0; i--)
            {
                var control = idFieldsPanel.Controls[i];

                if (control is IDFieldControl)
                    idFieldsPanel.Controls.RemoveAt(i);
            }

            // Fields from index 4 onward each get a new control stacked under the earlier ones.
            // With 30 px controls, the fifth field sits at Top 0, the sixth at 30 and the seventh
            // at 60.
            for (var i = 4; i < idFields.Count; ++i)
            {
                var idFieldControl = new IDFieldControl(idFields[i].Key, idFields[i].Value) { Top = IDFieldsPanelHeight(), Anchor = AnchorStyles.Top | AnchorStyles.Left};
                idFieldsPanel.Controls.Add(idFieldControl);
            }

            // CreatePdf and the preview later read this DataSource with an "as List<TorkelEvent>"
            // cast, which yields null if Events is another collection type.
            eventsGrid.DataSource = document.Events;

            // lockEventHandlers stays true while every check box below is set and is cleared only
            // after the last one.
            lockEventHandlers = true;

            // Default series by test method, using exact, case-sensitive string matches. "Constant
            // I" shows voltage and voltage limits. "Constant P", "Constant R" and "I Profile" add
            // current. "P Profile" also adds load. Any other value, including null, shows every
            // series and both limit types.
            if (mDocument.TestMethod == "Constant I")
            {
                renderVoltageCheckBox.Checked = true;
                renderCurrentCheckBox.Checked = false;
                renderCapacityCheckBox.Checked = false;
                renderLoadCheckBox.Checked = false;
                renderResistanceCheckBox.Checked = false;
                renderCapacityLimits.Checked = false;
                renderVoltageLimits.Checked = true;
            }
            else if (mDocument.TestMethod == "Constant P" || mDocument.TestMethod == "Constant R" ||
                     mDocument.TestMethod == "I Profile")
            {
                renderVoltageCheckBox.Checked = true;
                renderCurrentCheckBox.Checked = true;
                renderCapacityCheckBox.Checked = false;
                renderLoadCheckBox.Checked = false;
                renderResistanceCheckBox.Checked = false;
                renderCapacityLimits.Checked = false;
                renderVoltageLimits.Checked = true;
            }
            else if (mDocument.TestMethod == "P Profile")
            {
                renderVoltageCheckBox.Checked = true;
                renderCurrentCheckBox.Checked = true;
                renderCapacityCheckBox.Checked = false;
                renderLoadCheckBox.Checked = true;
                renderResistanceCheckBox.Checked = false;
                renderCapacityLimits.Checked = false;
                renderVoltageLimits.Checked = true;
            }
            else
            {
                renderVoltageCheckBox.Checked = true;
                renderCurrentCheckBox.Checked = true;
                renderCapacityCheckBox.Checked = true;
                renderLoadCheckBox.Checked = true;
                renderResistanceCheckBox.Checked = true;
                renderCapacityLimits.Checked = true;
                renderVoltageLimits.Checked = true;
            }
            
            // These limit and readings check boxes are checked whatever the test method is.
            voltageWarningCheckBox.Checked = true;
            voltageStopCheckBox.Checked = true;
            capacityStopCheckBox.Checked = true;
            capacityWarningCheckBox.Checked = true;
            voltageReadingsCheckBox.Checked = true;
            capacityReadingsCheckBox.Checked = true;
            loadReadingsCheckBox.Checked = true;
            resistanceReadingsCheckBox.Checked = true;
            currentReadingsCheckBox.Checked = true;

            lockEventHandlers = false;
        }

        /// <summary>
        /// Sums only the heights of IDFieldControls, so other controls in the panel do not push new
        /// fields down. Returns 0 when there are none, which places the first extra field at the
        /// top.
        /// </summary>
        private int IDFieldsPanelHeight()
        {
            int height = 0;

            foreach (Control control in idFieldsPanel.Controls)
                if (control is IDFieldControl)
                    height += control.Height;

            return height;
        }

        /// <summary>
        /// Creates a new TorkelXMLDocument if none is loaded, so callers can save or report right
        /// after this. The ID field list is rebuilt from scratch: the four fixed pairs are always
        /// written, even when empty, followed by the panel's extra fields in Controls order. A
        /// document loaded with two ID fields is therefore saved with four, two of them with empty
        /// key and value.
        /// </summary>
        private void SaveFormData()
        {
            if (document == null)
                document = new TorkelXMLDocument();

            var fields = new List<IDField>();

            // The label text becomes the key. For a .txt source these are the localized captions
            // set in ShowMetadata.
            fields.Add(new IDField(id1Label.Text, id1TextBox.Text));
            fields.Add(new IDField(id2Label.Text, id2TextBox.Text));
            fields.Add(new IDField(id3Label.Text, id3TextBox.Text));
            fields.Add(new IDField(id4Label.Text, id4TextBox.Text));

            document.StartTime = testDate.Value;
            document.TestedBy = testedByTextBox.Text;

            // User controls cannot be accessed via designer.

            foreach (var control in idFieldsPanel.Controls)
            {
                if (control is IDFieldControl)
                {
                    var baseControl = control as IDFieldControl;
                    var kvp = baseControl.GetKeyValuePair();
                    fields.Add(new IDField(kvp.Item1, kvp.Item2));
                }
            }

            document.IDFields = fields;
            document.BatteryManufacturer = batteryManufacturerTextBox.Text;
            document.CellVoltage = cellVoltageTextBox.Text;
            document.BatteryType = batteryTypeTextBox.Text;
            document.NumberOfCells = numberOfCellsTextBox.Text;
            document.BatteryId = batteryIdTextBox.Text;
            // The unit saved is TempConversionUnit, the one currently selected, not
            // OrigConversionUnit.
            document.Temperature = tempTextBox.Text;
            document.TemperatureUnit = TempConversionUnit;
            document.Comment = commentsTextBox.Text;
        }

        /// <summary>
        /// Only the fixed fields are cleared. The extra ID field controls, the events grid and the
        /// temperature combo keep their contents, and TempConversionUnit becomes an empty string.
        /// </summary>
        private void ResetFormData()
        {
            id1Label.Text = "";
            id2Label.Text = "";
            id3Label.Text = "";
            id4Label.Text = "";

            id1TextBox.Text = "";
            id2TextBox.Text = "";
            id3TextBox.Text = "";
            id4TextBox.Text = "";

            testDate.Value = DateTime.Today;
            testedByTextBox.Text = "";

            batteryManufacturerTextBox.Text = "";
            cellVoltageTextBox.Text = "";
            batteryTypeTextBox.Text = "";
            numberOfCellsTextBox.Text = "";
            batteryIdTextBox.Text = "";
            tempTextBox.Text = "";

            TempConversionUnit = "";

            commentsTextBox.Text = "";
        }

        /// <summary>
        /// The PDF is written to tmp.pdf in the process's current working directory, then opened
        /// with PdfiumViewer in pdfViewerForm. A failure at any step, including invalid percentage
        /// point text, ends in the error box.
        /// </summary>
        private async void exportToPdfViewer_Click(object sender, EventArgs e)
        {
            try
            {
                await CreatePdfAsync(@".\tmp.pdf");

                var viewer = new PdfiumViewer.PdfDocument(@".\tmp.pdf");
                pdfViewerForm.DocPath = @".\tmp.pdf";
                pdfViewerForm.PdfViewer.Document = viewer;
                pdfViewerForm.Show();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this,
                    languageManager.GetString(LanguageId.export_error_on_write) + Environment.NewLine + ex.Message,
                    languageManager.GetString(LanguageId.export_error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private Task CreatePdfAsync(string path)
        {
            // CreatePdf reads the form on this thread and writes the report on a thread pool
            // thread; its exceptions surface at the await in the caller.
            return CreatePdf(path);
        }

        /// <summary>
        /// SaveFormData runs first so the report sees the values currently in the form. Everything
        /// is read from the controls before Task.Run, so the worker thread never touches the form.
        /// </summary>
        private Task CreatePdf(string path)
        {
            SaveFormData();

            var events = eventsGrid.DataSource as List<TorkelEvent>;

            // A blank or whitespace-only box gives -1. Otherwise Convert.ToInt32 parses the text,
            // so "80" gives 80, and non-numeric text throws FormatException here before any task
            // exists. Callers call this inside their try blocks, so that exception is caught
            // there.
            List<Tuple<string, int>> percentagePoints = new List<Tuple<string, int>>()
            {
                Tuple.Create("P1", txtBoxP1.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP1.Text)),
                  Tuple.Create("P2", txtBoxP2.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP2.Text)),
                  Tuple.Create("P3", txtBoxP3.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP3.Text)),
                  Tuple.Create("P4", txtBoxP4.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP4.Text)),
                  Tuple.Create("P5", txtBoxP5.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP5.Text)),
                  Tuple.Create("P6", txtBoxP6.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP6.Text)),
                  Tuple.Create("P7", txtBoxP7.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP7.Text))
            };

            TorkelReport report = new TorkelReport(document, chargeDocument, languageManager);
            // One check box drives both the stop and the warning flag for capacity, and another
            // drives both for voltage.
            var extras = new TorkelReportExtras
            {
                ShowBVMCellVoltages = showBvmCellVoltagesCheckBox.Checked,
                ShowBVMSummary = showBvmSummaryCheckBox.Checked,
                ShowBVMVoltageBars = showBvmVoltageBarsCheckBox.Checked,
                NumberOfCellsInBvmDiagram = GetNumberOfCellsInBvmDiagram(),
                NumberOfCellsInBvmBarDiagram = GetNumberOfCellsInBvmBarDiagram(),

                RenderBatteryCapacity = renderCapacityCheckBox.Checked,
                RenderBatteryCurrent = renderCurrentCheckBox.Checked,
                RenderBatteryVoltage = renderVoltageCheckBox.Checked,
                RenderBatteryLoad = renderLoadCheckBox.Checked,
                RenderResistance = renderResistanceCheckBox.Checked,
                RenderCapacityStop = renderCapacityLimits.Checked,
                RenderCapacityWarning = renderCapacityLimits.Checked,
                RenderVoltageStop = renderVoltageLimits.Checked,
                RenderVoltageWarning = renderVoltageLimits.Checked,
                RenderComments = renderCommentsCheckBox.Checked,
                RenderEvents = renderEventsCheckBox.Checked,

                Events = events,
                ApprovedBy = approvedByTextBox.Text,

                CustomReadingsPlot = useCustomizedPlotCheckBox.Checked ? customPlotModels[0] : null,

                IncludeChargeReport = includeChargeReport.Checked,
                ShowChargeBVMSummary = showChargeBvmSummaryCheckBox.Checked,
                ShowChargeBVMCellVoltages = showChargeBvmCellVoltagesCheckBox.Checked,
                ShowChargeBVMVoltageBars = showChargeBvmVoltageBarsCheckBox.Checked,

                showUserDefinedTimeStamps = showUserDefinedTSCheckBox.Checked,
                UserDefinedPercentagePoints = percentagePoints
            };
            // With the header turned off no CompanyDetails is passed; with it on, the logo is
            // whatever selectedLogo holds, possibly null.
            var companyDetails = showReportHeaderCheckBox.Checked ? new CompanyDetails {Logo = selectedLogo} : null;
            // The returned task completes when CreateReport finishes, and its exceptions are
            // rethrown at the caller's await.
            return Task.Run(() => report.CreateReport(extras, companyDetails, path));
        }

        /// <summary>
        /// A positive integer in the text box wins. Empty, zero, negative or non-numeric text falls
        /// back to the document's actual cell count, so "0" with a 24-cell test gives 24. This
        /// needs the document field to be set.
        /// </summary>
        private int GetNumberOfCellsInBvmBarDiagram()
        {
            int result;
            if (Int32.TryParse(bvmBarDiagramCellCountTextBox.Text, out result) && result > 0)
                return result;
            else
                return document.ActualNumberOfCells;
        }

        /// <summary>
        /// Same parsing rule as the bar diagram count, but the fallback is the fixed value 4.
        /// </summary>
        private int GetNumberOfCellsInBvmDiagram()
        {
            int result;
            if (Int32.TryParse(bvmDiagramCellCountTextBox.Text, out result) && result > 0)
                return result;
            else
                return 4;
        }

        /// <summary>
        /// The dialog result is not checked. LogoPath changes whenever the dialog's FileName
        /// differs from "logo", and the image itself is loaded in selectLogoDialog_FileOk, which
        /// the dialog raises on confirmation.
        /// </summary>
        private void SelectImage(object sender, EventArgs e)
        {
            selectLogoDialog.ShowDialog();
            if (selectLogoDialog.FileName != "logo")
                settings.LogoPath = selectLogoDialog.FileName;
        }

        private void selectLogoDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Image.FromFile keeps the image file open for as long as the image exists, so the
                // previous logo is disposed once replaced. A load failure shows an error and leaves
                // the previous logo in place.
                var previousLogo = selectedLogo;
                // The second argument tells Image.FromFile to apply any color management data
                // embedded in the file.
                selectedLogo = Image.FromFile(selectLogoDialog.FileName, true);
                logoPictureBox.Image = selectedLogo;
                previousLogo.Dispose();
                logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this,
                    languageManager.GetString(LanguageId.open_error_desc) + Environment.NewLine + ex.Message,
                    languageManager.GetString(LanguageId.open_error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Without a loaded test the user is offered the open dialog instead. Otherwise the form is
        /// copied into the document before the save dialog opens; the actual write happens in
        /// saveXmlFileDialog_FileOk.
        /// </summary>
        private void saveConfigurationButton_Click(object sender, EventArgs e)
        {
            if (document == null)
            {
                DialogResult result = MetroMessageBox.Show(this, languageManager.GetString(LanguageId.open_file_prompt),
                    languageManager.GetString(LanguageId.open_file), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    openFileDialog.ShowDialog();
                }
            }
            else
            {
                SaveFormData();
                saveXmlFileDialog.ShowDialog();
            }
        }

        private void saveXmlFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Writes the whole document, including the form values copied in by SaveFormData,
                // to the chosen file. Errors are reported to the user and not rethrown.
                document.Save(saveXmlFileDialog.FileName);

                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.xml_config_saved),
                    languageManager.GetString(LanguageId.save_ok), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this,
                    languageManager.GetString(LanguageId.xml_config_save_error) + Environment.NewLine + ex.Message,
                    languageManager.GetString(LanguageId.save_error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Serves as a text change handler and is also called directly with nulls. Commas in the
        /// cell voltage become dots, and the caret is moved to the end because replacing Text
        /// resets it. Both boxes are parsed with the invariant culture. For example, 24 cells and
        /// "2,25" turn the box into "2.25" and the total into "54". If either box fails to parse,
        /// the total is cleared.
        /// </summary>
        private void CalculateTotalVoltage(object sender, EventArgs e)
        {
            cellVoltageTextBox.Text = cellVoltageTextBox.Text.Replace(",", ".");
            cellVoltageTextBox.Select(Math.Max(0, cellVoltageTextBox.Text.Length), 0);

            int cells;
            double voltage;
            var bNoOfCells = Int32.TryParse(numberOfCellsTextBox.Text, NumberStyles.Any, CultureInfo.InvariantCulture,
                out cells);
            var bVoltageOfCells = Double.TryParse(cellVoltageTextBox.Text, NumberStyles.Any,
                CultureInfo.InvariantCulture, out voltage);

            if (bNoOfCells && bVoltageOfCells)
                totalVoltageTextBox.Text =
                    Convert.ToString(cells*voltage, CultureInfo.InvariantCulture).Replace(",", ".");
            else
                totalVoltageTextBox.Text = String.Empty;
        }

        /// <summary>
        /// Same prompt as saving the configuration when no test is loaded. Otherwise only the save
        /// dialog is shown; the PDF is written in savePdfFileDialog_FileOk.
        /// </summary>
        private void saveAsPdfButton_Click(object sender, EventArgs e)
        {
            if (document == null)
            {
                DialogResult result = MetroMessageBox.Show(this, languageManager.GetString(LanguageId.open_file_prompt),
                    languageManager.GetString(LanguageId.open_file), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    openFileDialog.ShowDialog();
                }
            }
            else
                savePdfFileDialog.ShowDialog();
        }

        /// <summary>
        /// The splash covers the form at the same position and size while the report is written off
        /// the UI thread. It is closed on both the success and the error path before the message
        /// box appears.
        /// </summary>
        private async void savePdfFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            var splash = new Report.Splash()
            {
                Location = this.Location,
                Size = this.Size
            };

            splash.Show();

            try
            {
                await CreatePdfAsync(savePdfFileDialog.FileName);

                splash.Close();

                MetroMessageBox.Show(this,
                    languageManager.GetString(LanguageId.pdf_save_complete) + Environment.NewLine +
                    savePdfFileDialog.FileName, languageManager.GetString(LanguageId.save_ok), MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                splash.Close();

                MetroMessageBox.Show(this,
                    languageManager.GetString(LanguageId.pdf_save_error) + Environment.NewLine + ex.Message,
                    languageManager.GetString(LanguageId.save_error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing until a test is loaded. Each visit to the Preview tab rewrites
        /// TemporaryFile and then points the viewer at it again, so the viewer must refresh after
        /// every write.
        /// </summary>
        private async void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (document == null)
                return;

            // The preview is generated each time the Preview tab is selected, once a test is open
            // and plotted.
            if (tabs.SelectedTab == previewTab && currentPlotView != null)
            {
                try
                {
                    // As in CreatePdf, the form is copied into the document first, and invalid
                    // percentage point text ends in the error box below.
                    SaveFormData();

                    List<TorkelEvent> events = eventsGrid.DataSource as List<TorkelEvent>;

                    List<Tuple<string, int>> percentagePoints = new List<Tuple<string, int>>()
                    {
                        Tuple.Create("P1", txtBoxP1.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP1.Text)),
                          Tuple.Create("P2", txtBoxP2.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP2.Text)),
                          Tuple.Create("P3", txtBoxP3.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP3.Text)),
                          Tuple.Create("P4", txtBoxP4.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP4.Text)),
                          Tuple.Create("P5", txtBoxP5.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP5.Text)),
                          Tuple.Create("P6", txtBoxP6.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP6.Text)),
                          Tuple.Create("P7", txtBoxP7.Text.Trim() == String.Empty ? -1 : Convert.ToInt32(txtBoxP7.Text))
                    };

                    TorkelReport report = new TorkelReport(document, chargeDocument, languageManager);
                    // These extras mirror the ones built in CreatePdf. A new report option has to
                    // be added in both places, or the preview and the saved PDF will differ. They
                    // are read from the form on this thread; only the report is written on another.
                    var extras = new TorkelReportExtras
                    {
                        ShowBVMVoltageBars = showBvmVoltageBarsCheckBox.Checked,
                        ShowBVMCellVoltages = showBvmCellVoltagesCheckBox.Checked,
                        ShowBVMSummary = showBvmSummaryCheckBox.Checked,
                        NumberOfCellsInBvmDiagram = GetNumberOfCellsInBvmDiagram(),
                        NumberOfCellsInBvmBarDiagram = GetNumberOfCellsInBvmBarDiagram(),

                        RenderBatteryCapacity = renderCapacityCheckBox.Checked,
                        RenderBatteryCurrent = renderCurrentCheckBox.Checked,
                        RenderBatteryVoltage = renderVoltageCheckBox.Checked,
                        RenderBatteryLoad = renderLoadCheckBox.Checked,
                        RenderResistance = renderResistanceCheckBox.Checked,
                        RenderCapacityStop = renderCapacityLimits.Checked,
                        RenderCapacityWarning = renderCapacityLimits.Checked,
                        RenderVoltageStop = renderVoltageLimits.Checked,
                        RenderVoltageWarning = renderVoltageLimits.Checked,
                        RenderComments = renderCommentsCheckBox.Checked,
                        RenderEvents = renderEventsCheckBox.Checked,

                        Events = events,
                        ApprovedBy = approvedByTextBox.Text,

                        CustomReadingsPlot = useCustomizedPlotCheckBox.Checked ? customPlotModels[0] : null,

                        IncludeChargeReport = includeChargeReport.Checked,
                        ShowChargeBVMSummary = showChargeBvmSummaryCheckBox.Checked,
                        ShowChargeBVMCellVoltages = showChargeBvmCellVoltagesCheckBox.Checked,
                        ShowChargeBVMVoltageBars = showChargeBvmVoltageBarsCheckBox.Checked,

                        showUserDefinedTimeStamps = showUserDefinedTSCheckBox.Checked,
                        UserDefinedPercentagePoints = percentagePoints
                    };
                    var companyDetails = showReportHeaderCheckBox.Checked ? new CompanyDetails {Logo = selectedLogo} : null;
                    // Awaiting here keeps the UI responsive; the code after it runs back on the UI
                    // thread, where touching the panels is allowed.
                    await Task.Run(() => report.CreateReport(extras, companyDetails, TemporaryFile));

                    reportPanel.Visible = true;

                    // The viewer is created and added to the panel only on the first preview;
                    // later previews reuse it and only reset its path and refresh it.
                    if (reportViewer == null)
                    {
                        reportViewer = new ReportViewForm();
                        reportViewer.Dock = DockStyle.Fill;
                        reportViewerPanel.Controls.Clear();
                        reportViewerPanel.Controls.Add(reportViewer);
                        reportViewer.DocumentPath = TemporaryFile;
                        reportViewer.RefreshDocument();
                    }
                    else
                    {
                        reportViewer.DocumentPath = TemporaryFile;
                        reportViewer.RefreshDocument();
                    }
                }
                catch (Exception ex)
                {
                    // Preview failures use the same export error texts as exportToPdfViewer_Click
                    // and leave the earlier preview in place.
                    MetroMessageBox.Show(this,
                        languageManager.GetString(LanguageId.export_error_on_write) + Environment.NewLine + ex.Message,
                        languageManager.GetString(LanguageId.export_error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
