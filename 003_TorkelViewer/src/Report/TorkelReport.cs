/*
 * Builds a localized battery test report from a loaded test document by appending tables, plots
 * and notes to a report object and then creating it at a given path. CreateReport takes one of two
 * fixed sequences of Add… helpers, chosen by the document's TestMethod. Each helper reads the
 * document fields, converts '.'-decimal strings to the current culture's separator and hands rows
 * or plot models to the report. The summary tables sample the voltage, current, capacity and
 * per-cell series at percentages of a reference time that GetDataSummaryNoticeAndFullTime derives
 * from the nominal and discharge durations. An optional second document feeds a charge section
 * appended to a discharge report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using Dalleno.Reporting;
using Dalleno.Reporting.Reporting.ReportItems;
using OxyPlot;
using OxyPlot.Axes;
using TorkelViewer.Localization;
using TorkelViewer.Plotting;
using TorkelViewer.Document;
using MoreLinq;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

namespace TorkelViewer.Report
{
  internal class TorkelReport
  {
    /// <summary>
    /// Placeholder shown in a result cell when a capacity percentage or corrected capacity cannot
    /// be computed, for example after a parse failure or with a zero nominal value.
    /// </summary>
    private const string NoValue = "---";
    /// <summary>
    /// Main test document. Nearly every section and the reference-time helper read from it, and it
    /// is set once in the constructor.
    /// </summary>
    private ITorkelDocument doc;
    /// <summary>
    /// Optional second document. When it is non-null and extras.IncludeChargeReport is set, it
    /// feeds the charge section appended after a discharge report.
    /// </summary>
    private ITorkelDocument chargeDoc;
    /// <summary>
    /// Supplies the localized text for labels, titles and notices, looked up by LanguageId.
    /// </summary>
    private LanguageManager lm;

    /// <summary>
    /// Only stores the three references. No section is built until CreateReport runs, so the same
    /// instance can create a report again from the same documents.
    /// </summary>
    public TorkelReport(ITorkelDocument document, ITorkelDocument chargeDocument, LanguageManager languageManager)
    {
      doc = document;
      chargeDoc = chargeDocument;
      lm = languageManager;
    }

    public void CreateReport(TorkelReportExtras extras, CompanyDetails companyDetails, string path)
    {
      // The report's own fixed labels (owner, plant, signature and so on) are filled from the
      // language manager, and the current culture's name is passed along with them.
      DallenoReport report = new DallenoReport(new LanguageStrings
      {
        AmbientTemperature = lm.GetString(LanguageId.report_ambient_temp),
        ApprovedBy = lm.GetString(LanguageId.report_approved_by),
        Country = lm.GetString(LanguageId.report_country),
        DateOfApproval = lm.GetString(LanguageId.report_date_of_approval),
        Location = lm.GetString(LanguageId.report_location),
        Owner = lm.GetString(LanguageId.report_customer),
        PageFooter = lm.GetString(LanguageId.report_page_footer),
        Plant = lm.GetString(LanguageId.report_plant),
        Signature = lm.GetString(LanguageId.report_signature),
        TestDate = lm.GetString(LanguageId.report_test_date),
        TestedBy = lm.GetString(LanguageId.report_tested_by),
        Floor = lm.GetString(LanguageId.report_floor),
        Building = lm.GetString(LanguageId.report_building),
        LocalizedCulture = CultureInfo.CurrentCulture.Name
      });
      // The page header is left empty. The title and company header are added as separate items
      // below.
      report.SetPageHeader(string.Empty);
      // The approver name comes from the caller's extras, not from the document.
      report.Approver = extras.ApprovedBy;

      
      // Charge test
      if (doc.TestMethod == "V_LOGG")
      {
        // In this charge branch the charge results, charge graph and BVM charge summary all read
        // doc itself, and doc is passed as the charge document. The branch has no instrument
        // settings, events, cell results or data summary.
        report.AddReportTitle(lm.GetString(LanguageId.report_charge_test_title));
        AddHeader(report, companyDetails);
        AddGeneralTestInfo(report);
        AddBatteryInformation(report);

        AddBatteryChargeResults(report, doc);
        AddTorkelLimits(extras, report);
        AddChargeGraph(report, doc);
        AddBVMChargeSummary(extras, report, doc);
        AddBVMGraphs(extras, report);
        AddBVMBarGraphs(extras, report);
        AddComments(extras, report);

        // Test date, tester and the approval box are set only after every section has been added,
        // and Create(path) is the last call in each branch.
        report.SetTestDate(doc.StartTime);
        report.SetTester(doc.TestedBy);
        report.BoxOfApproval(true);
        report.Create(path);
      }
      else
      {
        // Discharge branch: the sections below are added in this order, and each helper decides
        // from extras or document contents whether it emits anything.
        report.AddReportTitle(lm.GetString(LanguageId.report_title));
        AddHeader(report, companyDetails);
        AddGeneralTestInfo(report);
        AddBatteryInformation(report);
        AddInstrumentSettings(report);

        // Chooses the result tables from doc.CorrectionMethod and then adds the voltage table
        // together with the matching correction notice.
        AddBatteryTestResults(report);

        AddTorkelLimits(extras, report);
        AddEvents(extras, report);

        AddCellTestResults(extras, report);
        AddTorkelDataSummary(extras, report);

        AddReadingsGraph(extras, report);

        AddBVMSummary(extras, report);
        AddBVMGraphs(extras, report);
        AddBVMBarGraphs(extras, report);

        AddComments(extras, report);

        // The charge section is appended after the comments only when a second document was
        // supplied. AddChargeData also checks extras.IncludeChargeReport before adding anything.
        if (chargeDoc != null)
        {
          AddChargeData(extras, report);
        }

        report.SetTestDate(doc.StartTime);
        report.SetTester(doc.TestedBy);
        report.BoxOfApproval(true);
        report.Create(path);
      }
    }

    /// <summary>
    /// Adds a notes box titled with the localized comments label. doc.Comment must be non-null
    /// because Trim is called on it. A blank or whitespace-only comment gives the box six empty
    /// lines as its body instead of no text.
    /// </summary>
    private void AddComments(TorkelReportExtras extras, DallenoReport report)
    {
      if (!extras.RenderComments)
        return;

      String title = lm.GetString(LanguageId.report_comments);
      if (doc.Comment.Trim() == String.Empty)
        report.AddNotes(lm.GetString(LanguageId.report_comments), Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine);
      else
        report.AddNotes(lm.GetString(LanguageId.report_comments), doc.Comment);
    }
    
    /// <summary>
    /// Splits the cells into consecutive groups of NumberOfCellsInBvmBarDiagram and adds one bar
    /// plot per group. All three cell voltage lists (float, open, end) must be non-empty. The group
    /// size must be greater than zero, or the loop never advances.
    /// </summary>
    private void AddBVMBarGraphs(TorkelReportExtras extras, DallenoReport report)
    {
      if (extras.ShowBVMVoltageBars && doc.FloatCellVoltages.Count > 0 && doc.OpenCellVoltages.Count > 0 && doc.EndCellVoltages.Count > 0) 
      {
        PlotBuilder bvmPlotBuilder = new PlotBuilder(lm);
        // One label style is chosen for every plot from the smaller of the cell count and the
        // group size. For example, 12 cells with 20 per diagram selects the style for 12.
        CellLabel.Style style = CellLabel.SelectLabelStyle(Math.Min(doc.ActualNumberOfCells, extras.NumberOfCellsInBvmBarDiagram));
        for (int start = 0; start < doc.ActualNumberOfCells; start += extras.NumberOfCellsInBvmBarDiagram)
        {
          var barPlot = bvmPlotBuilder.BuildVoltageBarModel(new PlotBuilderTags(), doc, style, start, extras.NumberOfCellsInBvmBarDiagram);
          // Increase text size in bar diagram.
          if (extras.NumberOfCellsInBvmBarDiagram < 30)
          {
            // Fewer cells per diagram give larger text. A group size below 30 uses 30, 30 to 39
            // uses 20, and 40 or more uses 10. For example, 35 cells per diagram gives font size
            // 20.
            barPlot.DefaultFontSize = 30;
            barPlot.LegendFontSize = 30;
          }
          else if (  extras.NumberOfCellsInBvmBarDiagram >= 30
                   && extras.NumberOfCellsInBvmBarDiagram < 40)
          {
            barPlot.DefaultFontSize = 20;
            barPlot.LegendFontSize = 20;
          }
          else
          {
            barPlot.DefaultFontSize = 10;
            barPlot.LegendFontSize = 10;
          }
          // The title names the first and last cell of the group, and the last group is clipped to
          // the real cell count. With 45 cells and 20 per diagram, start takes 0, 20 and 40,
          // giving cells 1–20, 21–40 and 41–45 (40 + min(20, 5)).
          barPlot.Title =   String.Format(lm.GetString(LanguageId.report_bvm_cell), start + 1) + " - " + String.Format(lm.GetString(LanguageId.report_bvm_cell), start + Math.Min(extras.NumberOfCellsInBvmBarDiagram, doc.ActualNumberOfCells - start));
          barPlot.TitleFontSize = 30;
          report.AddPlot(barPlot);
        }
      } 
    }

    /// <summary>
    /// Variant taking an explicit start and end. It builds bar plots with a fixed font size of 30,
    /// passing end as the count argument to BuildVoltageBarModel. It has the same gate on the three
    /// cell voltage lists as the group-splitting version.
    /// </summary>
    private void AddBVMBarGraphs(TorkelReportExtras extras, DallenoReport report, int start, int end)
    {
      if ( extras.ShowBVMVoltageBars 
        && doc.FloatCellVoltages.Count > 0 
        && doc.OpenCellVoltages.Count > 0 
        && doc.EndCellVoltages.Count > 0) 
      {
        PlotBuilder bvmPlotBuilder = new PlotBuilder(lm);
        // Math.Min(end, end) is just end, so the label style is chosen from the end value.
        CellLabel.Style style = CellLabel.SelectLabelStyle(Math.Min(end, end));
        // Because start grows by end, the body runs once whenever 0 <= start < end: after one pass
        // start is at least end. For example, start 10 and end 30 runs once and titles the plot
        // with cells 11 to 30 (10 + min(30, 20)).
        for(;start < end; start += end)
        {
          var barPlot = bvmPlotBuilder.BuildVoltageBarModel(new PlotBuilderTags(), doc, style, start, end);
          barPlot.DefaultFontSize = 30;
          barPlot.LegendFontSize = 30;
          barPlot.Title =   String.Format(lm.GetString(LanguageId.report_bvm_cell), start + 1) 
                          + " - " 
                          + String.Format(lm.GetString(LanguageId.report_bvm_cell), start + Math.Min(end, end - start));
          barPlot.TitleFontSize = 30;
          report.AddPlot(barPlot);
        }
      } 
    }

    /// <summary>
    /// When cell voltages are enabled, every plot returned by BuildBVMPlots is added, with the
    /// cells per diagram taken from extras.
    /// </summary>
    private void AddBVMGraphs(TorkelReportExtras extras, DallenoReport report)
    {
      if (!extras.ShowBVMCellVoltages)
        return;

      PlotBuilder bvmPlotBuilder = new PlotBuilder(lm);
      
      bvmPlotBuilder.BuildBVMPlots(doc, extras.NumberOfCellsInBvmDiagram).ForEach(x => report.AddPlot(x));
    }

    /// <summary>
    /// Builds one row per cell: its float voltage, the values at the percentage points, the last
    /// value, and the minimum and maximum. The header row is inserted at the top only after all
    /// cells are processed, because its "last" label depends on every cell's last-sample time.
    /// </summary>
    private void AddBVMSummary(TorkelReportExtras extras, DallenoReport report)
    {
      if (!extras.ShowBVMSummary)
          return;

      // Get corrected duration.
      var full = GetDataSummaryNoticeAndFullTime();
      var fullIsZero = full.Item1; // Bool, true if 0.
      var fullNotice = full.Item2; // If all are 0, print error notice.
      var fullTime = full.Item3;   // The time to compare against if given in time and better than the discharge time.
      // Millisecond limit from the helper: the shorter of the nominal and discharge durations plus
      // five seconds, passed to every GetValueFromPercentage call.
      var nominalTimeInMilliSec = full.Item4;

      // Undefined:
      if (fullIsZero)
      {
        // With no positive nominal or discharge duration, the table holds only the error notice,
        // and no per-cell values are computed.
        report.AddDataTable(new[] { new [] { fullNotice } }, lm.GetString(LanguageId.report_bvm_data_summary));
      }
      else
      {
        var rows = new List<string[]>();

        int cellIndex = 1;
        List<TorkelSample> series = doc.CellVoltageSeries(cellIndex);
        var lastCellSamples = new List<TorkelSample>();

        // Use duration from nominal capacity, 
        // if that is not available, use the discharge time.
        TimeSpan duration;
        // Same choice as the helper's fullTime. The nominal duration wins when positive, otherwise
        // the discharge time. cellSummary is sampled at this duration and cellLast at the
        // discharge time.
        if (doc.NominalDuration.TotalMilliseconds > 0)
          duration = doc.NominalDuration;
        else
          duration = doc.DischargeTime;

        // Cells are numbered from 1 through ActualNumberOfCells inclusive, and CellVoltageSeries
        // is called with that 1-based number.
        for (cellIndex = 1; cellIndex <= doc.ActualNumberOfCells; cellIndex++)
        {
          series = doc.CellVoltageSeries(cellIndex);
          // A cell without a series gets a row of empty cells matching the column count. It adds
          // no last sample, so it does not affect the header's percentage label.
          if (series != null)
          {
            var cellSummary = Calculator.GetLastMeasurement(series, duration);
            var cellLast = Calculator.GetLastMeasurement(series, doc.DischargeTime);
            if (extras.showUserDefinedTimeStamps)
            {
              // User-defined layout has 12 columns: cell name; float voltage (empty when no float
              // reading exists for the cell); seven user percentage points, where -1 gives an
              // empty cell; last value (empty when its sample time is 0); and min and max rounded
              // to three decimals. UserDefinedPercentagePoints needs at least seven entries.
              rows.Add(new[] { String.Format(lm.GetString(LanguageId.report_bvm_cell), cellIndex), doc.FloatCellVoltages.Where(x => x.Cell == cellIndex).ToList().Count != 0 ? Convert.ToString(doc.FloatCellVoltages.Find(x => x.Cell == cellIndex).Measurement) : String.Empty, extras.UserDefinedPercentagePoints[0].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(series, fullTime, extras.UserDefinedPercentagePoints[0].Item2, nominalTimeInMilliSec, cellSummary), extras.UserDefinedPercentagePoints[1].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(series, fullTime, extras.UserDefinedPercentagePoints[1].Item2, nominalTimeInMilliSec, cellSummary), extras.UserDefinedPercentagePoints[2].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(series, fullTime, extras.UserDefinedPercentagePoints[2].Item2, nominalTimeInMilliSec, cellSummary), extras.UserDefinedPercentagePoints[3].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(series, fullTime, extras.UserDefinedPercentagePoints[3].Item2, nominalTimeInMilliSec, cellSummary), extras.UserDefinedPercentagePoints[4].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(series, fullTime, extras.UserDefinedPercentagePoints[4].Item2, nominalTimeInMilliSec, cellSummary), extras.UserDefinedPercentagePoints[5].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(series, fullTime, extras.UserDefinedPercentagePoints[5].Item2, nominalTimeInMilliSec, cellSummary), extras.UserDefinedPercentagePoints[6].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(series, fullTime, extras.UserDefinedPercentagePoints[6].Item2, nominalTimeInMilliSec, cellSummary), cellLast.Time == 0 ? String.Empty : Calculator.Round3(cellLast.Value), Calculator.Round3(series.Min(x => x.Value)), Calculator.Round3(series.Max(x => x.Value)) });
            }
            else
            {
              // Fixed layout has 9 columns: cell name, float voltage, the values at 25, 50, 75 and
              // 100 percent, last, min and max.
              rows.Add(new[] { String.Format(lm.GetString(LanguageId.report_bvm_cell), cellIndex), doc.FloatCellVoltages.Where(x => x.Cell == cellIndex).ToList().Count != 0 ? Convert.ToString(doc.FloatCellVoltages.Find(x => x.Cell == cellIndex).Measurement) : String.Empty, Calculator.GetValueFromPercentage(series, fullTime, 25, nominalTimeInMilliSec, cellSummary), Calculator.GetValueFromPercentage(series, fullTime, 50, nominalTimeInMilliSec, cellSummary), Calculator.GetValueFromPercentage(series, fullTime, 75, nominalTimeInMilliSec, cellSummary), Calculator.GetValueFromPercentage(series, fullTime, 100, nominalTimeInMilliSec, cellSummary), cellLast.Time == 0 ? String.Empty : Calculator.Round3(cellLast.Value), Calculator.Round3(series.Min(x => x.Value)), Calculator.Round3(series.Max(x => x.Value)) });
            }
            // Kept only for cells that have a series, so the header can check whether every last
            // sample falls at the same percentage.
            lastCellSamples.Add(cellLast);
          }
          else
          {
            if (extras.showUserDefinedTimeStamps)
            {
              // Eleven empty strings after the cell name keep the 12-column user-defined layout.
              // The branch below keeps the 9-column one.
              rows.Add(new []{String.Format(lm.GetString(LanguageId.report_bvm_cell), cellIndex), String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty });
            }
            else
            {
              rows.Add(new[] { String.Format(lm.GetString(LanguageId.report_bvm_cell), cellIndex), String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty });
            }
          }

        }

        // Each last-sample time becomes a rounded percentage of fullTime in milliseconds. For
        // example, a sample at 5,400,000 against a 2-hour full time (7,200,000 ms) gives 75.
        var percentages = lastCellSamples.Select(sample => (int)Math.Round(((sample.Time/fullTime.TotalMilliseconds)*100f))).ToArray();

        if (extras.showUserDefinedTimeStamps)
        {
          // Header for the user-defined layout, with each enabled point shown as "NN%". The last
          // column carries a percentage only when every cell's rounded percentage equals the first
          // one. With no samples, it shows the plain "last" label.
          rows.Insert(0, new[] { string.Empty, lm.GetString(LanguageId.report_float_voltage) , extras.UserDefinedPercentagePoints[0].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[0].Item2 + "%", extras.UserDefinedPercentagePoints[1].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[1].Item2 + "%", extras.UserDefinedPercentagePoints[2].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[2].Item2 + "%", extras.UserDefinedPercentagePoints[3].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[3].Item2 + "%", extras.UserDefinedPercentagePoints[4].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[4].Item2 + "%", extras.UserDefinedPercentagePoints[5].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[5].Item2 + "%", extras.UserDefinedPercentagePoints[6].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[6].Item2 + "%", percentages.Length > 0 && percentages.All(p => percentages[0] == p) ? string.Format(lm.GetString(LanguageId.report_last_with_percentage), percentages[0]) : string.Format(lm.GetString(LanguageId.report_last)), lm.GetString(LanguageId.report_min), lm.GetString(LanguageId.report_max) });
        }
        else
        {
          rows.Insert(0, new[] { string.Empty, lm.GetString(LanguageId.report_float_voltage) , lm.GetString(LanguageId.report_25_percent), lm.GetString(LanguageId.report_50_percent), lm.GetString(LanguageId.report_75_percent), lm.GetString(LanguageId.report_100_percent), percentages.Length > 0 && percentages.All(p => percentages[0] == p) ? string.Format(lm.GetString(LanguageId.report_last_with_percentage), percentages[0]) : string.Format(lm.GetString(LanguageId.report_last)), lm.GetString(LanguageId.report_min), lm.GetString(LanguageId.report_max) });
        }

        // The header is always present, so the table is added only when at least one cell row
        // exists, that is, when ActualNumberOfCells is 1 or more. The notice about which duration
        // was used goes with it.
        if(rows.Count > 1)
          report.AddDataTable(rows.ToArray(), lm.GetString(LanguageId.report_bvm_data_summary), fullNotice);
      }
    }

    /// <summary>
    /// Adds the standard readings plot when any of the six render flags is set. It also adds a
    /// caller-supplied custom plot when one is given, so one, both or neither plot can appear.
    /// </summary>
    private void AddReadingsGraph(TorkelReportExtras extras, DallenoReport report)
    {
      if (extras.RenderBatteryVoltage 
          || extras.RenderBatteryCurrent 
          || extras.RenderBatteryCapacity
          || extras.RenderBatteryLoad
          || extras.RenderCapacityLimits 
          || extras.RenderVoltageLimits)
      {
        var plotBuilder = new PlotBuilder(lm);
        // The builder receives the whole extras object, so the same flags that gate this block
        // also decide which series appear in the plot.
        PlotModel batteryReadingsPlot = plotBuilder.BuildReadingsModel(extras, new PlotBuilderTags(), doc);
        batteryReadingsPlot.DefaultFontSize = 30;
        batteryReadingsPlot.LegendFontSize = 30;
        batteryReadingsPlot.Title = lm.GetString(LanguageId.plot_readings_graph);
        batteryReadingsPlot.TitleFontSize = 30;
        batteryReadingsPlot.TitleHorizontalAlignment = TitleHorizontalAlignment.CenteredWithinView;
        report.AddPlot(batteryReadingsPlot);
      }

      if (extras.CustomReadingsPlot != null)
      {
        // The font sizes are changed on the caller's own PlotModel instance, which is then added
        // as it is. The caller sees the larger fonts afterward.
        PlotModel plotModel = extras.CustomReadingsPlot;
        plotModel.DefaultFontSize = 30;
        plotModel.LegendFontSize = 30;

        report.AddPlot(extras.CustomReadingsPlot);
      }
    }

    /// <summary>
    /// Three-item form of the reference-time lookup, without a millisecond limit. It prefers a
    /// positive nominal duration, then a positive discharge time, and otherwise returns the error
    /// flag with a zero span and the error notice.
    /// </summary>
    private Tuple<bool, TimeSpan, string> GetDataSummaryNoticeAndFullTime_()
    {
      TimeSpan fullTime;
      string summaryNotice;
      if (doc.NominalDuration.TotalSeconds > 0)
      {
        fullTime = doc.NominalDuration;
        summaryNotice = string.Format(lm.GetString(LanguageId.report_torkel_data_summary_notice), lm.GetString(LanguageId.report_nominal_time));
        return new Tuple<bool, TimeSpan, string>(false, fullTime, summaryNotice);
      } 
      else if (doc.DischargeTime.TotalSeconds > 0)
      {
        summaryNotice = string.Format(lm.GetString(LanguageId.report_torkel_data_summary_notice), lm.GetString(LanguageId.report_discharge_time));
        fullTime = doc.DischargeTime;
        return new Tuple<bool, TimeSpan, string>(false, fullTime, summaryNotice);
      }

      return new Tuple<bool, TimeSpan, string>(true, TimeSpan.FromDays(0), lm.GetString(LanguageId.report_torkel_data_summary_error_notice));
    }

    /// <summary>
    /// Returns whether no reference time exists, the notice naming the duration used, the full
    /// time, and a millisecond limit. Callers show the notice under their tables and pass the limit
    /// to Calculator.GetValueFromPercentage.
    /// </summary>
    private Tuple<bool, string, TimeSpan, double> GetDataSummaryNoticeAndFullTime()
    {
      TimeSpan fullTime;
      // A five-second margin is added to the millisecond limit in both branches that return a
      // defined time.
      TimeSpan addSec = new TimeSpan(0, 0, 5);
      double fullTimeInMilliSeconds;
      string summaryNotice;
      if (doc.NominalDuration.TotalMilliseconds > 0)
      {
        fullTime = doc.NominalDuration;
        fullTimeInMilliSeconds = doc.NominalDuration.TotalMilliseconds;
        // The full time stays at the nominal duration, but the limit is capped at the discharge
        // time when that is shorter. Nominal 3 h with discharge 2.5 h gives 9,000,000 + 5,000 =
        // 9,005,000 ms. A zero discharge time gives just 5,000.
        if (doc.NominalDuration.TotalMilliseconds > doc.DischargeTime.TotalMilliseconds)
          fullTimeInMilliSeconds = doc.DischargeTime.TotalMilliseconds;
        summaryNotice = string.Format(lm.GetString(LanguageId.report_torkel_data_summary_notice), lm.GetString(LanguageId.report_nominal_time));
        return new Tuple<bool, string, TimeSpan, double>(false, summaryNotice, fullTime, fullTimeInMilliSeconds+addSec.TotalMilliseconds);
      } 
      else if (doc.DischargeTime.TotalMilliseconds > 0)
      {
        fullTime = doc.DischargeTime;
        fullTimeInMilliSeconds = doc.DischargeTime.TotalMilliseconds;
        summaryNotice = string.Format(lm.GetString(LanguageId.report_torkel_data_summary_notice), lm.GetString(LanguageId.report_discharge_time));
        return new Tuple<bool, string, TimeSpan, double>(false, summaryNotice, fullTime, fullTimeInMilliSeconds + addSec.TotalMilliseconds);
      }

      // Neither duration is positive, so the flag is true and the time and limit are zero. Each
      // caller then shows only the error notice.
      return new Tuple<bool, string, TimeSpan, double>(true, lm.GetString(LanguageId.report_torkel_data_summary_error_notice), TimeSpan.FromDays(0), 0);
    }

    /// <summary>
    /// The first row of the table lists the sampling times. A voltage, current and capacity row
    /// follows, each only when that series has samples. All values are read at the same percentages
    /// of the reference duration.
    /// </summary>
    private void AddTorkelDataSummary(TorkelReportExtras extras, DallenoReport report)
    {
      //Determine discharge time or nominal time if any of these is given.
      var full = GetDataSummaryNoticeAndFullTime();
      var fullIsZero = full.Item1; // Bool, true if 0.
      var fullNotice = full.Item2; // If all are 0, print error notice.
      var fullTime = full.Item3;   // The time to compare against if given in time and better than the discharge time.
      var nominalTimeInMilliSec = full.Item4;

      //Undefined:
      if (fullIsZero)
      {
          report.AddDataTable(new[] { new[] { fullNotice } }, lm.GetString(LanguageId.report_torkel_data_summary));
      }
      else
      {
        var rows = new List<string[]>();
        
        // Use duration from nominal capacity, 
        // if that is not available, use the discharge time.
        TimeSpan duration;
        // Same rule as the helper: a positive nominal duration is used, otherwise the discharge
        // time.
        if (doc.NominalDuration.TotalMilliseconds > 0)
          duration = doc.NominalDuration;
        else
          duration = doc.DischargeTime;

        var timeCustom = new TimeSpan(0);
        // Each enabled user point becomes a fraction of the duration's ticks. For example, 30
        // percent of 1 hour gives 00:18:00. A negative point leaves zero. These lines index
        // entries 0 to 6 even when user timestamps are off, so the list needs seven entries here.
        if(extras.UserDefinedPercentagePoints[0].Item2 >= 0)
          timeCustom = new TimeSpan((long)((extras.UserDefinedPercentagePoints[0].Item2 / 100f) * duration.Ticks));

        var timeCustom2 = new TimeSpan(0);
        if (extras.UserDefinedPercentagePoints[1].Item2 >= 0)
          timeCustom2 = new TimeSpan((long)((extras.UserDefinedPercentagePoints[1].Item2 / 100f) * duration.Ticks));

        var timeCustom3 = new TimeSpan(0);
        if (extras.UserDefinedPercentagePoints[2].Item2 >= 0)
          timeCustom3 = new TimeSpan((long)((extras.UserDefinedPercentagePoints[2].Item2 / 100f) * duration.Ticks));

        var timeCustom4 = new TimeSpan(0);
        if (extras.UserDefinedPercentagePoints[3].Item2 >= 0)
          timeCustom4 = new TimeSpan((long)((extras.UserDefinedPercentagePoints[3].Item2 / 100f) * duration.Ticks));

        var timeCustom5 = new TimeSpan(0);
        if (extras.UserDefinedPercentagePoints[4].Item2 >= 0)
          timeCustom5 = new TimeSpan((long)((extras.UserDefinedPercentagePoints[4].Item2 / 100f) * duration.Ticks));

        var timeCustom6 = new TimeSpan(0);
        if (extras.UserDefinedPercentagePoints[5].Item2 >= 0)
          timeCustom6 = new TimeSpan((long)((extras.UserDefinedPercentagePoints[5].Item2 / 100f) * duration.Ticks));

        var timeCustom7 = new TimeSpan(0);
        if (extras.UserDefinedPercentagePoints[6].Item2 >= 0)
          timeCustom7 = new TimeSpan((long)((extras.UserDefinedPercentagePoints[6].Item2 / 100f) * duration.Ticks));

        // The fixed columns use 25, 50 and 75 percent of the duration, and the 100 percent column
        // shows the duration itself.
        TimeSpan time25Percent = new TimeSpan((long)(.25f * duration.Ticks));
        TimeSpan time50Percent = new TimeSpan((long)(.50f * duration.Ticks));
        TimeSpan time75Percent = new TimeSpan((long)(.75f * duration.Ticks));

        if (extras.showUserDefinedTimeStamps)
        {
          // Header cells hold the percentage and its time on two lines ("30%\n00:18:00"), and a -1
          // point gives an empty cell, for 11 columns in all. The custom "hh" format prints only
          // the hours component, so a span of a day or more shows without its days.
          rows.Add(new[] { lm.GetString(LanguageId.report_time), extras.UserDefinedPercentagePoints[0].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[0].Item2 + "%\n" + timeCustom.ToString("hh\\:mm\\:ss"), extras.UserDefinedPercentagePoints[1].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[1].Item2 + "%\n" + timeCustom2.ToString("hh\\:mm\\:ss"), extras.UserDefinedPercentagePoints[2].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[2].Item2 + "%\n" + timeCustom3.ToString("hh\\:mm\\:ss"), extras.UserDefinedPercentagePoints[3].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[3].Item2 + "%\n" + timeCustom4.ToString("hh\\:mm\\:ss"), extras.UserDefinedPercentagePoints[4].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[4].Item2 + "%\n" + timeCustom5.ToString("hh\\:mm\\:ss"), extras.UserDefinedPercentagePoints[5].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[5].Item2 + "%\n" +  timeCustom6.ToString("hh\\:mm\\:ss"), extras.UserDefinedPercentagePoints[6].Item2 == -1 ? String.Empty : extras.UserDefinedPercentagePoints[6].Item2 + "%\n" + timeCustom7.ToString("hh\\:mm\\:ss"), CalculateLastPercentageLabel(), lm.GetString(LanguageId.report_min), lm.GetString(LanguageId.report_max) });
        }
        else
        {
          // Fixed header with 8 columns: the time label, 25 to 100 percent with their times, the
          // last label from CalculateLastPercentageLabel, min and max.
          rows.Add(new[] { lm.GetString(LanguageId.report_time), lm.GetString(LanguageId.report_25_percent) + "\n" + time25Percent.ToString("hh\\:mm\\:ss"), lm.GetString(LanguageId.report_50_percent) + "\n" + time50Percent.ToString("hh\\:mm\\:ss"), lm.GetString(LanguageId.report_75_percent) + "\n" + time75Percent.ToString("hh\\:mm\\:ss"), lm.GetString(LanguageId.report_100_percent) + "\n" + duration.ToString("hh\\:mm\\:ss"), CalculateLastPercentageLabel(), lm.GetString(LanguageId.report_min), lm.GetString(LanguageId.report_max) });
        }

        if (doc.VoltageTimeSeries.Count > 0)
        {
          // The sample at the reference duration is passed to GetValueFromPercentage for every
          // point. The sample at the discharge time fills the last column, which is empty when
          // that sample's time is 0. Min and max are rounded to two decimals.
          var voltageSummary = Calculator.GetLastMeasurement(doc.VoltageTimeSeries, duration);
          var voltageLast = Calculator.GetLastMeasurement(doc.VoltageTimeSeries, doc.DischargeTime);
          if (extras.showUserDefinedTimeStamps)
          {
            rows.Add(new[]
            {
              lm.GetString(LanguageId.report_voltage_v),
              extras.UserDefinedPercentagePoints[0].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, extras.UserDefinedPercentagePoints[0].Item2, nominalTimeInMilliSec, voltageSummary),
              extras.UserDefinedPercentagePoints[1].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, extras.UserDefinedPercentagePoints[1].Item2, nominalTimeInMilliSec, voltageSummary),
              extras.UserDefinedPercentagePoints[2].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, extras.UserDefinedPercentagePoints[2].Item2, nominalTimeInMilliSec, voltageSummary),
              extras.UserDefinedPercentagePoints[3].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, extras.UserDefinedPercentagePoints[3].Item2, nominalTimeInMilliSec, voltageSummary),
              extras.UserDefinedPercentagePoints[4].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, extras.UserDefinedPercentagePoints[4].Item2, nominalTimeInMilliSec, voltageSummary),
              extras.UserDefinedPercentagePoints[5].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, extras.UserDefinedPercentagePoints[5].Item2, nominalTimeInMilliSec, voltageSummary),
              extras.UserDefinedPercentagePoints[6].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, extras.UserDefinedPercentagePoints[6].Item2, nominalTimeInMilliSec, voltageSummary),
              voltageLast.Time == 0 ? String.Empty : Calculator.Round2(voltageLast.Value),
              Calculator.Round2(doc.VoltageTimeSeries.Min(x => x.Value)),
              Calculator.Round2(doc.VoltageTimeSeries.Max(x => x.Value))
            });
          }
          else
          {
            rows.Add(new[]
            {
              lm.GetString(LanguageId.report_voltage_v),
              Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, 25, nominalTimeInMilliSec, voltageSummary),
              Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, 50, nominalTimeInMilliSec, voltageSummary),
              Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, 75, nominalTimeInMilliSec, voltageSummary),
              Calculator.GetValueFromPercentage(doc.VoltageTimeSeries, fullTime, 100, nominalTimeInMilliSec, voltageSummary),
              voltageLast.Time == 0 ? String.Empty : Calculator.Round2(voltageLast.Value),
              Calculator.Round2(doc.VoltageTimeSeries.Min(x => x.Value)),
              Calculator.Round2(doc.VoltageTimeSeries.Max(x => x.Value))
            });
          }
        }

        if (doc.CurrentTimeSeries.Count > 0)
        {
          // Current values are not rounded and are formatted with the current culture. The minimum
          // comes from GetLowestValueAfterTimeT with 1000 instead of a plain Min over the series,
          // unlike the voltage and capacity rows.
          var summary = Calculator.GetLastMeasurement(doc.CurrentTimeSeries, duration);
          var last = Calculator.GetLastMeasurement(doc.CurrentTimeSeries, doc.DischargeTime);
          if (extras.showUserDefinedTimeStamps)
          {
            rows.Add(new[]
            {
              lm.GetString(LanguageId.report_current_a),
              extras.UserDefinedPercentagePoints[0].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, extras.UserDefinedPercentagePoints[0].Item2, nominalTimeInMilliSec, summary),
              extras.UserDefinedPercentagePoints[1].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, extras.UserDefinedPercentagePoints[1].Item2, nominalTimeInMilliSec, summary),
              extras.UserDefinedPercentagePoints[2].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, extras.UserDefinedPercentagePoints[2].Item2, nominalTimeInMilliSec, summary),
              extras.UserDefinedPercentagePoints[3].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, extras.UserDefinedPercentagePoints[3].Item2, nominalTimeInMilliSec, summary),
              extras.UserDefinedPercentagePoints[4].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, extras.UserDefinedPercentagePoints[4].Item2, nominalTimeInMilliSec, summary),
              extras.UserDefinedPercentagePoints[5].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, extras.UserDefinedPercentagePoints[5].Item2, nominalTimeInMilliSec, summary),
              extras.UserDefinedPercentagePoints[6].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, extras.UserDefinedPercentagePoints[6].Item2, nominalTimeInMilliSec, summary),
              last.Time == 0 ? String.Empty : Convert.ToString(last.Value, CultureInfo.CurrentCulture),
              Convert.ToString(Calculator.GetLowestValueAfterTimeT(doc.CurrentTimeSeries, 1000), CultureInfo.CurrentCulture),
              Convert.ToString(doc.CurrentTimeSeries.Max(x => x.Value), CultureInfo.CurrentCulture)
            });
          }
          else
          {
            rows.Add(new[]
            {
              lm.GetString(LanguageId.report_current_a),
              Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, 25, nominalTimeInMilliSec, summary),
              Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, 50, nominalTimeInMilliSec, summary),
              Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, 75, nominalTimeInMilliSec, summary),
              Calculator.GetValueFromPercentage(doc.CurrentTimeSeries, fullTime, 100, nominalTimeInMilliSec, summary),
              last.Time == 0 ? String.Empty : Convert.ToString(last.Value, CultureInfo.CurrentCulture),
              Convert.ToString(Calculator.GetLowestValueAfterTimeT(doc.CurrentTimeSeries, 1000), CultureInfo.CurrentCulture),
              Convert.ToString(doc.CurrentTimeSeries.Max(x => x.Value), CultureInfo.CurrentCulture)
            });
          }
        }

        if (doc.CapacityTimeSeries.Count > 0)
        {
          // Unlike the voltage and current rows, the capacity row shows its last value even when
          // that sample's time is 0. Min and max are unrounded and formatted with the current
          // culture.
          var lastCapacity = Calculator.GetLastMeasurement(doc.CapacityTimeSeries, duration);
          var last = Calculator.GetLastMeasurement(doc.CapacityTimeSeries, doc.DischargeTime);
          if (extras.showUserDefinedTimeStamps)
          {
            rows.Add(new[]
            {
              lm.GetString(LanguageId.report_capacity_ah),
              extras.UserDefinedPercentagePoints[0].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, extras.UserDefinedPercentagePoints[0].Item2, nominalTimeInMilliSec, lastCapacity),
              extras.UserDefinedPercentagePoints[1].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, extras.UserDefinedPercentagePoints[1].Item2, nominalTimeInMilliSec, lastCapacity),
              extras.UserDefinedPercentagePoints[2].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, extras.UserDefinedPercentagePoints[2].Item2, nominalTimeInMilliSec, lastCapacity),
              extras.UserDefinedPercentagePoints[3].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, extras.UserDefinedPercentagePoints[3].Item2, nominalTimeInMilliSec, lastCapacity),
              extras.UserDefinedPercentagePoints[4].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, extras.UserDefinedPercentagePoints[4].Item2, nominalTimeInMilliSec, lastCapacity),
              extras.UserDefinedPercentagePoints[5].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, extras.UserDefinedPercentagePoints[5].Item2, nominalTimeInMilliSec, lastCapacity),
              extras.UserDefinedPercentagePoints[6].Item2 == -1 ? String.Empty : Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, extras.UserDefinedPercentagePoints[6].Item2, nominalTimeInMilliSec, lastCapacity),
              Convert.ToString(last.Value, CultureInfo.CurrentCulture),
              Convert.ToString(doc.CapacityTimeSeries.Min(x => x.Value), CultureInfo.CurrentCulture),
              Convert.ToString(doc.CapacityTimeSeries.Max(x => x.Value), CultureInfo.CurrentCulture)
            });
          }
          else
          {
            rows.Add(new[]
            {
              lm.GetString(LanguageId.report_capacity_ah),
              Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, 25, nominalTimeInMilliSec, lastCapacity),
              Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, 50, nominalTimeInMilliSec, lastCapacity),
              Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, 75, nominalTimeInMilliSec, lastCapacity),
              Calculator.GetValueFromPercentage(doc.CapacityTimeSeries, fullTime, 100, nominalTimeInMilliSec, lastCapacity),
              Convert.ToString(last.Value, CultureInfo.CurrentCulture),
              Convert.ToString(doc.CapacityTimeSeries.Min(x => x.Value), CultureInfo.CurrentCulture),
              Convert.ToString(doc.CapacityTimeSeries.Max(x => x.Value), CultureInfo.CurrentCulture)
            });
          }
        }

        // Row 0 is always the time header, so the table appears only when at least one of the
        // three series produced a row.
        if (rows.Count > 1)
        {
          report.AddDataTable(rows.ToArray(), lm.GetString(LanguageId.report_torkel_data_summary), fullNotice);
        }
      }
    }

    /// <summary>
    /// Takes the sample at the discharge time from each of the voltage, current and capacity
    /// series. Each is converted to a percentage of the reference duration (nominal when positive,
    /// else discharge) and rounded. When all three agree, the label shows that percentage: for
    /// example 74.6, 75.2 and 75.4 all round to 75. Otherwise the plain "last" label is used.
    /// </summary>
    private string CalculateLastPercentageLabel()
    {
      TimeSpan minTime = doc.DischargeTime, actualTime;
      if (doc.NominalDuration.TotalMilliseconds > 0)
        actualTime = doc.NominalDuration;
      else
        actualTime = doc.DischargeTime;
      int voltagePercentage = (int)Math.Round(Calculator.GetPercentageFromValue(Calculator.GetLastMeasurement(doc.VoltageTimeSeries, minTime), actualTime));
      int currentPercentage = (int)Math.Round(Calculator.GetPercentageFromValue(Calculator.GetLastMeasurement(doc.CurrentTimeSeries, minTime), actualTime));
      int capacityPercentage = (int)Math.Round(Calculator.GetPercentageFromValue(Calculator.GetLastMeasurement(doc.CapacityTimeSeries, minTime), actualTime));
      
      if (currentPercentage == voltagePercentage && currentPercentage == capacityPercentage)
        return string.Format(lm.GetString(LanguageId.report_last_with_percentage), Convert.ToString(voltagePercentage));
      else
        return lm.GetString(LanguageId.report_last);
    }

    /// <summary>
    /// Nothing is added when events are disabled or extras.Events is null. The table is added only
    /// when the document itself has events, but its rows come from extras.Events, each with time,
    /// status, reason and comment.
    /// </summary>
    private void AddEvents(TorkelReportExtras extras, DallenoReport report)
    {
      if (!extras.RenderEvents || extras.Events == null)
        return;

      if (doc.Events.Count > 0)
      {
        var data = extras.Events.Select(
            torkelEvent =>
            new[] { torkelEvent.GetDefaultTime(), torkelEvent.Status, torkelEvent.Reason, torkelEvent.Comment })
            .ToList();
        // The header row goes in at index 0, after the event rows are projected, so the header
        // stays first.
        data.Insert(0, new[] { lm.GetString(LanguageId.report_time), lm.GetString(LanguageId.report_status), lm.GetString(LanguageId.report_reason), lm.GetString(LanguageId.report_comment) });

        report.AddDataTable(data.ToArray(), lm.GetString(LanguageId.report_events));
      }
    }

    /// <summary>
    /// Adds the cell test result table only when BVM is enabled and all three cell voltage lists
    /// are non-empty. Without that check, the Min, Max and Average calls on empty lists would have
    /// nothing to read.
    /// </summary>
    private void AddCellTestResults(TorkelReportExtras extras, DallenoReport report)
    {
      if (!extras.ShowBVM)
        return;

      if (doc.FloatCellVoltages.Count > 0 && doc.OpenCellVoltages.Count > 0 && doc.EndCellVoltages.Count > 0)
      {
        // Localized labels keyed by fixed names that the table builder reads through
        // SetLanguageStrings. The keys must stay as written.
        var dic = new Dictionary<string, string>();
        dic.Add("min", this.lm.GetString(LanguageId.report_minimum));
        dic.Add("max", this.lm.GetString(LanguageId.report_maximum));
        dic.Add("average", this.lm.GetString(LanguageId.report_average_value));
        dic.Add("cell", this.lm.GetString(LanguageId.report_cell));
        dic.Add("value", this.lm.GetString(LanguageId.report_value));
        dic.Add("float_voltage", this.lm.GetString(LanguageId.report_float_voltage));
        dic.Add("end_voltage", this.lm.GetString(LanguageId.report_end_voltage));
        dic.Add("title", lm.GetString(LanguageId.report_cell_test_results));
        // Min() and Max() on the voltage lists use the element type's own ordering to pick the
        // lowest and highest cell. The cell number and its measurement, rounded to three decimals,
        // are passed on, along with the averages.
        var data = BVMTable.GetBuilder()
                .SetMinFloatValues(doc.FloatCellVoltages.Min().Cell, Calculator.Round3(doc.FloatCellVoltages.Min().Measurement))
                .SetMaxFloatValues(doc.FloatCellVoltages.Max().Cell, Calculator.Round3(doc.FloatCellVoltages.Max().Measurement))
                .SetFloatAverage(Calculator.Round3(doc.FloatCellVoltages.Average(x => x.Measurement)))
                .SetMinEndValues(doc.EndCellVoltages.Min().Cell, Calculator.Round3(doc.EndCellVoltages.Min().Measurement))
                .SetMaxEndValues(doc.EndCellVoltages.Max().Cell, Calculator.Round3(doc.EndCellVoltages.Max().Measurement))
                .SetEndAverage(Calculator.Round3(doc.EndCellVoltages.Average(x => x.Measurement)))
                .SetLanguageStrings(dic)
            .Build();
        report.AddBVMTable(data);
      }
    }

    /// <summary>
    /// The correction method string picks which result tables are added and which notice goes under
    /// the voltage table. Any other value, including an empty one, gives the uncorrected tables and
    /// an empty notice.
    /// </summary>
    private void AddBatteryTestResults(DallenoReport report)
    {
        string correctionMethod = "";
        switch(doc.CorrectionMethod)
        {
          case "IEEE_Time":
              AddIEEETimeBatteryTestResults(report);
              correctionMethod = lm.GetString(LanguageId.report_correction_method_notice_ieee_time);
              break;

          case "IEEE_Rate":
              AddIEEERateBatteryTestResults(report);
              correctionMethod = lm.GetString(LanguageId.report_correction_method_notice_ieee_rate);
              break;

          case "IEC_20":
              AddIEC20BatteryTestResults(report);
              correctionMethod = lm.GetString(LanguageId.report_correction_method_notice_iec20);
              break;

          default:
              AddNoCorrectionMethodBatteryTestResults(report);
              correctionMethod = "";
              break;
        }

        // Four-column voltage table with no title. The stored values use '.' decimals, which are
        // replaced by the culture separator, so "52.8" shows as "52,8" under a comma culture.
        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_float_voltage),
                lm.GetString(LanguageId.report_open_total_voltage),
                lm.GetString(LanguageId.report_start_voltage),
                lm.GetString(LanguageId.report_end_voltage)
            },
            new[]
            {
                doc.FloatVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                doc.OpenTotalVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                doc.StartVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                doc.EndVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            }
        }, null, correctionMethod);  
    }

    /// <summary>
    /// Percent capacity = discharge time / (nominal duration × correction factor) × 100. The factor
    /// string is first converted to the culture separator, so it parses with the current culture
    /// below.
    /// </summary>
    private void AddIEEETimeBatteryTestResults(DallenoReport report)
    {
        string correctionFactor = doc.CorrectionFactor.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);        
        double durationInSeconds = doc.DischargeTime.TotalSeconds;
        double nominalDurationInSeconds = doc.NominalDuration.TotalSeconds;
        string actualCapacityPercent = "";
        double correctionFactorInDouble = 0;

        try
        {
          // Any conversion exception is caught and the factor becomes NaN. That makes the
          // percentage cell show the placeholder, and the message only goes to the console.
          correctionFactorInDouble = Convert.ToDouble(correctionFactor);
        }
        catch
        {
          Console.WriteLine("Correction factor (" + correctionFactor + ") missing or in wrong format in XML-file.");
          correctionFactorInDouble = double.NaN;
        }
        
        if (nominalDurationInSeconds != 0 && !double.IsNaN(correctionFactorInDouble))
        {
          // Example: 5,400 s discharge, 7,200 s nominal and factor 0.9 give 5400 / 6480 × 100 =
          // 83.33, shown as "83.3%". A zero nominal duration skips the division and shows the
          // placeholder.
          double actualCapacityInPercent = (durationInSeconds / (nominalDurationInSeconds * correctionFactorInDouble)) * 100;
          actualCapacityPercent = string.Format(CultureInfo.CurrentCulture, "{0:0.0}%", actualCapacityInPercent);
        }
        else
        {
          actualCapacityPercent = NoValue;
        }

        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_measured_capacity_ah),
                lm.GetString(LanguageId.report_percent_capacity),
                lm.GetString(LanguageId.report_correction_method),
                lm.GetString(LanguageId.report_correction_factor)
            },
            new[]
            {
                doc.MeasuredCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                actualCapacityPercent,
                lm.GetString(LanguageId.report_correction_method_ieee_time),
                correctionFactor
            }
        }, lm.GetString(LanguageId.report_battery_test_results));

        // A second four-column table for discharge and pause times, padded with empty cells to
        // match the column count of the first.
        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_discharge_time_hh_mm_ss),
                lm.GetString(LanguageId.report_pause_time),
                "",
                ""
            },
            new[]
            {
                doc.DischargeTime.ToString("hh\\:mm\\:ss"),
                doc.PauseTime.ToString("hh\\:mm\\:ss"),
                "",
                ""
            }
        }, null);
    }

    /// <summary>
    /// Both capacities are parsed after the separator conversion. If either parse fails, both
    /// become NaN, so the percentage shows the placeholder even when only the measured value was
    /// bad.
    /// </summary>
    private void AddIEEERateBatteryTestResults(DallenoReport report)
    {
        string measuredCapacity = doc.MeasuredCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        string nominalCapacity = doc.NominalCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        double measuredCapacityInDouble = 0;
        double nominalCapacityInDouble = 0;
        string actualCapacityPercent;

        try
        {
            measuredCapacityInDouble = Convert.ToDouble(measuredCapacity);
            nominalCapacityInDouble = Convert.ToDouble(nominalCapacity);
        }
        catch
        {
            measuredCapacityInDouble = double.NaN;
            nominalCapacityInDouble = double.NaN;
            Console.WriteLine("Measured capacity (" + measuredCapacity + ") or Nominal capacity (" + nominalCapacity + ") missing or in wrong format in XML-file.");
        }

        if (!double.IsNaN(nominalCapacityInDouble) && nominalCapacityInDouble != 0)
        {
            // IEEE rate correction: measured / nominal capacity × 100. Example: 90 Ah measured
            // against 100 Ah nominal gives 90.0%. A zero nominal capacity gives no value.
            double actualCapacityInPercent = (measuredCapacityInDouble / nominalCapacityInDouble) * 100;
            actualCapacityPercent = string.Format(CultureInfo.CurrentCulture, "{0:0.0}%", actualCapacityInPercent);
        }
        else
        {
            actualCapacityPercent = NoValue;
        }

        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_measured_capacity_ah),
                lm.GetString(LanguageId.report_percent_capacity),
                lm.GetString(LanguageId.report_correction_method),
                lm.GetString(LanguageId.report_correction_factor)
            },
            new[]
            {
                doc.MeasuredCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                actualCapacityPercent,
                lm.GetString(LanguageId.report_correction_method_ieee_rate),
                doc.CorrectionFactor.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            }
        }, lm.GetString(LanguageId.report_battery_test_results));

        // This variant fills the third column with the nominal current, labeled as the corrected
        // rate. The fourth column stays empty.
        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_discharge_time_hh_mm_ss),
                lm.GetString(LanguageId.report_pause_time),
                lm.GetString(LanguageId.report_corrected_rate_a),
                ""
            },
            new[]
            {
                doc.DischargeTime.ToString("hh\\:mm\\:ss"),
                doc.PauseTime.ToString("hh\\:mm\\:ss"),
                doc.NominalCurrent.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                ""
            }
        }, null);
    }

    /// <summary>
    /// Corrected capacity = measured / (1 + k × (temperature − 20)), shown with one decimal. The
    /// temperature is the document's temperature string after the separator conversion.
    /// </summary>
    private void AddIEC20BatteryTestResults(DallenoReport report)
    {
        string measuredCapacity = doc.MeasuredCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        string temperature = doc.Temperature.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        double measuredCapacityInDouble = 0;
        double temperatureInDouble = 0;
        // k starts at 0.006 and becomes 0.01 when the discharge lasted 3 hours or more.
        double k = 0.006;

        try
        {
            measuredCapacityInDouble = Convert.ToDouble(measuredCapacity);
            temperatureInDouble = Convert.ToDouble(temperature);
        }
        catch
        {
            // On a parse failure the temperature becomes NaN, which sends the result to the
            // placeholder, whatever value the measured capacity was given.
            measuredCapacityInDouble = 0;
            temperatureInDouble = double.NaN;
            Console.WriteLine("Measured capacity (" + measuredCapacity + ") or Temperature (" + temperature + ") missing or in wrong format in XML-file.");
        }

        if (doc.DischargeTime.TotalHours >= 3)
        {
            k = 0.01;
        }
        
        string actualCapacty = "";

        if (!double.IsNaN(temperatureInDouble))
        {
            // Example: 100 Ah at 25 after a 2 h discharge uses k = 0.006, giving 100 / 1.03 =
            // 97.09, shown as "97.1". The same capacity at 15 after a 5 h discharge uses k = 0.01,
            // giving 100 / 0.95, shown as "105.3".
            double capacity = measuredCapacityInDouble / (1 + k * (temperatureInDouble - 20));
            actualCapacty = string.Format(CultureInfo.CurrentCulture, "{0:0.0}", capacity);
        }
        else
        {
            actualCapacty = NoValue;
        }

        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_measured_capacity_ah),
                lm.GetString(LanguageId.report_actual_capacity_ah),
                lm.GetString(LanguageId.report_correction_method),
                ""
            },
            new[]
            {
                doc.MeasuredCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                actualCapacty,
                lm.GetString(LanguageId.report_correction_method_iec20),
                ""
            }
        }, lm.GetString(LanguageId.report_battery_test_results));

        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_discharge_time_hh_mm_ss),
                lm.GetString(LanguageId.report_pause_time),
                "",
                ""
            },
            new[]
            {
                doc.DischargeTime.ToString("hh\\:mm\\:ss"),
                doc.PauseTime.ToString("hh\\:mm\\:ss"),
                "",
                ""
            }
        }, null);
    }

    /// <summary>
    /// Used when no known correction method is set: the measured capacity alone, plus the discharge
    /// and pause times, each padded to four columns.
    /// </summary>
    private void AddNoCorrectionMethodBatteryTestResults(DallenoReport report)
    {
        string measuredCapacity = doc.MeasuredCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_measured_capacity_ah),
                "",
                "",
                ""
            },
            new[]
            {
                measuredCapacity,
                "",
                "",
                ""
            }
        }, lm.GetString(LanguageId.report_battery_test_results));

        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_discharge_time_hh_mm_ss),
                lm.GetString(LanguageId.report_pause_time),
                "",
                ""
            },
            new[]
            {
                doc.DischargeTime.ToString("hh\\:mm\\:ss"),
                doc.PauseTime.ToString("hh\\:mm\\:ss"),
                "",
                ""
            }
        }, null);
    }

    /// <summary>
    /// Limits table: a header row, then a warning row and a stop row. A limit the document does not
    /// have shows as "   -". With BVM enabled, a fifth column adds the cell voltage limits.
    /// </summary>
    private void AddTorkelLimits(TorkelReportExtras extras, DallenoReport report)
    {
      if (!extras.ShowBVM)
      {
        report.AddDataTable(new[]
                    {
                        new[]
                        {
                            string.Empty, 
                            this.lm.GetString(LanguageId.report_total_voltage_v), 
                            this.lm.GetString(LanguageId.report_capacity_ah),
                            this.lm.GetString(LanguageId.report_time_hh_mm_ss)
                        },
                        new[] 
                        {
                            this.lm.GetString(LanguageId.report_warning), 
                            doc.HasVoltageWarning ? doc.VoltageWarningLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -", 
                            doc.HasCapacityWarning ? doc.CapacityWarningLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -", 
                            doc.HasTimeWarning ? doc.TimeWarningLimit.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -"
                        },
                        new[] 
                        {
                            this.lm.GetString(LanguageId.report_stop), 
                            doc.HasVoltageStop ? doc.VoltageStopLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -",
                            doc.HasCapacityStop ? doc.CapacityStopLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -", 
                            doc.HasTimeStop ? doc.TimeStopLimit.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -"
                        }
                    }, lm.GetString(LanguageId.report_limits));
          }
        else
        {
          report.AddDataTable(new[]
                    {
                        new[]
                        {
                            string.Empty, 
                            this.lm.GetString(LanguageId.report_total_voltage_v), 
                            this.lm.GetString(LanguageId.report_capacity_ah),
                            this.lm.GetString(LanguageId.report_time_hh_mm_ss),
                            this.lm.GetString(LanguageId.report_cell_voltage_v)
                        },
                        new[] 
                        {
                            this.lm.GetString(LanguageId.report_warning), 
                            doc.HasVoltageWarning ? doc.VoltageWarningLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -", 
                            doc.HasCapacityWarning ? doc.CapacityWarningLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -", 
                            doc.HasTimeWarning ? doc.TimeWarningLimit.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -",
                            doc.HasCellVoltageWarning ? doc.CellVoltageWarningLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -"
                        },
                        new[] 
                        {
                            this.lm.GetString(LanguageId.report_stop), 
                            doc.HasVoltageStop ? doc.VoltageStopLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -",
                            doc.HasCapacityStop ? doc.CapacityStopLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -", 
                            doc.HasTimeStop ? doc.TimeStopLimit.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -",
                            doc.HasCellVoltageStop ? doc.CellVoltageStopLimit.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) : "   -"
                        }
                    }, lm.GetString(LanguageId.report_limits));
        }
    }

    /// <summary>
    /// Maps the stored test method string to a localized label. Any value not listed falls through
    /// to the constant-resistance label. GetTestValueUnit uses the same strings, so the two must
    /// change together.
    /// </summary>
    private void AddInstrumentSettings(DallenoReport report)
    {
        List<Tuple<string, string>> strings = new List<Tuple<string, string>>();

        string testMethod;
        if (doc.TestMethod == "I Profile")
        {
            testMethod = lm.GetString(LanguageId.report_test_method_I_Prof);
        }
        else if(doc.TestMethod == "P Profile")
        {
            testMethod = lm.GetString(LanguageId.report_test_method_P_Prof);
        }
        else if(doc.TestMethod == "Constant I")
        {
            testMethod = lm.GetString(LanguageId.report_test_method_constI);
        }
        else if(doc.TestMethod == "Constant P")
        {
            testMethod = lm.GetString(LanguageId.report_test_method_constP);
        }
        else
        {
            testMethod = lm.GetString(LanguageId.report_test_method_constR);
        }

        strings.Add(new Tuple<string, string>(lm.GetString(LanguageId.report_test_method), testMethod));
        // The test value is followed by a space and the unit chosen from the same test method.
        strings.Add(new Tuple<string, string>(lm.GetString(LanguageId.report_test_value), doc.TestValue.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + " " + GetTestValueUnit()));
        strings.Add(new Tuple<string, string>(lm.GetString(LanguageId.report_nominal_time_hh_mm_ss), doc.NominalDuration.ToString("hh\\:mm\\:ss")));
        // The rated capacity gets its localized unit appended directly, with no space, unlike the
        // test value.
        strings.Add(new Tuple<string, string>(lm.GetString(LanguageId.report_rated_capacity), doc.NominalCapacity.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + lm.GetString(LanguageId.unit_ah)));
        // Label and value pairs go into a parameter table in the smaller font.
        report.AddParamTable(strings, lm.GetString(LanguageId.report_instrument_settings), FontSize.Smaller);
    }

    /// <summary>
    /// Current methods give the current unit and load methods give the load unit. Anything else
    /// returns the literal "ohm", which is not localized.
    /// </summary>
    private string GetTestValueUnit()
    {
        if (doc.TestMethod == "I Profile" || doc.TestMethod == "Constant I")
            return lm.GetString(LanguageId.unit_current);
        else if(doc.TestMethod == "P Profile" || doc.TestMethod == "Constant P")
            return lm.GetString(LanguageId.unit_load);
        return "ohm";
    }

    private void AddBatteryInformation(DallenoReport report)
    {
        // The whole battery section is skipped only when manufacturer, ID, cell voltage and number
        // of cells are all blank. Battery type is shown but is not part of this check.
        if(String.IsNullOrWhiteSpace(doc.BatteryManufacturer) &&
            String.IsNullOrWhiteSpace(doc.BatteryId) &&
            String.IsNullOrWhiteSpace(doc.CellVoltage) &&
            String.IsNullOrWhiteSpace(doc.NumberOfCells))
            return;

        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_manufacturer),
                lm.GetString(LanguageId.battery_id),
                lm.GetString(LanguageId.report_battery_type),
                lm.GetString(LanguageId.cell_voltage)
            },
            new[]
            {
                doc.BatteryManufacturer,
                doc.BatteryId,
                doc.BatteryType,
                doc.CellVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            }
        }, lm.GetString(LanguageId.report_battery_information));

        // The second table pairs the cell count with the total voltage from GetTotalVoltage,
        // padded to four columns like the table above.
        report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.number_of_cells),
                lm.GetString(LanguageId.total_voltage),
                "",
                ""
            },
            new[]
            {
                doc.NumberOfCells,
                GetTotalVoltage().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                "",
                ""
            }
        });
    }

    private void AddGeneralTestInfo(DallenoReport report)
    {
        // The ambient temperature gets its unit appended unless the temperature string is empty.
        // The document's ID fields are passed as key and value pairs in their enumeration order.
        report.GeneralHeader(new Dalleno.Reporting.Headers.GeneralHeader
        {
            AmbientTemperature = doc.Temperature == string.Empty ? string.Empty : doc.Temperature + " " + doc.TemperatureUnit,
            TestDate = doc.StartTime,
            Fields = doc.IDFields.Select(x => new System.Tuple<string, string>(x.Key, x.Value)).ToList()
        });
    }

    private void AddHeader(DallenoReport report, CompanyDetails companyDetails)
    {
      // The company header is added only when details are given and at least one of city,
      // recipient, postal code, street or logo is present. The logo is converted to JPEG bytes.
      if (companyDetails != null)
      {
        if (!string.IsNullOrEmpty(companyDetails.City) ||
          !string.IsNullOrEmpty(companyDetails.AddressRecipient) ||
          !string.IsNullOrEmpty(companyDetails.AddressPostalCode) ||
          !string.IsNullOrEmpty(companyDetails.AddressStreet) ||
          companyDetails.Logo != null)
        {
          report.SetCompanyHeader(new Dalleno.Reporting.Headers.CompanyHeader
          {
            City = companyDetails.City,
            CompanyAddress = companyDetails.AddressStreet,
            CompanyName = companyDetails.AddressRecipient,
            ZipCode = companyDetails.AddressPostalCode,
            Logo = companyDetails.Logo == null ? null : AsBytes(companyDetails.Logo),
          });
        }
      }
    }

    /// <summary>
    /// Encodes the image as JPEG into an in-memory stream and returns its bytes. The stream is
    /// disposed on return.
    /// </summary>
    private byte[] AsBytes(Image image)
    {
      using (var stream = new MemoryStream())
      {
        image.Save(stream, ImageFormat.Jpeg);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Total voltage is cell voltage × number of cells, for example "2.0" and "24" give "48". If
    /// either value fails to parse, the result is an empty string instead of a number.
    /// </summary>
    private string GetTotalVoltage()
    {
      double cellVoltage;
      int numberOfCells;
      // The '.' to separator replacement lets a '.'-decimal value parse under the current culture
      // with NumberStyles.Any.
      bool canParseCellVoltage = double.TryParse(doc.CellVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), NumberStyles.Any, CultureInfo.CurrentCulture, out cellVoltage);
      bool canParseNumerOfCells = int.TryParse(doc.NumberOfCells, out numberOfCells);

      return (canParseCellVoltage && canParseNumerOfCells) ? Convert.ToString(cellVoltage * numberOfCells, CultureInfo.CurrentCulture) : string.Empty;
    }

    /// <summary>
    /// Static helper that needs no instance. MemoryStream.ToArray still returns the written bytes
    /// after Close, so the JPEG data survives the early Close.
    /// </summary>
    public static byte[] ImageToBytes(System.Drawing.Bitmap img)
    {
      byte[] result;
      using (MemoryStream ms = new MemoryStream())
      {
        img.Save(ms, ImageFormat.Jpeg);
        ms.Close();
        result = ms.ToArray();
      }
      return result;
    }

    /// <summary>
    /// Appends the charge document's section under a subtitle: charge results, the charge graph
    /// and, each behind its own charge flag, the BVM summary, cell voltage plots and bar plots.
    /// </summary>
    private void AddChargeData(TorkelReportExtras extras, DallenoReport report)
    {
      if (!extras.IncludeChargeReport)
        return;

      report.AddSubTitle(lm.GetString(LanguageId.report_charge_test_title), true);

      AddBatteryChargeResults(report, chargeDoc);
      AddChargeGraph(report, chargeDoc);
      if (extras.ShowChargeBVMSummary)
      {
        AddBVMChargeSummary(extras, report, chargeDoc);
      }

      if (extras.ShowChargeBVMCellVoltages)
      {
        PlotBuilder bvmPlotBuilder = new PlotBuilder(lm);
        // Same cell-per-diagram setting as the discharge plots, but it reads the charge document.
        bvmPlotBuilder.BuildBVMPlots(chargeDoc, extras.NumberOfCellsInBvmDiagram).ForEach(x => report.AddPlot(x));
      }

      // Groups the charge cells the same way as the discharge bar plots, with
      // NumberOfCellsInBvmBarDiagram per plot. Here the font size is fixed at 30, whatever the
      // group size.
      if (extras.ShowChargeBVMVoltageBars && chargeDoc.FloatCellVoltages.Count > 0 && chargeDoc.OpenCellVoltages.Count > 0 && chargeDoc.EndCellVoltages.Count > 0)
      {
        PlotBuilder bvmPlotBuilder = new PlotBuilder(lm);
        CellLabel.Style style = CellLabel.SelectLabelStyle(Math.Min(chargeDoc.ActualNumberOfCells, extras.NumberOfCellsInBvmBarDiagram));
        for (int start = 0; start < chargeDoc.ActualNumberOfCells; start += extras.NumberOfCellsInBvmBarDiagram)
        {
          var barPlot = bvmPlotBuilder.BuildVoltageBarModel(new PlotBuilderTags(), chargeDoc, style, start, extras.NumberOfCellsInBvmBarDiagram);
          barPlot.DefaultFontSize = 30;
          barPlot.LegendFontSize = 30;
          // With 45 cells and 20 per diagram, the titles run 1–20, 21–40 and 41–45.
          barPlot.Title =  string.Format(lm.GetString(LanguageId.report_bvm_cell), start + 1) + " - " + string.Format(lm.GetString(LanguageId.report_bvm_cell), start + Math.Min(extras.NumberOfCellsInBvmBarDiagram, chargeDoc.ActualNumberOfCells - start));
          barPlot.TitleFontSize = 30;
          report.AddPlot(barPlot);
        }
      }
    }

    /// <summary>
    /// Public so either document can be passed in. The document's DischargeTime fills the
    /// charge-time column, next to its start and end voltages, in a three-column table.
    /// </summary>
    public void AddBatteryChargeResults(DallenoReport report, ITorkelDocument document)
    {
      report.AddDataTable(new[]
        {
            new[]
            {
                lm.GetString(LanguageId.report_Charge_time_hh_mm_ss),
                lm.GetString(LanguageId.report_start_voltage),
                lm.GetString(LanguageId.report_end_voltage),
            },
            new[]
            {
                document.DischargeTime.ToString("hh\\:mm\\:ss"),
                document.StartVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                document.EndVoltage.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
            }
        }, lm.GetString(LanguageId.report_battery_test_results));
    }

    private void AddChargeGraph(DallenoReport report, ITorkelDocument document)
    {
      var plotBuilder = new PlotBuilder(lm);
      // A fresh extras object with only battery voltage enabled, so the charge graph shows the
      // voltage series alone, whatever the caller's flags are.
      PlotModel batteryReadingsPlot = plotBuilder.BuildReadingsModel(new TorkelReportExtras() { RenderBatteryVoltage = true }, new PlotBuilderTags(), document);
      batteryReadingsPlot.DefaultFontSize = 30;
      batteryReadingsPlot.LegendFontSize = 30;
      batteryReadingsPlot.Title = lm.GetString(LanguageId.plot_readings_graph);
      batteryReadingsPlot.TitleFontSize = 30;
      batteryReadingsPlot.TitleHorizontalAlignment = TitleHorizontalAlignment.CenteredWithinView;
      foreach (var axis in batteryReadingsPlot.Axes)
      {
        if (axis.Key == "voltage_axis")
        {
          double maxVoltage = document.VoltageTimeSeries.Max().Value;
          double minVoltage = document.VoltageTimeSeries.Min().Value;
          // In OxyPlot, MaximumPadding of 0.1 adds 10% of the axis range above the highest voltage
          // on the axis keyed "voltage_axis".
          axis.MaximumPadding = 0.1;
        }
      }
      report.AddPlot(batteryReadingsPlot);
    }

    /// <summary>
    /// Runs when either the discharge or the charge BVM summary flag is set. The parameter shadows
    /// the field, but the reference-time check still reads the main document through
    /// GetDataSummaryNoticeAndFullTime.
    /// </summary>
    private void AddBVMChargeSummary(TorkelReportExtras extras, DallenoReport report, ITorkelDocument chargeDoc)
    {
      if (!extras.ShowBVMSummary && !extras.ShowChargeBVMSummary)
          return;

      var full = GetDataSummaryNoticeAndFullTime();
      var fullIsZero = full.Item1; 

      if (fullIsZero)
      {
        // When the main document has no positive nominal or discharge duration, a one-cell empty
        // table is added in place of the error notice.
        report.AddDataTable(new[] { new[] { string.Empty } }, lm.GetString(LanguageId.report_bvm_data_summary));
      }
      else
      {
          var rows = new List<string[]>();

          int cellIndex = 1;
          List<TorkelSample> series = chargeDoc.CellVoltageSeries(cellIndex);
          var lastCellSamples = new List<TorkelSample>();

          // Use duration plus time in pause.
          TimeSpan actualTime = chargeDoc.DischargeTime.Add(chargeDoc.PauseTime);

          // Cells run 1 through ActualNumberOfCells. The last sample is picked at discharge time
          // plus pause time, and each row holds only the cell name and its min and max rounded to
          // three decimals.
          for (cellIndex = 1; cellIndex <= chargeDoc.ActualNumberOfCells; cellIndex++)
          {
              series = chargeDoc.CellVoltageSeries(cellIndex);
              if (series != null)
              {
                  TorkelSample cellSample = Calculator.GetLastMeasurement(series, actualTime);
                  rows.Add(new[] { String.Format(lm.GetString(LanguageId.report_bvm_cell), cellIndex), 
                                   Calculator.Round3(series.Min(x => x.Value)), 
                                   Calculator.Round3(series.Max(x => x.Value)) });
                  lastCellSamples.Add(cellSample);
              }
              else
              {
                  // A cell without a series keeps the three-column shape with empty min and max.
                  rows.Add(new[] { String.Format(lm.GetString(LanguageId.report_bvm_cell), cellIndex), 
                                   String.Empty, 
                                   String.Empty});
              }

          }

          TimeSpan fullTime;
          if (doc.NominalDuration.TotalMilliseconds > 0)
              fullTime = doc.NominalDuration;
          else
              fullTime = doc.DischargeTime;

          var percentages = lastCellSamples.Select(sample => (int)Math.Round(((sample.Time / fullTime.TotalMilliseconds) * 100f))).ToArray();

          // The header row with min and max labels goes on top after the rows are built, so the
          // table is added only when at least one cell row exists.
          rows.Insert(0, new[] { string.Empty, lm.GetString(LanguageId.report_min), lm.GetString(LanguageId.report_max) });

          if (rows.Count > 1)
              report.AddDataTable(rows.ToArray(), lm.GetString(LanguageId.report_bvm_data_summary));
      }
    }
  }
}
