namespace GuiXmlDocument
{
    /// <summary>
    /// Code of Settings/Correction_Method: how the measured capacity is corrected. The report
    /// draws its own table for IEEE_Time, IEEE_Rate and IEC_20; Time_Manual is the fallback
    /// for a name that is not a member.
    /// </summary>
    public enum Correction_Method
    {
        Time_Manual,
        IEEE_Time,
        IEEE_Rate,
        IEC_20,
    }
}
