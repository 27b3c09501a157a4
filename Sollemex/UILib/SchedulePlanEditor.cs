/*
 * Edits a SchedulePlan in a dialog, working on a clone of the given plan, or on a new plan when
 * given null. Its SchedulePlanItem entries are listed in a list box, where the user can add items
 * picked from one or two IIdentify choice lists, delete items, set or shift start dates and times,
 * enable or disable schedules, and sort by start time. Every date and enable toolbar action goes
 * through ActionProcess, which gets a value from DateTimeGet, picks the target items, and applies
 * SchedulePlanItemSet to each. The list box holds the live items; schedPlan.Items is rewritten
 * from it on sorting and on FormClosing, and callers read the outcome through ResultSchedulePlan.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;


namespace Sollemex.UILib {
    // SchedulePlanEditor
    // ===========================================
    public class SchedulePlanEditor : OKCancelDialog {
        /// <summary>
        /// Zero-tick value used as the "no input" marker: DateTimeGet returns it when the dialog
        /// gives back zero ticks, and ActionProcess stops when it sees it.
        /// </summary>
        DateTime dateTimeNull = new DateTime(0);
        /// <summary>
        /// Fixed midnight base handed to the add and subtract dialogs, so the time of day the user
        /// picks reads directly as an amount to shift by.
        /// </summary>
        DateTime dateTimeY2K = new DateTime(2000,1,1);
        string  addButton1Text = "";
        string  addButton2Text = "";
        /// <summary>
        /// Kept in step with toolStripBtAdd2.Visible by the IsAddButton2Visible setter; the
        /// constructor starts it at false.
        /// </summary>
        bool isAddButton2Visible;   // If true Add2 button is visible
        // Types
        int itemsType1;
        /// <summary>
        /// Type stamped on items added with the Add2 button; AddItemsChoiceList2 expects it to be
        /// set first.
        /// </summary>
        int itemsType2 = 1;
        // Choice List IIdentify's given by user
        List<IIdentify>  itemsChoiceList1;
        /// <summary>
        /// Display names passed to the pick dialog; the chosen indices are used directly on
        /// itemsChoiceList1, so this array must keep that list's order.
        /// </summary>
        string[]    itemsChoiceNames1;
        List<IIdentify>  itemsChoiceList2;
        /// <summary>
        /// Parallel to itemsChoiceList2 in the same way that itemsChoiceNames1 is parallel to
        /// itemsChoiceList1.
        /// </summary>
        string[]    itemsChoiceNames2;
        // Result SchedPlanItems insterted by user
        SchedulePlan schedPlan;     
        /// <summary>
        /// Rebuilt by ListBoxNamesGet just before each multi-select dialog, so its indices match
        /// the list box at that moment.
        /// </summary>
        string[]    listBoxNames; // For multiple selections
        /// <summary>
        /// Mirrors cbApply2Multi.Checked; it decides whether delete and ActionProcess ask for
        /// several targets or use the current selection.
        /// </summary>
        bool    applyToMulti;
        ColorGroup  sysCtlClrGrp;   // control colors from system

        // Designer controls
        private IContainer components;
        private Panel panel1;
        private TextBox tbName;
        private Label label1;
        private Panel panelEditItems;
        private ToolStrip toolStrip1;
        private ListBox listBoxItems;
        private ToolStripButton toolStripBtAdd1;
        private ToolStripButton toolStripBtDel;
        private ToolStripButton toolStripBtSetDateTime;
        private ToolStripButton toolStripBtAddTime;
        private ToolStripButton toolStripBtSubtractTime;
        private ToolStripButton toolStripBtSortTime;
        private CheckBox cbApply2Multi;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripBtAdd2;
        private ToolStripButton toolStripBtEnableSched;
        private ToolStripButton toolStripBtDisableSched;
        private ToolStripButton toolStripBtSetDateOnly;
        private ToolStripButton toolStripBtSetTimeOnly;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;

        // Manage visiblity of Add2 button
        public bool IsAddButton2Visible { 
            get {
                return isAddButton2Visible;
            }
            set {
                isAddButton2Visible = value;
                // Setting the control here means the property must not be used before
                // InitializeComponent has created the button.
                toolStripBtAdd2.Visible = isAddButton2Visible;
            }
        }

        // Button text setter
        public string AddButton1Text { 
            get {
                return addButton1Text;
            }
            set {
                addButton1Text = value;
                toolStripBtAdd1.Text = addButton1Text;
            }
        }
        // Button text setter
        public string AddButton2Text { 
            get {
                return addButton2Text;
            }
            set {
                addButton2Text = value;
                toolStripBtAdd2.Text = addButton2Text;
            }
        }
        // Manage type for added items to schedule
        public int ItemsType1 {
            get { return itemsType1; }
            set { itemsType1 = value; }
        }
        public int ItemsType2 {
            get { return itemsType2; }  // default is 1 unless user sets it
            set { itemsType2 = value; }
        }
        // Get Updated Plan
        public SchedulePlan ResultSchedulePlan {
            get { return schedPlan; }
        }
        // ==============================================
        // array of all items for toolbar action
        // WARNING - if Commands modified update SchedulePlanItemSet method
        private const int CMD_ADD2TIME  = 0;    // for time 
        private const int CMD_SUBTRACTTIME  = 1;
        private const int CMD_SETTIME = 2;
        private const int CMD_SETDATE = 3;
        private const int CMD_SETDATETIME = 4;
        private const int CMD_ENABLE = 5;   // for scheduler
        private const int CMD_DISABLE = 6;  
        //
        public SchedulePlanEditor(SchedulePlan schedulePlanIn, List<IIdentify> itemsChoiceListIn) {
            // Must run first, because the property setters and UIUpdateItems below touch controls
            // that it creates.
            InitializeComponent();
            Description = "Edit, Add and Delete Plan Items.";
            // set colors according to system
            sysCtlClrGrp = ColorGroup.GetControlSystemColors();
            // Copy Schedule Inputs
            if(schedulePlanIn == null) {
                schedPlan = new SchedulePlan();
            }
            else { 
                // The editor works on the result of Clone, and ResultSchedulePlan returns that
                // object rather than the one passed in.
                schedPlan = (SchedulePlan)schedulePlanIn.Clone();
            }
            itemsChoiceList1 = itemsChoiceListIn;
            // Passing an empty list is allowed; the Add1 handler warns and returns when it has no
            // items.
            itemsChoiceNames1 = Identify.GetNamesArrayFromIIdentifyList(itemsChoiceList1);

            tbName.Text = schedPlan.Name;
            UIUpdateItems();
            UIUpdateApply2Multi();
            SelectListBoxItem(0);
            // Add2 stays hidden until the caller shows it, which should follow a call to
            // AddItemsChoiceList2, since the Add2 handler reads itemsChoiceList2.Count.
            IsAddButton2Visible = false;
            RePerformLayout();
        }
        // =============================================
        void tbName_TextChanged(object sender, EventArgs e) {
            schedPlan.Name = tbName.Text;
        }
        // =============================================
        void ListRefreshNames() {
             for(int i=0; i < listBoxItems.Items.Count; i++) {
                // Writing each entry back to its own slot makes the list box re-read the item's
                // text, so changed start dates or enable states show without rebuilding the list.
                listBoxItems.Items[i] = listBoxItems.Items[i];
            }
        }
        // =============================================
        // index is relitive to schedPlan.Items
        void SelectListBoxItem(int index) {
            // On an empty list the selection is left alone; an index past the end is clamped to
            // the last item, so after deleting the final entry the new last entry is selected.
            if(listBoxItems.Items.Count > 0) {
                if(index < (listBoxItems.Items.Count)) {
                    listBoxItems.SelectedIndex = index;
                }
                else {
                    listBoxItems.SelectedIndex = listBoxItems.Items.Count - 1;
                }
            }
        }
        // ==============================================
        void UIUpdateItems() {
            // Appends without clearing, so callers other than the constructor must clear
            // listBoxItems first, as the sort handler does.
            foreach(SchedulePlanItem spi in schedPlan.Items) {
                listBoxItems.Items.Add(spi);
            }
            SelectListBoxItem(0);
        }
        // ==============================================
        // Assumes caller already set itemsType2
        public void AddItemsChoiceList2(List<IIdentify> itemsChoiceListIn) {
            // Only the list and its names are stored here; items added later take whatever
            // ItemsType2 holds when Add2 is clicked.
            itemsChoiceList2 = itemsChoiceListIn;
            itemsChoiceNames2 = Identify.GetNamesArrayFromIIdentifyList(itemsChoiceList2);
        }
        // ------------------------------------------------
        // manually add to disply - for references on screen
        // user can change, delete, etc if is ok in design 
        void toolStripBtAdd1_Click(object sender, EventArgs e) {
            // With no choices, the user gets a status warning instead of an empty pick dialog.
            if( itemsChoiceList1.Count == 0) {
                string errMsg = "No Items to choose from.";
                StatusMessageSet(errMsg, Severity.Warning);
                return;
            }
            int [] arrayInt = UIUtils.EZListBoxDialogMultiSelect(
               "Pick One or More Items to Add",itemsChoiceNames1);
            // A null result, such as a cancelled pick dialog, adds nothing, but the last list
            // entry is still selected afterwards.
            if(arrayInt != null) {
                SchedulePlanItem spi;
                foreach(int index in arrayInt) {
                    spi = new SchedulePlanItem();
                    spi.Name = itemsChoiceList1[index].Name;
                    // Id2 from the chosen identity fills both Id2 and PlanObjectId on the new
                    // item.
                    spi.Id2 = itemsChoiceList1[index].Id2;
                    spi.ItemType = ItemsType1;
                    spi.PlanObjectId = itemsChoiceList1[index].Id2;
                    listBoxItems.Items.Add(spi);
                }
            }
            // Selects the newest entry; for example, with 3 existing items and 2 added, index 4 is
            // selected.
            SelectListBoxItem(listBoxItems.Items.Count-1);
        }
        // ------------------------------------------------
        // manually add to disply - for references on screen
        // user can change, delete, etc if is ok in design 
        void toolStripBtAdd2_Click(object sender, EventArgs e) {
            // Same flow as the Add1 handler, but it uses the second choice list and ItemsType2.
            if( itemsChoiceList2.Count == 0) {
                string errMsg = "No Items to choose from.";
                StatusMessageSet(errMsg, Severity.Warning);
                return;
            }
            int [] arrayInt = UIUtils.EZListBoxDialogMultiSelect(
                "Pick One or More Items to Add",itemsChoiceNames2);
            if(arrayInt != null) {
                foreach(int index in arrayInt) {
                    SchedulePlanItem spi = new SchedulePlanItem();
                    spi.Name = itemsChoiceList2[index].Name;
                    spi.Id2 = itemsChoiceList2[index].Id2;
                    spi.ItemType = ItemsType2;
                    spi.PlanObjectId = itemsChoiceList2[index].Id2;
                    listBoxItems.Items.Add(spi);
                }
            }
            SelectListBoxItem(listBoxItems.Items.Count-1);
        }
        // =================================================
        // returns -1 if nothing is selected
        int SelectIndexGet() {
            // Gives -1 when nothing is selected, after first showing a status warning, so callers
            // only need to check for a negative index.
            int selectIndex = listBoxItems.SelectedIndex;
            if(selectIndex < 0) {
                string errMsg = "Nothing is Selected.";
                StatusMessageSet(errMsg, Severity.Warning);
            }
            return selectIndex;
        }
        // -------------------------------------
        // When Deleting, delete all or delete selected
        // NOTE - Delete must work from end to start to retain integrity
        void toolStripBtDel_Click(object sender, EventArgs e) {
            if(listBoxItems.Items.Count == 0) {
                return;
            }
            // In multi mode the current selection is ignored and the targets come from a separate
            // pick dialog.
            if(applyToMulti) { 
                int[] selIndexArray = ApplyMultiListGet();
                if(selIndexArray != null) { 
                    int index = 0;
                    // Removing from the highest position first keeps the lower stored indices
                    // pointing at the same items, on the condition that the dialog returns them in
                    // ascending order; for picks {1,3}, item 3 goes first, then item 1.
                    for(int i= selIndexArray.Length-1; i > -1 ; i--) {
                        index = selIndexArray[i];
                        listBoxItems.Items.RemoveAt(index);
                    }
                }
            }
            else { 
                int selectIndex = SelectIndexGet();
                if(selectIndex >= 0) {
                    // SelectListBoxItem then selects the item that moved into the freed slot, or
                    // the new last item if the removed one was at the end.
                    listBoxItems.Items.RemoveAt(selectIndex);
                    // select item at or just before selected
                    SelectListBoxItem(selectIndex);
                }
            }
        }
        // handle other items set Date and Time
        void toolStripBtSetDateTime_Click(
                object sender, System.EventArgs e) {
            ActionProcess(CMD_SETDATETIME);
        }

        // =========================================
        int[] ApplyMultiListGet() {
            int[] selIndexArray = null;
            // Multi mode shows a dialog listing every entry by its ToString text; a null result
            // means the user picked nothing.
            if(applyToMulti) { 
                ListBoxNamesGet();
                selIndexArray = UIUtils.EZListBoxDialogMultiSelect(
                        "Pick One or More Items", listBoxNames);
            }
            else { // return only one selection
                // Single mode wraps the current selection in a one-element array, or returns null
                // when nothing is selected, so callers handle both modes the same way.
                int  index = SelectIndexGet();
                if(index > -1) {
                    selIndexArray = new int[1];
                    selIndexArray[0] = index;
                }
            }
            return selIndexArray;
        }
        void ListBoxNamesGet() {
            // Sized to the current item count and filled in list order, so name i matches list box
            // index i.
            listBoxNames = new string[listBoxItems.Items.Count];
            int i = 0;
            foreach(object obj in listBoxItems.Items) {
                listBoxNames[i] = obj.ToString();
                i++;
            }
        }
        // =========================================
        // Create Updated Record as output
        void SchedulePlanEditor_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs on every close, whichever button ends the dialog, so ResultSchedulePlan always
            // reflects the list box contents at closing.
            List<SchedulePlanItem> schedPlanItemList = new List<SchedulePlanItem>();
            foreach(object obj in listBoxItems.Items) {
                schedPlanItemList.Add((SchedulePlanItem)obj);
            }
            schedPlan.Items = schedPlanItemList;
        }
        // ================================================
        // handle time ops
        void toolStripBtAddTime_Click(
                object sender, System.EventArgs e) {
            ActionProcess(CMD_ADD2TIME);
        }
        // --------
        void toolStripBtSubtractTime_Click(
                object sender, System.EventArgs e) {
            ActionProcess(CMD_SUBTRACTTIME);
        }
        DateTime ModifyDateTime(DateTime aDateTime
                ,int timeInMillisec, int opCmd) {
            // Get Added or Subtracted Time in ticks
            long ticks = (((long)timeInMillisec) * (long)DateInfo.oneMilliSecInSystemTicks);
            // Any other opCmd leaves ticks holding the bare duration, so this is only meant to be
            // called with the add or subtract commands.
            if( opCmd == CMD_ADD2TIME) {
                ticks = aDateTime.Ticks + ticks;
            }
            if( opCmd == CMD_SUBTRACTTIME) {
                ticks = aDateTime.Ticks - ticks;
            }
            // A subtraction that goes below tick zero makes the DateTime constructor throw; for
            // example, 90,000 ms subtracted from a start at 00:01 on the first representable day.
            return new DateTime(ticks);
        }
        // ---------------------------------------------
        void toolStripBtSortTime_Click(
                object sender, System.EventArgs e) {
            // Items are copied out of the list box because its collection cannot be sorted with a
            // Comparison delegate.
            List<SchedulePlanItem> schedPlanItemList = new List<SchedulePlanItem>();
            // sort listBox in list so can use Comparison delegate
            foreach(object obj in listBoxItems.Items) {
                schedPlanItemList.Add((SchedulePlanItem)obj);
            }
            // sort the list now
            schedPlanItemList.Sort(delegate(SchedulePlanItem field1,SchedulePlanItem field2){
                      // List.Sort is not stable, so items with equal StartTimeTS2 may change their
                      // relative order.
                      return(field1.ScheduleObj.StartTimeTS2.Ticks.CompareTo(
                                     field2.ScheduleObj.StartTimeTS2.Ticks));});
            // The sorted list becomes the plan's items, and the list box is then rebuilt from it
            // so both agree.
            schedPlan.Items = schedPlanItemList;
            // update list box
            listBoxItems.Items.Clear();
            UIUpdateItems();
        }
        // ==================================================
        void cbApply2Multi_CheckedChanged(
                object sender, System.EventArgs e) {
            applyToMulti = cbApply2Multi.Checked;
            // update UI display
            UIUpdateApply2Multi();
        }
        // -----------------------------------------------
        // for ToggleButtons check state and make sure
        // can (de)apply to multi
        void UIUpdateApply2Multi() {
            if(applyToMulti) {
                // Reversed colors flag the checkbox and every button that acts on several items in
                // multi mode; the add and sort buttons keep normal colors.
                sysCtlClrGrp.SetControlColorsReverse(cbApply2Multi);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtAddTime);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtSubtractTime);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtSetDateTime);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtDel);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtEnableSched);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtDisableSched);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtSetDateOnly);
                sysCtlClrGrp.SetControlColorsOnToolStripButtonReverse(
                        toolStripBtSetTimeOnly);
            }
            else {
                // Restores system colors on the same set of controls to show single-item mode.
                sysCtlClrGrp.SetControlColors(cbApply2Multi);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtAddTime);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtSubtractTime);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtSetDateTime);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtDel);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtEnableSched);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtDisableSched);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtSetDateOnly);
                sysCtlClrGrp.SetControlColorsOnToolStripButton(
                        toolStripBtSetTimeOnly);
            }
        }

        // ============================================
        // handle scheduler operations - separate to ! interfere
        private void toolStripBtEnableSched_Click(object sender, EventArgs e) {
            ActionProcess(CMD_ENABLE);
        }
        // ================================================
        private void SchedulePlanItemSet(SchedulePlanItem aSPItem
                , int action, DateTime aDateTime) {
            DateTime aDate;    
            TimeSpan aTS;    
            switch(action) {
                case CMD_ENABLE: 
                    // Enable and disable ignore aDateTime, which ActionProcess leaves at
                    // dateTimeNull for CMD_ENABLE.
                    aSPItem.ScheduleObj.Enable = true;
                    break;
                case CMD_DISABLE: 
                    aSPItem.ScheduleObj.Enable = false;
                    break;
                case CMD_SETTIME: {
                    // get date part - (midnight)
                    aDate = aSPItem.ScheduleObj.StartDate.Date;
                    // Keeps the item's date and takes only the clock time from the input; a start
                    // on day D at 08:00 with input 14:30 becomes day D at 14:30.
                    aTS = aDateTime.TimeOfDay;
                    aDate = aDate + aTS;
                    aSPItem.ScheduleObj.StartDate = aDate;
                    }
                    break;
                case CMD_SETDATE: {
                    // get time part 
                    aDate = aDateTime.Date;
                    // The reverse of CMD_SETTIME: the input date combined with the item's existing
                    // time of day.
                    aTS = aSPItem.ScheduleObj.StartDate.TimeOfDay;
                    aDate = aDate + aTS;
                    aSPItem.ScheduleObj.StartDate = aDate;
                    }
                    break;
                case CMD_SETDATETIME: // selection is complete
                    aSPItem.ScheduleObj.StartDate = aDateTime;
                    break;
                case CMD_ADD2TIME:
                case CMD_SUBTRACTTIME: {
                    // only duration is needed
                    int duration = (int)aDateTime.TimeOfDay.TotalMilliseconds;
                    aDate = ModifyDateTime(aSPItem.ScheduleObj.StartDate
                                    , duration, action);
                    aSPItem.ScheduleObj.StartDate = aDate;
                    }
                    break;
                default:
                    break;
            } // end of switch
        }
        // ------------------------------------------------
        void ActionProcess(int action) {
            // An empty list or no selection ends the action before any dialog opens, even in multi
            // mode.
            if(listBoxItems.Items.Count == 0) {
                return;
            }
            int selIndex = SelectIndexGet();
            if(selIndex == -1) { // nothing selected
                return;
            }
            // add a safety - if not set no error
            DateTime dt = dateTimeNull;
            // Enable needs no value, so it skips the dialog; every other command stops here if the
            // dialog gives back zero ticks.
            if(action != CMD_ENABLE) {
                // The selected item's StartDate seeds the dialog even when the change will go to
                // several items.
                dt = DateTimeGet(action, selIndex);
                if(dt.Ticks == 0) {
                    return;
                }
            }
            SchedulePlanItem spi;
                // The same dt value is applied to every chosen item, and the walk from the end
                // matches the delete loop.
                if(applyToMulti) { 
                int[] selIndexArray = ApplyMultiListGet();
                if(selIndexArray != null) { 
                    for(int i= selIndexArray.Length - 1; i>-1; i--) {
                        int index = selIndexArray[i];
                        spi = (SchedulePlanItem)listBoxItems.Items[index];
                        SchedulePlanItemSet(spi, action, dt);
                    }
                }
            }
            else { 
                spi = (SchedulePlanItem)listBoxItems.Items[selIndex];
                SchedulePlanItemSet(spi, action, dt);
            }
            // put values back out to screen
            ListRefreshNames();
        }
        // ---------------
        private void toolStripBtDisableSched_Click(object sender, EventArgs e) {
            ActionProcess(CMD_DISABLE);
        }
        // -------------
        private void toolStripBtSetDateOnly_Click(object sender, EventArgs e) {
            ActionProcess(CMD_SETDATE);
        }
        // ----------
        private void toolStripBtSetTimeOnly_Click(object sender, EventArgs e) {
            ActionProcess(CMD_SETTIME);
        }
        // =================================================
        // Get DateTime from user input
        // assumes specific or curr SchedObj
        DateTime DateTimeGet(int action, int selIndex) {
            DateTime retDateTime = dateTimeNull;
            // Read before the switch so the set-date and set-time dialogs open on the selected
            // item's current value.
            DateTime schedDateTime = 
                    ((SchedulePlanItem)listBoxItems.Items[selIndex]).ScheduleObj.StartDate;
            // use other forms to get values needed
            switch(action) {
                case CMD_SETTIME: 
                    schedDateTime = UIUtils.EZDateTimeEditor2("Schedule Time"
                            , schedDateTime, 0);
                    break;
                case CMD_SETDATE:
                    schedDateTime = UIUtils.EZDateTimeEditor2("Schedule Date"
                            , schedDateTime, 1);
                    break;
                case CMD_SETDATETIME:
                    schedDateTime = UIUtils.EZDateTimeEditor2("Schedule Start Date/Time"
                            , schedDateTime); 
                    break;
                case CMD_ADD2TIME:
                    schedDateTime = UIUtils.EZDateTimeEditor2("Time To Add to Schedule(s)"
                            , dateTimeY2K, 4); 
                    break;
                case CMD_SUBTRACTTIME:
                    schedDateTime = UIUtils.EZDateTimeEditor2("Time To Subtract from Schedule(s)"
                            , dateTimeY2K, 4); 
                    break;
                default: // doesn't happen - already validated
                    break;
            }
            // change value of retDateTime according to dialog outcome
            if(schedDateTime.Ticks != 0) {
                retDateTime = schedDateTime;
            }
            return retDateTime;
        }
        // =================================================
        protected override void Dispose(bool disposing) {
            // components is only disposed on an explicit dispose, not when called from a
            // finalizer.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // =================================================
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SchedulePlanEditor));
            panel1 = new Panel();
            panelEditItems = new Panel();
            cbApply2Multi = new CheckBox();
            toolStrip1 = new ToolStrip();
            toolStripBtSortTime = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripBtAdd1 = new ToolStripButton();
            toolStripBtAdd2 = new ToolStripButton();
            toolStripBtDel = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripBtSetDateTime = new ToolStripButton();
            toolStripBtSetDateOnly = new ToolStripButton();
            toolStripBtSetTimeOnly = new ToolStripButton();
            toolStripBtAddTime = new ToolStripButton();
            toolStripBtSubtractTime = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripBtEnableSched = new ToolStripButton();
            toolStripBtDisableSched = new ToolStripButton();
            listBoxItems = new ListBox();
            tbName = new TextBox();
            label1 = new Label();
            panel1.SuspendLayout();
            panelEditItems.SuspendLayout();
            toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(panelEditItems);
            panel1.Controls.Add(tbName);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(4, 24);
            panel1.Name = "panel1";
            panel1.Size = new Size(504, 201);
            panel1.TabIndex = 1;
            // panelEditItems
            panelEditItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelEditItems.Controls.Add(cbApply2Multi);
            panelEditItems.Controls.Add(toolStrip1);
            panelEditItems.Controls.Add(listBoxItems);
            panelEditItems.Location = new Point(8, 32);
            panelEditItems.Name = "panelEditItems";
            panelEditItems.Size = new Size(491, 166);
            panelEditItems.TabIndex = 5;
            // cbApply2Multi
            cbApply2Multi.AutoSize = true;
            cbApply2Multi.Location = new Point(312, 5);
            cbApply2Multi.Name = "cbApply2Multi";
            cbApply2Multi.Size = new Size(105, 17);
            cbApply2Multi.TabIndex = 5;
            cbApply2Multi.Text = "Apply to Multiple";
            cbApply2Multi.UseVisualStyleBackColor = true;
            cbApply2Multi.CheckedChanged += new EventHandler(cbApply2Multi_CheckedChanged);
            // toolStrip1
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                    toolStripBtSortTime, toolStripSeparator1, toolStripBtAdd1, toolStripBtAdd2,
                    toolStripBtDel, toolStripSeparator3, toolStripBtSetDateTime, toolStripBtSetDateOnly,
                    toolStripBtSetTimeOnly, toolStripBtAddTime, toolStripBtSubtractTime, toolStripSeparator2,
                    toolStripBtEnableSched, toolStripBtDisableSched});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(314, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // toolStripBtSortTime
            toolStripBtSortTime.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtSortTime.Image = (Image)resources.GetObject("toolStripBtSortTime.Image");
            toolStripBtSortTime.ImageTransparentColor = Color.Magenta;
            toolStripBtSortTime.Name = "toolStripBtSortTime";
            toolStripBtSortTime.Size = new Size(23, 22);
            toolStripBtSortTime.Text = "Sort by Date/Time";
            toolStripBtSortTime.Click += new EventHandler(toolStripBtSortTime_Click);
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // toolStripBtAdd1
            toolStripBtAdd1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtAdd1.Image = (Image)resources.GetObject("toolStripBtAdd1.Image");
            toolStripBtAdd1.ImageTransparentColor = Color.Magenta;
            toolStripBtAdd1.Name = "toolStripBtAdd1";
            toolStripBtAdd1.Size = new Size(23, 22);
            toolStripBtAdd1.Text = "Add Item1";
            toolStripBtAdd1.Click += new EventHandler(toolStripBtAdd1_Click);
            // toolStripBtAdd2
            toolStripBtAdd2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtAdd2.Image = (Image)resources.GetObject("toolStripBtAdd2.Image");
            toolStripBtAdd2.ImageTransparentColor = Color.Magenta;
            toolStripBtAdd2.Name = "toolStripBtAdd2";
            toolStripBtAdd2.Size = new Size(23, 22);
            toolStripBtAdd2.Text = "Add Item2";
            toolStripBtAdd2.Click += new EventHandler(toolStripBtAdd2_Click);
            // toolStripBtDel
            toolStripBtDel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtDel.Image = (Image)resources.GetObject("toolStripBtDel.Image");
            toolStripBtDel.ImageTransparentColor = Color.Magenta;
            toolStripBtDel.Name = "toolStripBtDel";
            toolStripBtDel.Size = new Size(23, 22);
            toolStripBtDel.Text = "Delete Item(s)";
            toolStripBtDel.Click += new EventHandler(toolStripBtDel_Click);
            // toolStripSeparator3
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 25);
            // toolStripBtSetDateTime
            toolStripBtSetDateTime.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtSetDateTime.Image = Properties.Resources.DateTime;
            toolStripBtSetDateTime.ImageTransparentColor = Color.Magenta;
            toolStripBtSetDateTime.Name = "toolStripBtSetDateTime";
            toolStripBtSetDateTime.Size = new Size(23, 22);
            toolStripBtSetDateTime.Text = "Set Date and Time";
            toolStripBtSetDateTime.Click += new EventHandler(toolStripBtSetDateTime_Click);
            // toolStripBtSetDateOnly
            toolStripBtSetDateOnly.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtSetDateOnly.Image = Properties.Resources.Date;
            toolStripBtSetDateOnly.ImageTransparentColor = Color.Magenta;
            toolStripBtSetDateOnly.Name = "toolStripBtSetDateOnly";
            toolStripBtSetDateOnly.Size = new Size(23, 22);
            toolStripBtSetDateOnly.Text = "Set Date Only ";
            toolStripBtSetDateOnly.Click += new EventHandler(toolStripBtSetDateOnly_Click);
            // toolStripBtSetTimeOnly
            toolStripBtSetTimeOnly.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtSetTimeOnly.Image = Properties.Resources.Clock;
            toolStripBtSetTimeOnly.ImageTransparentColor = Color.Magenta;
            toolStripBtSetTimeOnly.Name = "toolStripBtSetTimeOnly";
            toolStripBtSetTimeOnly.Size = new Size(23, 22);
            toolStripBtSetTimeOnly.Text = "Set Time Only";
            toolStripBtSetTimeOnly.Click += new EventHandler(toolStripBtSetTimeOnly_Click);
            // toolStripBtAddTime
            toolStripBtAddTime.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtAddTime.Image = (Image)resources.GetObject("toolStripBtAddTime.Image");
            toolStripBtAddTime.ImageTransparentColor = Color.Magenta;
            toolStripBtAddTime.Name = "toolStripBtAddTime";
            toolStripBtAddTime.Size = new Size(23, 22);
            toolStripBtAddTime.Text = "Add to Time";
            toolStripBtAddTime.Click += new EventHandler(toolStripBtAddTime_Click);
            // toolStripBtSubtractTime
            toolStripBtSubtractTime.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtSubtractTime.Image = (Image)resources.GetObject("toolStripBtSubtractTime.Image");
            toolStripBtSubtractTime.ImageTransparentColor = Color.Magenta;
            toolStripBtSubtractTime.Name = "toolStripBtSubtractTime";
            toolStripBtSubtractTime.Size = new Size(23, 22);
            toolStripBtSubtractTime.Text = "Subtract from Time";
            toolStripBtSubtractTime.Click += new EventHandler(toolStripBtSubtractTime_Click);
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // toolStripBtEnableSched
            toolStripBtEnableSched.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtEnableSched.Image = Properties.Resources.CheckmarkBlue;
            toolStripBtEnableSched.ImageTransparentColor = Color.Magenta;
            toolStripBtEnableSched.Name = "toolStripBtEnableSched";
            toolStripBtEnableSched.Size = new Size(23, 22);
            toolStripBtEnableSched.Text = "Enable Schedule(s)";
            toolStripBtEnableSched.Click += new EventHandler(toolStripBtEnableSched_Click);
            // toolStripBtDisableSched
            toolStripBtDisableSched.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripBtDisableSched.Image = Properties.Resources.CheckmarkBlueUnchecked;
            toolStripBtDisableSched.ImageTransparentColor = Color.Magenta;
            toolStripBtDisableSched.Name = "toolStripBtDisableSched";
            toolStripBtDisableSched.Size = new Size(23, 22);
            toolStripBtDisableSched.Text = "Disable Schedule(s)";
            toolStripBtDisableSched.Click += new EventHandler(toolStripBtDisableSched_Click);
            // listBoxItems
            listBoxItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBoxItems.FormattingEnabled = true;
            listBoxItems.Location = new Point(0, 28);
            listBoxItems.Name = "listBoxItems";
            listBoxItems.Size = new Size(487, 134);
            listBoxItems.TabIndex = 4;
            // tbName
            tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbName.Location = new Point(53, 5);
            tbName.Name = "tbName";
            tbName.Size = new Size(442, 21);
            tbName.TabIndex = 1;
            tbName.TextChanged += new EventHandler(tbName_TextChanged);
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(8, 8);
            label1.Name = "label1";
            label1.Size = new Size(34, 13);
            label1.TabIndex = 0;
            label1.Text = "Name";
            // SchedulePlanEditor
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.ClientSize = new Size(513, 270);
            this.Controls.Add(panel1);
            this.DescriptionVisible = true;
            this.MinimumSize = new Size(0, 0);
            this.Name = "SchedulePlanEditor";
            this.Text = "Scheduler Plan Editor";
            this.Title = "Scheduler Plan Editor";
            this.FormClosing += new FormClosingEventHandler(SchedulePlanEditor_FormClosing);
            this.Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelEditItems.ResumeLayout(false);
            panelEditItems.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
