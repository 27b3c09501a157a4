/*
 * Edits one to four integers in a dialog derived from OKCancelDialog, with presets that load and
 * read back a Size, Point, Rectangle or Padding. Each value has a field, a Range and a
 * NumericUpDown. The Value setters clamp through ValidValueCheck and push range and value into the
 * control with UIResetValueN, while the ValueChanged handlers copy user edits back to the field
 * and refresh the read-only summary text. ResetValuesInit snapshots the current values, and both
 * the Reset button and the aspect ratio calculation use that snapshot, so each preset sets its
 * values before snapshotting and only then computes the ratio. When ratio keeping is on, leaving a
 * width or height box, or closing the form, recomputes its partner value, and the keep flag is
 * stored in UIUtils.intPaitDlgRatioKeep between dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
	/// <summary>
	/// Multi-purpose Dialog Box to Enter 2 or 4 Integer Values.
	/// Used to Set Size, Point, Rectangle, Padding, etc.
	/// </summary>
	public partial class IntPairDialog : OKCancelDialog
	{
		// ValueType for Variety of Uses
		public const int TYPE_UNKNOWN = 0;
		/// <summary>
		/// Values for dialogValueType; they choose how ValueTextGet formats the summary and how
		/// pasted text is mapped onto the four values.
		/// </summary>
		public const int TYPE_SIZE = 1;
		public const int TYPE_POINT = 2;
		public const int TYPE_RECTANGLE = 3;
		public const int TYPE_PADDING = 4;

		/// <summary>
		/// Used in two roles: as the value pair AspectRatioSet divides, and in
		/// AspectRatioMaintainCalc as the direction, where ASPECT_RATIO12 recomputes the first of
		/// the pair from the second and any other value recomputes the second from the first.
		/// </summary>
		const int ASPECT_RATIO12 = 0;   // Use Value1 and Value2
		const int ASPECT_RATIO34 = 1;   // Use Value3 and Value4
		
		/// <summary>
		/// Count of visible entries, expected 1 to 4; counts outside that range leave visibility
		/// unchanged and keep the full width.
		/// </summary>
		int numberOfValues = 2;
		bool clearAllButtonShow = true;
		
		/// <summary>
		/// ValueRangeForAllSet treats -1 and any unlisted number like 0.
		/// </summary>
		int valueRangeForAll = -1;  // -1 Unknown, 0 - 0..Max, 1 - -Max..Max, 2 - Int.MinVal.. Int.MaxVal 
		
		/// <summary>
		/// Every value starts clamped to SSUtils.Range0ToIntMax until a range property or
		/// ValueRangeForAll replaces it.
		/// </summary>
		Range value1Range = SSUtils.Range0ToIntMax;
		Range value2Range = SSUtils.Range0ToIntMax;
		Range value3Range = SSUtils.Range0ToIntMax;
		Range value4Range = SSUtils.Range0ToIntMax;
		
		int	dialogValueType = TYPE_UNKNOWN;
		/// <summary>
		/// Snapshot restored by the Reset button and divided by AspectRatioSet; filled by
		/// ResetValuesInit or the ResetValueN setters.
		/// </summary>
		int resetValue1 = 0;
		int resetValue2 = 0;
		int resetValue3 = 0;
		int resetValue4 = 0;
		/// <summary>
		/// Current values; the setters clamp them and the ValueChanged handlers keep them equal to
		/// the controls after user edits.
		/// </summary>
		int value1 = 0;
		int value2 = 0;
		int value3 = 0;
		int value4 = 0;

		char[] pasteSplitDelims = new char[] { ',', '=' };

		/// <summary>
		/// aspectRatioEnabled governs whether the keep-ratio button shows; turning it off also
		/// clears aspectRatioMaintain, and every ratio path checks one of the two flags first.
		/// </summary>
		bool aspectRatioEnabled = false;
		bool aspectRatioMaintain = false;
		string arMaintainStr = "Maintain Aspect Ratio";
		/// <summary>
		/// First divided by second value of the snapshot, e.g. reset values 1920 and 1080 give
		/// 1.777…; stays 1 when AspectRatioSet is never called, as in the three-value constructor.
		/// </summary>
		double aspectRatio = 1;

		const int AR_GETWIDTH = 0;
		const int AR_GETHGT = 1;

		/// <summary>
		/// Index of the last entry box left while ratio keeping was on; 0 until then, which makes
		/// the closing handler recompute nothing.
		/// </summary>
		int lastEntered;
		
		/// <summary>
		/// Setting the count immediately hides the unused boxes and resizes the form via
		/// VisibilitySet.
		/// </summary>
		public int NumberOfValues {
			get {
				return numberOfValues;
			}

			set {
				numberOfValues = value;
				VisibilitySet();
			}
		}

		/// <summary>
		/// Constructors call LocationInit, which forces BUTTON_3 visible and relabels it Reset, so
		/// this flag only takes effect when set afterwards.
		/// </summary>
		public bool ClearAllButtonShow
		{
			get {
				return clearAllButtonShow;
			}

			set {
				clearAllButtonShow = value;
				SetButtonVisibility(BUTTON_3, clearAllButtonShow);
			}
		}

		/// <summary>
		/// Setting it replaces all four ranges at once through ValueRangeForAllSet.
		/// </summary>
		public int ValueRangeForAll
		{
			get {
				return valueRangeForAll;
			}

			set {
				valueRangeForAll = value;
				ValueRangeForAllSet();
			}
		}

		/// <summary>
		/// The new range and the stored value1 go straight to the control; value1 itself is not
		/// re-clamped here, only the Value1 setter clamps.
		/// </summary>
		public Range Value1Range
		{
			get {
				return value1Range;
			}

			set {
				value1Range = value;
				UIResetValue1();
			}
		}

		public Range Value2Range
		{
			get {
				return value2Range;
			}

			set {
				value2Range = value;
				UIResetValue2();
			}
		}

		public Range Value3Range
		{
			get {
				return value3Range;
			}

			set {
				value3Range = value;
				UIResetValue3();
			}
		}

		public Range Value4Range
		{
			get {
				return value4Range;
			}

			set {
				value4Range = value;
				UIResetValue4();
			}
		}

		/// <summary>
		/// Write-only; the snapshot is clamped to the same index's range as the live value.
		/// </summary>
		public int ResetValue1
		{
			set {
				resetValue1 = ValidValueCheck(value, 1);
			}
		}

		public int ResetValue2
		{
			set {
				resetValue2 = ValidValueCheck(value, 2);
			}
		}

		public int ResetValue3
		{
			set {
				resetValue3 = ValidValueCheck(value, 3);
			}
		}

		public int ResetValue4
		{
			set {
				resetValue4 = ValidValueCheck(value, 4);
			}
		}
		
		/// <summary>
		/// The clamped value is pushed into the control, where a change raises ValueChanged and
		/// refreshes the summary text.
		/// </summary>
		public int Value1
		{
			get {
				return value1;
			}

			set {
				value1 = ValidValueCheck(value, 1);
				UIResetValue1();
			}
		}

		public int Value2
		{
			get {
				return value2;
			}

			set {
				value2 = ValidValueCheck(value, 2);
				UIResetValue2();
			}
		}

		public int Value3
		{
			get {
				return value3;
			}

			set {
				value3 = ValidValueCheck(value, 3);
				UIResetValue3();
			}
		}

		public int Value4
		{
			get {
				return value4;
			}

			set {
				value4 = ValidValueCheck(value, 4);
				UIResetValue4();
			}
		}

		/// <summary>
		/// Label text also names the value in the range text and in the unknown-type summary.
		/// </summary>
		public string Value1Label {
			get {
				return lbValue1.Text;
			}

			set {
				LabelTextSet(1, value);
			}
		}

		public string Value2Label {
			get {
				return lbValue2.Text;
			}

			set {
				LabelTextSet(2, value);
			}
		}

		public string Value3Label {
			get {
				return lbValue3.Text;
			}

			set {
				LabelTextSet(3, value);
			}
		}

		public string Value4Label {
			get {
				return lbValue4.Text;
			}

			set {
				LabelTextSet(4, value);
			}
		}

		/// <summary>
		/// Unlike SizeSet and RectangleSet, which assign dialogValueType directly, this setter also
		/// refreshes the summary; for a size or rectangle it shows the ratio button and restores
		/// the last stored keep flag.
		/// </summary>
		public int ValueType
		{
			get {
				return dialogValueType;
			}

			set {
				dialogValueType = value;
				ValueTextSet();
				if (dialogValueType == TYPE_RECTANGLE | dialogValueType == TYPE_SIZE)
				{
					AspectRatioEnabled = true;
					AspectRatioMaintain = UIUtils.intPaitDlgRatioKeep;
				}
			}
		}

		public string TitleText
		{
			set {
				this.Text = value;
			}
		}

		public string DescriptionText
		{
			set {
				Description = value;
			}
		}

		/// <summary>
		/// The image and tooltip change only while the ratio button is enabled.
		/// </summary>
		public bool AspectRatioMaintain
		{
			get {
				return aspectRatioMaintain;
			}

			set {
				aspectRatioMaintain = value;
				UIAspectRatioMaintain();
			}
		}

		public bool AspectRatioEnabled
		{
			get {
				return aspectRatioEnabled;
			}

			set {
				aspectRatioEnabled = value;
				toolStripBtKeepAspect.Visible = aspectRatioEnabled;
				if (!aspectRatioEnabled)
				{
					aspectRatioMaintain = false;
				}
			}
		}

		/// <summary>
		/// Three-value X/Y/Z form: no aspect ratio is computed, so aspectRatio stays 1 and the
		/// ratio button stays hidden from Initialize.
		/// </summary>
		public IntPairDialog(int value1In, int value2In, int value3In) {
			Initialize();
			NumberOfValues = 3;
			Value1 = value1In;
			Value2 = value2In;
			Value3 = value3In;
			Value1Label = "X";
			Value2Label = "Y";
			Value3Label = "Z";
			UIResetValue1();
			UIResetValue2();
			UIResetValue3();
			ResetValuesInit();
			LocationInit();
			ValueTextSet();
		}

		/// <summary>
		/// Has to run first in each constructor, since every property touches controls created by
		/// InitializeComponent; it also hides the ratio button.
		/// </summary>
		void Initialize()
		{
			InitializeComponent();
			Description = "Input value(s) or use Up/Down Arrows.";
			AspectRatioEnabled = false;
		}

		/// <summary>
		/// Two-value X/Y form; the ratio is taken from the two given values after they have been
		/// clamped and snapshotted.
		/// </summary>
		public IntPairDialog(int value1In, int value2In) {
			Initialize();
			NumberOfValues = 2;
			Value1 = value1In;
			Value2 = value2In;
			ResetValue1 = Value1;
			ResetValue2 = Value2;
			Value1Label = "X";
			Value2Label = "Y";
			UIResetValue1();
			UIResetValue2();
			ResetValuesInit();
			AspectRatioSet(ASPECT_RATIO12);
			LocationInit();
			ValueTextSet();
		}

		/// <summary>
		/// Picks the Range for the index, falling back to value1Range for indexes outside 1 to 4,
		/// and replaces an out-of-range value with Range.ClosestInRangeValue; in-range values pass
		/// unchanged.
		/// </summary>
		int ValidValueCheck(int aValue, int aValueIndex)
		{
			int lcValue = aValue;
			Range valRange = value1Range;

			switch (aValueIndex)
			{
			case 1:
				valRange = value1Range;
				break;
			case 2:
				valRange = value2Range;
				break;
			case 3:
				valRange = value3Range;
				break;
			case 4:
				valRange = value4Range;
				break;
			}

			if (!valRange.IsInRange(lcValue))
			{
				lcValue = valRange.ClosestInRangeValue(aValue);
			}

			return lcValue;
		}

		/// <summary>
		/// Turns the third dialog button into Reset, places the table at (8, 24) below the
		/// description and asks the base dialog to lay out again.
		/// </summary>
		void LocationInit()
		{
			SetButtonVisibility(BUTTON_3, true);
			SetButtonText(BUTTON_3, "Reset");
			tableLayoutPanel1.Location = new Point(8, 24);
			RePerformLayout();
		}

		/// <summary>
		/// Reset button: each visible index gets its snapshot written to the control, skipped if
		/// outside the control's limits, then the control's value is read back through the ValueN
		/// setter so field, clamp and summary agree. Value1 is always reset.
		/// </summary>
		public override void OkCanelDlgButton3Action()
		{
			NumericUpDownVal1Set(resetValue1);
			Value1 = (int)this.numericUpDownVal1.Value;
			
			if (NumberOfValues >= 2)
			{
				NumericUpDownVal2Set(resetValue2);
				Value2 = (int)this.numericUpDownVal2.Value;
			}

			if (NumberOfValues >= 3)
			{
				NumericUpDownVal3Set(resetValue3);
				Value3 = (int)this.numericUpDownVal3.Value;
			}

			if (NumberOfValues >= 4)
			{
				NumericUpDownVal4Set(resetValue4);
				Value4 = (int)this.numericUpDownVal4.Value;
			}
		}

		/// <summary>
		/// Skips a value outside the control's Minimum..Maximum instead of assigning it, which the
		/// control would reject with an exception; the ratio code relies on this to drop results
		/// that do not fit.
		/// </summary>
		public void NumericUpDownVal1Set(int newValue)
		{
			if (newValue >= numericUpDownVal1.Minimum & newValue <= numericUpDownVal1.Maximum)
			{
				numericUpDownVal1.Value = newValue;
			}
		}

		public void NumericUpDownVal2Set(int newValue)
		{
			if (newValue >= this.numericUpDownVal2.Minimum & newValue <= this.numericUpDownVal2.Maximum)
			{
				this.numericUpDownVal2.Value = newValue;
			}
		}

		public void NumericUpDownVal3Set(int newValue)
		{
			if (newValue >= this.numericUpDownVal3.Minimum & newValue <= this.numericUpDownVal3.Maximum)
			{
				this.numericUpDownVal3.Value = newValue;
			}
		}

		public void NumericUpDownVal4Set(int newValue)
		{
			if (newValue >= this.numericUpDownVal4.Minimum & newValue <= this.numericUpDownVal4.Maximum)
			{
				this.numericUpDownVal4.Value = newValue;
			}
		}

		/// <summary>
		/// Four-value W/X/Y/Z form; the ratio comes from the third and fourth values, matching the
		/// rectangle layout where they hold width and height.
		/// </summary>
		public IntPairDialog(int value1In, int value2In, int value3In, int value4In) {
			Initialize();
			NumberOfValues = 4;
			Value1 = value1In;
			Value2 = value2In;
			Value3 = value3In;
			Value4 = value4In;
			Value1Label = "W";
			Value2Label = "X";
			Value3Label = "Y";
			Value4Label = "Z";
			Value4Visible(true);
			Value3Visible(true);
			ResetValuesInit();
			AspectRatioSet(ASPECT_RATIO34);
			LocationInit();
			ValueTextSet();
		}

		/// <summary>
		/// Limits are set before Value so the assigned value is checked against the new range.
		/// </summary>
		void UIResetValue2()
		{
			numericUpDownVal2.Minimum = value2Range.Low;
			numericUpDownVal2.Maximum = value2Range.High;
			numericUpDownVal2.Value = value2;
		}

		void UIResetValue1()
		{
			this.numericUpDownVal1.Minimum = value1Range.Low;
			this.numericUpDownVal1.Maximum = value1Range.High;
			this.numericUpDownVal1.Value = value1;
		}

		void UIResetValue3()
		{
			this.numericUpDownVal3.Minimum = value3Range.Low;
			this.numericUpDownVal3.Maximum = value3Range.High;
			this.numericUpDownVal3.Value = value3;
		}

		void UIResetValue4()
		{
			this.numericUpDownVal4.Minimum = value4Range.Low;
			this.numericUpDownVal4.Maximum = value4Range.High;
			this.numericUpDownVal4.Value = value4;
		}

		/// <summary>
		/// Maps valueRangeForAll to one Range: 0 and unlisted numbers give SSUtils.Range0ToIntMax,
		/// 1 gives Range.GetValidIntegerRange and 2 gives SSUtils.RangeIntMinToIntMax, then assigns
		/// it to all four values through their properties.
		/// </summary>
		public void ValueRangeForAllSet()
		{
			Range aRange;

			switch (valueRangeForAll)
			{
			case 0:
				aRange = SSUtils.Range0ToIntMax;
				break;
			case 1:
				aRange = Range.GetValidIntegerRange();
				break;
			case 2:
				aRange = SSUtils.RangeIntMinToIntMax;
				break;
			case -1:
			default:
				aRange = SSUtils.Range0ToIntMax;
				break;
			}

			Value1Range = aRange;
			Value2Range = aRange;
			Value3Range = aRange;
			Value4Range = aRange;
		}

		/// <summary>
		/// Replaces the summary with one label-and-range entry per visible value, joined by "; "
		/// after a "Range: " prefix; the next value change or ValueTextSet overwrites it again.
		/// </summary>
		public void RangesTextSet()
		{
			string rangeStr1 = string.Empty;
			string rangeStr2 = string.Empty;
			string rangeStr3 = string.Empty;
			string rangeStr4 = string.Empty;
			string dispStr = string.Empty;

			if (NumberOfValues >= 1)
			{ 
				rangeStr1 = lbValue1.Text + " " + Value1Range.ToString();
			}

			if (NumberOfValues >= 2)
			{ 
				rangeStr2 = "; " + lbValue2.Text + " " + Value2Range.ToString();
			}

			if (NumberOfValues >= 3)
			{ 
				rangeStr3 = "; " + lbValue3.Text + " " + Value3Range.ToString();
			}

			if (NumberOfValues >= 4)
			{ 
				rangeStr4 = "; " + lbValue4.Text + " " + Value4Range.ToString();
			}

			dispStr = "Range: " + rangeStr1 + rangeStr2 + rangeStr3 + rangeStr4;

			tbValue.Text = dispStr;
		}
		
		public void ValueTextSet()
		{
			string dispStr = ValueTextGet();
			tbValue.Text = dispStr;
		}

		/// <summary>
		/// The unknown type lists visible values as label=value, e.g. labels X and Y with 3 and 4
		/// give "{X=3,Y=4}", while the other types use System.Drawing or Padding formatting, e.g. a
		/// size of 3 by 4 gives "{Width=3, Height=4}". A dialogValueType outside the five constants
		/// yields an empty string.
		/// </summary>
		public string ValueTextGet()
		{
			string lcStr = string.Empty;

			switch(dialogValueType)
			{
			case TYPE_UNKNOWN:
				lcStr = "{" + lbValue1.Text + "=" + value1.ToString();

				if (NumberOfValues > 1)
					lcStr = lcStr + "," + lbValue2.Text + "=" + value2.ToString();

				if (NumberOfValues > 2)
					lcStr = lcStr + "," + lbValue3.Text + "=" + value3.ToString();

				if (NumberOfValues > 3)
					lcStr = lcStr + "," + lbValue4.Text + "=" + value4.ToString();

				lcStr += "}";
				break;
			case TYPE_SIZE:
				Size szTemp = new Size(value1, value2);
				lcStr = szTemp.ToString();
				break;
			case TYPE_POINT:
				Point ptTemp = new Point(value1, value2);
				lcStr = ptTemp.ToString();
				break;
			case TYPE_PADDING:
				Padding padTemp = new Padding(value1, value2, value3, value4);
				lcStr = padTemp.ToString();
				break;
			case TYPE_RECTANGLE:
				Rectangle rcTemp = new Rectangle(value1, value2, value3, value4);
				lcStr = rcTemp.ToString();
				break;
			}

			return lcStr;
		}

		/// <summary>
		/// Hides unused boxes and sizes the form to the visible share of the table plus a 60 pixel
		/// margin; with the designer table width of 669 and two values, the width is (int)(669 ×
		/// 0.5) + 60 = 394 and the summary box gets 334.
		/// </summary>
		public void VisibilitySet()
		{
			int sizeReduce = 60;
			float visibleColRatio = 1.0f;

			switch (numberOfValues)
			{
			case 1:
				this.Value4Visible(false);
				this.Value3Visible(false);
				this.Value2Visible(false);
				visibleColRatio = 0.25f;
				break;
			case 2:
				this.Value4Visible(false);
				this.Value3Visible(false);
				visibleColRatio = 0.50f;
				break;
			case 3:
				this.Value4Visible(false);
				visibleColRatio = 0.75f;
				break;
			case 4:
				this.Value4Visible(true);
				this.Value3Visible(true);
				break;
			default:
				break;
			}
			
			this.Width = (int)(tableLayoutPanel1.Width * visibleColRatio) + sizeReduce;
			tbValue.Width = this.Width - sizeReduce;
		}

		void Value2Visible(bool visible)
		{
			this.numericUpDownVal2.Visible = visible;
			this.lbValue2.Visible = visible;
		}

		void Value3Visible(bool visible)
		{
			this.numericUpDownVal3.Visible = visible;
			this.lbValue3.Visible = visible;
		}

		void Value4Visible(bool visible)
		{
			this.numericUpDownVal4.Visible = visible;
			this.lbValue4.Visible = visible;
		}

		/// <summary>
		/// Saves the keep flag for the next dialog, then applies the ratio once more from the last
		/// box left: with two values, leaving box 1 recomputes box 2 and leaving box 2 recomputes
		/// box 1, and with four values the same holds for boxes 3 and 4.
		/// </summary>
		private void IntPairDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (aspectRatioEnabled)
			{
				UIUtils.intPaitDlgRatioKeep = AspectRatioMaintain;
			}

			if (aspectRatioEnabled & aspectRatioMaintain)
			{
				if (numberOfValues == 2)
				{
					if (lastEntered == 1)
					{
						AspectRatioMaintainCalc(ASPECT_RATIO34);
					}

					if (lastEntered == 2)
					{
						AspectRatioMaintainCalc(ASPECT_RATIO12);
					}
				}

				if (numberOfValues == 4)
				{
					if (lastEntered == 3)
					{
						AspectRatioMaintainCalc(ASPECT_RATIO34);
					}

					if (lastEntered == 4)
					{
						AspectRatioMaintainCalc(ASPECT_RATIO12);
					}
				}
			}
		}

		/// <summary>
		/// Indexes outside 1 to 4 change nothing.
		/// </summary>
		void LabelTextSet(int labelIndex, string labelText)
		{
			if (labelIndex == 1)
			{
				lbValue1.Text = labelText;
			}

			if (labelIndex == 2)
			{
				lbValue2.Text = labelText;
			}

			if (labelIndex == 3)
			{
				lbValue3.Text = labelText;
			}

			if (labelIndex == 4)
			{
				lbValue4.Text = labelText;
			}

		}

		/// <summary>
		/// Single-value mode; the caption and label both use nameOfValue, and ResetValuesInit also
		/// snapshots the hidden values 2 to 4.
		/// </summary>
		public void OneIntSet(int aInt, string nameOfValue)
        {
			NumberOfValues = 1;

			this.Text = "Set " + nameOfValue;

			Value1 = aInt;

			ResetValuesInit();

			LabelTextSet(1, nameOfValue);

			ValueTextSet();
        }

		/// <summary>
		/// Uses the snapshot, not the live values, so it must follow ResetValuesInit; e.g. 800 and
		/// 600 give 1.333…, and a zero divisor gives infinity or NaN from the double division
		/// rather than an exception.
		/// </summary>
		void AspectRatioSet(int valuesSource)
		{
			if (valuesSource == ASPECT_RATIO12)
			{
				aspectRatio = (double)resetValue1 / (double)resetValue2;
			}
			else
			{ 
				aspectRatio = (double)resetValue3 / (double)resetValue4;
			}
		}

		/// <summary>
		/// Assigns dialogValueType directly and keeps the order: values, labels, summary, snapshot,
		/// ratio from values 1 and 2, then the ratio button with the stored keep flag.
		/// </summary>
		public void SizeSet(Size aSize) {
			dialogValueType = TYPE_SIZE;
			
			NumberOfValues = 2;

			string label1 = "Width";
			
			string label2 = "Height";
			
			this.Text = "Set Size ";
			
			int value1 = aSize.Width;
			
			int value2 = aSize.Height;
			
			Value1 = value1;
			
			LabelTextSet(1, label1);
			
			Value2 = value2;
			
			LabelTextSet(2, label2);
			
			ValueTextSet();

			ResetValuesInit();

			AspectRatioSet(ASPECT_RATIO12);

			AspectRatioEnabled = true;
			AspectRatioMaintain = UIUtils.intPaitDlgRatioKeep;
		}

		public Size SizeGet()
		{
			return new Size { Width = Value1, Height = Value2 };
		}

		/// <summary>
		/// Same flow as SizeSet without any ratio handling, so the ratio button keeps its previous
		/// state.
		/// </summary>
		public void PointSet(Point aPoint) {
			dialogValueType = TYPE_POINT;
			
			NumberOfValues = 2;

			string label1 = "X";
			
			string label2 = "Y";
			
			this.Text = "Set Point ";
			
			int value1 = aPoint.X;
			
			int value2 = aPoint.Y;
			
			Value1 = value1;
			
			LabelTextSet(1, label1);
			
			Value2 = value2;
			
			LabelTextSet(2, label2);
			
			ValueTextSet();

			ResetValuesInit();
		}

		public Point PointGet()
		{
			return new Point { X = Value1, Y = Value2 };
		}

		/// <summary>
		/// Every value passes through its ResetValueN setter, so the snapshot is clamped to the
		/// current ranges; hidden values are included.
		/// </summary>
		public void ResetValuesInit()
		{
			ResetValue1 = Value1;
			ResetValue2 = Value2;
			ResetValue3 = Value3;
			ResetValue4 = Value4;
		}


		/// <summary>
		/// Width and height sit in values 3 and 4, so the ratio is taken from them and later kept
		/// by boxes 3 and 4.
		/// </summary>
		public void RectangleSet(Rectangle aRectangle) {
			dialogValueType = TYPE_RECTANGLE;
			
			NumberOfValues = 4;

			string label1 = "X";
			
			string label2 = "Y";
			
			string label3 = "Width";
			
			string label4 = "Height";
			
			this.Text = "Set Rectangle ";
			
			int val1 = aRectangle.X;
			
			int val2 = aRectangle.Y;
			
			int val3 = aRectangle.Width;
			
			int val4 = aRectangle.Height;
			
			Value1 = val1;
			
			LabelTextSet(1, label1);
			
			Value2 = val2;
			
			LabelTextSet(2, label2);
			
			Value3 = val3;
			
			LabelTextSet(3, label3);
			
			Value4 = val4;
			
			LabelTextSet(4, label4);
			
			ValueTextSet();

			ResetValuesInit();
			
			AspectRatioSet(ASPECT_RATIO34);
			
			AspectRatioEnabled = true;
			AspectRatioMaintain = UIUtils.intPaitDlgRatioKeep;
		}

		public Rectangle RectangleGet()
		{
			return new Rectangle { X = Value1, Y = Value2, Width = Value3, Height = Value4};
		}

		/// <summary>
		/// The caption becomes "Set " plus attrName; no ratio is computed or enabled.
		/// </summary>
		public void PaddingSet(string attrName, Padding aPadding) {
			dialogValueType = TYPE_PADDING;
			
			NumberOfValues = 4;

			string label1 = "Left";
			
			string label2 = "Top";
			
			string label3 = "Right";
			
			string label4 = "Bottom";
			
			this.Text = "Set " + attrName + " ";
			
			int val1 = aPadding.Left;
			
			int val2 = aPadding.Top;
			
			int val3 = aPadding.Right;
			
			int val4 = aPadding.Bottom;
			
			Value1 = val1;
			
			LabelTextSet(1, label1);
			
			Value2 = val2;
			
			LabelTextSet(2, label2);
			
			Value3 = val3;
			
			LabelTextSet(3, label3);
			
			Value4 = val4;
			
			LabelTextSet(4, label4);
			
			ValueTextSet();

			ResetValuesInit();
		}

		public void PaddingSet(Padding aPadding)
		{
			dialogValueType = TYPE_PADDING;
			PaddingSet("Padding", aPadding);
		}

		public Padding PaddingGet()
		{
			return new Padding { Left = Value1, Top = Value2, Right = Value3, Bottom = Value4};
		}

		/// <summary>
		/// The control already enforces its limits, so the field is written without
		/// ValidValueCheck; the summary is refreshed on every change, including ones made by code.
		/// </summary>
		private void numericUpDownVal1_ValueChanged(object sender, EventArgs e)
		{
			value1 = (int)numericUpDownVal1.Value;
			ValueTextSet();
		}

		private void numericUpDownVal2_ValueChanged(object sender, EventArgs e)
		{
			value2 = (int)numericUpDownVal2.Value;
			ValueTextSet();
		}

		private void numericUpDownVal3_ValueChanged(object sender, EventArgs e)
		{
			value3 = (int)numericUpDownVal3.Value;
			ValueTextSet();
		}

		private void numericUpDownVal4_ValueChanged(object sender, EventArgs e)
		{
			value4 = (int)numericUpDownVal4.Value;
			ValueTextSet();
		}

		private void toolStripBtRange_Click(object sender, EventArgs e)
		{
			RangesTextSet();
		}

		/// <summary>
		/// Copies the same string ValueTextGet shows and appends a note in the summary box.
		/// </summary>
		private void toolStripBtCopy_Click(object sender, EventArgs e)
		{
			tbValue.Focus();
			string copyStr = ValueTextGet();
			Clipboard.SetText(copyStr);
			tbValue.Text = copyStr + " Values copied.";
		}

		/// <summary>
		/// SSUtils.StringTypeGet classifies the clipboard text and StringParseForInts extracts
		/// integers; each type code is applied only to the dialog types listed for it, e.g. code 1
		/// fills values 1 and 2 of a size but values 3 and 4 of a rectangle, and code 3 gives a
		/// size the third and fourth integers. Unmatched combinations change nothing; matched pairs
		/// are pushed to the controls again at the end.
		/// </summary>
		private void toolStripBtPaste_Click(object sender, EventArgs e)
		{
			string pasteStr = Clipboard.GetText();
			bool valuesFound = false;
			bool values34Found = false;

			int stringType = 0;
			stringType = SSUtils.StringTypeGet(pasteStr);
			int[] pasteValues;
			if (stringType != 0)
			{
				pasteValues = SSUtils.StringParseForInts(pasteStr, stringType);
				if (pasteValues.Length > 0)
				{
					switch (stringType)
					{
					case 0:
						break;
					case 1:
						if (dialogValueType == TYPE_SIZE)
						{
							Value1 = pasteValues[0];
							Value2 = pasteValues[1];
							valuesFound = true;
						}
						else
						{
							if (dialogValueType == TYPE_RECTANGLE)
							{
								Value3 = pasteValues[0];
								Value4 = pasteValues[1];
								values34Found = true;
							}
						}

						break;
					case 2:
						if (dialogValueType == TYPE_POINT | dialogValueType == TYPE_RECTANGLE)
						{
							Value1 = pasteValues[0];
							Value2 = pasteValues[1];
							valuesFound = true;
						}
						break;
					case 3:
						if (dialogValueType == TYPE_RECTANGLE)
						{
							Value1 = pasteValues[0];
							Value2 = pasteValues[1];
							Value3 = pasteValues[2];
							Value4 = pasteValues[3];
							valuesFound = true;
							values34Found = true;
						}
						else
						{
							if (dialogValueType == TYPE_SIZE)
							{
								Value1 = pasteValues[2];
								Value2 = pasteValues[3];
								valuesFound = true;
							}
							else
							{
								if (dialogValueType == TYPE_POINT)
								{
									Value1 = pasteValues[0];
									Value2 = pasteValues[1];
									valuesFound = true;
								}
							}
						}

						break;
					case 4:
						if (dialogValueType == TYPE_PADDING)
						{
							Value1 = pasteValues[0];
							Value2 = pasteValues[1];
							Value3 = pasteValues[2];
							Value4 = pasteValues[3];
							valuesFound = true;
							values34Found = true;
						}

						break;
					}
				}
			}

			if (valuesFound)
			{
				UIResetValue1();
				UIResetValue2();
			}

			if (values34Found)
			{
				UIResetValue3();
				UIResetValue4();
			}
		}

		/// <summary>
		/// Only flips the flag and the button image; no value is recomputed until a box is left or
		/// the form closes.
		/// </summary>
		private void toolStripBtKeepAspect_Click(object sender, EventArgs e)
		{
			if (!aspectRatioEnabled)
			{
				return;
			}

			aspectRatioMaintain = !aspectRatioMaintain;
			UIAspectRatioMaintain();
		}

		/// <summary>
		/// Shows the checked or empty checkbox image and a tooltip such as "Maintain Aspect Ratio:
		/// True".
		/// </summary>
		void UIAspectRatioMaintain()
		{
			if (!aspectRatioEnabled)
			{
				return;
			}

			if (aspectRatioMaintain)
			{
				toolStripBtKeepAspect.Image = Properties.Resources.Checkbox16;
			}
			else
			{
				toolStripBtKeepAspect.Image = Properties.Resources.Checkbox16None;
			}

			toolStripBtKeepAspect.ToolTipText = arMaintainStr + ": " + aspectRatioMaintain.ToString();
		}

		/// <summary>
		/// Works on values 1 and 2 in two-value mode and on 3 and 4 otherwise. ASPECT_RATIO12 sets
		/// the first to round(second × ratio), otherwise the second becomes round(first / ratio);
		/// e.g. ratio 1.777… and a first value of 1280 give 720. Math.Round rounds halves to even,
		/// results equal to the current value are skipped, and writes go through
		/// NumericUpDownValNSet, which drops out-of-range results.
		/// </summary>
		void AspectRatioMaintainCalc(int getSizeType)
		{ 
			int val1 = 0;
			int val2 = 0;
			int val3 = 0;
			int val4 = 0;

			if (!aspectRatioMaintain)
			{
				return;
			}

			if (numberOfValues == 2)
			{
				val1 = value1;
				val2 = value2;
			}
			else
			{
				val1 = value3;
				val2 = value4;
			}

			if (getSizeType == ASPECT_RATIO12)
            {
				val3 = (int)Math.Round(val2 * aspectRatio);
				if (val3 != val1)
				{ 
					if (numberOfValues == 2)
					{
						NumericUpDownVal1Set(val3);
						return;
					}
					else
					{ 
						NumericUpDownVal3Set(val3);
						return;
					}
				}
			}
			else
			{
				val4 = (int)Math.Round(val1 / aspectRatio);
				if (val4 != val2)
				{ 
					if (numberOfValues == 2)
					{
						NumericUpDownVal2Set(val4);
						return;
					}
					else
					{
						NumericUpDownVal4Set(val4);
					}
				}
			}
		}

		/// <summary>
		/// Leaving box 1 in two-value mode recomputes box 2 from it; lastEntered is recorded only
		/// while ratio keeping is on.
		/// </summary>
		private void numericUpDownVal1_Leave(object sender, EventArgs e)
		{
			if (!aspectRatioMaintain)
			{
				return;
			}

			lastEntered = 1;

			if (numberOfValues == 2)
			{ 
				AspectRatioMaintainCalc(ASPECT_RATIO34);
			}
		}

		/// <summary>
		/// Leaving box 2 in two-value mode recomputes box 1 from it.
		/// </summary>
		private void numericUpDownVal2_Leave(object sender, EventArgs e)
		{
			if (!aspectRatioMaintain)
			{
				return;
			}

			lastEntered = 2;

			if (numberOfValues == 2)
			{
				AspectRatioMaintainCalc(ASPECT_RATIO12);
			}
		}

		/// <summary>
		/// In four-value mode, leaving box 3 recomputes box 4; three-value mode never recomputes.
		/// </summary>
		private void numericUpDownVal3_Leave(object sender, EventArgs e)
		{
			if (!aspectRatioMaintain)
			{
				return;
			}

			lastEntered = 3;

			if (numberOfValues == 4)
			{
				AspectRatioMaintainCalc(ASPECT_RATIO34);
			}
		}

		/// <summary>
		/// In four-value mode, leaving box 4 recomputes box 3.
		/// </summary>
		private void numericUpDownVal4_Leave(object sender, EventArgs e)
		{
			if (!aspectRatioMaintain)
			{
				return;
			}
			
			lastEntered = 4;

			if (numberOfValues == 4)
			{
				AspectRatioMaintainCalc(ASPECT_RATIO12);
			}
		}

	}
}
