/*
 * Builds OxyPlot chart models from a battery test document: a stacked column chart of per-cell
 * voltages, a set of per-cell voltage-over-time line charts split into diagrams of a chosen size,
 * and a time chart with one y-axis per measured quantity plus horizontal limit lines. The
 * LanguageManager given to the constructor is the only state kept, and it supplies every title,
 * legend and label. Tags from PlotBuilderTags are attached to the series and axes. Limits arrive
 * on the document as strings paired with a flag; they are parsed with the invariant culture, and a
 * limit whose flag is off or whose text fails to parse is treated as absent.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using TorkelViewer.Document;
using TorkelViewer.Localization;
using TorkelViewer.Utilities.Colors;
using TorkelViewer.Report;

namespace TorkelViewer.Plotting
{
    /// <summary>
    /// Each Build method creates and returns a new PlotModel, so nothing built by one call is
    /// shared with another.
    /// </summary>
    class PlotBuilder
    {
        #region constructors

        /// <summary>
        /// The manager is kept for every later label lookup in this class.
        /// </summary>
        public PlotBuilder(LanguageManager languageManager)
        {
            this.languageManager = languageManager;
        }

        #endregion

        #region methods

        /// <summary>
        /// Full style fills the localized cell template with the number. Compact style shows 1 and
        /// multiples of 5 and leaves the rest blank, so cells 1 to 12 give "1", "", "", "", "5",
        /// "", "", "", "", "10", "", "". Any other style gives an empty label.
        /// </summary>
        public string CreateCellLabel(int cellNumber, CellLabel.Style labelStyle)
        {
            if (labelStyle == CellLabel.Style.Full)
                return string.Format(languageManager.GetString(LanguageId.report_bvm_cell), cellNumber);
            else if (labelStyle == CellLabel.Style.Compact)
            {
                // Cell 1 is labelled even though it is not a multiple of 5, so a compact axis
                // always shows where numbering starts.
                if (cellNumber == 1)
                {
                    return Convert.ToString(cellNumber);
                }
                else if (cellNumber % 5 != 0)
                {
                    return string.Empty;
                }
                else
                {
                    return Convert.ToString(cellNumber);
                }
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Shows every cell with fresh tags; the Int32.MaxValue count is clamped to the real number
        /// of cells in the overload below.
        /// </summary>
        public PlotModel BuildVoltageBarModel(Document.ITorkelDocument document, CellLabel.Style labelStyle)
        {
            return BuildVoltageBarModel(new PlotBuilderTags(), document, labelStyle, 0, Int32.MaxValue);
        }

        /// <summary>
        /// Draws the cells from zero-based index start onwards, one column per cell, with end,
        /// start and float voltages stacked in each column and optional warning and stop lines
        /// across the whole width. start must not exceed ActualNumberOfCells, or count turns
        /// negative and the label range below throws.
        /// </summary>
        public PlotModel BuildVoltageBarModel(
            PlotBuilderTags tags, 
            Document.ITorkelDocument document, 
            CellLabel.Style labelStyle, 
            int start, 
            int count)
        {
            // Clamps the window to the cells that exist: with 24 cells, start 20 and count 8,
            // count becomes 4 and cells 21 to 24 are shown.
            count = Math.Min(count, document.ActualNumberOfCells - start);

            var plotModel = new PlotModel
            {
                Background = OxyColor.FromRgb(255, 255, 255),
                LegendBorderThickness = 0,
                LegendOrientation = LegendOrientation.Horizontal,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.BottomCenter,
                LegendSymbolLength = 60,
                LegendFontSize = 12,
                DefaultFontSize = 12,
            };

            var categoryAxis = new CategoryAxis
            {
                MinorStep = 1.0,
                Position = AxisPosition.Bottom,
            };
            // Category index 0 is the column for cell start + 1, so labels use the one-based
            // number i + 1, one label per visible column.
            categoryAxis.Labels.AddRange(Enumerable.Range(start, count).Select(i => CreateCellLabel(i + 1, labelStyle)).ToList());
            plotModel.Axes.Add(categoryAxis);

            // AbsoluteMinimum keeps the voltage axis from showing anything below zero, and the 6%
            // top padding leaves room above the tallest column.
            var linearAxis = new LinearAxis
            {
                AbsoluteMinimum = 0,
                MaximumPadding = 0.06,
                MinimumPadding = 0,
                Position = AxisPosition.Left,
                Title = languageManager.GetString(LanguageId.report_voltage_v),
            };
            plotModel.Axes.Add(linearAxis);
            // The lists span all cells and are indexed by cell number minus one; a cell with no
            // measurement keeps the value 0.
            int numberOfValues = document.ActualNumberOfCells;
            var endCellValues = Enumerable.Repeat<double>(0d, numberOfValues).ToList();
            var floatCellValues = Enumerable.Repeat<double>(0d, numberOfValues).ToList();
            var openCellValues = Enumerable.Repeat<double>(0d, numberOfValues).ToList();

            // Cell numbers in the measurements are one-based and must lie in
            // 1..ActualNumberOfCells or the indexer throws; if a cell appears twice, the later
            // measurement wins.
            document.EndCellVoltages.ForEach(x => endCellValues[x.Cell - 1] = x.Measurement);
            document.OpenCellVoltages.ForEach(x => openCellValues[x.Cell - 1] = x.Measurement);
            document.FloatCellVoltages.ForEach(x => floatCellValues[x.Cell - 1] = x.Measurement);

            // Slicing happens only after the lists are filled, so measurements are placed by
            // absolute cell number before the visible window is cut out.
            endCellValues = endCellValues.Skip(start).Take(count).ToList();
            floatCellValues = floatCellValues.Skip(start).Take(count).ToList();
            openCellValues = openCellValues.Skip(start).Take(count).ToList();

            // CellNumberingFromPlus is a nullable flag: true marks the left end (+) and the right
            // end (-), false reverses them, and null leaves both ends blank.
            string leftPolarity = "";
            string rightPolarity = "";
            if (document.CellNumberingFromPlus == true)
            {
                leftPolarity = "(+)";
                rightPolarity = "(-)";
            }
            else if (document.CellNumberingFromPlus == false)
            {
                leftPolarity = "(-)";
                rightPolarity = "(+)";
            }
            else if (document.CellNumberingFromPlus == null)
            {
                leftPolarity = " ";
                rightPolarity = " ";
            }

            // A second bottom axis whose title carries the polarity markers. They are kept apart
            // by a fixed run of spaces, so how far apart they appear depends on font and plot
            // width, not on the number of cells.
            plotModel.Axes.Add(new LinearAxis
            {
                TitleFontSize = 30,
                TitleFontWeight = 700,
                IsAxisVisible = true,
                Position = AxisPosition.Bottom,
                PositionTier = 0,
                Key = "polarity_axis",
                PositionAtZeroCrossing = false,
                Title = $"{leftPolarity}" +
                    $"                                                                                                                     " +
                    $"{rightPolarity}",
                TextColor = OxyColors.Transparent
            });

            // The three series stack to build each column: end voltage at the bottom, then open
            // minus end, then float minus open, so the top of the column reaches the float
            // voltage. For end 1.90, open 2.05 and float 2.25, the segments are 1.90, 0.15 and
            // 0.20.
            var endCellVoltages = new ColumnSeries
            {
                Tag = tags.EndVoltagesTag,
                TrackerFormatString = string.Empty,
                IsStacked = true,
                StrokeThickness = 1,
                Title = "  " + languageManager.GetString(LanguageId.report_bvm_end),
                FillColor = TorkelColors.AsOxyColor(TorkelColors.EndNormal)
            };

            var startCellVoltages = new ColumnSeries
            {
                Tag = tags.StartVoltagesTag,
                TrackerFormatString = string.Empty,
                IsStacked = true,
                StrokeThickness = 1,
                Title = "  " + languageManager.GetString(LanguageId.report_bvm_start),
                FillColor = TorkelColors.AsOxyColor(TorkelColors.Start)
            };

            var floatCellVoltages = new ColumnSeries
            {
                Tag = tags.FloatVoltagesTag,
                TrackerFormatString = string.Empty,
                IsStacked = true,
                StrokeThickness = 1,
                Title = "  " + languageManager.GetString(LanguageId.report_bvm_float),
                FillColor = TorkelColors.AsOxyColor(TorkelColors.Float)
            };

            // Any test method other than "V_LOGG" draws all three segments, and only the bottom
            // (end) segment is coloured per bar by the limit checks in GetBarColor. ColumnItem
            // with category index -1 places each item by its position in the list.
            if (document.TestMethod != "V_LOGG")
            {
                endCellValues.ForEach(x =>
                {
                    endCellVoltages.Items.Add(
                        new ColumnItem(x, -1)
                        {
                            Color = GetBarColor(x, document)
                        });
                });
                plotModel.Series.Add(endCellVoltages);
                // Zip pairs the open and end lists cell by cell; they have equal length after
                // slicing, so one start segment is made per column.
                openCellValues.Zip(endCellValues, (a, b) => a - b).ToList().ForEach(x => startCellVoltages.Items.Add(new ColumnItem(x, -1)));
                plotModel.Series.Add(startCellVoltages);
                floatCellValues.Zip(openCellValues, (a, b) => a - b).ToList().ForEach(x => floatCellVoltages.Items.Add(new ColumnItem(x, -1)));
                plotModel.Series.Add(floatCellVoltages);
            }

            // VLOGG
            else
            {
                // For V_LOGG the end series is reused and retitled as the minimum. It takes the
                // open values, and the float segment shows float minus open as the step up to the
                // maximum; no start series is added.
                endCellVoltages.Title = " " + languageManager.GetString(LanguageId.report_min);
                openCellValues.ForEach(x => endCellVoltages.Items.Add(
                    new ColumnItem(x, -1)
                    {
                        Color = GetBarColor(x, document)
                    }));
                plotModel.Series.Add(endCellVoltages);

                floatCellVoltages.Title = " " + languageManager.GetString(LanguageId.report_max);
                floatCellValues.Zip(openCellValues, (a, b) => a - b).ToList().ForEach(x => floatCellVoltages.Items.Add(new ColumnItem(x, -1)));
                plotModel.Series.Add(floatCellVoltages);
            }

            // The warning line runs from -0.5 to count - 0.5, the outer edges of the first and
            // last category slots, so it spans every column: with 4 columns it runs from x = -0.5
            // to 3.5. In the tracker, {0} is the series title and {4} is the y value, followed by
            // the localized voltage unit.
            if (
                document.HasCellVoltageWarning &&
                double.TryParse(document.CellVoltageWarningLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out double warning))
            {
                var serie = new LineSeries
                {
                    Color = TorkelColors.AsOxyColor(TorkelColors.Warning),
                    Title = languageManager.GetString(LanguageId.voltage_warning),
                    TrackerFormatString = "{0} {4} " + languageManager.GetString(LanguageId.unit_voltage)
                };
                serie.Points.Add(new DataPoint(-0.5, warning));
                serie.Points.Add(new DataPoint(count - 0.5, warning));
                plotModel.Series.Add(serie);
            }
 
            // The stop line is built the same way as the warning line, at the parsed stop voltage.
            if (
              document.HasCellVoltageStop &&
              double.TryParse(document.CellVoltageStopLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out double stop))
            {
                var serie = new LineSeries
                {
                    Color = TorkelColors.AsOxyColor(TorkelColors.Stop),
                    Title = languageManager.GetString(LanguageId.voltage_stop),
                    TrackerFormatString = "{0} {4} " + languageManager.GetString(LanguageId.unit_voltage)
                };
                serie.Points.Add(new DataPoint(-0.5, stop));
                serie.Points.Add(new DataPoint(count - 0.5, stop));
                plotModel.Series.Add(serie);
            }
            return plotModel;
        }

        /// <summary>
        /// Makes one line series per cell, numbered 1..ActualNumberOfCells, then groups them into
        /// diagrams of cellsPerDiagram cells each. cellsPerDiagram must be at least 1; with 0 the
        /// first block is empty and First() throws.
        /// </summary>
        public List<PlotModel> BuildBVMPlots(ITorkelDocument doc, int cellsPerDiagram)
        {
            var seriesNames = new List<string>();
            var seriesPoints = new List<List<DataPoint>>();

            int cell = 1;
            var cellSeries = doc.CellVoltageSeries(cell);
            // cell moves in step with i, and the next cell's series is fetched at the end of each
            // pass. A cell whose series is null still gets a name and an empty point list, so
            // diagram grouping and titles stay in cell order.
            for (int i = cell; i <= doc.ActualNumberOfCells; i++)
            {
                if (cellSeries != null)
                {
                    var name = string.Format(languageManager.GetString(LanguageId.report_bvm_cell), cell);
                    // Sample times in minutes become TimeSpans, converted to the double scale used
                    // by the TimeSpanAxis on the x-axis.
                    var points = cellSeries.Select(s => new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(s.Minutes)), s.Value)).ToList();
                    seriesNames.Add(name);
                    seriesPoints.Add(points);
                    cell++;
                    cellSeries = doc.CellVoltageSeries(cell);
                }
                else
                {
                    seriesNames.Add(string.Format(languageManager.GetString(LanguageId.report_bvm_cell), cell));
                    seriesPoints.Add(new List<DataPoint>());
                    cell++;
                    cellSeries = doc.CellVoltageSeries(cell);
                }
            }

            var plotModels = new List<PlotModel>();
            // Consumes the lists from the front one block at a time: 10 cells with 4 per diagram
            // give diagrams for cells 1-4, 5-8 and 9-10, each titled with its first and last cell
            // name.
            while (seriesNames.Count > 0)
            {
                var blockNames = seriesNames.Take(cellsPerDiagram).ToList();
                var blockPoints = seriesPoints.Take(cellsPerDiagram).ToList();
                var plotModel = new PlotModel
                {
                    Title = blockNames.First() + " - " + blockNames.Last(),
                    LegendFontSize = 30,
                    TitleFontSize = 30
                };
                plotModel.Axes.Add(new LinearAxis
                {
                    PositionAtZeroCrossing = false,
                    Position = AxisPosition.Left,
                    Title = languageManager.GetString(LanguageId.report_voltage_v),
                    FontSize = 30
                });
                plotModel.Axes.Add(new TimeSpanAxis
                {
                    PositionAtZeroCrossing = false,
                    Position = AxisPosition.Bottom,
                    Title = languageManager.GetString(LanguageId.report_time_h_mm),
                    FontSize = 30,
                    StringFormat = "h:mm"
                });

                for (int i = 0; i < blockNames.Count; i++)
                {
                    var lineSeries = new LineSeries()
                    {
                        FontSize = 30,
                        Title = blockNames[i]
                    };
                    lineSeries.Points.AddRange(blockPoints[i]);
                    plotModel.Series.Add(lineSeries);
                }
                // Math.Min lets the last, shorter block be removed without running past the end of
                // the lists.
                seriesNames.RemoveRange(0, Math.Min(cellsPerDiagram, seriesNames.Count));
                seriesPoints.RemoveRange(0, Math.Min(cellsPerDiagram, seriesPoints.Count));
                plotModels.Add(plotModel);
            }
            return plotModels;
        }

        /// <summary>
        /// Starts from the normal end colour, switches to the warning colour at or below the
        /// warning limit, then to the stop colour at or below the stop limit. Stop is checked last,
        /// so it wins when both apply: with warning 1.85 and stop 1.75, a voltage of 1.90 is
        /// normal, 1.80 is warning and 1.70 is stop.
        /// </summary>
        OxyColor GetBarColor(double voltage, ITorkelDocument document)
        {
            OxyColor color = TorkelColors.AsOxyColor(TorkelColors.EndNormal);

            double warning = 0;
            double stop = 0;
            // Both limits are parsed again on every call, once per bar; when a flag is off or
            // parsing fails, that comparison is skipped and the out value is ignored.
            bool has_warning = document.HasCellVoltageWarning && double.TryParse(document.CellVoltageWarningLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out warning);
            bool has_stop = document.HasCellVoltageStop && double.TryParse(document.CellVoltageStopLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out stop);

            if (has_warning && voltage <= warning)
            {
                color = TorkelColors.AsOxyColor(TorkelColors.EndWarning);
            }
            if (has_stop && voltage <= stop)
            {
                color = TorkelColors.AsOxyColor(TorkelColors.EndStop);
            }
            return color;
        }

        /// <summary>
        /// Turns on every render flag. The readings model below reads only the Render* flags, so
        /// the diagram size and the BVM Show* settings have no effect here.
        /// </summary>
        public PlotModel BuildReadingsModel(PlotBuilderTags tags, ITorkelDocument document)
        {
            return BuildReadingsModel(
                new TorkelReportExtras
                {
                    NumberOfCellsInBvmDiagram = 4,
                    RenderBatteryCapacity = true,
                    RenderBatteryCurrent = true,
                    RenderBatteryLoad = true,
                    RenderResistance = true,
                    RenderBatteryVoltage = true,
                    RenderCapacityStop = true,
                    RenderCapacityWarning = true,
                    RenderVoltageStop = true,
                    RenderVoltageWarning = true,
                    ShowBVMCellVoltages = true,
                    ShowBVMSummary = true,
                    ShowBVMVoltageBars = true,
                }, 
                tags, 
                document);
        }

        /// <summary>
        /// Puts each quantity on its own y-axis, joined to its series through the axis Key and the
        /// series YAxisKey. The same extras flag sets both the axis visibility and the series
        /// visibility. A series that has points is added even when hidden, and each one carries the
        /// Tag given for it in PlotBuilderTags.
        /// </summary>
        public PlotModel BuildReadingsModel(TorkelReportExtras extras, PlotBuilderTags tags, ITorkelDocument document)
        {
            var plotModel = new PlotModel
            {
                Background = OxyColor.FromRgb(255, 255, 255),
                LegendFontSize = 12,
                DefaultFontSize = 12,
            };

            #region Axis

            // X values are TimeSpanAxis doubles built from sample minutes, shown as h:mm with
            // labels turned -90 degrees.
            plotModel.Axes.Add(new TimeSpanAxis // x-axis
            {
                Position = AxisPosition.Bottom,
                Title = languageManager.GetString(LanguageId.report_time_h_mm),
                AxisTitleDistance = 15,
                PositionAtZeroCrossing = false,
                StringFormat = "h:mm",
                Angle = -90
            });

            // PositionTier separates axes on the same side: capacity at -10 and current at 0 on
            // the right; resistance at -10, load at the default 0 and voltage at +10 on the left.
            plotModel.Axes.Add(new LinearAxis // capacity axis
            {
                IsAxisVisible = extras.RenderBatteryCapacity,
                Position = AxisPosition.Right,
                PositionTier = -10,
                Key = "capacity_axis",
                PositionAtZeroCrossing = false,
                Title = languageManager.GetString(LanguageId.report_capacity_ah),
                Tag = tags.CapacityAxisTag
            });

            // AbsoluteMaximum caps how far the resistance axis can extend, whatever the data
            // holds.
            plotModel.Axes.Add(new LinearAxis // resistance axis
            {
                IsAxisVisible = extras.RenderResistance,
                Position = AxisPosition.Left,
                PositionTier = -10,
                AbsoluteMaximum = 3200,
                Key = "resistance_axis",
                PositionAtZeroCrossing = false,
                Title = languageManager.GetString(LanguageId.resistance),
                Tag = tags.ResistanceAxisTag
            });

            plotModel.Axes.Add(new LinearAxis // current axis
            {
                IsAxisVisible = extras.RenderBatteryCurrent,
                Position = AxisPosition.Right,
                PositionTier = 0,
                Key = "current_axis",
                PositionAtZeroCrossing = false,
                Title = languageManager.GetString(LanguageId.report_current_a),
                Tag = tags.CurrentAxisTag
            });

            plotModel.Axes.Add(new LinearAxis // voltage axis
            {
                IsAxisVisible = extras.RenderBatteryVoltage,
                Position = AxisPosition.Left,
                PositionTier = +10,
                Key = "voltage_axis",
                PositionAtZeroCrossing = false,
                Title = languageManager.GetString(LanguageId.report_voltage_v),
                Tag = tags.VoltageAxisTag
            });

            plotModel.Axes.Add(new LinearAxis // load axis
            {
                IsAxisVisible = extras.RenderBatteryLoad,
                Position = AxisPosition.Left,
                Key = "load_axis",
                PositionAtZeroCrossing = false,
                Title = languageManager.GetString(LanguageId.report_load_w),
                Tag = tags.LoadAxisTag,
            });
            #endregion

            #region Line Series
            // In the tracker text, {0} is the series title, {1} and {3} are the x and y axis
            // titles, {2} is the time formatted as h:mm with the colon escaped for TimeSpan
            // formatting, and {4} is the value with up to three decimals.
            string trackerString = "{0}\n{1}: {2:h\\:mm}\n{3}: {4:0.###}";

            var voltageReadings = new LineSeries // first line
            {
                Tag = tags.VoltageReadingsTag,
                YAxisKey = "voltage_axis",
                Title = languageManager.GetString(LanguageId.report_voltage_readings),
                Color = TorkelColors.AsOxyColor(TorkelColors.Voltage),
                IsVisible = extras.RenderBatteryVoltage,
                TrackerFormatString = trackerString
            };

            var warningVoltage = new LineSeries
            {
                Tag = tags.VoltageWarningTag,
                YAxisKey = "voltage_axis",
                Title = languageManager.GetString(LanguageId.report_voltage_warning),
                Color = TorkelColors.AsOxyColor(TorkelColors.Warning),
                IsVisible = extras.RenderVoltageWarning,
                TrackerFormatString = trackerString
            };

            var stopVoltage = new LineSeries
            {
                Tag = tags.VoltageStopTag,
                YAxisKey = "voltage_axis",
                Title = languageManager.GetString(LanguageId.report_voltage_stop),
                Color = TorkelColors.AsOxyColor(TorkelColors.Stop),
                IsVisible = extras.RenderVoltageStop,
                TrackerFormatString = trackerString
            };

            var capacityReadings = new LineSeries
            {
                YAxisKey = "capacity_axis",
                Tag = tags.CapacityReadingsTag,
                Title = languageManager.GetString(LanguageId.report_capacity_readings),
                Color = TorkelColors.AsOxyColor(TorkelColors.Capacity),
                IsVisible = extras.RenderBatteryCapacity,
                TrackerFormatString = trackerString
            };

            var warningCapacity = new LineSeries
            {
                Tag = tags.CapacityWarningTag,
                YAxisKey = "capacity_axis",
                LineStyle = LineStyle.Dash,
                IsVisible = extras.RenderCapacityWarning,
                Title = languageManager.GetString(LanguageId.report_capacity_warning),
                Color = TorkelColors.AsOxyColor(TorkelColors.Warning),
                TrackerFormatString = trackerString
            };

            var stopCapacity = new LineSeries
            {
                Tag = tags.CapacityStopTag,
                YAxisKey = "capacity_axis",
                LineStyle = LineStyle.Dash,
                IsVisible = extras.RenderCapacityStop,
                Title = languageManager.GetString(LanguageId.report_capacity_stop),
                Color = TorkelColors.AsOxyColor(TorkelColors.Stop),
                TrackerFormatString = trackerString
            };

            var currentReadings = new LineSeries
            {
                Tag = tags.CurrentReadingsTag,
                YAxisKey = "current_axis",
                IsVisible = extras.RenderBatteryCurrent,
                Title = languageManager.GetString(LanguageId.report_current_readings),
                Color = TorkelColors.AsOxyColor(TorkelColors.Current),
                TrackerFormatString = trackerString
            };

            var loadReadings = new LineSeries
            {
                Title = languageManager.GetString(LanguageId.report_load_readings),
                YAxisKey = "load_axis",
                IsVisible = extras.RenderBatteryLoad,
                Tag = tags.LoadReadingsTag,
                Color = TorkelColors.AsOxyColor(TorkelColors.Load),
                TrackerFormatString = trackerString
            };

            var resistanceReadings = new LineSeries
            {
                Title = languageManager.GetString(LanguageId.resistance),
                YAxisKey = "resistance_axis",
                IsVisible = extras.RenderResistance,
                Tag = tags.ResistanceReadingsTag,
                Color = TorkelColors.AsOxyColor(TorkelColors.Resistance),
                TrackerFormatString = trackerString
            };
            #endregion

            #region Data Updates
            // Each time series is mapped the same way: minutes become a TimeSpan, then a
            // TimeSpanAxis double, paired with the reading value.
            voltageReadings.Points.AddRange(document.VoltageTimeSeries.Select(x =>
                new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(x.Minutes)), x.Value)).ToList());

            capacityReadings.Points.AddRange(document.CapacityTimeSeries.Select(x =>
                new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(x.Minutes)), x.Value)).ToList());

            currentReadings.Points.AddRange(document.CurrentTimeSeries.Select(x =>
                new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(x.Minutes)), x.Value)).ToList());

            loadReadings.Points.AddRange(document.LoadTimeSeries.Select(x =>
               new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(x.Minutes)), x.Value)).ToList());

            resistanceReadings.Points.AddRange(document.ResistanceTimeSeries.Select(x =>
                new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(x.Minutes)), x.Value)).ToList());

            // Only series with at least one point are added, so a quantity the document has no
            // readings for leaves no legend entry.
            if (voltageReadings.Points.Count > 0)
                plotModel.Series.Add(voltageReadings);
            if (capacityReadings.Points.Count > 0)
                plotModel.Series.Add(capacityReadings);
            if (currentReadings.Points.Count > 0)
                plotModel.Series.Add(currentReadings);
            if (loadReadings.Points.Count > 0)
                plotModel.Series.Add(loadReadings);
            if (resistanceReadings.Points.Count > 0)
                plotModel.Series.Add(resistanceReadings);

            double warningLimitVoltage = 0;
            double stopLimitVoltage = 0;
            double warningLimitCapacity = 0;
            double stopLimitCapacity = 0;

            // A limit counts only when its flag is set and its text parses; otherwise the matching
            // limit line is not drawn.
            bool hasVoltageWarning = document.HasVoltageWarning && double.TryParse(document.VoltageWarningLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out warningLimitVoltage);
            bool hasVoltageStop = document.HasVoltageStop && double.TryParse(document.VoltageStopLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out stopLimitVoltage);
            bool hasCapacityWarning = document.HasCapacityWarning && double.TryParse(document.CapacityWarningLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out warningLimitCapacity);
            bool hasCapacityStop = document.HasCapacityStop && double.TryParse(document.CapacityStopLimit, NumberStyles.Any, CultureInfo.InvariantCulture, out stopLimitCapacity);

            // Limit lines are horizontal segments from the earliest to the latest voltage reading
            // time. Min and Max are taken over the minutes, so input order does not matter:
            // readings at 0, 30 and 120 minutes with a warning of 48 give a line at 48 from 0:00
            // to 2:00. The Count check matters because Min and Max throw on an empty sequence.
            if (document.VoltageTimeSeries.Count > 0)
            {
                if (hasVoltageWarning)
                {
                    warningVoltage.Points.AddRange(new List<DataPoint> { new DataPoint(
                    TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.VoltageTimeSeries.Select(x => x.Minutes).Min())), warningLimitVoltage),
                    new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.VoltageTimeSeries.Select(x => x.Minutes).Max())), warningLimitVoltage)});
                    plotModel.Series.Add(warningVoltage);
                }

                if (hasVoltageStop)
                {
                    stopVoltage.Points.AddRange(new List<DataPoint> { new DataPoint(
                    TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.VoltageTimeSeries.Select(x => x.Minutes).Min())), stopLimitVoltage),
                    new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.VoltageTimeSeries.Select(x => x.Minutes).Max())), stopLimitVoltage)});
                    plotModel.Series.Add(stopVoltage);
                }
            }

            // Capacity limits span the capacity readings' own time range and are drawn dashed on
            // the capacity axis.
            if (document.CapacityTimeSeries.Count > 0)
            {
                if (hasCapacityWarning)
                {
                    warningCapacity.Points.AddRange(new List<DataPoint> { new DataPoint(
                    TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.CapacityTimeSeries.Select(x => x.Minutes).Min())), warningLimitCapacity),
                    new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.CapacityTimeSeries.Select(x => x.Minutes).Max())), warningLimitCapacity)});
                    plotModel.Series.Add(warningCapacity);
                }

                if (hasCapacityStop)
                {
                    stopCapacity.Points.AddRange(new List<DataPoint> { new DataPoint(
                    TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.CapacityTimeSeries.Select(x => x.Minutes).Min())), stopLimitCapacity),
                    new DataPoint(TimeSpanAxis.ToDouble(TimeSpan.FromMinutes(document.CapacityTimeSeries.Select(x => x.Minutes).Max())), stopLimitCapacity)});
                    plotModel.Series.Add(stopCapacity);
                }
            }
            #endregion

            return plotModel;
        }
        #endregion

        #region fields

        /// <summary>
        /// Set only by the constructor and read by every method that builds a label or title.
        /// </summary>
        private LanguageManager languageManager;

        #endregion
    }
}
