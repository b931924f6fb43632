using System.Collections.Generic;

namespace Dalleno.Reporting.Reporting.ReportItems
{
    /// <summary>
    /// One titled series of stacked columns, one value per category.
    /// </summary>
    public class BarSeriesData
    {
        public string Title { get; set; }

        public List<double> Values { get; } = new List<double>();
    }
}
