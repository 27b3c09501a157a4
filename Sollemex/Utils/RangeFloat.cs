using System;

namespace Sollemex.Utils
{
	/// <summary>
	/// Define a range (from - to) as a datatype for float type range
	/// </summary>
	[Serializable]
	public class RangeFloat
	{
		#region 'Properties'
		private float high;
		private float low;
		public float Length
		{
			get
			{
				return high - low;
			}
		}
		public float High
		{
			get
			{
				return high;
			}
			set
			{
				high = value;
				OrderEndPoints();
			}
		}
		public float Low
		{
			get
			{
				return low;
			}
			set
			{
				low = value;
				OrderEndPoints();
			}
		}
		#endregion 'Properties'
		#region 'Constructors'
		/// <summary>
		/// Defines a range (from low to high).
		/// </summary>
		/// <param name="rangeLow">
		/// Low end of range.
		/// </param>
		/// <param name="rangehigh">
		/// High end of range.
		/// </param>
		public RangeFloat(float rangeLow, float rangehigh)
		{
			low = rangeLow;
			high = rangehigh;
			OrderEndPoints();
		}
		#endregion 'Constructors'
		#region 'Methods'
		#region "Helpers"
		private void OrderEndPoints()
		{
			if (low > high)
			{
				float temp = low;
				low = high;
				high = temp;
			}
		}
		public float ClosestInRangeValue(float checkValue)
		{
			float returnValue = checkValue;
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
		public bool IsInRange(float checkValue)
		{
			bool returnVal = false;
			if (checkValue >= low && checkValue <= high)
			{
				returnVal = true;
			}
			return returnVal;
		}
		#endregion "Helpers"
		#region "Overrides"
		public override String ToString()
		{
			return "Range [" + low.ToString() + " to " + high.ToString() + "]";
		}
		#endregion "Overrides"
		#endregion 'Methods'
	}
}
