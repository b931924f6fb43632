using System;
using System.Globalization;

namespace TorkelViewer.Document
{
    /// <summary>
    /// An event logged during a test. The public properties are the columns of the events grid;
    /// Comment is the one the user fills in.
    /// </summary>
    public class TorkelEvent
    {
        public TorkelEvent(string time, string status, string reason)
        {
            Time = time;
            Status = status;
            Reason = reason;
            Comment = string.Empty;
        }

        public string Time { get; private set; }

        public string Status { get; private set; }

        public string Reason { get; private set; }

        public string Comment { get; set; }

        /// <summary>
        /// The time in the current culture's general format, or as stored when it is no date.
        /// </summary>
        public string GetDefaultTime()
        {
            DateTime time;
            return DateTime.TryParse(Time, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out time) ? time.ToString("G") : Time;
        }
    }
}
