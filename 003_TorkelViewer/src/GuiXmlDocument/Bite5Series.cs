/*
 * Serializes measurements as repeated Bite5Measurement elements directly inside the series
 * element.
 */
using TorkelViewer.Document;

namespace GuiXmlDocument
{
    public class Bite5Series
    {
        [System.Xml.Serialization.XmlElement(ElementName = "Bite5Measurement", IsNullable = false)]
        public Bite5Measurement[] Bite5Measurement;       
    }
}
