using System;

namespace Sollemex.Utils
{
	/// <summary>
	/// Define a range (from - to) as a datatype for double type range
	/// </summary>
	[Serializable]
	public class RangeDouble
	{
		#region 'Properties'
		private double high;
		private double low;
		public double Length
		{
			get
			{
				return high - low;
			}
		}
		public double High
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
		public double Low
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
		public RangeDouble(double rangeLow, double rangehigh)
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
				double temp = low;
				low = high;
				high = temp;
			}
		}
		public double ClosestInRangeValue(double checkValue)
		{
			double returnValue = checkValue;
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
		public bool IsInRange(double checkValue)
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
