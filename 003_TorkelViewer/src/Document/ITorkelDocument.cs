/*
 * Declares what the viewer reads from one loaded test: identification and battery fields, limits
 * with their warning and stop flags, single readings, per-cell measures, events and time series.
 * Only the fields a user can edit have setters. Most readings are strings and durations are
 * TimeSpan, so parsing and formatting stay with each implementation. With no access modifier the
 * interface is internal to its assembly.
 */
using System;
using System.Collections.Generic;

namespace TorkelViewer.Document
{
    /// <summary>
    /// A loaded test, whether read from an exported text file or from an xml file.
    /// </summary>
    interface ITorkelDocument
    {
        /// <summary>
        /// A plain read-only int, separate from the settable string NumberOfCells; nothing here
        /// ties the two values together.
        /// </summary>
        int ActualNumberOfCells { get; }
        string BatteryId { get; set; }
        string BatteryManufacturer { get; set; }
        string BatteryType { get; set; }
        List<Bite5Measure> Bite5IRVoltages { get; }
        string CapacityStopLimit { get; }
        string CapacityWarningLimit { get; }
        List<TorkelSample> CapacityTimeSeries { get; }
        /// <summary>
        /// Nullable, so callers must handle null as well as true and false.
        /// </summary>
        bool? CellNumberingFromPlus { get; }
        string CellVoltage { get; set; }
        /// <summary>
        /// The one per-item query: a series is picked by cell number instead of being exposed as a
        /// property.
        /// </summary>
        List<TorkelSample> CellVoltageSeries(int cellNumber);
        string CellVoltageStopLimit { get; }
        string CellVoltageWarningLimit { get; }
        string Comment { get; set; }
        string CorrectionFactor { get; }
        string CorrectionMethod { get; }
        List<TorkelSample> CurrentTimeSeries { get; }
        TimeSpan DischargeTime { get; }
        List<TorkelMeasure> EndCellVoltages { get; }
        string EndVoltage { get; }
        List<TorkelEvent> Events { get; }
        List<TorkelMeasure> FloatCellVoltages { get; }
        string FloatVoltage { get; }
        bool HasCapacityStop { get; }
        bool HasCapacityWarning { get; }
        bool HasCellVoltageStop { get; }
        bool HasCellVoltageWarning { get; }
        bool HasTimeStop { get; }
        bool HasTimeWarning { get; }
        bool HasVoltageStop { get; }
        bool HasVoltageWarning { get; }
        List<IDField> IDFields { get; set; }
        List<TorkelSample> LoadTimeSeries { get; }
        string MeasuredCapacity { get; }
        string NominalCapacity { get; }
        string NominalCurrent { get; }
        TimeSpan NominalDuration { get; }
        string NumberOfCells { get; set; }
        List<TorkelMeasure> OpenCellVoltages { get; }
        string OpenTotalVoltage { get; }
        TimeSpan PauseTime { get; }
        List<TorkelSample> ResistanceTimeSeries { get; }
        /// <summary>
        /// The only member that writes anything; it takes the target path.
        /// </summary>
        void Save(string path);
        DateTime StartTime { get; set; }
        string StartVoltage { get; }
        string Temperature { get; set; }
        string TemperatureUnit { get; set; }
        string TestedBy { get; set; }
        string TestMethod { get; }
        string TestValue { get; }
        TimeSpan TimeStopLimit { get; }
        TimeSpan TimeWarningLimit { get; }
        string VoltageStopLimit { get; }
        string VoltageWarningLimit { get; }
        List<TorkelSample> VoltageTimeSeries { get; }
    }
}
