/*
 * Provides small serializable value holders and counters: name/int and name/object pairs that sort
 * by name only, a SKU parsed from a four-part dotted string and ordered by version then release,
 * and an integer range with a counter that steps through it. RangeCounter owns a Range, leaves
 * every bounds test to Range.IsInRange and moves out-of-range values to the opposite end. A single
 * static format setting, shared by every instance, controls NameIntValuePair's text form, so
 * changing it affects all pairs at once. The list helpers expect collections that hold only
 * NameIntValuePair items.
 */
using Sollemex.UtilsBase;
using System;
using System.Collections.Generic;
using System.Collections;

namespace Sollemex.Utils
{
    /// <summary>
    /// Pairs a display name with an int value. Sorting uses only the name, and the int is carried
    /// along as payload.
    /// </summary>
    [Serializable]
    public class NameIntValuePair : IComparable
    {
        public const int TOSTRING_Default = 0;
        public const int TOSTRING_IntAsTime = 1; //-- Sched time period.

        /// <summary>
        /// Static, so one setting governs ToString for every NameIntValuePair in the process. Any
        /// value other than the two TOSTRING_ constants behaves like TOSTRING_Default.
        /// </summary>
        private static int toStringFormat = 0;
        public static int ToStringFormat
        {
            get { return NameIntValuePair.toStringFormat; }
            set { NameIntValuePair.toStringFormat = value; }
        }


        private int intValue;
        public int IntValue
        {
            get { return intValue; }
            set { intValue = value; }
        }

        private string name = "New";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Only the flag of the item whose CompareTo runs decides the direction; the compared
        /// item's flag is never read.
        /// </summary>
        private bool useAscendingSort = true;
        public bool UseAscendingSort
        {
            get { return useAscendingSort; }
            set { useAscendingSort = value; }
        }

        public NameIntValuePair()
        {
        }

        /// <summary>
        /// The name becomes the number's decimal text, so NameIntValuePair(42) gets Name "42" and
        /// IntValue 42.
        /// </summary>
        public NameIntValuePair(int intValueIn)
        {
            intValue = intValueIn;
            name = intValue.ToString();
        }

        public NameIntValuePair(string nameIn, int intValueIn)
        {
            this.name = nameIn;
            this.intValue = intValueIn;
        }


        public override string ToString()
        {

            string s;
            switch (toStringFormat)
            {
                case TOSTRING_Default:
                    s = name + ", " + intValue.ToString();
                    break;
                // IntValue is treated as milliseconds, since the TimeSpan arguments are days,
                // hours, minutes, seconds and milliseconds. For example, 90000 becomes 1 minute 30
                // seconds. The name is left out of this format.
                case TOSTRING_IntAsTime:
                    s = SSUtils.TimeSpanNoLeadZerosToString((new TimeSpan(0, 0, 0, 0, (int)intValue)));
                    break;
                default:
                    s = name + ", " + intValue.ToString();
                    break;
            }
            return s;
        }
        /// <summary>
        /// Orders by Name with string.Compare, and IntValue plays no part, so two pairs with equal
        /// names compare as 0 whatever their values. Descending order comes from negating the
        /// result. Any argument that is not a NameIntValuePair, null included, fails the is test
        /// and throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is NameIntValuePair)
            {
                NameIntValuePair sorter = (NameIntValuePair)obj;

                if (this.useAscendingSort)
                {
                    return string.Compare(this.name, sorter.Name);
                }
                else
                {
                    return string.Compare(this.name, sorter.Name) * -1;
                }

            }
            else
            {
                throw new ArgumentException("Object is not an ArraySorter -- cannot be sorted. ");
            }
        }


        /// <summary>
        /// Copies the int values in list order; an empty list gives an empty list.
        /// </summary>
        public static List<int> IntListGet(List<NameIntValuePair> aList)
        {
            List<int> iList = new List<int>();
            foreach (NameIntValuePair nivp in aList)
            {
                iList.Add(nivp.intValue);
            }
            return iList;
        }

        /// <summary>
        /// Fills an array sized to the list, and i advances with the foreach so each name keeps its
        /// list position. The foreach casts every element, so an ArrayList holding anything other
        /// than NameIntValuePair items throws InvalidCastException.
        /// </summary>
        public static string[] GetNameArray(ArrayList aList)
        {
            string[] sList = new string[aList.Count];
            int i = 0;
            foreach (NameIntValuePair nivp in aList)
            {
                sList[i] = nivp.Name;
                i++;
            }
            return sList;
        }

        /// <summary>
        /// Same walk as GetNameArray but collects IntValue, so pairs ("a",5) and ("b",9) give {5,
        /// 9}.
        /// </summary>
        public static int[] GetIntValueArray(ArrayList aList)
        {
            int[] iList = new int[aList.Count];
            int i = 0;
            foreach (NameIntValuePair nivp in aList)
            {
                iList[i] = nivp.IntValue;
                i++;
            }
            return iList;
        }

        /// <summary>
        /// Builds one line per pair as value, " : ", name, each ended by SSUtils.crlf. So ("Mon",1)
        /// adds "1 : Mon" plus the line break, and an empty list returns an empty string.
        /// </summary>
        public static string NameIntValuePairArrayListToString(ArrayList aList)
        {
            string mess = "";
            foreach (NameIntValuePair nivp in aList)
            {
                mess += nivp.IntValue.ToString() + " : " + nivp.Name.ToString() + SSUtils.crlf;
            }

            return mess;
        }


    }


    /// <summary>
    /// Pairs a display name with any object; sorting works exactly like NameIntValuePair, by name
    /// only.
    /// </summary>
    [Serializable]
    public class NameObjectValuePair : IComparable
    {

        /// <summary>
        /// Starts as a plain object so that ToString works on a default-constructed pair; assigning
        /// null makes ToString throw NullReferenceException.
        /// </summary>
        private object valueObject = new object();
        public object ValueObject
        {
            get { return valueObject; }
            set { valueObject = value; }
        }

        private string name = "New";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private bool useAscendingSort = true;
        public bool UseAscendingSort
        {
            get { return useAscendingSort; }
            set { useAscendingSort = value; }
        }

        public NameObjectValuePair()
        {
        }

        public NameObjectValuePair(string nameIn, object valueObjectIn)
        {
            name = nameIn;
            valueObject = valueObjectIn;
        }

        public override string ToString()
        {

            string s = name + ", " + valueObject.ToString();
            return s;
        }
        /// <summary>
        /// Same name-only ordering as NameIntValuePair.CompareTo. The value object is never
        /// compared, and an argument of another type throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is NameObjectValuePair)
            {
                NameObjectValuePair sorter = (NameObjectValuePair)obj;

                if (this.useAscendingSort)
                {
                    return string.Compare(this.name, sorter.Name);
                }
                else
                {
                    return string.Compare(this.name, sorter.Name) * -1;
                }

            }
            else
            {
                throw new ArgumentException("Object is not an ArraySorter -- cannot be sorted. ");
            }
        }

    }


    /// <summary>
    /// Holds product, edition, version and release as four strings. Each int property converts
    /// through SSUtils.ConvertStringToInt on every read and stores the decimal text on write.
    /// </summary>
    [Serializable]
    public struct SKU
    {
        private bool isValid;
        public bool IsValid
        {
            get { return isValid; }
        }

        private string productId;
        /// <summary>
        ///  Identify Family Product: IronCalendars, or EventsCalendar
        /// </summary>
        public string ProductId
        {
            get { return this.productId; }
            set { this.productId = value; }
        }

        /// <summary>
        ///  Identify Family Product: IronCalendars, or EventsCalendar
        /// </summary>
        public int ProductIdInt
        {
            get { return SSUtils.ConvertStringToInt(this.productId, false); }
            set { this.productId = value.ToString(); }
        }

        private string edition;

        /// <summary>
        ///  publisher, trial, lite, standard
        /// </summary>
        public string Edition
        {
            get { return this.edition; }
            set { this.edition = value; }
        }

        public string EditionName
        {
            get
            {
                return GetEditionName();
            }
        }

        /// <summary>
        ///  publisher, trial, lite, standard
        /// </summary>
        public int EditionInt
        {
            get { return SSUtils.ConvertStringToInt(this.edition, false); }
            set { this.edition = value.ToString(); }
        }

        private string version;
        /// <summary>
        ///  1.x.x, 4.x.x
        /// </summary>
        public string Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        /// <summary>
        ///  1.x.x, 4.x.x
        /// </summary>
        public int VersionInt
        {
            get { return SSUtils.ConvertStringToInt(this.version, false); }
            set { this.version = value.ToString(); }
        }

        private string release;
        /// <summary>
        /// release number
        /// </summary>
        public string Release
        {
            get { return this.release; }
            set { this.release = value; }
        }

        /// <summary>
        /// release number
        /// </summary>
        public int ReleaseInt
        {
            get { return SSUtils.ConvertStringToInt(this.release, false); }
            set { this.release = value.ToString(); }
        }

        public SKU(string skuIn)
        {
            productId = "0";
            edition = "0";
            version = "0";
            release = "0";
            isValid = false;  //- Gets set true, by entire parse below ...

            string[] divSKU = skuIn.Split('.');
            if (divSKU.Length == 4)
            {
                productId = divSKU[0].Trim();
                edition = divSKU[1].Trim();
                version = divSKU[2].Trim();
                release = divSKU[3].Trim();
                isValid = true;

                //- Now each sub part must be an integer.
                for (int i = 0; i < divSKU.Length; i++)
                {
                    // IntegerFromString decides whether a trimmed part counts as an integer. The
                    // parts are already stored by now, so "4.x.1.7" keeps its text but ends with
                    // IsValid false at the first failing part.
                    IntegerFromString iResult = new IntegerFromString(divSKU[i].Trim());
                    if (!iResult.HasValue)
                    {
                        isValid = false;
                        return;
                    }
                }
            }
        }


        public override string ToString()
        {
            return this.productId + "." + this.edition + "." + this.version + "." + this.release;
        }

        /// <summary>
        /// Uses the converted edition number as an index into the names of the Edition enum, which
        /// Enum.GetNames returns ordered by underlying value. A number below 0 or past the last
        /// name throws IndexOutOfRangeException.
        /// </summary>
        private string GetEditionName()
        {
            string[] editionNames = Enum.GetNames(typeof(Edition));
            int lookupIndex = SSUtils.ConvertStringToInt(this.edition);
            return editionNames[lookupIndex];
        }

        /// <summary>
        /// Joins only version and release, so version "1" and release "7" give "1.7".
        /// </summary>
        public string VersionReleaseGet()
        {
            string s = this.Version + "." + this.Release;
            return s;
        }

        #region Comparison Logic.

        /// <summary>
        /// Orders SKUs by VersionInt, then ReleaseInt; product and edition are ignored. Versions 4
        /// and 3 give 1 at once, and equal versions with releases 2 and 5 fall through to the final
        /// -1. A non-SKU argument returns -999999 instead of throwing.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is SKU)
            {
                SKU pCompared = (SKU)obj;
                if ((this.VersionInt) < (pCompared.VersionInt))
                {
                    return -1;
                }
                else if ((this.VersionInt) > (pCompared.VersionInt))
                {
                    return 1;
                }
                //- Now we check release.
                if (this.ReleaseInt > pCompared.ReleaseInt)
                {
                    return 1;
                }
                //- Now for ==
                else if (this.ReleaseInt == pCompared.ReleaseInt)
                {
                    return 0;
                }

                return -1;
            }
            return -999999;

        }
        //---
        #endregion
    }

    /// <summary>
    /// Steps a value through an inclusive Range by a fixed increment and wraps to the other end
    /// when the value leaves the range. Values are held as long, and the int properties cast them
    /// down.
    /// </summary>
    [Serializable]
    public class RangeCounter
    {
        #region fields

        private Range range;
        private long bumpIncrement;
        private long resetValue;     //-- Reset to this value. Normally low of range.
        private long currentValue;
        #endregion
        #region Property
        public Range Range
        {
            get { return this.range; }
            set { this.range = value; }
        }
        public long BumpIncrementInt64
        {
            get { return this.bumpIncrement; }
            set { this.bumpIncrement = value; }
        }
        /// <summary>
        /// The int accessors narrow with a cast, so values outside the int range do not survive a
        /// read through them.
        /// </summary>
        public int BumpIncrement
        {
            get { return (int)this.bumpIncrement; }
            set { this.bumpIncrement = value; }
        }

        public int ResetValue
        {
            get { return (int)this.resetValue; }
            set { this.resetValue = value; }
        }

        public long ResetValueInt64
        {
            get { return (long)this.resetValue; }
            set { this.resetValue = value; }
        }

        public long MaxValueInt64
        {
            get { return this.range.HighInt64; }
        }
        public long MinValueInt64
        {
            get { return this.range.LowInt64; }
        }

        public int MaxValue
        {
            get { return (int)this.range.High; }
        }
        public int MinValue
        {
            get { return (int)this.range.Low; }
        }

        /// <summary>
        /// Assigning runs FindWrapAroundValue, so an out-of-range value lands on the opposite end
        /// rather than being clamped. On 0..10, setting 15 stores 0 and setting -4 stores 10.
        /// </summary>
        public int Value
        {
            get { return (int)this.currentValue; }
            set
            {
                this.currentValue = value;
                this.currentValue = FindWrapAroundValue();
            }
        }

        public long ValueInt64
        {
            get { return this.currentValue; }
            set { 
                this.currentValue = value;
                this.currentValue = FindWrapAroundValue();
            }
        }


        #endregion

        #region construcors
        /// <summary>
        /// Stores the values as given. Neither resetValue nor currentValue is checked against the
        /// range here, so a counter can start outside it until the next Bump or Value assignment.
        /// </summary>
        public RangeCounter(
        int rangeLowIn,
        int rangehighIn,
        int resetValueIn,
        int bumpIncrementIn,
        int currentValueIn)
        {
            this.range = new Range(rangeLowIn, rangehighIn);
            this.resetValue = resetValueIn;
            this.bumpIncrement = bumpIncrementIn;
            this.currentValue = currentValueIn;
        }

        public RangeCounter( long rangeLowIn,
            long rangehighIn,
            long resetValueIn,
            long bumpIncrementIn,
            long currentValueIn)
        {
            this.range = new Range(rangeLowIn, rangehighIn);
            this.resetValue = resetValueIn;
            this.bumpIncrement = bumpIncrementIn;
            this.currentValue = currentValueIn;

        }

        /// <summary>
        /// Starts at the low end with increment 1, and Reset also returns to the low end.
        /// </summary>
        public RangeCounter(int rangeLowIn, int rangehighIn)
        {
            RangeNew(rangeLowIn, rangehighIn);
        }

        private void RangeNew(int rangeLowIn, int rangehighIn)
        {
            this.range = new Range(rangeLowIn, rangehighIn);
            this.resetValue = rangeLowIn;
            this.bumpIncrement = 1;
            this.currentValue = rangeLowIn;

        }

        /// <summary>
        /// Range 0..1 with step 1 makes a toggle: Bump goes from 0 to 1, then 2 wraps to 0.
        /// </summary>
        public RangeCounter()
        {

            RangeNew(0,1);
        }
        #endregion

        //- Internal methods
        private long FindWrapAroundValue()
        {
            long newValue = this.currentValue;
            if (newValue > range.HighInt64)
            {
                newValue = range.LowInt64;
            }
            if (newValue < range.LowInt64)
            {
                newValue = range.HighInt64;
            }

            return newValue;
        }

        //- RangeCounter methods.
        public int BumpInReverse()  //- Inverse of Bump.
        {
            this.currentValue -= this.bumpIncrement;
            
            //- Test for End of Counter range..
            if (!this.range.IsInRange(this.currentValue))
            {
                this.currentValue = FindWrapAroundValue();
            }

            return (int)this.currentValue;
        }

        /// <summary>
        /// Wraps only when the sum leaves the range. IsInRange is inclusive, so landing exactly on
        /// High keeps High.
        /// </summary>
        public int Bump()
        {
            this.currentValue += this.bumpIncrement;

            //- Test for End of Counter range..
            if (!this.range.IsInRange(this.currentValue))
            {
                this.currentValue = FindWrapAroundValue();
            }

            return (int)this.currentValue;
        }

        /// <summary>
        /// resetValue is not wrapped, so a reset value outside the range is stored as it is.
        /// </summary>
        public void Reset()
        {
            this.currentValue = this.resetValue;
        }

        public override string ToString()
        {
            return this.currentValue.ToString();
        }
    }

    //---
    [Serializable]
    public class Range
    {
        
        #region fields

        /// <summary>
        /// Bounds are kept as long. The constructors order them so that low &lt;= high, but the
        /// High, Low and Int64 setters assign directly without reordering.
        /// </summary>
        private long high;
        private long low; 
        #endregion
        #region Properties 

        ///<summary>
        /// HighPart - LowPart = Length. Note that standard index generation is range.Length-1.
        ///</summary>
        public int Length
        {
            // Each bound is cast to int before subtracting, so Range(2,7) gives 5. LengthInt64
            // does the same subtraction on the longs.
            get { return (int)high - (int)low; }
        }
        public long LengthInt64
        {
            get { return this.high - this.low; }
        }
           
        public int High
        {
            get { return (int)this.high; }
            set { this.high = value; }
        }
        public int Low
        {
            get { return (int)this.low; }
            set { this.low = value; }
        }

        public long HighInt64
        {
            get { return high; }
            set { high = value; }
        }

        public long LowInt64
        {
            get { return low; }
            set { low = value; }
        }

        #endregion

        #region construcors
        ///<summary>
        /// Initialize with Low|High --> Length
        ///</summary>
        public Range(int rangeLow, int rangehigh)
        {
            low = rangeLow;
            high = rangehigh;
            EnsureLowIsLow();
        }
        public Range(long rangeLow, long rangehigh)
        {
            low = rangeLow;
            high = rangehigh;
            EnsureLowIsLow();
        }

        /// <summary>
        /// Swaps bounds given in reverse, so Range(10, 2) becomes 2..10. After setting High or Low
        /// directly, calling it again restores the order.
        /// </summary>
        public void EnsureLowIsLow()
        {
            if (low > high)
            {
                long temp = low;
                low = high;
                high = temp;
            }
        }
        #endregion

        ///<summary>
        ///  One way to handle logic not in Range, but .. 
        ///</summary>
        public int ClosestInRangeValue(int checkValue)
        {
            // Clamps to the nearest bound: on 2..10, 0 gives 2, 12 gives 10 and 5 stays 5.
            long returnValue = checkValue;
            if (checkValue < low)
            {
                returnValue = (int)low;
            }
            if (checkValue > high)
            {
                returnValue = (int)high;
            }

            return (int)returnValue;
        }
        public long ClosestInRangeValue(long checkValue)
        {
            long returnValue = checkValue;
            if (checkValue < low)
            {
                returnValue = low;
            }
            if (checkValue > high)
            {
                returnValue = high;
            }

            return returnValue;
        }

        ///<summary>
        /// Boundary testing is inclusive.
        ///</summary>
        public bool IsInRange(int checkValue)
        {
            bool isInRange = false;
            if (checkValue >= low && checkValue <= high)
            {
                isInRange = true;
            }
            return isInRange;
        }

        public bool IsInRange(long checkValue)
        {
            bool isInRange = false;
            if (checkValue >= low && checkValue <= high)
            {
                isInRange = true;
            }
            return isInRange;
        }
        //- static
        public static Range GetValidIntegerRange()
        {
            // -2147483647 is -Int32.MaxValue, one above Int32.MinValue, and it still meets
            // ToString's test for printing -∞.
            return new Range(-2147483647, Int32.MaxValue);
        }

        public static Range GetValidPositiveIntegerRange()
        {
            return new Range(0, Int32.MaxValue);
        }
        
        public static Range GetValidNegativeIntegerRange()
        {
            return new Range(-2147483647, 0);
        }

        public object Clone()
        {
            // MemberwiseClone gives an independent copy because the only fields are two longs.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// The low side prints -∞ at or below -2147483647, but the high side prints +∞ only when it
        /// equals 2147483647 exactly. So GetValidPositiveIntegerRange shows "[0 to +∞]" and
        /// Range(1, 5) shows "[1 to 5]".
        /// </summary>
        public override string ToString()
        {
            string lowX;
            if (low <= -2147483647L)
            {
                lowX = "-∞";
            }
            else
            {
                lowX = low.ToString();
            }
            string highX;
            if (high == 2147483647)
            {
                highX = "+∞";
            }
            else
            {
                highX = high.ToString();
            }
                return "[" + lowX + " to " + highX + "]";
        }
    }
}
