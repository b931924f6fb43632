namespace GuiXmlDocument
{
    /// <summary>
    /// A user-defined identification field of the battery: label and position as attributes, the
    /// entered text as element text, for example &lt;IDField Index="0" Label="Plant"&gt;North&lt;/IDField&gt;.
    /// </summary>
    public partial class IDField
    {
        [System.Xml.Serialization.XmlAttribute()]
        public int Index;
        [System.Xml.Serialization.XmlAttribute()]
        public string Label;
        [System.Xml.Serialization.XmlText()]
        public string Value;
    }
}
