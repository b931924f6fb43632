/*
 * Carries the general header data: test date, ambient temperature and label/value pairs, whose
 * first four RenderGeneral places in a fixed four-column grid.
 */
using System;
using System.Collections.Generic;

namespace Dalleno.Reporting.Headers
{
    /// <summary>
    /// Object GeneralHeader.
    /// </summary>
    public class GeneralHeader
    {
        private DateTime testDate;
        private string temperature;
        private List<Tuple<string, string>> fields;
        /// <summary>
        /// Test date
        /// </summary>
        public DateTime TestDate
        {
            get { return testDate; }
            set { this.testDate = value; }
        }
        public List<Tuple<string, string>> Fields
        {
            get { return fields; }
            set { fields = value; }
        }
        /// <summary>
        /// Ambient temperature
        /// </summary>
        public string AmbientTemperature
        {
            // Returns an empty string when no temperature was set, so readers never get null.
            get { return this.temperature ?? ""; }
            set { this.temperature = value; }
        }
    }
}
