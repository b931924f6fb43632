namespace GuiXmlDocument
{
    /// <summary>
    /// Test settings: method and steps, nominal values, correction method and limits. Limit names
    /// are LIM_&lt;quantity&gt;_&lt;kind&gt;, with quantity U (total voltage), UC (cell voltage), Q (capacity) or
    /// T (time), and kind WE/SE (warning/stop enabled) or WV/SV (warning/stop value). Time values
    /// are xs:duration texts, for example "PT10H". Each value type is written only when its
    /// Specified flag is set; strings are written when not null.
    /// </summary>
    public partial class Settings
    {
        public TestMethod T_Method;
        [System.Xml.Serialization.XmlIgnore()]
        public bool T_MethodSpecified;

        public int T_Steps;
        [System.Xml.Serialization.XmlIgnore()]
        public bool T_StepsSpecified;

        [System.Xml.Serialization.XmlElement(ElementName = "T_Duration", IsNullable = false)]
        public IndexedTimeSpan[] T_Duration;

        [System.Xml.Serialization.XmlElement(ElementName = "T_Set_Value", IsNullable = false)]
        public IndexedDouble[] T_Set_Value;

        public double Nominal_Capacity;
        [System.Xml.Serialization.XmlIgnore()]
        public bool Nominal_CapacitySpecified;

        public double Nominal_Current;
        [System.Xml.Serialization.XmlIgnore()]
        public bool Nominal_CurrentSpecified;

        public string Nominal_Duration;
        [System.Xml.Serialization.XmlIgnore()]
        public bool Nominal_DurationSpecified;

        public Correction_Method Correction_Method;
        [System.Xml.Serialization.XmlIgnore()]
        public bool Correction_MethodSpecified;

        public bool LIM_U_WE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_U_WESpecified;

        public double LIM_U_WV;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_U_WVSpecified;

        public bool LIM_U_SE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_U_SESpecified;

        public double LIM_U_SV;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_U_SVSpecified;

        public bool LIM_UC_WE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_UC_WESpecified;

        public double LIM_UC_WV;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_UC_WVSpecified;

        public bool LIM_UC_SE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_UC_SESpecified;

        public double LIM_UC_SV;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_UC_SVSpecified;

        public bool LIM_Q_WE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_Q_WESpecified;

        public double LIM_Q_WV;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_Q_WVSpecified;

        public bool LIM_Q_SE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_Q_SESpecified;

        public double LIM_Q_SV;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_Q_SVSpecified;

        public bool LIM_T_WE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_T_WESpecified;

        public string LIM_T_WV;

        public bool LIM_T_SE;
        [System.Xml.Serialization.XmlIgnore()]
        public bool LIM_T_SESpecified;

        public string LIM_T_SV;
    }
}
