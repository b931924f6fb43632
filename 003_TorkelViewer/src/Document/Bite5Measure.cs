/*
 * Holds one imported Bite5 value with its pass, cell number and time, all fixed at construction
 * and exposed read-only. Instances are ordered by the measured value alone, not by time, pass or
 * cell, so sorting a list of them ranks readings from lowest to highest.
 */
using System;
using GuiXmlDocument;

namespace TorkelViewer.Document
{
    struct Bite5Measure : IComparable<Bite5Measure>
    {
        private int pass;
        private int cell;

        private double measurement;
        private DateTime time;

        public Bite5Measure(int pass, int cell, double measurement, DateTime time)
        {
            this.pass = pass;
            this.cell = cell;
            this.measurement = measurement;
            this.time = time;
        }

        public int Pass
        {
            get { return this.pass; }
        }

        public int Cell
        {
            get { return this.cell; }
        }

        public double Measurement
        {
            get { return this.measurement; }
        }

        public DateTime Time
        {
            get { return this.time; }
        }

        public int CompareTo(Bite5Measure other)
        {
            // The sign of the difference gives ascending order; if either value is NaN both tests
            // fail, so the pair compares as equal.
            double diff = this.Measurement - other.Measurement;
            if (diff < 0)
            {
                return -1;
            }
            else if (diff > 0)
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
