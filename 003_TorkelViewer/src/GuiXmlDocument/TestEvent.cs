namespace GuiXmlDocument
{
    /// <summary>
    /// An event logged during the test, for example
    /// &lt;Event Time="2020-01-02T03:04:05"&gt;&lt;Event&gt;Warning&lt;/Event&gt;&lt;Cause&gt;Voltage&lt;/Cause&gt;&lt;Details&gt;…&lt;/Details&gt;&lt;/Event&gt;.
    /// The inner Event element holds what happened (Status), Cause why it happened.
    /// </summary>
    public partial class TestEvent
    {
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime Time;

        public Status Event;
        [System.Xml.Serialization.XmlIgnore()]
        public bool EventSpecified;

        public Cause Cause;
        [System.Xml.Serialization.XmlIgnore()]
        public bool CauseSpecified;

        public string Details;
    }
}
