/*
 * Turns a tab-separated text export, plus an optional second text of per-cell voltages, into a
 * read-only ITorkelDocument. The constructor normalises line endings, loads the lines into one
 * queue, and runs four parsers in a fixed order: header, limits, readings, then key/value pairs.
 * Each parser starts where the previous one stopped, so the sections must appear in that order.
 * After parsing, start and end times are built from a date plus a time-of-day offset. Most
 * properties then expose the parsed fields and replace null with an empty string or list. Several
 * interface members return fixed empty values, and Save always throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TorkelViewer.Document
{
    class TorkelTXTDocument : ITorkelDocument
    {
        /// <summary>
        /// The measure is appended as given to the same list that ParseBvm fills from the last line
        /// of the second text, so it also raises ActualNumberOfCells.
        /// </summary>
        public void SetEndCellVoltages(TorkelMeasure tm)
        {
            EndCellVoltages.Add(tm);
        }

        private string temperatureUnit;
        private string batteryId;
        private string batteryManufacturer;
        /// <summary>
        /// The limit strings stay null unless ParseLimits finds a non-empty column for them. The
        /// HasXxx properties test for that null, while the getters turn it into an empty string.
        /// </summary>
        private string capacityStopLimit;
        private List<TorkelSample> capacityTimeSeries;
        private string capacityWarningLimit;
        private string cellVoltage;
        private string comment;
        private List<TorkelSample> currentTimeSeries;
        /// <summary>
        /// TimeSpan fields stay zero when their key is absent or fails to parse.
        /// </summary>
        private TimeSpan dischargeTime;
        private TimeSpan timeStopLimit;
        private TimeSpan timeWarningLimit;
        private List<IDField> idFields = new List<IDField>();
        private List<TorkelMeasure> floatCellVoltages = new List<TorkelMeasure>();
        private List<TorkelMeasure> openCellVoltages = new List<TorkelMeasure>();
        private List<TorkelMeasure> endCellVoltages = new List<TorkelMeasure>();
        /// <summary>
        /// Entry j holds the samples of cell j + 1. CellVoltageSeries converts the caller's 1-based
        /// number to this index.
        /// </summary>
        private List<List<TorkelSample>> cellVoltageSeries = new List<List<TorkelSample>>();
        private string endVoltage;
        private string voltageStopLimit;
        private string voltageWarningLimit;
        private TimeSpan nominalDuration;
        private TimeSpan compensatedDuration;
        private string numberOfCells;
        private string measuredCapacity;
        private string nominalValue;
        private DateTime endTime;
        private DateTime startDate;
        private TimeSpan startTimeOffset;
        private DateTime endDate;
        private TimeSpan endTimeOffset;
        private string tester;
        private string temperature;
        private string testMethod;
        private string testValue;
        private List<TorkelSample> voltageTimeSeries;
        private DateTime startTime;
        private string batteryType;
        private List<Bite5Measure> bite5IRVoltages = new List<Bite5Measure>();

        public TorkelTXTDocument(string txt, string bvm)
        {
            // Because all parsers share this queue, any change to the order of the calls below
            // changes which lines each one sees. If a required marker is missing, a Dequeue on the
            // emptied queue throws InvalidOperationException out of the constructor.
            var lines = new Queue<string>(txt.Replace("\r\n", "\n").Split('\n'));
            ParseHeader(lines);
            ParseLimits(lines);
            ParseReadings(lines);
            ParseKeyValue(lines);
            // For example, a parsed date at midnight plus an offset of 13:45 gives 13:45 on that
            // day. If the date failed to parse, the result is DateTime.MinValue plus the offset.
            startTime = startDate.Add(startTimeOffset);
            endTime = endDate.Add(endTimeOffset);
            // Blank lines are dropped before ParseBvm indexes the array, so "first", "second" and
            // "last" refer to non-empty lines only.
            if (bvm != null && bvm.Trim() != string.Empty)
                ParseBvm(bvm.Replace("\r\n", "\n").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }
        private void ParseBvm(string[] lines)
        {
            // The first line gives the float voltages, the second the open voltages, and the last
            // the end voltages. At least two non-empty lines are needed, or lines[1] throws.
            ReadCellValues(lines[0], floatCellVoltages);
            ReadCellValues(lines[1], openCellVoltages);
            ReadCellValues(lines[lines.Length - 1], endCellVoltages);
            // This reads the fourth raw tab field of the first line, counting empty fields, and
            // pre-creates that many series.
            var numberOfValues = Convert.ToInt32(lines[0].Split('\t')[3]);
            for (var i = 0; i < numberOfValues; i++)
                cellVoltageSeries.Add(new List<TorkelSample>());
            // The loop starts at the open-voltage line, so that line is also the first sample of
            // each series. It stops before the end-voltage line.
            for (var i = 1; i < lines.Length - 1; i++)
            {
                var line = lines[i];
                var data = line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var start = Convert.ToInt32(data[1]);
                var end = Convert.ToInt32(data[2]);
                var numberOfCells = Convert.ToInt32(data[3]);
                // Sample times are spread evenly between start and end. For example, start 0, end
                // 3000 and count 4 give a step of 1000, so the samples fall at 0, 1000, 2000 and
                // 3000.
                var timeStep = ((double)end - start) / (numberOfCells - 1);
                data.RemoveRange(0, 4);
                var measurements = data.Select(x => Convert.ToInt32(x)).Select((x, index) => 
                    new TorkelSample(start + timeStep * index, x / 1000.0)).ToList();
                // A row with more readings than that count gets series for its extra cells.
                while (cellVoltageSeries.Count < measurements.Count)
                    cellVoltageSeries.Add(new List<TorkelSample>());
                for (var j = 0; j < measurements.Count; j++)
                {
                    cellVoltageSeries[j].Add(measurements[j]);
                }
            }
        }
        /// <summary>
        /// Drops the four leading fields and divides each remaining integer by 1000, so 2150
        /// becomes 2.15. Cells are numbered 1, 2, … in column order. A line with fewer than four
        /// fields makes RemoveRange throw.
        /// </summary>
        private void ReadCellValues(string line, List<TorkelMeasure> list)
        {
            var values = line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            values.RemoveRange(0, 4);
            list.AddRange(values.Select(x => Convert.ToInt32(x)).Select((x, i) => new TorkelMeasure(i + 1, x / 1000.0)).ToList());
        }
        private void ParseKeyValue(Queue<string> lines)
        {
            // Reads lines until the "<TorkelWinFile>" line or the end of the queue. Only lines
            // with exactly two non-empty fields are treated as key/value pairs; all other lines
            // are skipped.
            if (lines.Count == 0)
                return;
            var line = lines.Dequeue();
            while (line != "<TorkelWinFile>")
            {
                var parts = line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2)
                {
                    ParseKeyValue(parts[0], parts[1]);
                }
                if (lines.Count == 0)
                    return;
                line = lines.Dequeue();
            }
        }
        /// <summary>
        /// Consumes exactly three lines: a discarded line, a bracketed row, and a row holding the
        /// test method and test value. The constructor ignores the returned number, but int.Parse
        /// still throws if that field is not an integer.
        /// </summary>
        private int ParseHeader(Queue<string> lines)
        {
            // Discard first line
            lines.Dequeue();
            var row1 = lines.Dequeue().Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim(new char[] { '[', ']' })).ToArray();
            var row2 = lines.Dequeue().Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(part => part.Trim()).ToArray();
            testMethod = row2[0];
            testValue = row2[1];
            return int.Parse(row1[1]);
        }
        private void ParseReadings(Queue<string> lines)
        {
            string line;
            do
            {
                // Lines are skipped until the column heading of the readings table, so any line
                // with exactly four non-empty fields before it would be taken as the heading.
                line = lines.Dequeue();
                // See if a reading signature was encountered (4 values)
            } while (line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(x => x.Trim())
                            .Where(x => x != string.Empty).Count() != 4);
            voltageTimeSeries = new List<TorkelSample>();
            currentTimeSeries = new List<TorkelSample>();
            capacityTimeSeries = new List<TorkelSample>();
            line = lines.Dequeue();
            // Each following line up to "ENDREADINGS" is one reading. The time in the first field
            // is stored as milliseconds of the parsed span, and a leading minus gives a negative
            // time.
            while (line != "ENDREADINGS")
            {
                // Commas become dots so that decimal-comma values parse with the invariant
                // culture; for example, "2,135" becomes 2.135.
                var parts = line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(part => part.Trim().Replace(",", ".")).ToArray();
                var time = ParseTimeSpan(parts[0]).TotalMilliseconds;
                
                // A row with fewer columns only adds to the leading series, so the three series
                // can end up with different lengths.
                if (parts.Length > 1)
                {
                    var voltage = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);
                    voltageTimeSeries.Add(new TorkelSample(time, voltage));
                }
                if (parts.Length > 2)
                {
                    var current = Convert.ToDouble(parts[2], CultureInfo.InvariantCulture);
                    currentTimeSeries.Add(new TorkelSample(time, current));
                }
                if (parts.Length > 3)
                {
                    var capacity = Convert.ToDouble(parts[3], CultureInfo.InvariantCulture);
                    capacityTimeSeries.Add(new TorkelSample(time, capacity));
                }
                line = lines.Dequeue();
            }
        }
        private void ParseLimits(Queue<string> lines)
        {
            string line;
            do
            {
                line = lines.Dequeue();
                // See if a limit signature was encountered (3 values)
            } while (line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(x => x.Trim())
                            .Where(x => x != string.Empty).Count() != 3);
            // The row after the three-field signature holds the stop limits. Column 0 is not read;
            // columns 1 to 3 are time, voltage and capacity.
            line = lines.Dequeue();
            // Empty fields are kept here, unlike elsewhere, so a blank column leaves the later
            // columns in their positions and leaves its limit null or zero.
            var parts = line.Split('\t').Select(part => part.Replace(",", ".")).ToArray();
            if (parts.Length > 1 && parts[1] != string.Empty)
                timeStopLimit = ParseTimeSpan(parts[1]);
            if (parts.Length > 2 && parts[2] != string.Empty)
                voltageStopLimit = parts[2];
            if (parts.Length > 3 && parts[3] != string.Empty)
                capacityStopLimit = parts[3];
            // The next row holds the warning limits, in the same column layout as the stop limits.
            line = lines.Dequeue();
            parts = line.Split('\t').Select(part => part.Replace(",", ".")).ToArray();
            if (parts.Length > 1 && parts[1] != string.Empty)
                timeWarningLimit = ParseTimeSpan(parts[1]);
            if (parts.Length > 2 && parts[2] != string.Empty)
                voltageWarningLimit = parts[2];
            if (parts.Length > 3 && parts[3] != string.Empty)
                capacityWarningLimit = parts[3];
        }

        /// <summary>
        /// Accepts hours and minutes with optional seconds, so "1:5" is 1 h 5 min and "12:30:00" is
        /// 12 h 30 min. A leading minus, as on readings before the discharge start, gives a
        /// negative span. Any other form throws FormatException.
        /// </summary>
        private TimeSpan ParseTimeSpan(string str)
        {
            TimeSpan result;
            if (str.StartsWith("-"))
                return ParseTimeSpan(str.Substring(1)).Negate();
            // The FormatException is not caught in this class, so a malformed time in the limits
            // or readings aborts the whole constructor.
            if (TimeSpan.TryParseExact(str,
                new string[] { @"h\:m", @"hh\:m", @"hh\:mm", @"h\:mm", @"h\:m\:ss", @"hh\:m\:ss", @"hh\:mm\:ss", @"h\:mm\:ss" },
                CultureInfo.InvariantCulture, out result))
                return result;
            else
                throw new FormatException("The string " + str + " is not a valid time span (should be HH:MM).");
        }

        /// <summary>
        /// Unknown keys are ignored. A repeated key overwrites a scalar field, but for ItemN keys
        /// it adds another IDField.
        /// </summary>
        private void ParseKeyValue(string key, string value)
        {
            // The ItemN keys listed here become IDFields, in file order and under their raw key.
            // Item4, Item7 and Item18 go to dedicated fields instead. The dates and times use the
            // current-culture TryParse and fall back to MinValue or zero when parsing fails.
            if (key == "Item1")
                idFields.Add(new IDField(key, value));
            else if (key == "Item2")
                idFields.Add(new IDField(key, value));
            else if (key == "Item3")
                idFields.Add(new IDField(key, value));
            else if (key == "Item4")
                batteryId = value;
            else if (key == "Item5")
                idFields.Add(new IDField(key, value));
            else if (key == "Item6")
                idFields.Add(new IDField(key, value));
            else if (key == "Item7")
                tester = value;
            else if (key == "Item8")
                idFields.Add(new IDField(key, value));
            else if (key == "Item18")
                comment = value;
            else if (key == "Item19")
                idFields.Add(new IDField(key, value));
            else if (key == "Item20")
                idFields.Add(new IDField(key, value));
            else if (key == "NOM_METHOD_VAL")
                nominalValue = value;
            else if (key == "Start_Date")
                startDate = DateTime.TryParse(value, out DateTime date) ? date : DateTime.MinValue;
            else if (key == "Start_Time")
                startTimeOffset = TimeSpan.TryParse(value, out TimeSpan span) ? span : TimeSpan.FromSeconds(0);
            else if (key == "End_Date")
                endDate = DateTime.TryParse(value, out DateTime date) ? date : DateTime.MinValue;
            else if (key == "End_Time")
                endTimeOffset = TimeSpan.TryParse(value, out TimeSpan span) ? span : TimeSpan.FromSeconds(0);
            else if (key == "Duration")
                dischargeTime = TimeSpan.TryParse(value, out TimeSpan span) ? span : TimeSpan.FromSeconds(0);
            else if (key == "Nominal_Time")
                nominalDuration = TimeSpan.TryParse(value, out TimeSpan span) ? span : TimeSpan.FromSeconds(0);
            else if (key == "END_VOLTAGE")
                endVoltage = value;
            else if (key == "END_CAPACITY")
                measuredCapacity = value;
            else if (key == "TEMPERATURE")
            {
                // The value is split at spaces into a number and a unit; for example, "25 C" gives
                // the temperature "25" and the unit "C".
                var parts = value.Split(' ');
                if (parts.Length > 0)
                    temperature = parts[0];
                if (parts.Length > 1)
                    temperatureUnit = parts[1];
            }
        }

        #region ITorkelDocument

        /// <summary>
        /// Always returns null, whatever schema is given.
        /// </summary>
        public string Validate(string schema)
        {
            return null;
        }
        public string BatteryId
        {
            get { return batteryId ?? string.Empty; }
            set { batteryId = value; }
        }
        public string BatteryManufacturer
        {
            get { return batteryManufacturer ?? string.Empty; }
            set { batteryManufacturer = value; }
        }
        public string CapacityStopLimit
        {
            get { return capacityStopLimit ?? string.Empty; }
            set { capacityStopLimit = value; }
        }
        public List<TorkelSample> CapacityTimeSeries
        {
            get { return capacityTimeSeries ?? new List<TorkelSample>(); }
        }
        public string CapacityWarningLimit
        {
            get { return capacityWarningLimit ?? string.Empty; }
        }
        public string CellVoltage
        {
            get { return cellVoltage ?? string.Empty; }
            set { cellVoltage = value; }
        }

        /// <summary>
        /// Numbering is 1-based, so cell 1 maps to index 0. Out-of-range numbers return null, and
        /// so does every number when no second text was given.
        /// </summary>
        public List<TorkelSample> CellVoltageSeries(int cellNumber)
        {
            cellNumber--;
            if (cellNumber < 0 || cellNumber >= cellVoltageSeries.Count)
                return null;
            else
                return cellVoltageSeries[cellNumber];
        }

        public string CellVoltageStopLimit { get { return string.Empty; } }
        public string CellVoltageWarningLimit { get { return string.Empty; } }
        /// <summary>
        /// Unlike most string properties here, this one returns null when no Item18 key was read.
        /// </summary>
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
        public string CorrectedCapacity { get { return string.Empty; } }
        public List<TorkelSample> CurrentTimeSeries
        {
            get { return currentTimeSeries ?? new List<TorkelSample>(); }
        }

        public TimeSpan DischargeTime
        {
            get { return dischargeTime; }
        }

        public List<TorkelMeasure> EndCellVoltages
        {
            get { return endCellVoltages; }
        }

        public string EndVoltage
        {
            get { return endVoltage ?? string.Empty; }
        }

        /// <summary>
        /// A new empty list is returned on each call, so items added to it are not kept.
        /// LoadTimeSeries and ResistanceTimeSeries behave the same way.
        /// </summary>
        public List<TorkelEvent> Events
        {
            get { return new List<TorkelEvent>(); }
        }

        public List<TorkelMeasure> FloatCellVoltages
        {
            get { return floatCellVoltages; }
        }
        /// <summary>
        /// The first reading counts as the float voltage only if it was taken before time zero. Its
        /// value is formatted with the invariant culture, for example "2.15".
        /// </summary>
        public string FloatVoltage
        {
            get
            {
                if (voltageTimeSeries.Count == 0)
                    return string.Empty;
                var firstValue = voltageTimeSeries.First();
                return firstValue.Time < 0 ? Convert.ToString(firstValue.Value, CultureInfo.InvariantCulture) : string.Empty;
            }
        }

        public bool HasCapacityStop
        {
            get { return capacityStopLimit != null; }
        }

        public bool HasCapacityWarning
        {
            get { return capacityWarningLimit != null; }
        }

        public bool HasCellVoltageStop
        {
            get
            {
                return false;
            }
        }

        public bool HasCellVoltageWarning
        {
            get
            {
                return false;
            }
        }

        public bool? CellNumberingFromPlus { get { return false; } }

        /// <summary>
        /// Only a positive limit counts, so a missing or zero time limit reports false.
        /// </summary>
        public bool HasTimeStop
        {
            get { return timeStopLimit.TotalSeconds > 0; }
        }

        public bool HasTimeWarning
        {
            get { return timeWarningLimit.TotalSeconds > 0; }
        }

        public bool HasVoltageStop
        {
            get { return voltageStopLimit != null; }
        }

        public bool HasVoltageWarning
        {
            get { return voltageWarningLimit != null; }
        }

        public List<TorkelSample> LoadTimeSeries
        {
            get { return new List<TorkelSample>(); }
        }

        public string MeasuredCapacity
        {
            get { return measuredCapacity ?? string.Empty; }
        }

        /// <summary>
        /// Only the form "&lt;number&gt; Ah" is accepted; for example, "100 Ah" gives "100". Other
        /// units, extra spaces or extra words give an empty string.
        /// </summary>
        public string NominalCapacity
        {
            get
            {
                if (nominalValue == null)
                    return string.Empty;
                var parts = nominalValue.Trim().Split(' ');
                if (parts.Length == 2 && parts[1] == "Ah")
                    return parts[0];
                else
                    return string.Empty;
            }
        }

        public string NominalCurrent { get { return string.Empty; } }

        public TimeSpan NominalDuration
        {
            get { return nominalDuration; }
        }

        public TimeSpan CompensatedDuration
        {
            get { return compensatedDuration; }
        }

        public string NumberOfCells
        {
            get { return numberOfCells ?? string.Empty; }
            set { numberOfCells = value; }
        }

        /// <summary>
        /// Returns the largest of the three per-cell list sizes; for example, lists of 24 float, 24
        /// open and 23 end voltages give 24.
        /// </summary>
        public int ActualNumberOfCells
        {
            get 
            { 
                return Math.Max(
                    floatCellVoltages.Count,
                    Math.Max(endCellVoltages.Count, openCellVoltages.Count)); 
            }
        }

        public List<TorkelMeasure> OpenCellVoltages
        {
            get { return openCellVoltages; }
        }

        public List<Bite5Measure> Bite5IRVoltages
        {
            get { return bite5IRVoltages; }
        }

        public string OpenTotalVoltage { get { return string.Empty; } }

        /// <summary>
        /// Computed as end time minus start time minus discharge duration. For example, a start at
        /// 10:00, an end at 15:30 and a duration of 5:00 give 0:30.
        /// </summary>
        public TimeSpan PauseTime
        {
            get { return endTime.Subtract(startTime).Subtract(dischargeTime); }
        }

        public List<TorkelSample> ResistanceTimeSeries
        {
            get { return new List<TorkelSample>(); }
        }

        /// <summary>
        /// Always throws IOException, so a caller that saves must handle it.
        /// </summary>
        public void Save(string path)
        {
            throw new IOException("This document cannot be saved.");
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// Returns the voltage of the first reading at or after time zero, or an empty string if
        /// every reading is negative or there are none.
        /// </summary>
        public string StartVoltage
        {
            get 
            {
                var firstPositiveValue = voltageTimeSeries
                    .FirstOrDefault(x => x.Time >= 0);
                if (firstPositiveValue == null)
                    return string.Empty;
                return Convert.ToString(firstPositiveValue.Value, CultureInfo.InvariantCulture); 
            }
        }
        public string Temperature
        {
            get { return temperature ?? string.Empty; }
            set { temperature = value; }
        }
        public string TestedBy
        {
            get { return tester ?? string.Empty; }
            set { tester = value; }
        }
        public string TestMethod
        {
            get { return testMethod ?? string.Empty; }
        }
        public string TestValue
        {
            get { return testValue ?? string.Empty; }
        }
        public TimeSpan TimeStopLimit
        {
            get { return timeStopLimit; }
        }
        public TimeSpan TimeWarningLimit
        {
            get { return timeWarningLimit; }
        }
        public string VoltageStopLimit
        {
            get { return voltageStopLimit ?? string.Empty; }
        }
        public List<TorkelSample> VoltageTimeSeries
        {
            get { return voltageTimeSeries ?? new List<TorkelSample>(); }
        }
        public string VoltageWarningLimit
        {
            get { return voltageWarningLimit ?? string.Empty; }
        }
        /// <summary>
        /// The getter returns the live list, while the setter keeps only the entries whose key and
        /// value are both non-blank. A null value makes Where throw.
        /// </summary>
        public List<IDField> IDFields
        {
            get { return idFields; }
            set { idFields = value.Where(x => 
                !string.IsNullOrWhiteSpace(x.Key) && 
                !string.IsNullOrWhiteSpace(x.Value))
                .ToList(); }
        }
        public string CorrectionMethod { get { return string.Empty; } }

        public string CorrectionFactor { get { return string.Empty; } }

        public string TemperatureUnit
        {
            get { return temperatureUnit ?? string.Empty; }
            set { temperatureUnit = value; }
        }
        public string BatteryType
        {
            get { return batteryType ?? string.Empty; }
            set { batteryType = value; }
        }
        #endregion
    }
}
