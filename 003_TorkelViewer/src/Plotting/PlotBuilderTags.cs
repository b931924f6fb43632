/*
 * Groups fixed string tags as public instance fields: one each for warning lines, stop lines,
 * readings series, axes and voltage sets. The fields are neither readonly nor const, so each
 * instance carries its own values and code can reassign them.
 */
using System;

namespace TorkelViewer.Plotting
{
    class PlotBuilderTags
    {
        /// <summary>
        /// Tags for a measured quantity come in warning, stop and readings variants.
        /// </summary>
        public String VoltageWarningTag = "voltageWarning";
        public String VoltageStopTag = "voltageStop";
        public String CurrentReadingsTag = "currentReadings";
        public String LoadReadingsTag = "loadReadings";

        public String CapacityStopTag = "capacityStop";
        public String CapacityWarningTag = "capacityWarning";

        public String CapacityReadingsTag = "capacityRedings";
        public String VoltageReadingsTag = "voltageReadings";

        public String VoltageAxisTag = "voltageAxis";
        public String CurrentAxisTag = "currentAxis";
        public String LoadAxisTag = "loadAxis";
        public String CapacityAxisTag = "capacityAxis";

        public String FloatVoltagesTag = "floatVoltages";
        public String EndVoltagesTag = "endVoltages";
        public String StartVoltagesTag = "startVoltages";

        public String ResistanceAxisTag = "Resistance";
        public String ResistanceReadingsTag = "resistanceReadings";
    }
}
