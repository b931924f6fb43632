namespace GuiXmlDocument
{
    /// <summary>
    /// A duration with its position, kept as the xs:duration text it was read from, for example
    /// &lt;T_Duration Index="0"&gt;PT1H&lt;/T_Duration&gt;.
    /// </summary>
    public partial class IndexedTimeSpan
    {
        [System.Xml.Serialization.XmlAttribute()]
        public int Index;
        [System.Xml.Serialization.XmlText()]
        public string Value;
    }
}
