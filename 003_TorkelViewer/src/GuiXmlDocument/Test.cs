using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace GuiXmlDocument
{
    /// <summary>
    /// Root of a test record: the battery under test, the test settings and the results, written
    /// as the elements Battery, Settings and Results under a root element Test without namespace.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "Test", Namespace = "", IsNullable = false)]
    public partial class Test
    {
        [System.Xml.Serialization.XmlElement(ElementName = "Battery")]
        public Battery Battery;
        [System.Xml.Serialization.XmlElement(ElementName = "Settings")]
        public Settings Settings;
        [System.Xml.Serialization.XmlElement(ElementName = "Results")]
        public Results Results;

        /// <summary>
        /// Left out of the file when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string GlobalId;
        [System.Xml.Serialization.XmlAttribute()]
        public string Version;

        /// <summary>
        /// Writes this record to the file with XmlSerializer, replacing any file at the path. The
        /// text is UTF-8 without byte-order mark, as the XML declaration states.
        /// </summary>
        public void SaveXml(string path)
        {
            var serializer = new XmlSerializer(typeof(Test));
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                serializer.Serialize(writer, this);
            }
        }
    }
}
