/*
 * Maps the results part of a Torkel xml document for XmlSerializer. Each optional number or date
 * has a companion bool marked XmlIgnore. By the serializer's Specified convention the element is
 * written only when that flag is true, and the flag is set when the element is read, so a value of
 * 0 and an absent element stay distinct. Null strings and null arrays are left out of the output.
 */
namespace GuiXmlDocument
{
    /// <summary>
    /// What the test measured. Times are xs:duration texts (Discharge_Time, Paused_Time), voltages
    /// are in volts, capacities in ampere-hours. Cell readings, events and time series are
    /// repeated elements with no wrapper element.
    /// </summary>
    public partial class Results
    {
        /// <summary>
        /// Read StartTimeSpecified first: when the element is absent this keeps default(DateTime).
        /// </summary>
        public System.DateTime StartTime;
        [System.Xml.Serialization.XmlIgnore()]
        public bool StartTimeSpecified;

        public string Tested_by;

        public Temperature Temperature;

        public double StartVoltage;
        [System.Xml.Serialization.XmlIgnore()]
        public bool StartVoltageSpecified;

        public double FloatVoltage;
        [System.Xml.Serialization.XmlIgnore()]
        public bool FloatVoltageSpecified;

        public double OpenTotalVoltage;
        [System.Xml.Serialization.XmlIgnore()]
        public bool OpenTotalVoltageSpecified;

        public double EndVoltage;
        [System.Xml.Serialization.XmlIgnore()]
        public bool EndVoltageSpecified;

        public double MeasuredCapacity;
        [System.Xml.Serialization.XmlIgnore()]
        public bool MeasuredCapacitySpecified;

        public double Correction_Factor;
        [System.Xml.Serialization.XmlIgnore()]
        public bool Correction_FactorSpecified;

        public double Corrected_Capacity;
        [System.Xml.Serialization.XmlIgnore()]
        public bool Corrected_CapacitySpecified;

        /// <summary>
        /// Plain strings, so code that reads them must convert them to durations itself and handle
        /// null when the element is missing.
        /// </summary>
        public string Discharge_Time;
        public string Paused_Time;
        public string Comments;

        /// <summary>
        /// XmlElement on an array flattens it: each FloatCellVoltage element becomes one item, in
        /// document order.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "FloatCellVoltage", IsNullable = false)]
        public IndexedDouble[] FloatCellVoltage;

        [System.Xml.Serialization.XmlElement(ElementName = "OpenCellVoltage", IsNullable = false)]
        public IndexedDouble[] OpenCellVoltage;

        [System.Xml.Serialization.XmlElement(ElementName = "EndCellVoltage", IsNullable = false)]
        public IndexedDouble[] EndCellVoltage;

        [System.Xml.Serialization.XmlElement(ElementName = "Event", IsNullable = false)]
        public TestEvent[] Event;

        [System.Xml.Serialization.XmlElement(ElementName = "TimeSeries", IsNullable = false)]
        public TimeSeries[] TimeSeries;
    }
}
