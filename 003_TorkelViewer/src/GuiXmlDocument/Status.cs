namespace GuiXmlDocument
{
    /// <summary>
    /// What happened at an event (Results/Event/Event), shown in the Status column of the
    /// events grid and report: the test started, paused, resumed, reached a warning limit, or
    /// stopped.
    /// </summary>
    public enum Status
    {
        Start,
        Pause,
        Resume,
        Warning,
        Stop,
    }
}
