/*
 * Holds the optional report settings as plain fields behind get/set properties. These cover the
 * BVM sections for the discharge and charge parts, cell counts for two BVM diagrams, and flags for
 * battery series, limit lines, comments, resistance and events. They also hold an event list, an
 * approver name, a custom readings plot and user-defined timestamp and percentage-point settings.
 * Setters store values as given, with no checks, so the lists and the PlotModel are shared by
 * reference with whoever assigned them. Three read-only properties combine paired flags with OR
 * each time they are read, so they always reflect the current flags.
 */
using System;
using System.Collections.Generic;
using TorkelViewer.Document;
using OxyPlot;
using System.Windows.Forms;

namespace TorkelViewer.Report
{
    /// <summary>
    /// Every field starts at its language default until set: each bool is false, each int is 0, and
    /// the list, string and PlotModel references are null.
    /// </summary>
    internal class TorkelReportExtras
    {
        private bool showBVMSummary;
        private bool showBVMCells;
        private bool showBVMBars;
        /// <summary>
        /// Both cell counts take any int, including zero or negatives, because the setters below
        /// store the value without a range check.
        /// </summary>
        private int nrOfCellsInBvmDiagram;
        private int nrOfCellsInBarDiagram;

        private bool renderBatteryVoltage;
        private bool renderBatteryCurrent;
        private bool renderBatteryLoad;
        private bool renderBatteryCapacity;
        private bool renderCapacityStop;
        private bool renderCapacityWarning;
        private bool renderVoltageStop;
        private bool renderVoltageWarning;
        private bool renderComments;
        private bool renderResistance;
        private bool renderEvents;

        /// <summary>
        /// Null until Events is assigned, so readers must handle a null list as well as an empty
        /// one.
        /// </summary>
        private List<TorkelEvent> events;

        private string approvedby;
        private PlotModel customReadingsPlot;

        private bool includeChargeReport;
        private bool showChargeBVMSummary;
        private bool showChargeBVMCells;
        private bool showChargeBVMBars;

        private bool userDefinedTimeStampsShown;
        /// <summary>
        /// Each entry pairs a string with an int; the list is not sorted, deduplicated or
        /// range-checked here.
        /// </summary>
        private List<Tuple<string, int>> userDefinedPercentagePoints;

        #region Properties
        public bool ShowBVMSummary
        {
            get
            {
                return showBVMSummary;
            }
            set
            {
                showBVMSummary = value;
            }
        }
        public bool ShowBVMCellVoltages
        {
            get
            {
                return showBVMCells;
            }
            set
            {
                showBVMCells = value;
            }
        }
        public bool ShowBVMVoltageBars
        {
            get
            {
                return showBVMBars;
            }
            set
            {
                showBVMBars = value;
            }
        }
        /// <summary>
        /// Computed on every read rather than stored, so it cannot get out of step with the three
        /// flags. For example, with only ShowBVMVoltageBars set, it returns true. The charge-side
        /// BVM flags do not take part in it.
        /// </summary>
        public bool ShowBVM
        {
            get
            {
                return ShowBVMSummary || ShowBVMCellVoltages || ShowBVMVoltageBars;
            }
        }

        public int NumberOfCellsInBvmDiagram
        {
            get
            {
                return nrOfCellsInBvmDiagram;
            }
            set
            {
                nrOfCellsInBvmDiagram = value;
            }
        }

        public int NumberOfCellsInBvmBarDiagram
        {
            get
            {
                return nrOfCellsInBarDiagram;
            }
            set
            {
                nrOfCellsInBarDiagram = value;
            }
        }

        public bool RenderBatteryVoltage
        {
            get
            {
                return renderBatteryVoltage;
            }
            set
            {
                renderBatteryVoltage = value;
            }
        }
        public bool RenderBatteryCurrent
        {
            get
            {
                return renderBatteryCurrent;
            }
            set
            {
                renderBatteryCurrent = value;
            }
        }
        public bool RenderBatteryCapacity
        {
            get
            {
                return renderBatteryCapacity;
            }
            set
            {
                renderBatteryCapacity = value;
            }
        }
        public bool RenderBatteryLoad
        {
            get
            {
                return renderBatteryLoad;
            }
            set
            {
                renderBatteryLoad = value;
            }
        }

        /// <summary>
        /// There is no setter, so turning the limits off means clearing both RenderCapacityStop and
        /// RenderCapacityWarning. With Stop false and Warning true, it still returns true.
        /// </summary>
        public bool RenderCapacityLimits
        {
            get
            {
                return RenderCapacityStop || RenderCapacityWarning;
            }
        }
        public bool RenderCapacityStop
        {
            get
            {
                return this.renderCapacityStop;
            }
            set
            {
                this.renderCapacityStop = value;
            }
        }
        public bool RenderCapacityWarning
        {
            get
            {
                return renderCapacityWarning;
            }
            set
            {
                renderCapacityWarning = value;
            }
        }
        /// <summary>
        /// Works the same way as RenderCapacityLimits, using the voltage warning and stop flags;
        /// either one alone makes it true.
        /// </summary>
        public bool RenderVoltageLimits
        {
            get
            {
                return RenderVoltageWarning || RenderVoltageStop;
            }
        }
        public bool RenderVoltageStop
        {
            get
            {
                return this.renderVoltageStop;
            }
            set
            {
                this.renderVoltageStop = value;
            }
        }
        public bool RenderVoltageWarning
        {
            get
            {
                return renderVoltageWarning;
            }
            set
            {
                renderVoltageWarning = value;
            }
        }

        public bool RenderComments
        {
            get
            {
                return renderComments;
            }
            set
            {
                renderComments = value;
            }
        }

        public bool RenderResistance
        {
            get
            {
                return renderResistance;
            }
            set
            {
                renderResistance = value;
            }
        }

        public bool RenderEvents
        {
            get
            {
                return renderEvents;
            }
            set
            {
                renderEvents = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored list instance itself, so adding to or removing from it
        /// changes this object's events. Assigning null clears the list without any check.
        /// </summary>
        public List<TorkelEvent> Events
        {
            get
            {
                return events;
            }
            set
            {
                events = value;
            }
        }

        /// <summary>
        /// Any string, including null or empty, is stored as given.
        /// </summary>
        public string ApprovedBy
        {
            get
            {
                return approvedby;
            }
            set
            {
                approvedby = value;
            }
        }

        /// <summary>
        /// Stays null unless a PlotModel is assigned. The same instance is kept, so later changes
        /// to that model show up here.
        /// </summary>
        public PlotModel CustomReadingsPlot
        {
            get
            {
                return customReadingsPlot;
            }
            set
            {
                customReadingsPlot = value;
            }
        }

        /// <summary>
        /// Independent of the three charge BVM flags below: setting one of them does not switch the
        /// charge report on, and clearing this flag leaves them unchanged.
        /// </summary>
        public bool IncludeChargeReport
        {
            get
            {
                return includeChargeReport;
            }
            set
            {
                includeChargeReport = value;
            }
        }

        public bool ShowChargeBVMSummary
        {
            get
            {
                return showChargeBVMSummary;
            }
            set
            {
                showChargeBVMSummary = value;
            }
        }
        public bool ShowChargeBVMCellVoltages
        {
            get
            {
                return showChargeBVMCells;
            }
            set
            {
                showChargeBVMCells = value;
            }
        }
        public bool ShowChargeBVMVoltageBars
        {
            get
            {
                return showChargeBVMBars;
            }
            set
            {
                showChargeBVMBars = value;
            }
        }
        /// <summary>
        /// The lowercase name is part of the public surface, so renaming it changes every caller.
        /// Its backing field is userDefinedTimeStampsShown.
        /// </summary>
        public bool showUserDefinedTimeStamps
        {
            get
            {
                return userDefinedTimeStampsShown;
            }
            set
            {
                userDefinedTimeStampsShown = value;
            }
        }

        /// <summary>
        /// Like Events, this stores and returns the caller's list by reference and is null until
        /// assigned.
        /// </summary>
        public List<Tuple<string, int>> UserDefinedPercentagePoints
        {
            get
            {
                return userDefinedPercentagePoints;
            }
            set
            {
                userDefinedPercentagePoints = value;
            }
        }
#endregion 
    }
}
