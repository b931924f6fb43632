using System;

namespace TorkelViewer.Document
{
    /// <summary>
    /// One reading of a time series: Time in milliseconds from the start of the test. Samples
    /// compare by Value, so Max() and Min() of a series give its highest and lowest reading.
    /// </summary>
    class TorkelSample : IComparable<TorkelSample>
    {
        public TorkelSample(double time, double value)
        {
            Time = time;
            Value = value;
        }

        public double Time { get; private set; }

        public double Value { get; private set; }

        public double Minutes
        {
            get { return Time / 60000.0; }
        }

        public int CompareTo(TorkelSample other)
        {
            return Value.CompareTo(other.Value);
        }
    }
}
