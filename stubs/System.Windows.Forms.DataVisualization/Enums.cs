// Stand-in for System.Windows.Forms.DataVisualization charting, written for this project,
// because mono ships that assembly only as an empty skeleton (ChartArea.AxisX is null there,
// and a Chart draws nothing), so the calc chart could neither be set up nor drawn.
// Only the enum values the program's designer code uses, plus a "not set" default where
// the default must mean "off".
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Line style of the chart's border; NotSet draws no border.</summary>
    public enum ChartDashStyle
    {
        NotSet,
        Solid
    }

    /// <summary>
    /// Orientation of an axis title. Auto draws the Y axis title turned along the axis,
    /// Horizontal draws it as normal text.
    /// </summary>
    public enum TextOrientation
    {
        Auto,
        Horizontal
    }

    /// <summary>How a series is drawn; only lines are drawn here.</summary>
    public enum SeriesChartType
    {
        Line
    }
}
