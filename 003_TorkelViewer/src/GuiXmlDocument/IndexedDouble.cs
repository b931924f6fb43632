namespace GuiXmlDocument
{
    /// <summary>
    /// A number with its position, for example a cell reading: &lt;EndCellVoltage Index="3"&gt;1.95&lt;/EndCellVoltage&gt;.
    /// </summary>
    public partial class IndexedDouble
    {
        [System.Xml.Serialization.XmlAttribute()]
        public int Index;
        [System.Xml.Serialization.XmlText()]
        public double Value;
    }
}
