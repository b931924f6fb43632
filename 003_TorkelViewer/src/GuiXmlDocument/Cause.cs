namespace GuiXmlDocument
{
    /// <summary>
    /// Why an event happened (Results/Event/Cause), shown in the Reason column of the events grid
    /// and report. Voltage, CellVoltage, Capacity and Time are the limits of the settings
    /// (LIM_U, LIM_UC, LIM_Q, LIM_T); User is the operator; PowerFailure and Error are faults.
    /// </summary>
    public enum Cause
    {
        User,
        Voltage,
        CellVoltage,
        Capacity,
        Time,
        PowerFailure,
        Error,
    }
}
