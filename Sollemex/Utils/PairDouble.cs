/*
 * A pair of doubles, X and Y, with the range (Minimum to Maximum) their values are allowed to
 * take. Filter code uses it both for point values and, through Minimum and Maximum, for a
 * parameter's value range. A class, so list entries and properties are changed in place.
 */
using System;

namespace Sollemex.Utils
{
    [Serializable]
    public class PairDouble : ICloneable
    {
        private double x = 0.0;
        private double y = 0.0;
        private double minimum = 0.0;
        private double maximum = 1.0;

        public double X
        {
            get { return x; }
            set { x = value; }
        }

        public double Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// Lowest value allowed for X and Y.
        /// </summary>
        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; }
        }

        /// <summary>
        /// Highest value allowed for X and Y.
        /// </summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; }
        }

        public PairDouble()
        {
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public override string ToString()
        {
            return "X=" + x.ToString("0.####") + ", Y=" + y.ToString("0.####");
        }
    }
}
