using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using Sollemex.UtilsBase;
using Sollemex.Utils;

namespace Sollemex.VideoMill.SerialLib
{
	[Serializable]
	public class VideoEffect : ICloneable, IIdentify
	{
		public static int milliSecDispPrecision = 0;

		public static RangeDouble scaleRange = new RangeDouble(-100.0, 100.0);
		public static RangeDouble speedRange = new RangeDouble(0.001, 100.0);
		public static RangeDouble angleRange = new RangeDouble(0.0, 360.0);
		public static RangeDouble skewRange = new RangeDouble(-360.0, 360.0);
		public static RangeDouble translateRange = new RangeDouble(-1000000, 1000000);

		public static RangeDouble zeroToOneRange = new RangeDouble(0.0, 1.0);

		public static Size screenCoordsMax = new Size(7680,4800);
		public static RangeDouble coordPosNegRangeX = new RangeDouble(-screenCoordsMax.Width, screenCoordsMax.Width);
		public static RangeDouble coordPosNegRangeY = new RangeDouble(-screenCoordsMax.Height, screenCoordsMax.Height);
		public static RangeDouble screenCoordRangeX = new RangeDouble(0.0, screenCoordsMax.Width);
		public static RangeDouble screenCoordRangeY = new RangeDouble(0.0, screenCoordsMax.Height);

		public static string[] effectTypeNames = new string[5] {"Rotate","Scale","Skew","Translate","Opacity"};
		public static string[] directionNames = new string[2] { "Normal Direction","Reverse Direction" };

		public static string[] methodNames = new string[5] { "Continuous value change in one direction. (Wraps around Range)", 
			"Stop value change when To value is reached.", "Stop value change when either Range limit is reached.", 
			"Auto-reverse change direction at Range limits.",
			"Auto-reverse change direction at To and From values." };
		public static int[] methodMapToRangeCtrMethod = new[] { 0,1,1,2,2 };

		public const double POSITIVE = 1.0;
		public const double NEGATIVE = -1.0;

		public const int READY = 0;
		public const int STARTED = 1;
		public const int DONE = 2;

		public const double DEFAULTVALU_SCALE = 1.0;
		public const double DEFAULTVALU_SKEW = 0.0;
		public const double DEFAULTVALU_ROTATE = 0.0;
		public const double DEFAULTVALU_TRANSLATE = 0.0;
		public const double DEFAULTVALU_OPACITY = 1.0;

		public const int CONTINUOUS = 0;
		public const int STOP_AT_TO_VALUE = 1;
		public const int STOP_AT_RANGE_LIMITS = 2;
		public const int AUTOREVERSE_AT_RANGE_LIMITS = 3;
		public const int AUTOREVERSE_AT_TO_FROM = 4;

		#region properties

		//******** serialized properties
		//
		//these properties describing methods for implementing animations
		//(these methods are in the EffectExecution object)
		private int method;
		public int Method
		{ get { return method; }
			set { method = value; isModified = true; } }
		public string MethodName { get { return methodNames[method]; } }

		//the speed for the animation is the number of animation value changes per second
		private double cycleSpeed = 1.0;
		public double CycleSpeed
		{	get { return cycleSpeed; }
			set { cycleSpeed = value; isModified = true; } }

		private double centerX;
		private double centerY;

		//this is the center of scaling, skewing and rotating changes in animation values
		//negative values always mean the Width or Height
		//these are expressed as percentages (0.0 to 1.0) of the Width and Height of the video being displayed
		private double originX = 0.5;
		public double OriginX
		{	get { return originX; }
			set { originX = value; isModified = true; } }
		private double originY = 0.5;
		public double OriginY
		{	get { return originY; }
			set { originY = value; isModified = true; } }

		//specifies whether the gizmo graphic of the MotionController control has a "from" element
		private bool useFrom;
		public bool UseFrom
		{	get { return useFrom; }
			set { useFrom = value; isModified = true; } }

		//these 'From' and 'To' properties specify specify the animation value range
		//x/horizontal usage (angle,scale or translation distance)
		private double fromX;
		public double FromX
		{	get { return fromX; }
			set { fromX = value; isModified = true; } }
		private double toX;
		public double ToX
		{	get { return toX; }
			set { toX = value; isModified = true; } }
		//y,vertical axis usage (angle, scale or translation distance)
		private double fromY;
		public double FromY
		{	get { return fromY; }
			set { fromY = value; isModified = true; } }
		private double toY;
		public double ToY
		{	get { return toY; }
			set { toY = value; isModified = true; } }

		//the was of the changes to animation values: positive/negative (clockwise/counter-clockwise)
		private double direction = POSITIVE;
		public double Direction
		{	get { return direction; }
			set { direction = value; isModified = true; } }
		public string DirectionName
		{ get { return directionNames[DirectionGetIndexFromValue((int)direction)]; } }

		//the second identifier is logically the exact same thing as a key into a list,
		//but it is created by my id generating and can be an optional value
		private int id2;
		public int Id2
		{	get {
				if (id2 == 0)
				{ id2 = SSUtils.Id2RandomGet();
					isModified = true;
				}
				return id2; }
			set { id2 = value; }
		}

		//arbitrary string that can be sequenced like the other effects and displayed in UI list
		private string name = "";
		public string Name
		{ get { return name; }
			set { name = value; isModified = true; } }

		//this is for IIdentify
		public string Text
		{ get { return name; }
			set { name = value; }
		}

		//such as: spin, scale, skew, translate, etc
		private int effectType;
		public string EffectTypeName
		{ get { return effectTypeNames[effectType]; } }
		public int EffectType
		{	get { return effectType; }
			set { effectType = value; isModified = true; } }

		//the number milliseconds to execute this effect
		private int duration;
		public int Duration
		{	get { return duration; }
			set { duration = value; isModified = true; } }
		public string DurationTime { get { return SSUtils.GetFormattedTime(duration, milliSecDispPrecision, 1); } }


		//the start of this effect relative to the start of the video with this effect
		private int startAt;

		public int StartAt
		{	get { return startAt; }
			set { startAt = value; isModified = true; } }
		public string StartAtTime { get { return SSUtils.GetFormattedTime(startAt, milliSecDispPrecision, 1); } }
		#endregion

		//******************************************
		#region instance data

		//tells if this object has been modified since last save
		//also True if been newly constructed - never saved
		public bool isModified;
		//specifies whether animation value change is also applied to the Y axis item
		public bool usesXandY;

		#endregion

		#region main calls

		public VideoEffect(int effectTypeIn)
		{
			newObjectCounter++;
			effectType = effectTypeIn;
			name = effectTypeNames[effectTypeIn];
			isModified = false;
			switch (effectType)
			{
				case (int)VideoEffectType.Opacity:
					{ fromX = 0.0; toX = 1.0; }
					break;
				case (int)VideoEffectType.Rotate:
					{ fromX = 0.0; toX = 360.0; }
					break;
				case (int)VideoEffectType.Scale:
					{ fromX = 1.0; toX = 0.5;
						fromY = 1.0; toY = 0.5; usesXandY = true;
					}
					break;
				case (int)VideoEffectType.Skew:
					{ fromX = 0.0; toX = 45.0;
						fromY = 0.0; toY = 45.0; usesXandY = true;
					}
					break;
				case (int)VideoEffectType.Translate:
					{ fromX = 0.0; toX = 10.0;
						fromY = 0.0; toY = 10.0; usesXandY = true;
					}
					break;
			}
		}
		//********************************************************

		//ICloneable.Clone implementation
		public Object Clone()
		{
			newObjectCounter++;
			//because all members are value types or immutable strings,
			//  MemberwiseClone creates a true copy, value for value
			return (VideoEffect)this.MemberwiseClone();
		}

		//*******************************************************
		//makes a deep copy, a new list with all-new members
		public static List<VideoEffect> XformListClone(List<VideoEffect> effectsListToClone)
		{
		VideoEffect xfItemClone;
		List<VideoEffect> newXformsList = new List<VideoEffect>();
		
			if(effectsListToClone != null)
			{
				foreach (VideoEffect xfItem in effectsListToClone)
				{
					xfItemClone = (VideoEffect)xfItem.Clone();

					newXformsList.Add(xfItemClone);
				}
			}
			return newXformsList;
		}

		//***********************************************
		public static int DirectionGetIndexFromValue(int directionValue)
		{
			if (directionValue == VideoEffect.POSITIVE)
				return 0;
			else
				return 1;//VideoEffect.NEGATIVE
		}
		#endregion

		//******************************************************
		public override string ToString()
		{
			return name;
		}

		//**********************************************************
		public static VideoEffect FactoryEffectGet(int effectType)
		{
		VideoEffect effect = null;

			return effect;
		}

		//***********************************************
		public static VideoEffect FindEffectInListByType(List<VideoEffect> effectsList,
																		int aEffectType)
		{
		VideoEffect retEffectItem = null;

			foreach (VideoEffect effectItemx in effectsList)
			{
				if (effectItemx.effectType == aEffectType)
					retEffectItem = effectItemx;
			}
			return retEffectItem;
		}

		#region debug hooks

		//some debug stuff
		static public int newObjectCounter = 1;

		#endregion
	}
}
