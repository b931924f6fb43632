namespace GuiXmlDocument
{
    /// <summary>
    /// Code of Settings/T_Method: how the battery is loaded during the test. The reader turns the
    /// first six into display names ("Constant I", …, "P Profile"); V_LOGG (voltage logging
    /// without load) is shown as it is.
    /// </summary>
    public enum TestMethod
    {
        CONST_I,
        CONST_P,
        CONST_R,
        DUTY_CYCLE,
        PROFILE_I,
        PROFILE_P,
        V_LOGG,
    }
}
