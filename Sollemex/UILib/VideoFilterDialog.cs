/*
 * Edits one video filter's settings in a form that shows up to ten attribute rows and writes each
 * change straight into the filter object being edited. A filter comes in through ResultFilterData,
 * which keeps a clone for later reset and calls Initialize; Initialize picks the filter type and
 * UISetupForFilterType shows and fills the rows that type uses. Rows 1 to 4 are trackbar numbers
 * stored in X1..X4, rows 5, 6 and 10 are colors, row 7 is a choice list whose index is stored as a
 * double, and rows 8 and 9 are X,Y points. The uiUpdateInProgress flag stops control events from
 * writing back while the form itself is filling controls. After each user edit, ValueChanged
 * passes an ACT_ code to an optional listener.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    public partial class VideoFilterDialog : OKCancelDialog
    {
        /// <summary>
        /// Signature of the listener told about edits; the argument is one of the ACT_ codes below.
        /// </summary>
        public delegate void ValueChangedCallbackHandler(int actionType);
        /// <summary>
        /// Sent when the whole filter may have changed: a new type, a reset, defaults or a favorite
        /// loaded. A listener should re-read everything.
        /// </summary>
        public const int ACT_FILTERTYPE = 0;
        /// <summary>
        /// Sent when a single attribute value changed, from a trackbar, color, hex entry or choice
        /// list.
        /// </summary>
        public const int ACT_VALUE = 1;
        /// <summary>
        /// Sent when the name text changed.
        /// </summary>
        public const int ACT_NAME = 2;

        private ValueChangedCallbackHandler theValueChangedCallbackHandler;
        /// <summary>
        /// Set to false while Initialize fills the controls and back to true at its end, so
        /// programmatic filling does not notify the listener.
        /// </summary>
        private bool callbacksEnabled;
        private Icon iconObject;

        /// <summary>
        /// When false the form acts as a tool window: closing only hides it and the OK button reads
        /// "Close".
        /// </summary>
        private bool isModal = true;
        /// <summary>
        /// True when no filter is loaded; UIFreezeSet then disables the editing table and every
        /// toolbar button except New and Set from Favorites.
        /// </summary>
        private bool isEmpty;
        /// <summary>
        /// Clone taken when a filter is loaded, kept apart from fltrData so Reset can be used any
        /// number of times.
        /// </summary>
        private FilterData fltrDataOriginal;
       
        /// <summary>
        /// The filter being edited, and the object ResultFilterData returns. Handlers change it in
        /// place, but a new type, New, Reset or a favorite replaces it with another instance.
        /// </summary>
        private FilterData fltrData;
        private FilterType currFilterType;
        /// <summary>
        /// Per-property maxima taken from the filter type's ranges; index ii belongs to trackbar
        /// row ii+1, so entries 0 to 3 drive rows 1 to 4. The array holds six entries, so a type
        /// with more than six ranges would overrun it.
        /// </summary>
        private double[] maxRealValues = new double[6];
        private double[] minRealValues = new double[6];
        /// <summary>
        /// Trackbars for rows 1 to 4 by index, so TrackBarValueChanged can find a trackbar from its
        /// row number.
        /// </summary>
        private TrackBar[] trackBars = new TrackBar[4];
        /// <summary>
        /// Set while code fills controls; each control handler checks it first so a programmatic
        /// change is not taken for a user edit.
        /// </summary>
        private bool uiUpdateInProgress;
        /// <summary>
        /// Suffix for Auto Rename. It starts at 1 and rises once per use for all filter types
        /// alike, so the type name T gives T1, then T2.
        /// </summary>
        private int newCtr = 1;


        public VideoFilterDialog()
        {
            InitializeComponent();

            // Moves the designer's toolbar and attribute table into the base dialog's work area,
            // toolbar at the top and table 28 pixels below it, so both scroll with that panel.
            this.panelWorkArea.Controls.Add(this.toolStripCmds);
            this.toolStripCmds.Location = new Point();
            this.panelWorkArea.Controls.Add(this.tableLayoutPanelCtrlsFrame);
            this.tableLayoutPanelCtrlsFrame.Location = new Point(0, 28);
            this.panelWorkArea.AutoScroll = true;
            this.tableLayoutPanelCtrlsFrame.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.DescriptionVisible = false;

            trackBars[0] = this.trackBarR1;
            trackBars[1] = this.trackBarR2;
            trackBars[2] = this.trackBarR3;
            trackBars[3] = this.trackBarR4;

            // The type list is filled in the order of UIUtils.FilterTypes, so a combo index is
            // also a list index; Initialize and comboBoxStyle_SelectedIndexChanged depend on this.
            string[] strArr = SSUtils.GetStringArrayFromGenericList<FilterType>(UIUtils.FilterTypes);
            this.comboBoxStyle.Items.AddRange(strArr);
        }

        public ValueChangedCallbackHandler TheValueChangedCallbackHandler
        {
            get { return theValueChangedCallbackHandler; }
            set { this.theValueChangedCallbackHandler = value; }
        }

        public bool CallbacksEnabled
        {
            get { return callbacksEnabled; }
            set { this.callbacksEnabled = value; }
        }

        /// <summary>
        /// Write-only: sets both the stored icon and the form's own Icon.
        /// </summary>
        public Icon IconObject
        {
            set
            {
                iconObject = value;
                this.Icon = iconObject;
            }
        }

        public bool IsModal
        {
            get { return isModal; }
            // ModalSetup runs on each assignment, so the buttons and taskbar entry match the new
            // mode at once.
            set
            {
                isModal = value;
                ModalSetup();
            }
        }

        public FilterData ResultFilterData
        {
            get { return fltrData; }
            // A null value only marks the form empty and freezes the controls; the last filter and
            // its saved original are kept. A non-null value is used by reference, so edits land in
            // the caller's object until some action replaces fltrData.
            set
            {
                if (value == null)
                {
                    isEmpty = true;
                    UIFreezeSet();
                    return;
                }

                isEmpty = false;
                UIFreezeSet();
                fltrData = value;
                if (fltrData != null)
                {
                    // The original is a clone, so later edits to fltrData do not reach it.
                    fltrDataOriginal = (FilterData)fltrData.Clone();
                }
                // Initialize must come after fltrData is set, because it reads the type id and
                // every value from it.
                Initialize();
            }
        }

        private void ModalSetup()
        {
            // Button numbers 1 and 2 are the base dialog's buttons; a non-modal form shows only
            // button 1, labelled "Close", and appears in the taskbar.
            this.ShowInTaskbar = !isModal;
            if (!isModal)
            {
                SetButtonVisibility(2, false);
                SetButtonVisibility(1, true);
                SetButtonText(1, "Close");
            }
            else
            {
                SetButtonVisibility(2, true);
                SetButtonVisibility(1, true);
                SetButtonText(1, "OK");
            }
        }

        /// <summary>
        /// In non-modal use, OK only hides the form so the same instance can be shown again.
        /// </summary>
        public override void OkCanelDlgButtonOKAction()
        {
            if (!isModal)
                this.Hide();
        }

        private void UIFreezeSet()
        {
            // Disabling the whole table stops edits on every row at once; New and Set from
            // Favorites stay enabled since they can load a filter into an empty form.
            this.tableLayoutPanelCtrlsFrame.Enabled = !isEmpty;
            this.toolStripBtReset.Enabled = !isEmpty;
            this.toolStripBtAutoName.Enabled = !isEmpty;
            toolStripBtDfltValues.Enabled = !isEmpty;
            toolStripBtSaveToFavs.Enabled = !isEmpty;
            toolStripBtInfo.Enabled = !isEmpty;
        }

        private void Initialize()
        {
            // Both flags are lowered for the whole fill: uiUpdateInProgress stops handlers from
            // writing back, and callbacksEnabled keeps the listener from seeing the fill as edits.
            this.uiUpdateInProgress = true;
            this.callbacksEnabled = false;

            // Returns -1 for an unknown type id; then the controls are left as they were and only
            // the flags are restored.
            int typeIndex = FilterType.TypeIndexFindById(UIUtils.FilterTypes,fltrData.FilterTypeId);
            if (typeIndex != -1)
            {
                currFilterType = UIUtils.FilterTypes[typeIndex];
                // Raises SelectedIndexChanged, which returns early under the guard, so it does not
                // replace fltrData with a fresh filter of that type.
                comboBoxStyle.SelectedIndex = typeIndex;
                InitByFilterData();
            }
            this.uiUpdateInProgress = false;
            this.callbacksEnabled = true;
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            if (uiUpdateInProgress)
                return;
            // Each keystroke updates the name and notifies with ACT_NAME.
            fltrData.Name = tbName.Text;
            ValueChanged(ACT_NAME);
        }
        private void comboBoxStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uiUpdateInProgress)
                return;

            // A type change discards the current values: fltrData becomes a new FilterData for
            // that type, and ACT_FILTERTYPE tells the listener so.
            int typeIndex = comboBoxStyle.SelectedIndex;
            currFilterType = UIUtils.FilterTypes[typeIndex];
            fltrData = new FilterData(currFilterType.FilterTypeId);
            // Runs without the guard, so setting tbName.Text here raises tbName_TextChanged, which
            // stores the same name and sends ACT_NAME before ACT_FILTERTYPE.
            InitByFilterData();
            ValueChanged(ACT_FILTERTYPE);
        }

        /// <summary>
        /// This method is called when a new filter type is chosen or when the
        /// filter attributes are initialized to support a new filter type.
        /// </summary>
        private void InitByFilterData()
        {
            // The name is set before the rows so that during Initialize its TextChanged event is
            // held back by the guard.
            tbName.Text = fltrData.Name;
            UISetupForFilterType(currFilterType);
        }

        /// <summary>
        /// This method is called when there is a new filter style chosen or we
        /// need to initialize the UI. It sets up the UI to reflect the selected
        /// style. It changes the row labels, adds attribute value elements if needed, 
        /// and computes the ranges for the values. 
        /// </summary>
        /// <param name="aFilterType"></param>
        private void UISetupForFilterType(FilterType aFilterType)
        {
            // Make all attribute rows invisible
            RowVisibilityAll(false);
            // These flags record which trackbar rows the chosen type uses, so only those get a
            // value and a thumb position after the switch.
            bool row1Active, row2Active, row3Active, row4Active;

            // Set the range for each param.
            for (int ii = 0; ii < aFilterType.PropertyValueRanges.Count; ii++)
            {
                // The loop covers only as many entries as the type defines; later entries keep
                // values left by the last type shown.
                minRealValues[ii] = aFilterType.PropertyValueRanges[ii].Minimum;
                maxRealValues[ii] = aFilterType.PropertyValueRanges[ii].Maximum;
            }

            row1Active = false;
            row2Active = false;
            row3Active = false;
            row4Active = false;

            // Setup visibility of rows
            switch (aFilterType.FilterTypeId)
            {
                // Each case maps a type id to the rows it shows and the index into PropertyNames
                // for each row's label. The row number and the property index need not match: type
                // 0 shows its fifth property on row 7 and its sixth on row 10.
                case 22:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    RowVisibility(4, true, aFilterType.PropertyNames[3]);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    row4Active = true;
                    break;
                case 0:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(5, true, aFilterType.PropertyNames[2]);
                    RowVisibility(6, true, aFilterType.PropertyNames[3]);
                    RowVisibility(10, true, aFilterType.PropertyNames[5]);
                    RowValueSetColor(5, fltrData.Color1);
                    RowValueSetColor(6, fltrData.Color2);
                    RowValueSetColor(10, fltrData.Color3);

                    RowVisibility(7, true, aFilterType.PropertyNames[4]);
                    // The choice list is cleared and refilled for each type, because types 0, 1
                    // and 4 each put a different method list in row 7.
                    comboBoxR7.Items.Clear();
                    comboBoxR7.Items.AddRange(FilterData.ColorToneMethods);
                    RowValueSetMultiSelect(7, this.fltrData.X3);
                    row1Active = true;
                    row2Active = true;
                    // Must run after RowVisibility has set rows 1 and 2, since it replaces those
                    // labels according to the chosen method.
                    ColorToneLabelsSet();
                    break;
                case 1:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(7, true, aFilterType.PropertyNames[1]);
                    RowVisibility(5, true, aFilterType.PropertyNames[2]);
                    comboBoxR7.Items.Clear();
                    comboBoxR7.Items.AddRange(FilterData.ColorKeyAlphaMethods);
                    // Type 1 keeps its row 7 choice in X2, while types 0 and 4 keep it in X3;
                    // comboBoxR7_SelectedIndexChanged uses the same mapping.
                    RowValueSetMultiSelect(7, this.fltrData.X2);
                    RowValueSetColor(5, fltrData.Color1);
                    row1Active = true;
                    break;
                case 2:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    break;
                case 3:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    row1Active = true;
                    row2Active = true;
                    break;
                case 4:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(7, true, aFilterType.PropertyNames[2]);
                    comboBoxR7.Items.Clear();
                    comboBoxR7.Items.AddRange(FilterData.ChromaKeyColorKeys);
                    RowValueSetMultiSelect(7, this.fltrData.X3);
                    row1Active = true;
                    row2Active = true;
                    break;
                case 5:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    row1Active = true;
                    break;
                case 8:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    row1Active = true;
                    row2Active = true;
                    break;
                case 7:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    row1Active = true;
                    row2Active = true;
                    break;
                // Type 9 shows only one color row and no trackbars, so every row flag stays false.
                case 9:
                    RowVisibility(5, true, aFilterType.PropertyNames[0]);
                    RowValueSetColor(5, fltrData.Color1);
                    break;
                case 10:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    row1Active = true;
                    row2Active = true;
                    break;
                case 11:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    row1Active = true;
                    row2Active = true;
                    break;
                case 12:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    RowVisibility(8, true, aFilterType.PropertyNames[3]);
                    RowValueSetPoint(8, fltrData.Pair1);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    break;
                case 13:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(8, true, aFilterType.PropertyNames[1]);
                    RowValueSetPoint(8, fltrData.Pair1);
                    row1Active = true;
                    break;
                case 14:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    RowVisibility(4, true, aFilterType.PropertyNames[3]);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    row4Active = true;
                    break;
                case 15:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    RowVisibility(4, true, aFilterType.PropertyNames[3]);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    row4Active = true;
                    break;
                case 16:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    break;
                case 17:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(8, true, aFilterType.PropertyNames[1]);
                    RowValueSetPoint(8, fltrData.Pair1);
                    RowVisibility(9, true, aFilterType.PropertyNames[2]);
                    RowValueSetPoint(9, fltrData.Pair2);
                    row1Active = true;
                    break;
                case 18:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    RowVisibility(4, true, aFilterType.PropertyNames[3]);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    row4Active = true;
                    break;
                case 19:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(3, true, aFilterType.PropertyNames[2]);
                    RowVisibility(8, true, aFilterType.PropertyNames[3]);
                    RowValueSetPoint(8, fltrData.Pair1);
                    row1Active = true;
                    row2Active = true;
                    row3Active = true;
                    break;
                case 20:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(8, true, aFilterType.PropertyNames[1]);
                    RowValueSetPoint(8, fltrData.Pair1);

                    RowVisibility(9, true, aFilterType.PropertyNames[2]);
                    RowValueSetPoint(9, fltrData.Pair2);
                    row1Active = true;
                    break;
                case 21:
                    RowVisibility(1, true, aFilterType.PropertyNames[0]);
                    RowVisibility(2, true, aFilterType.PropertyNames[1]);
                    RowVisibility(8, true, aFilterType.PropertyNames[2]);
                    RowValueSetPoint(8, fltrData.Pair1);
                    row1Active = true;
                    row2Active = true;
                    break;
            }

            if (row1Active)
            {
                // RowValueSetDouble also writes the value back into fltrData, here the same value
                // it already holds.
                RowValueSetDouble(1, fltrData.X1);
                // Setting Value in code does not raise Scroll, so the trackbar handlers do not run
                // here even outside Initialize.
                this.trackBarR1.Value = TrackbarValueGet(fltrData.X1, maxRealValues[0], this.trackBarR1.Maximum);
            }

            if (row2Active)
            {
                RowValueSetDouble(2, fltrData.X2);
                this.trackBarR2.Value = TrackbarValueGet(fltrData.X2, maxRealValues[1], this.trackBarR2.Maximum);
            }

            if (row3Active)
            {
                RowValueSetDouble(3, fltrData.X3);
                this.trackBarR3.Value = TrackbarValueGet(fltrData.X3, maxRealValues[2], this.trackBarR3.Maximum);
            }

            if (row4Active)
            {
                RowValueSetDouble(4, fltrData.X4);
                this.trackBarR4.Value = TrackbarValueGet(fltrData.X4, maxRealValues[3], this.trackBarR4.Maximum);
            }

            // Repaints the table so rows shown or hidden above appear at once.
            this.tableLayoutPanelCtrlsFrame.Refresh();
        }

        private void ColorToneLabelsSet()
        {
            // X3 holds the row 7 choice index for this type: any index above 0 shows level labels,
            // index 0 shows desaturation and tone labels.
            if (fltrData.X3 > 0)
            {
                lbR1.Text = "Light Level";
                lbR2.Text = "Dark Level";
            }
            else
            {
                lbR1.Text = "Desaturation";
                lbR2.Text = "Toned";
            }
        }

        private void RowVisibilityAll(bool visible)
        {
            // An empty name is passed because RowVisibility only sets label text when showing a
            // row.
            RowVisibility(1, visible, "");
            RowVisibility(2, visible, "");
            RowVisibility(3, visible, "");
            RowVisibility(4, visible, "");
            RowVisibility(5, visible, "");
            RowVisibility(6, visible, "");
            RowVisibility(7, visible, "");
            RowVisibility(8, visible, "");
            RowVisibility(9, visible, "");
            RowVisibility(10, visible, "");
        }

        // Set the value of an MultiSelect value for a row that uses a MultiSelect combobox.
        private void RowValueSetMultiSelect(int rowNumber, double aMultiSelectDouble)
        {
            // The stored double is cut to an int, e.g. 2.0 selects the third entry; rows other
            // than 7 are ignored.
            int aSelect = (int)aMultiSelectDouble;
            if (rowNumber == 7)
                comboBoxR7.SelectedIndex = aSelect;
        }

        // Set the value of a color for a row.
        private void RowValueSetColor(int rowNumber, Color aColor)
        {
            switch (rowNumber)
            {
                case 5:
                    this.lbValR5.BackColor = aColor;
                    // The hex box shows the same color as text, with alpha included, as the ARGB
                    // helper's name shows.
                    this.tbValHexR5.Text = SSUtils.ColorARGBToHex(aColor);
                    break;
                case 6:
                    this.lbValR6.BackColor = aColor;
                    this.tbValHexR6.Text = SSUtils.ColorARGBToHex(aColor);
                    break;
                case 10:
                    this.lbValR10.BackColor = aColor;
                    this.tbValHexR10.Text = SSUtils.ColorARGBToHex(aColor);
                    break;
            }
        }

        private void RowValueSetPoint(int rowNumber, PairDouble aPairDouble)
        {
            Label val = null;
            switch (rowNumber)
            {
                case 8:
                    val = this.lbValR8;
                    break;
                case 9:
                    val = this.lbValR9;
                    break;
            }
            // Rows 8 and 9 show the pair as its ToString text; other row numbers are not handled.
            val.Text = aPairDouble.ToString();
        }

        private int TrackbarValueGet(double aValue, double valueMax, int trackbarMax)
        {
            // Scales from zero to valueMax onto 0..trackbarMax and truncates. Example: value 0.5,
            // max 2.0, trackbar max 1000 gives ratio 0.25 and position 250.
            double valRatio = aValue / valueMax;
            int aTrackbarValue = (int)(trackbarMax * valRatio);
            return aTrackbarValue;
        }

        private double DoubleTrackbarValueCalc(int trackBarValue, double valueMax, int trackbarMax)
        {
            // Reverses TrackbarValueGet: position 250 of 1000 with max 2.0 gives 250 * 0.001 * 2.0
            // = 0.5. A round trip loses any amount under one thousandth of the max, because the
            // position was truncated.
            double ratio = 1.0 / ((double)trackbarMax);
            double dblValue = ((double)trackBarValue) * ratio * valueMax;
            return dblValue;
        }

        /// <summary>
        /// Updates both fltrData and the row's value label, so the stored value and the shown value
        /// stay the same.
        /// </summary>
        private void RowValueSetDouble(int rowNumber, double dblValue)
        {
            Label val = null;
            switch (rowNumber)
            {
                case 1:
                    fltrData.X1 = dblValue;
                    val = this.lbValR1;
                    break;
                case 2:
                    val = this.lbValR2;
                    fltrData.X2 = dblValue;
                    break;
                case 3:
                    val = this.lbValR3;
                    fltrData.X3 = dblValue;
                    break;
                case 4:
                    val = this.lbValR4;
                    fltrData.X4 = dblValue;
                    break;
            }
            // Shows up to four decimal places and drops trailing zeros, so 0.5 shows as "0.5" and
            // 0.123456 as "0.1235".
            val.Text = dblValue.ToString("0.####");
        }

        /// <summary>
        /// Rows 1 to 6 and 10 have a panel plus a value label, rows 8 and 9 a button plus a value
        /// label, and row 7 only its combo box; the row's name label is shown or hidden in every
        /// case.
        /// </summary>
        private void RowVisibility(int rowNumber, bool visible, string rowName)
        {
            Label lbRow = null;
            switch (rowNumber)
            {
                case 1:
                    lbRow = this.lbR1;
                    this.panelR1.Visible = visible;
                    this.lbValR1.Visible = visible;
                    break;
                case 2:
                    lbRow = this.lbR2;
                    this.panelR2.Visible = visible;
                    this.lbValR2.Visible = visible;
                    break;
                case 3:
                    lbRow = this.lbR3;
                    this.panelR3.Visible = visible;
                    this.lbValR3.Visible = visible;
                    break;
                case 4:
                    lbRow = this.lbR4;
                    this.panelR4.Visible = visible;
                    this.lbValR4.Visible = visible;
                    break;
                case 5:
                    lbRow = this.lbR5;
                    this.panelR5.Visible = visible;
                    this.lbValR5.Visible = visible;
                    break;
                case 6:
                    lbRow = this.lbR6;
                    this.panelR6.Visible = visible;
                    this.lbValR6.Visible = visible;
                    break;
                case 7:
                    lbRow = this.lbR7;
                    this.comboBoxR7.Visible = visible;
                    break;
                case 8:
                    lbRow = this.lbR8;
                    this.btR8.Visible = visible;
                    this.lbValR8.Visible = visible;
                    break;
                case 9:
                    lbRow = this.lbR9;
                    this.btR9.Visible = visible;
                    this.lbValR9.Visible = visible;
                    break;
                case 10:
                    lbRow = this.lbR10;
                    this.panelR10.Visible = visible;
                    this.lbValR10.Visible = visible;
                    break;
            }
            // The name is replaced only when showing a row, so hiding a row leaves its old label
            // text.
            if (visible)
                lbRow.Text = rowName;
            lbRow.Visible = visible;
        }

        private void TrackBarValueChanged(int trackBarRowNum)
        {
            // Row numbers start at 1 while trackBars and maxRealValues start at 0.
            int ii = trackBarRowNum - 1;
            TrackBar trackbar = trackBars[ii];
            double dblValue = DoubleTrackbarValueCalc(trackbar.Value, maxRealValues[ii], trackbar.Maximum);
            RowValueSetDouble(trackBarRowNum, dblValue);
            // Runs for scroll events and for the jump buttons, so both paths store the value and
            // notify in the same way.
            ValueChanged(ACT_VALUE);
        }

        private void trackBarR1_Scroll(object sender, EventArgs e)
        {
            if (uiUpdateInProgress)
                return;
            TrackBarValueChanged(1);
        }
        private void trackBarR2_Scroll(object sender, EventArgs e)
        {
            if (uiUpdateInProgress)
                return;
            TrackBarValueChanged(2);
        }
        private void trackBarR3_Scroll(object sender, EventArgs e)
        {
            if (uiUpdateInProgress)
                return;
            TrackBarValueChanged(3);
        }
        private void trackBarR4_Scroll(object sender, EventArgs e)
        {
            if (uiUpdateInProgress)
                return;
            TrackBarValueChanged(4);
        }

        private void comboBoxR7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uiUpdateInProgress)
                return;
            // The selected index is stored as a double in whichever field the current type keeps
            // its choice in.
            double retVal = (double)comboBoxR7.SelectedIndex;
            switch (fltrData.FilterTypeId)
            {
                case 1:
                    fltrData.X2 = retVal;
                    break;
                case 4:
                    fltrData.X3 = retVal;
                    break;
                case 0:
                    fltrData.X3 = retVal;
                    // For type 0 the row 1 and 2 labels depend on the choice, so they are
                    // refreshed as soon as it changes.
                    ColorToneLabelsSet();
                    break;
            }
            ValueChanged(ACT_VALUE);
        }

        private void ValueChanged(int actionType)
        {
            // Nothing is sent while Initialize is filling the form or when no listener is set.
            if (this.callbacksEnabled && theValueChangedCallbackHandler != null)
            {
                theValueChangedCallbackHandler(actionType);
            }
        }

        private void btR5_Click(object sender, EventArgs e)
        {
            // Clicking OK stores the picked color and refreshes the swatch and hex text; Cancel
            // changes nothing.
            ColorDialog cDialog = new ColorDialog();
            cDialog.Color = this.fltrData.Color1;
            cDialog.FullOpen = true;
            cDialog.AnyColor = true;
            if (cDialog.ShowDialog() == DialogResult.OK)
            {
                this.fltrData.Color1 = cDialog.Color;
                this.lbValR5.BackColor = fltrData.Color1;
                this.tbValHexR5.Text = SSUtils.ColorARGBToHex(fltrData.Color1);
                ValueChanged(ACT_VALUE);
            }
        }

        private void btR6_Click(object sender, EventArgs e)
        {
            ColorDialog cDialog = new ColorDialog();
            cDialog.Color = this.fltrData.Color2;
            cDialog.FullOpen = true;
            cDialog.AnyColor = true;
            if (cDialog.ShowDialog() == DialogResult.OK)
            {
                this.fltrData.Color2 = cDialog.Color;
                this.lbValR6.BackColor = fltrData.Color2;
                this.tbValHexR6.Text = SSUtils.ColorARGBToHex(fltrData.Color2);
                ValueChanged(ACT_VALUE);
            }
        }

        private void VideoFilterDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In non-modal use the close is cancelled and the form hidden instead, so the instance
            // and its handlers stay alive for the next Show.
            if (!isModal)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void toolStripBtAutoName_Click(object sender, EventArgs e)
        {
            // The name comes from the type list entry for the current type plus the counter.
            string tname = FilterType.TypeNameFindById(UIUtils.FilterTypes,fltrData.FilterTypeId);
            fltrData.Name = tname + newCtr.ToString();
            newCtr++;
            // Setting the text raises tbName_TextChanged, which stores the same name and sends
            // ACT_NAME to the listener.
            tbName.Text = fltrData.Name;
        }

        private void toolStripBtReset_Click(object sender, EventArgs e)
        {
            if (fltrDataOriginal != null)
            {
                // A fresh clone of the original, so the saved original is never edited and can be
                // restored again later.
                fltrData = (FilterData)fltrDataOriginal.Clone();
                Initialize();
                StatusMessageSet("Filter reset.", Severity.Info);
                // Sent after Initialize re-enables callbacks, so the listener does get this
                // notice.
                ValueChanged(ACT_FILTERTYPE);
            }
        }

        private void toolStripBtNew2_Click(object sender, EventArgs e)
        {
            bool useIt = true;
            // A loaded filter is replaced only after the user confirms; an empty form takes a new
            // one with no question.
            if (!isEmpty)
            {
                useIt = false;
                DialogResult dgRes = MessageBox.Show("Do you want to replace the existing filter? Click Ok to replace it.",
                    "Replace Existing Filter?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (dgRes == System.Windows.Forms.DialogResult.OK)
                    useIt = true;
            }
            if (useIt)
            {
                currFilterType = UIUtils.FilterTypes[0];
                // The guard keeps the type combo's handler from building a second FilterData when
                // its index is set in code.
                uiUpdateInProgress = true;
                comboBoxStyle.SelectedIndex = 0;
                uiUpdateInProgress = false;
                // The new filter uses the first type in UIUtils.FilterTypes, the same entry
                // selected in the combo above.
                fltrData = new FilterData(currFilterType.FilterTypeId);
                InitByFilterData();
                ValueChanged(ACT_FILTERTYPE);
                StatusMessageSet("New Filter added.", Severity.Info);
                isEmpty = false;
                UIFreezeSet();
            }
        }


        private void toolStripBtSetFromFavs_Click(object sender, EventArgs e)
        {
            if (UIUtils.FilterFavs.Count > 0)
            {
                ArrayList al = SSUtils.GetArrayListFromGenericList<FilterData>(UIUtils.FilterFavs);
                int idx = UIUtils.EZListBoxDialog("Pick a Favorite Filter", al);
                if (idx >= 0)
                {
                    // The favorite is cloned, so edits here do not change the stored favorite.
                    fltrData = (FilterData)UIUtils.FilterFavs[idx].Clone();
                    Initialize();
                    StatusMessageSet("Filter reset from Favorite.", Severity.Info);
                    ValueChanged(ACT_FILTERTYPE);
                    isEmpty = false;
                    UIFreezeSet();
                }
            }
            else
            {
                StatusMessageSet("No Filter Favorites exist.", Severity.Warning);
            }
        }

        private void toolStripBtSaveToFavs_Click(object sender, EventArgs e)
        {
            if (!isEmpty)
            {
                // A clone is saved, so later edits to this filter do not change the favorite.
                FilterData fData = (FilterData)fltrData.Clone();
                UIUtils.FilterFavs.Add(fData);
                StatusMessageSet("This Filter was added to Filter Favorites.", Severity.Info);
            }
        }

        private void btR8_Click(object sender, EventArgs e)
        {
            DoubleTupleDialog dtDlg = new DoubleTupleDialog();
            dtDlg.Title = "Edit Point X,Y Values";
            // Both point coordinates are limited to the 0..1 range in the tuple dialog.
            dtDlg.RangesAllSetToZeroToOne();
            dtDlg.ValuesSetToPair(fltrData.Pair1);

            if (dtDlg.ShowDialog() == DialogResult.OK)
            {
                if (dtDlg.IsValidValue)
                {
                    // The point is changed in place on the filter's Pair1 object.
                    fltrData.Pair1.X = dtDlg.X1;
                    fltrData.Pair1.Y = dtDlg.Y1;
                    RowValueSetPoint(8,fltrData.Pair1);
                }
                else
                    StatusMessageSet("Value(s) were invalid.",Severity.Warning);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // by hand.
            dtDlg.Dispose();
        }

        private void btR9_Click(object sender, EventArgs e)
        {
            DoubleTupleDialog dtDlg = new DoubleTupleDialog();
            dtDlg.Title = "Edit Point X,Y Values";
            dtDlg.RangesAllSetToZeroToOne();
            // Same as btR8_Click, but for the second point, Pair2, on row 9.
            dtDlg.ValuesSetToPair(fltrData.Pair2);
            if (dtDlg.ShowDialog() == DialogResult.OK)
            {
                if (dtDlg.IsValidValue)
                {
                    fltrData.Pair2.X = dtDlg.X1;
                    fltrData.Pair2.Y = dtDlg.Y1;
                    RowValueSetPoint(9,fltrData.Pair2);
                }
                else
                    StatusMessageSet("Value(s) were invalid.",Severity.Warning);
            }
            dtDlg.Dispose();
        }

        private void btMoveLR1_Click(object sender, EventArgs e)
        {
            // Setting Value in code does not raise Scroll, so TrackBarValueChanged is called by
            // hand to store the value and notify.
            this.trackBarR1.Value = this.trackBarR1.Minimum;
            TrackBarValueChanged(1);
        }

        private void btMoveCR1_Click(object sender, EventArgs e)
        {
            // Integer division: with a maximum of 1000 this puts the thumb at 500, half of the
            // row's max value.
            this.trackBarR1.Value = this.trackBarR1.Maximum / 2;
            TrackBarValueChanged(1);
        }

        private void btMoveRR1_Click(object sender, EventArgs e)
        {
            this.trackBarR1.Value = this.trackBarR1.Maximum;
            TrackBarValueChanged(1);
        }

        private void btMoveLR2_Click(object sender, EventArgs e)
        {
            this.trackBarR2.Value = this.trackBarR2.Minimum;
            TrackBarValueChanged(2);
        }

        private void btMoveCR2_Click(object sender, EventArgs e)
        {
            this.trackBarR2.Value = this.trackBarR2.Maximum / 2;
            TrackBarValueChanged(2);
        }

        private void btMoveRR2_Click(object sender, EventArgs e)
        {
            this.trackBarR2.Value = this.trackBarR2.Maximum;
            TrackBarValueChanged(2);
        }

        private void btMoveLR3_Click(object sender, EventArgs e)
        {
            this.trackBarR3.Value = this.trackBarR3.Minimum;
            TrackBarValueChanged(3);
        }

        private void btMoveCR3_Click(object sender, EventArgs e)
        {
            this.trackBarR3.Value = this.trackBarR3.Maximum / 2;
            TrackBarValueChanged(3);
        }

        private void btMoveRR3_Click(object sender, EventArgs e)
        {
            this.trackBarR3.Value = this.trackBarR3.Maximum;
            TrackBarValueChanged(3);
        }

        private void btMoveLR4_Click(object sender, EventArgs e)
        {
            this.trackBarR4.Value = this.trackBarR4.Minimum;
            TrackBarValueChanged(4);
        }

        private void btMoveCR4_Click(object sender, EventArgs e)
        {
            this.trackBarR4.Value = this.trackBarR4.Maximum / 2;
            TrackBarValueChanged(4);
        }

        private void btMoveRR4_Click(object sender, EventArgs e)
        {
            this.trackBarR4.Value = this.trackBarR4.Maximum;
            TrackBarValueChanged(4);
        }

        private void toolStripBtDfltValues_Click(object sender, EventArgs e)
        {
            // Resets the current object to its type's defaults in place, then Initialize shows the
            // new values.
            fltrData.Reinitialize();
            Initialize();
            StatusMessageSet("Filter reset to default values.", Severity.Info);
            ValueChanged(ACT_FILTERTYPE);
        }

        private void btHexR5_Click(object sender, EventArgs e)
        {
            string curr = SSUtils.ColorARGBToHex(this.fltrData.Color1);
            string aHex = UIUtils.EZTextBoxDialog("Enter Hex Color Value", curr);
            // The text dialog returns a special value on Cancel; that leaves the color as it was.
            if (aHex == UIUtils.DIALOG_CANCELLED)
                return;
            string s = aHex;
            // Empty input is ignored without a message.
            if (!String.IsNullOrEmpty(s))
            {
                Color aColor = SSUtils.HexToColorARGB(s);
                // Color.Empty marks text the helper could not parse.
                if (aColor != Color.Empty)
                {
                    fltrData.Color1 = aColor;
                    RowValueSetColor(5, fltrData.Color1);
                    ValueChanged(ACT_VALUE);
                }
                else
                    StatusMessageSet("Invalid: Not hexidecimal or wrong length.",Severity.Warning);
            }
        }

        private void HexValidColor(object sender, EventArgs e)
        {
        }

        private void btHexR6_Click(object sender, EventArgs e)
        {
            string curr = SSUtils.ColorARGBToHex(this.fltrData.Color2);
            string aHex = UIUtils.EZTextBoxDialog("Hex Color Value", curr);
            // Same flow as btHexR5_Click for Color2 on row 6.
            if (!String.IsNullOrEmpty(aHex))
            {
                Color aColor = SSUtils.HexToColorARGB(aHex);
                if (aColor != Color.Empty)
                {
                    fltrData.Color2 = aColor;
                    RowValueSetColor(6, fltrData.Color2);
                    ValueChanged(ACT_VALUE);
                }
                else
                    StatusMessageSet("Invalid: Not hexidecimal or wrong length.",Severity.Warning);
            }
        }

        private void toolStripBtInfo_Click(object sender, EventArgs e)
        {
            Size aSize = new Size(300, 300);
            // The filter's text description is shown in a multi-line text dialog of 300 by 300
            // pixels.
            string msg = fltrData.DescriptionGet();
            UIUtils.EZTextBoxMultiLineDialog("Filter Definition",msg,aSize, true);
        }

        private void btR10_Click(object sender, EventArgs e)
        {
            ColorDialog cDialog = new ColorDialog();
            // Same as btR5_Click but for Color3, shown on row 10.
            cDialog.Color = this.fltrData.Color3;
            cDialog.FullOpen = true;
            cDialog.AnyColor = true;
            if (cDialog.ShowDialog() == DialogResult.OK)
            {
                this.fltrData.Color3 = cDialog.Color;
                this.lbValR10.BackColor = fltrData.Color3;
                this.tbValHexR10.Text = SSUtils.ColorARGBToHex(fltrData.Color3);
                ValueChanged(ACT_VALUE);
            }
        }

        private void btHexR10_Click(object sender, EventArgs e)
        {
            string curr = SSUtils.ColorARGBToHex(this.fltrData.Color3);
            string aHex = UIUtils.EZTextBoxDialog("Hex Color Value", curr);
            // Same cancel, empty and invalid handling as btHexR5_Click, for Color3 on row 10.
            if (aHex == UIUtils.DIALOG_CANCELLED)
                return;
            string s = aHex;
            if (!String.IsNullOrEmpty(s))
            {
                Color aColor = SSUtils.HexToColorARGB(s);
                if (aColor != Color.Empty)
                {
                    fltrData.Color3 = aColor;
                    RowValueSetColor(10, fltrData.Color3);
                    ValueChanged(ACT_VALUE);
                }
                else
                    StatusMessageSet("Invalid: Not hexidecimal or wrong length.",Severity.Warning);
            }
        }
    }
}
