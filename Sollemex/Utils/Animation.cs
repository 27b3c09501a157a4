/*
 * Produces a value that moves linearly between Minimum and Maximum over Duration milliseconds,
 * measured from the wall clock each time ValueCurrent is read after Start. Direction decides
 * whether a run climbs toward Maximum or falls toward Minimum. Reverse flips direction mid-run and
 * shrinks both range and duration in proportion, so the speed matches a full run. Reading the
 * value clamps it at the end point and sets IsExpired, which Start and Reset clear.
 */
using System;

namespace Sollemex.Utils
{
    public class Animation
    {
        public const int DIRECTION_UP = 0;
        public const int DIRECTION_DOWN = 1;

        /// <summary>
        /// Set by Start; every ValueCurrent read measures elapsed time from here.
        /// </summary>
        DateTime startTime;

        double minimum;
        double maximum = 1.0;
        /// <summary>
        /// The Curr fields hold the partial range and duration of a run begun from a mid point;
        /// setting Minimum, Maximum or Duration, or calling Reset, puts them back to the full
        /// values.
        /// </summary>
        double minimumCurr;
        double maximumCurr = 1.0;
        double rangeLength;
        double rangeLengthCurr = 1.0;

        int durationFullRange = 1000;
        double durationCurrDbl = 1000.0;
        double durationFullRangeDbl = 1000.0;
        int direction;
        bool expired;

        public double ValueCurrent
        {
            get {return ValueCurrentGet();}
        }

        /// <summary>
        /// Where a full, unreversed run begins: Minimum when climbing, Maximum otherwise.
        /// </summary>
        public double FullRangeStartValue
        {
            get
            {
                if (direction == DIRECTION_UP)
                {
                    return minimum;
                }
                else
                {
                    return maximum;
                }
            }
        }

        public double Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                maximumCurr = maximum;
                RangeLengthSet();
            }
        }

        public double Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                minimumCurr = minimum;
                RangeLengthSet();
            }
        }

        public int Duration
        {
            get { return durationFullRange; }
            set
            {
                durationFullRange = value;
                durationFullRangeDbl = durationFullRange;
                durationCurrDbl = durationFullRangeDbl;
            }
        }

        public Animation()
        {
        }

        public void Start()
        {
            expired = false;
            startTime = DateTime.Now;
        }

        /// <summary>
        /// Restores the full range and duration but keeps direction and start time, so Start is
        /// needed to restart the clock.
        /// </summary>
        public void Reset()
        {
            durationCurrDbl = durationFullRangeDbl;

            maximumCurr = maximum;
            minimumCurr = minimum;
            RangeLengthSet();

            expired = false;
        }

        private void RangeLengthSet()
        {
            rangeLength = maximum - minimum;
            rangeLengthCurr = rangeLength;
        }

        /// <summary>
        /// Any value other than DIRECTION_UP counts as down, so it becomes up.
        /// </summary>
        public void DirectionSwitch()
        {
            if (direction == DIRECTION_UP)
            {
                direction = DIRECTION_DOWN;
            }
            else
            {
                direction = DIRECTION_UP;
            }

        }

        public void Reverse(double startValue)
        {
            DirectionSwitch();
            NewStartValueSet(startValue);
            Start();
        }

        /// <summary>
        /// Recomputes the run so it begins at startValue and lasts only the matching share of
        /// Duration. Example: Minimum 0, Maximum 100, Duration 1000, going up from 40 gives
        /// percentRemaining 0.6, a range of 40 to 100 and 600 ms; going down from 40 gives 0.4, a
        /// range of 0 to 40 and 400 ms.
        /// </summary>
        public void NewStartValueSet(double startValue)
        {
            double percentRemaining = 1.0;

            if (direction == DIRECTION_UP)
            {
                percentRemaining = (maximum - startValue) / rangeLength;
                percentRemaining = Math.Abs(percentRemaining);

                minimumCurr = Math.Max(minimum, startValue);
                maximumCurr = maximum;
            }
            else
            {
                percentRemaining = (startValue - minimum) / rangeLength;
                percentRemaining = Math.Abs(percentRemaining);

                minimumCurr = minimum;
                maximumCurr = Math.Min(maximum, startValue);
            }

            rangeLengthCurr = maximumCurr - minimumCurr;

            durationCurrDbl = durationFullRangeDbl * percentRemaining;
        }

        private double ValueCurrentGet()
        {
            // A zero duration jumps straight to the end value without setting IsExpired.
            if (durationCurrDbl == 0)
            {
                if (direction == DIRECTION_UP)
                {
                    return maximum;
                }
                else
                {
                    return minimum;
                }
            }

            double currentPercentValue = 0.0f;

            // Ticks are 100 ns, so dividing by 10000 yields whole elapsed milliseconds; that share
            // of the current duration is scaled to the current range, e.g. 250 ms of 1000 over a
            // range of 60 gives 15.
            currentPercentValue = ((DateTime.Now.Ticks - startTime.Ticks) / 10000L) / durationCurrDbl * rangeLengthCurr;

            if (direction == DIRECTION_UP)
            {
                currentPercentValue = minimumCurr + currentPercentValue; //start at beginning
                if (currentPercentValue >= maximum)
                {
                    currentPercentValue = maximum;
                    expired = true;
                }
            }
            else // downwards
            {
                currentPercentValue = maximumCurr - currentPercentValue; //start at end
                if (currentPercentValue <= minimum)
                {
                    currentPercentValue = minimum;
                    expired = true;
                }
            }

            return currentPercentValue;
        }

        public int Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public bool IsExpired
        {
            get { return expired; }
            set { expired = value; }
        }
    }
}
