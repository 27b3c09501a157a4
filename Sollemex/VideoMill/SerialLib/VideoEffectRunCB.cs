/*
 * Steps one video effect through playback time, turning each pulse's position into rotate, scale,
 * skew or translate values written onto a WPF transform. Setup runs in order: RangeValueLimitsSet
 * creates the X and Y value counters, the start and end spans are assigned, then InitCB builds the
 * time range and gives the counters their bump method. PulseRunStateProcess is then called on each
 * pulse. When the position enters the effect's window it picks start values, computes per-pulse
 * steps and attaches the transform to the group, and later pulses bump the counters and write them
 * to the transform until the end time.
 */
using System;
using System.Windows.Media;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.VideoMill.SerialLib
{
    public class VideoEffectRunCB
    {
        /// <summary>
        /// Pulse rate assumed when spreading an effect over its duration. The per-second change is
        /// divided by it, so it has to match how often PulseRunStateProcess is actually called for
        /// an effect to span its Duration.
        /// </summary>
        public static int appPulseTicksPerSec = 10;
        private VideoBufferThread parentVidBuffThread;
        private VideoEffect effect;

        // Run State Management Data Variables
        public int state = 0;
        /// <summary>
        /// Current X and Y values and their per-pulse steps. They are created by
        /// RangeValueLimitsSet, which therefore has to run before InitCB or any pulse.
        /// </summary>
        public RangeDoubleCounter valueRangeX;
        public RangeDoubleCounter valueRangeY;
        public TimeSpan startAtTSpan = new TimeSpan(0);
        public TimeSpan endTSpan = new TimeSpan(0);
        public double direction = 1;
        private string id = "";
        /// <summary>
        /// Millisecond window built from startAtTSpan and endTSpan, whose defaults are both zero;
        /// the playback position is compared against its Low and High on each pulse.
        /// </summary>
        private RangeDoubleCounter runTimeRange;
        private double initialFromValueX;
        private double initialFromValueY;
        // End Run State Management Variables

        private TransformGroup groupXfm;
        /// <summary>
        /// Its runtime type must match the effect type, for example RotateTransform for ROTATE, or
        /// the casts in the value writes throw InvalidCastException.
        /// </summary>
        private Transform effXfm;

        public VideoBufferThread ParentVidBuffThread
        {
            get { return parentVidBuffThread; }
            set { parentVidBuffThread = value; }
        }

        public VideoEffect Effect
        {
            get { return effect; }
            set { effect = value; }
        }

        // Run-time data - Effect Method
        public TransformGroup GroupXfm
        {
            get { return groupXfm; }
            set { groupXfm = value; }
        }

        public Transform EffXfm
        {
            get { return effXfm; }
            set { effXfm = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public VideoEffectRunCB(VideoEffect aVideoEffect)
        {
            effect = aVideoEffect;
            id = SSUtils.GetStandardStringId();
        }

        /// <summary>
        /// Sets each counter's starting value and per-pulse step, but only on the first play pass
        /// or when the item resets on loop; on other passes the counters resume where the previous
        /// pass left them. Example with Duration 2000 ms, from 0 to 90, CycleSpeed 1 and Direction
        /// 1: (90 / 2.0) / 10 gives 4.5 per pulse, so 90 is reached after 20 bumps.
        /// </summary>
        private void InitValueAndIncrement()
        {
            if (parentVidBuffThread.playPass == 1 | parentVidBuffThread.VideoItemObj.LoopBehavior == VideoItem.RESET_ONLOOP)
            {
                double bumpIncrement = 0.0;
                // if duration (ms) == 0
                if (effect.Duration == 0)
                {
                    //  increment is entire range
                    valueRangeX.BumpIncrement = effect.ToX - initialFromValueX;
                    // Zero duration jumps straight to the target: from 1.0 to 0.5 with Direction 1
                    // gives a step of -0.5 and a value of 0.5.
                    valueRangeX.Value = initialFromValueX + (valueRangeX.BumpIncrement * effect.Direction);

                    if (effect.usesXandY)
                    {
                        valueRangeY.BumpIncrement = effect.ToY - initialFromValueY;
                        valueRangeY.Value = initialFromValueY + (valueRangeY.BumpIncrement * effect.Direction);
                    }
                }
                else
                {
                    /* if duration > 0 then increment calculated by:
                        * total # increments = duration (in sec) * transformsPerSec
                        * (amt of X change / total # increments) * cycleSpeed * direction
                        */
                    // sec
                    bumpIncrement = ((effect.ToX - initialFromValueX) / (effect.Duration / 1000.0)) / appPulseTicksPerSec;
                    // Duration is in milliseconds, hence the division by 1000.0; the value starts
                    // at the from value and only BumpValue moves it afterwards.
                    valueRangeX.BumpIncrement = bumpIncrement * effect.CycleSpeed * effect.Direction;    // 50 => CycleSpeed
                    valueRangeX.Value = initialFromValueX;

                    if (effect.usesXandY)
                    {
                        bumpIncrement = ((effect.ToY - initialFromValueY) / (effect.Duration / 1000.0)) / appPulseTicksPerSec;
                        valueRangeY.BumpIncrement = bumpIncrement * effect.CycleSpeed * effect.Direction;    // 50 => CycleSpeed
                        valueRangeY.Value = initialFromValueY;
                    }
                }
            }
        }

        /// <summary>
        /// Runs once when the effect enters its window: it chooses the start value, sets limits and
        /// steps, writes the start value to the transform and attaches the transform to the group.
        /// </summary>
        private void InitIncrementAndCurrentValue()
        {
            if (effect.UseFrom)
            {
                initialFromValueX = effect.FromX;
                initialFromValueY = effect.FromY;
            }
            else
            {
                // Without explicit From values the effect continues from the thread's current
                // value for its type. Opacity and rotate set only X, and other types keep the
                // earlier from values.
                switch (effect.EffectType)
                {
                    case VideoEffect.OPACITY:
                        initialFromValueX = parentVidBuffThread.currOpacityX;
                        break;
                    case VideoEffect.ROTATE:
                        initialFromValueX = parentVidBuffThread.currRotateX;
                        break;
                    case VideoEffect.SCALE:
                        initialFromValueX = parentVidBuffThread.currScaleX;
                        initialFromValueY = parentVidBuffThread.currScaleY;
                        break;
                    case VideoEffect.SKEW:
                        initialFromValueX = parentVidBuffThread.currSkewX;
                        initialFromValueY = parentVidBuffThread.currSkewY;
                        break;
                    case VideoEffect.TRANSLATE:
                        initialFromValueX = parentVidBuffThread.currTranslateX;
                        initialFromValueY = parentVidBuffThread.currTranslateY;
                        break;
                    default:
                        break;
                }
            }

            InitEffectRange();
            InitValueAndIncrement();

            // Opacity has no transform, so its value lives only in the public valueRangeX; for the
            // other types the transform shows the start value before the first bump.
            switch (effect.EffectType)
            {
                case VideoEffect.OPACITY:
                    break;
                case VideoEffect.ROTATE:
                    ((RotateTransform)effXfm).Angle = valueRangeX.Value;
                    break;
                case VideoEffect.SCALE:
                    ((ScaleTransform)effXfm).ScaleX = valueRangeX.Value;
                    ((ScaleTransform)effXfm).ScaleY = valueRangeY.Value;
                    break;
                case VideoEffect.SKEW:
                    ((SkewTransform)effXfm).AngleX = valueRangeX.Value;
                    ((SkewTransform)effXfm).AngleY = valueRangeY.Value;
                    break;
                case VideoEffect.TRANSLATE:
                    ((TranslateTransform)effXfm).X = valueRangeX.Value;
                    ((TranslateTransform)effXfm).Y = valueRangeY.Value;
                    break;
                default:
                    break;
            }

            // The transform is attached under the same first-pass-or-reset condition as the steps,
            // so on other passes the group is left as it was.
            if ((parentVidBuffThread.playPass == 1 | parentVidBuffThread.VideoItemObj.LoopBehavior == VideoItem.RESET_ONLOOP)
                && effXfm != null) groupXfm.Children.Add(effXfm);
        }

        /// <summary>
        /// Advances state by one pulse and returns it: 0 waits for the window, 1 runs, and 2 is
        /// finished, after which calls do nothing. With a window of 2000 to 5000 ms: at 1500
        /// nothing happens, at 2100 the effect initialises without bumping, each pulse below 5000
        /// bumps once, and at 5000 it moves to 2 without a last bump.
        /// </summary>
        public int PulseRunStateProcess(TimeSpan currPosition)
        {
            double pos = currPosition.TotalMilliseconds;
            bool isPosAboveLow = pos >= runTimeRange.Low;
            bool isPosBelowHigh = pos <= runTimeRange.High;

            if (state == 0)         /* Initial state */
            {
                if (isPosAboveLow && isPosBelowHigh)
                {
                    state = 1;
                    InitIncrementAndCurrentValue();
                }
                else if (isPosAboveLow && effect.Duration == 0) // End is undefined - this is an instantaneous change
                {
                    // A zero-duration effect also starts once its window is behind it, such as
                    // when endTSpan stays zero. The next pulse is then already at or past High and
                    // moves it to state 2.
                    state = 1;
                    InitIncrementAndCurrentValue();
                }
            }
            else if (state == 1)       /* Video active and effect started state */
            {
                if (pos >= runTimeRange.High)        // Session Active - Effects Started
                {
                    state = 2;
                }
                else
                {
                    PulseProcessWork();
                }
            }

            return state;
        }

        public void RangeValueLimitsSet(double lowLimit, double highLimit)
        {
            valueRangeX = new RangeDoubleCounter(lowLimit, highLimit);
            valueRangeY = new RangeDoubleCounter(lowLimit, highLimit);
        }

        /// <summary>
        /// Rebuilds the time range from the current spans and gives both counters the bump method
        /// mapped from effect.Method, which needs an entry in methodMapToRangeCtrMethod. Opacity
        /// and scale get a start value of 1.0.
        /// </summary>
        public void InitCB()
        {
            // InitCB()
            TimeRangeLimitsSet();
            int tmpRangeCtrMethod = VideoEffect.methodMapToRangeCtrMethod[effect.Method];
            valueRangeX.BumpMethod = tmpRangeCtrMethod;
            valueRangeY.BumpMethod = tmpRangeCtrMethod;

            switch (effect.EffectType)
            {
                case VideoEffect.OPACITY:
                    initialFromValueX = 1.0;
                    break;
                case VideoEffect.SCALE:
                    initialFromValueX = 1.0;
                    initialFromValueY = 1.0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only Method values 1 and 4 bound the counters by the from and to values; other methods
        /// leave the limit points untouched.
        /// </summary>
        private void InitEffectRange()
        {
            // InitEffectRange()
            switch (effect.Method)
            {
                /* The following tell the GraphicsEffectProcessor to recalc values at each */
                //    RangeBump() based on new stretch for initialFromValue -> ToValue
                case 1:
                    LimitPointsSetAtToFrom();
                    break;
                case 4:
                    LimitPointsSetAtToFrom();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Y limits are set from ToY even for effects that only use X.
        /// </summary>
        private void LimitPointsSetAtToFrom()
        {
            // LimitPointsSetAtToFrom()
            valueRangeX.LimitPoint1 = initialFromValueX;
            valueRangeX.LimitPoint2 = effect.ToX;
            valueRangeX.OrderLimitPoints();
            valueRangeY.LimitPoint1 = initialFromValueY;
            valueRangeY.LimitPoint2 = effect.ToY;
            valueRangeY.OrderLimitPoints();
        }

        /// <summary>
        /// Reads the spans at call time, so later changes to them take effect only when this runs
        /// again.
        /// </summary>
        public void TimeRangeLimitsSet()
        {
            // TimeRangeLimitsSet()
            // Range.Low => startAt & Range.High => endAt
            double startAt = startAtTSpan.TotalMilliseconds;
            double endAt = endTSpan.TotalMilliseconds;

            runTimeRange = new RangeDoubleCounter(startAt, endAt);
        }

        /// <summary>
        /// The state check repeats the caller's, which makes this a no-op outside state 1; Y is
        /// bumped only for two-axis effects.
        /// </summary>
        private void PulseProcessWork()
        {
            // PulseProcessWork
            if (state == 1)        /* Process Effects */
            {
                valueRangeX.BumpValue();

                if (effect.usesXandY) valueRangeY.BumpValue();

                switch (effect.EffectType)
                {
                    case VideoEffect.OPACITY:
                        break;
                    case VideoEffect.ROTATE:
                        ((RotateTransform)effXfm).Angle = valueRangeX.Value;
                        break;
                    case VideoEffect.SCALE:
                        ((ScaleTransform)effXfm).ScaleX = valueRangeX.Value;
                        ((ScaleTransform)effXfm).ScaleY = valueRangeY.Value;
                        break;
                    case VideoEffect.SKEW:
                        ((SkewTransform)effXfm).AngleX = valueRangeX.Value;
                        ((SkewTransform)effXfm).AngleY = valueRangeY.Value;
                        break;
                    case VideoEffect.TRANSLATE:
                        ((TranslateTransform)effXfm).X = valueRangeX.Value;
                        ((TranslateTransform)effXfm).Y = valueRangeY.Value;
                        break;
                    default:
                        break;
                }
            }
        }

        public override string ToString()
        {
            return id;
        }
    }

}
