namespace Dalleno.Reporting.Enumeration
{
    /// <summary>
    /// Represents styles available for plots.
    /// </summary>
    public enum PlotStyle
    {
        /// <summary>
        /// Plot the series as a scatter plot.
        /// </summary>
        SCATTER,

        /// <summary>
        /// Plots the series by connecting each line in a series in an increasing order.
        /// </summary>
        LINE,

        /// <summary>
        /// Plots the series by connecting each line in a series.
        /// </summary>
        POLYGON
    }
}
