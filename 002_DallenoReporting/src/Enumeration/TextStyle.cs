namespace Dalleno.Reporting.Enumeration
{
    /// <summary>
    /// Represents a text style which can be bold or normal.
    /// </summary>
    public enum TextStyle
    {
        /// <summary>
        /// Indicates the the text is bold.
        /// </summary>
        BOLD,

        /// <summary>
        /// Indicates that the text is normal.
        /// </summary>
        NORMAL
    }
}
