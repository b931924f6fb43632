namespace GuiXmlDocument
{
    /// <summary>
    /// One reading: the time in milliseconds from the start of the test as attribute, the value as
    /// element text, for example &lt;Sample Time="60000"&gt;52.8&lt;/Sample&gt;.
    /// </summary>
    public partial class Sample
    {
        [System.Xml.Serialization.XmlAttribute()]
        public int Time;
        [System.Xml.Serialization.XmlText()]
        public double Value;
    }
}
