namespace GuiXmlDocument
{
    /// <summary>
    /// The readings of one quantity over time, named by ParameterName: U (voltage), I (current),
    /// Q (capacity), P (load), R (resistance) or U&lt;n&gt; (voltage of cell n, for example U5).
    /// The samples are repeated Sample elements with no wrapper element.
    /// </summary>
    public partial class TimeSeries
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string ParameterName;

        [System.Xml.Serialization.XmlElement(ElementName = "Sample", IsNullable = false)]
        public Sample[] Sample;
    }
}
