namespace GuiXmlDocument
{
    /// <summary>
    /// Ambient temperature as element text. No Unit attribute is written: the value is in
    /// degrees Celsius, which is what a reader assumes when the attribute is absent.
    /// </summary>
    public partial class Temperature
    {
        [System.Xml.Serialization.XmlText()]
        public double Value;
    }
}
