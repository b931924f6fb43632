namespace Dalleno.Reporting.Enumeration
{
    /// <summary>
    /// Represents styles for image alignment.
    /// </summary>
    public enum ImageAlignment
    {
        /// <summary>
        /// Align the image to the left.
        /// </summary>
        LEFT,

        /// <summary>
        /// Align the image to the middle.
        /// </summary>
        MIDDLE,

        /// <summary>
        /// Align the image to the right.
        /// </summary>
        RIGHT
    }
}
