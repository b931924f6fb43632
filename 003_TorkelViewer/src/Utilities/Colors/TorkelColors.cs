/*
 * Holds one fixed System.Drawing colour per plot series and per limit level, with a helper that
 * turns any of them into an OxyPlot colour. GDI drawing and OxyPlot series can therefore share one
 * palette.
 */
using System.Drawing;
using OxyPlot;

namespace TorkelViewer.Utilities.Colors
{
    /// <summary>
    /// The colours of the plots: one per series and one per limit level.
    /// </summary>
    static class TorkelColors
    {
        public static readonly Color Voltage = Color.FromArgb(0, 90, 170);
        public static readonly Color Capacity = Color.FromArgb(0, 140, 70);
        public static readonly Color Current = Color.FromArgb(200, 100, 0);
        public static readonly Color Load = Color.FromArgb(120, 60, 160);
        public static readonly Color Resistance = Color.FromArgb(110, 110, 110);
        public static readonly Color Warning = Color.FromArgb(240, 180, 0);
        public static readonly Color Stop = Color.FromArgb(210, 30, 30);
        public static readonly Color Start = Color.FromArgb(120, 170, 220);
        public static readonly Color Float = Color.FromArgb(160, 200, 160);
        /// <summary>
        /// These three reuse entries declared above them, so changing Voltage, Warning or Stop
        /// changes them too. Static initialisers run in textual order, so moving these lines above
        /// their sources would leave them as the empty Color.
        /// </summary>
        public static readonly Color EndNormal = Voltage;
        public static readonly Color EndWarning = Warning;
        public static readonly Color EndStop = Stop;

        public static OxyColor AsOxyColor(Color color)
        {
            // Alpha is copied as well as red, green and blue, so a translucent Color stays
            // translucent in OxyPlot.
            return OxyColor.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
