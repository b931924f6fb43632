using System;

namespace TorkelViewer.Document
{
    /// <summary>
    /// One cell's voltage. Measures compare by Measurement, so Min() and Max() of a list give the
    /// lowest and highest cell.
    /// </summary>
    class TorkelMeasure : IComparable<TorkelMeasure>
    {
        public TorkelMeasure(int cell, double measurement)
        {
            Cell = cell;
            Measurement = measurement;
        }

        public int Cell { get; private set; }

        public double Measurement { get; private set; }

        public int CompareTo(TorkelMeasure other)
        {
            return Measurement.CompareTo(other.Measurement);
        }
    }
}
