/*
 * Holds an impedance sample with its voltage, temperature and time, and orders samples by time,
 * earliest first.
 */
using System;

namespace TorkelViewer.Document
{
    class Bite5ImpedanceSample : IComparable<Bite5ImpedanceSample>
    {
        private double impedance;
        private double voltage;
        private double temperature;
        private DateTime time;

        public int CompareTo(Bite5ImpedanceSample other)
        {
            // Only the sign of the tick difference is returned; a null other throws
            // NullReferenceException.
            long diff = this.time.Ticks - other.time.Ticks;
            if(diff < 0)
            {
                return -1;
            }
            else if(diff > 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
