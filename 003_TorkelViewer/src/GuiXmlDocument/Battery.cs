namespace GuiXmlDocument
{
    /// <summary>
    /// The battery under test. Numbers are written only when their Specified flag is set; the
    /// identification fields are repeated IDField elements with no wrapper element.
    /// </summary>
    public partial class Battery
    {
        public string Battery_Id;
        public string Battery_Manufacturer;
        public string Battery_Type;

        public double CellVoltage;
        [System.Xml.Serialization.XmlIgnore()]
        public bool CellVoltageSpecified;

        public int NumberOfCells;
        [System.Xml.Serialization.XmlIgnore()]
        public bool NumberOfCellsSpecified;

        public double TotalVoltage;
        [System.Xml.Serialization.XmlIgnore()]
        public bool TotalVoltageSpecified;

        [System.Xml.Serialization.XmlElement(ElementName = "IDField", IsNullable = false)]
        public IDField[] IDField;
    }
}
