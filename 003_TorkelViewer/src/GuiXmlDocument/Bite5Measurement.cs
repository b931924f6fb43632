/*
 * Describes one measurement for XML serialization: time, pass and cell become attributes and the
 * value becomes the element's text.
 */
using TorkelViewer.Document;

namespace GuiXmlDocument
{
    public class Bite5Measurement
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string Time;
        [System.Xml.Serialization.XmlAttribute()]
        public int Pass;
        [System.Xml.Serialization.XmlAttribute()]
        public int Cell;
        [System.Xml.Serialization.XmlText()]
        public double Value;

        public Bite5Measurement()
        {
            // Serialization
        }
    }
}
