namespace GuiXmlDocument
{
    /// <summary>
    /// Unit of Results/Temperature@Unit. The order is the order of the temperature combo boxes'
    /// items ("C", "F"): the numeric value of a member is used as the combo index.
    /// </summary>
    public enum TemperatureUnit
    {
        C,
        F,
    }
}
