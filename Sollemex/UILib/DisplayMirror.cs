/*
 * A live, scaled-down mirror of one display. On each timerPulse tick the display's screen area is
 * copied into the full-size bitmap displayFull, then drawn shrunk into scaledBmp, which
 * pictureBox1 shows. DisplaysCB2 must be set and Initialize must run for a display it can resolve
 * before Start, because RefreshMirror uses the graphics objects that Initialize creates. The
 * toolbar handlers pick the display, scale and refresh rate, and they rebuild or retime the
 * mirror. Each dialog they open runs with TopMost turned off for its duration. In modeless use,
 * closing the window reports this instance's Id through the close-request callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib {
    public class DisplayMirror : OKCancelDialog {

        #region "Callback"
        /// <summary>
        /// Called from FormClosing with this dialog's Id, and only when the dialog is modeless.
        /// </summary>
        public delegate void CloseRequestCallbackHandler(int dialogId);
        private CloseRequestCallbackHandler theCloseRequestCallbackHandler = null;
        public CloseRequestCallbackHandler TheCloseRequestCallbackHandler {
            get {
                return theCloseRequestCallbackHandler;
            }
            set {
                theCloseRequestCallbackHandler = value;
            }
        }
        #endregion
        private Icon iconObject;
        public Icon IconObject {
            set {
                iconObject = value;
                base.Icon = iconObject; 
            }
        }
        bool alwaysOnTop = false;
        public bool AlwaysOnTop {
            get {
                return alwaysOnTop;
            }
            set {
                alwaysOnTop = value;
            }
        }
        /// <summary>
        /// Zero selects the primary display. Any other value is looked up through
        /// DisplaysCB2.DisplaySpecsFindById.
        /// </summary>
        int displayId2 = 0;
        public int DisplayId2 {
            get {
                return displayId2;
            }
            set {
                displayId2 = value;
            }
        }
        /// <summary>
        /// Gates RefreshMirror. Timer ticks do nothing while this is false.
        /// </summary>
        bool running = false;
        DisplaysCB2 displaysCB2;
        public DisplaysCB2 DisplaysCB2 {
            get {
                return displaysCB2;
            }
            set {
                displaysCB2 = value;
            }
        }
        private bool isModal = true;
        public bool IsModal {
            get {
                return isModal;
            }
            set {
                isModal = value;
                // Shows or hides button 2, relabels button 1 and sets taskbar visibility to match
                // the mode.
                ModalSetup();
            }
        }
        private int id;
        public int Id {
            get {
                return id;
            }
            set {
                id = value;
            }
        }

        Size displaySize;
        Bitmap displayFull;
        Graphics displayFullG;
        Bitmap scaledBmp;
        Rectangle scaledBmpRect;
        Graphics scaledG;
        Rectangle displayRect;
        /// <summary>
        /// Multiplies the display size to get the preview size. It takes effect only when
        /// Initialize runs again.
        /// </summary>
        double scaleFactor = 0.5;
        public double ScaleFactor {
            get {
                return scaleFactor;
            }
            set {
                scaleFactor = value;
            }
        }
        int refreshRate = 100;
        Range refreshRateRange = new Range(20, 5000);
        public int RefreshRate {
            get {
                return refreshRate;
            }
            set {
                refreshRate = value;
                // Changes the timer period at once. WinForms Timer.Interval rejects values below
                // 1.
                timerPulse.Interval = refreshRate;
            }
        }

        private bool saveTopFlag = false;

        #region "Constructors"
        public DisplayMirror() {
            InitializeComponent();
            // Adding the frame to panelWorkArea takes it off the form's own Controls list, where
            // InitializeComponent placed it.
            this.panelWorkArea.Controls.Add(this.tableLayoutPanelCtrlsFrame);
            this.tableLayoutPanelCtrlsFrame.Dock = DockStyle.Fill;

            DescriptionVisible = false;

            // Random id that FormClosing passes to the close-request callback.
            id = SSUtils.Id2RandomGet();

            StatusMessageSet("Pick a display then click Start.");
        }
        #endregion
        #region "Startup"

        public void Initialize() {
            ScreenSpecs specs = null;
            // Keeps RefreshMirror from running while the bitmaps are swapped, then restores the
            // earlier state.
            bool save = running;
            running = false;
            if (displayId2 == 0) {
                specs = displaysCB2.PrimaryDispScrnSpecs;
            } else {
                specs = displaysCB2.DisplaySpecsFindById(displayId2);
            }
            // When the display cannot be resolved, the old bitmaps, rectangle and title are kept.
            if (specs != null) {
                displaySize = specs.Bounds.Size;
                BitmapsRelease();
                displayFull = new Bitmap(displaySize.Width, displaySize.Height);
                displayFullG = Graphics.FromImage(displayFull);

                // The preview size is truncated to whole pixels. For example, 1920×1080 at 0.5
                // gives 960×540, and 1366 × 0.333 = 454.878 becomes 454.
                double w = displaySize.Width * scaleFactor;
                double h = displaySize.Height * scaleFactor;
                scaledBmp = new Bitmap((int)w, (int)h);
                pictureBox1.Size = scaledBmp.Size;
                scaledBmpRect = new Rectangle(0, 0, scaledBmp.Width, scaledBmp.Height);
                scaledG = Graphics.FromImage(scaledBmp);

                displayRect = specs.Bounds;
                Text = specs.LogicalName + " : Display Mirror";
            }
            running = save;
            #region "TopMost"
            toolStripBtTopMost.Checked = alwaysOnTop;
            TopMost = alwaysOnTop;
            #endregion
        }

        /// <summary>
        /// Detaches the image from pictureBox1 before disposing it, so the control does not paint a
        /// disposed bitmap.
        /// </summary>
        private void BitmapsRelease() {
            pictureBox1.Image = null;
            if (displayFullG != null) { displayFullG.Dispose(); displayFullG = null; }
            if (displayFull != null) { displayFull.Dispose(); displayFull = null; }
            if (scaledG != null) { scaledG.Dispose(); scaledG = null; }
            if (scaledBmp != null) { scaledBmp.Dispose(); scaledBmp = null; }
        }

        public void RefreshMirror() {
            if (running) {
                // Copies the display's area, starting at its top-left on the virtual desktop, to
                // (0,0) of displayFull at full size.
                displayFullG.CopyFromScreen(displayRect.Left, displayRect.Top, 0, 0, displaySize, CopyPixelOperation.SourceCopy);

                // DrawImage into scaledBmpRect does the scaling. The same scaledBmp object is
                // handed to pictureBox1 on every tick.
                scaledG.DrawImage(displayFull, scaledBmpRect);
                pictureBox1.Image = scaledBmp;
            }
        }
        #endregion

        #region "Event Handlers"
        private void toolStripBtDisplayPick_Click(object sender, EventArgs e) {
            AlwaysOnTopSuspend(true);
            string[] names = displaysCB2.DisplayActiveNames;
            int result = UIUtils.EZComboBoxDialogPicker("Pick Display to Mirror", names);
            // A negative result means nothing was picked. The index refers to the parallel arrays
            // DisplayActiveNames and DisplayActiveIds.
            if (result >= 0) {
                displayId2 = displaysCB2.DisplayActiveIds[result];
                if (displaysCB2.IsDisplayActive(displayId2) == true) {
                    Initialize();
                } else {
                    string msg = "Selected display is not extended. No action.";
                    StatusMessageSet(msg, Severity.Error);
                }
            }
            AlwaysOnTopSuspend(false);
        }

        private void toolStripBtStart_Click(object sender, EventArgs e) {
            running = true;
            timerPulse.Start();
            StatusMessageSet("Started.");
        }

        private void toolStripBtStop_Click(object sender, EventArgs e) {
            running = false;
            timerPulse.Stop();
            StatusMessageSet("Stopped.");
        }

        private void timerPulse_Tick(object sender, EventArgs e) {
            RefreshMirror();
        }

        private void toolStripBtScale_Click(object sender, EventArgs e) {

            AlwaysOnTopSuspend(true);
            // Accepts 0.1 to 10 with 3 decimals. A new factor rebuilds the bitmaps through
            // Initialize.
            decimal result = UIUtils.EZNumericUpDownDialog("Scale Factor in Percent", UIUtils.PctDecimalDesc, "Percent in Decimal", (decimal)scaleFactor, 0.1m, 10.0m, 3, 1m);
            if (result != UIUtils.DIALOG_DECIMAL_CANCELLED) {
                scaleFactor = (double)result;
                Initialize();
            }
            AlwaysOnTopSuspend(false);
        }
        private void toolStripBtRefreshRate_Click(object sender, EventArgs e) {

            AlwaysOnTopSuspend(true);
            // A return of -1 is treated as cancel or bad input. 20 is passed as the lower bound.
            int result = UIUtils.EZTimePickerDialog("Set Refresh Rate", refreshRate, 20, -1);
            if (result != -1) {
                refreshRate = result;
                refreshRate = result;
                // Stops the timer before changing its interval and restarts it only if it was
                // running, so the running state is preserved.
                bool wasRunning = running;
                running = false;
                if (wasRunning) {
                    timerPulse.Stop();
                }
                timerPulse.Interval = refreshRate;
                if (wasRunning) {
                    running = true;
                    timerPulse.Start();
                    StatusMessageSet("Started.");
                }

            } else {
                string msg = "Canceled or incorrect value was entered.";
                StatusMessageSet(msg, Severity.Error);
            }


            AlwaysOnTopSuspend(false);
        }
        #region "Out of tool bar"

        /// <summary>
        /// Closes only the modeless window. In modal use this override does nothing.
        /// </summary>
        public override void OkCanelDlgButtonOKAction() {
            if (!isModal) {
                Close();
            };
        }

        private void DisplayMirror_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (!isModal && theCloseRequestCallbackHandler != null) {
                theCloseRequestCallbackHandler.Invoke(id);
            }
        }



        #endregion
        #endregion
        #region "Misc"
        /// <summary>
        /// Modeless windows appear in the taskbar and show a single "Close" button. Modal ones show
        /// both buttons 1 and 2, with button 1 labelled "OK".
        /// </summary>
        private void ModalSetup() {
            ShowInTaskbar = !isModal;
            if (isModal) {
                this.SetButtonVisibility(2, true);
                this.SetButtonVisibility(1, true);
                SetButtonText(1, "OK");
            } else {
                this.SetButtonVisibility(2, false);
                this.SetButtonVisibility(1, true);
                this.SetButtonText(1, "Close");
            }
        }

        private void toolStripBtTopMost_Click(object sender, EventArgs e) {
            AlwaysOnTopChanged();
        }

        /// <summary>
        /// Reads the toolbar button's checked state, which CheckOnClick has already toggled before
        /// Click fires.
        /// </summary>
        private void AlwaysOnTopChanged() {
            alwaysOnTop = toolStripBtTopMost.Checked;
            TopMost = alwaysOnTop;
        }
        /// <summary>
        /// Suspend records alwaysOnTop in saveTopFlag and clears TopMost. Resume writes that
        /// recorded value back, so calls must come in suspend–resume pairs.
        /// </summary>
        private void AlwaysOnTopSuspend(bool suspend) {
            if (suspend == false) {
                TopMost = saveTopFlag; //Restore old state.
            } else {
                saveTopFlag = alwaysOnTop;
                TopMost = false;
            }
        }
        #endregion

        #region "Designer"
        private IContainer components;
        private TableLayoutPanel tableLayoutPanelCtrlsFrame;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripBtDisplayPick;
        private PictureBox pictureBox1;
        private ToolStripButton toolStripBtStart;
        private ToolStripButton toolStripBtStop;
        private System.Windows.Forms.Timer timerPulse;
        private ToolStripButton toolStripBtScale;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripBtRefreshRate;
        private ToolStripButton toolStripBtTopMost;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            if (disposing) {
                // Frees the capture bitmaps and their Graphics objects, which are not part of
                // components.
                BitmapsRelease();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DisplayMirror));
            this.tableLayoutPanelCtrlsFrame = new TableLayoutPanel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripBtStart = new ToolStripButton();
            this.toolStripBtStop = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripBtDisplayPick = new ToolStripButton();
            this.toolStripBtScale = new ToolStripButton();
            this.toolStripBtRefreshRate = new ToolStripButton();
            this.toolStripBtTopMost = new ToolStripButton();
            this.pictureBox1 = new PictureBox();
            this.timerPulse = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelCtrlsFrame.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelCtrlsFrame
            // 
            this.tableLayoutPanelCtrlsFrame.AutoSize = true;
            this.tableLayoutPanelCtrlsFrame.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelCtrlsFrame.ColumnCount = 1;
            this.tableLayoutPanelCtrlsFrame.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanelCtrlsFrame.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanelCtrlsFrame.Location = new Point(4, 0);
            this.tableLayoutPanelCtrlsFrame.Name = "tableLayoutPanelCtrlsFrame";
            this.tableLayoutPanelCtrlsFrame.RowCount = 2;
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelCtrlsFrame.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelCtrlsFrame.Size = new Size(406, 331);
            this.tableLayoutPanelCtrlsFrame.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripBtStart,
                this.toolStripBtStop,
                this.toolStripSeparator1,
                this.toolStripBtDisplayPick,
                this.toolStripBtScale,
                this.toolStripBtRefreshRate,
                this.toolStripBtTopMost});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(406, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtStart
            // 
            this.toolStripBtStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripBtStart.Image = Properties.Resources.StartGreen;
            this.toolStripBtStart.ImageTransparentColor = Color.Magenta;
            this.toolStripBtStart.Name = "toolStripBtStart";
            this.toolStripBtStart.Size = new Size(23, 22);
            this.toolStripBtStart.Text = "Start";
            this.toolStripBtStart.Click += new EventHandler(this.toolStripBtStart_Click);
            // 
            // toolStripBtStop
            // 
            this.toolStripBtStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripBtStop.Image = Properties.Resources.StopRed;
            this.toolStripBtStop.ImageTransparentColor = Color.Magenta;
            this.toolStripBtStop.Name = "toolStripBtStop";
            this.toolStripBtStop.Size = new Size(23, 22);
            this.toolStripBtStop.Text = "Stop";
            this.toolStripBtStop.Click += new EventHandler(this.toolStripBtStop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripBtDisplayPick
            // 
            this.toolStripBtDisplayPick.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripBtDisplayPick.Image = Properties.Resources.Monitor;
            this.toolStripBtDisplayPick.ImageTransparentColor = Color.Magenta;
            this.toolStripBtDisplayPick.Name = "toolStripBtDisplayPick";
            this.toolStripBtDisplayPick.Size = new Size(23, 22);
            this.toolStripBtDisplayPick.Text = "Pick Display to Mirror";
            this.toolStripBtDisplayPick.Click += new EventHandler(this.toolStripBtDisplayPick_Click);
            // 
            // toolStripBtScale
            // 
            this.toolStripBtScale.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripBtScale.Image = Properties.Resources.Resize;
            this.toolStripBtScale.ImageTransparentColor = Color.Magenta;
            this.toolStripBtScale.Name = "toolStripBtScale";
            this.toolStripBtScale.Size = new Size(23, 22);
            this.toolStripBtScale.Text = "Scale Size";
            this.toolStripBtScale.Click += new EventHandler(this.toolStripBtScale_Click);
            // 
            // toolStripBtRefreshRate
            // 
            this.toolStripBtRefreshRate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripBtRefreshRate.Image = Properties.Resources.StopWatch;
            this.toolStripBtRefreshRate.ImageTransparentColor = Color.Magenta;
            this.toolStripBtRefreshRate.Name = "toolStripBtRefreshRate";
            this.toolStripBtRefreshRate.Size = new Size(23, 22);
            this.toolStripBtRefreshRate.Text = "Refresh Rate";
            this.toolStripBtRefreshRate.Click += new EventHandler(this.toolStripBtRefreshRate_Click);
            // 
            // toolStripBtTopMost
            // 
            this.toolStripBtTopMost.CheckOnClick = true;
            this.toolStripBtTopMost.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripBtTopMost.Image = ((Image)(resources.GetObject("toolStripBtTopMost.Image")));
            this.toolStripBtTopMost.ImageTransparentColor = Color.Magenta;
            this.toolStripBtTopMost.Name = "toolStripBtTopMost";
            this.toolStripBtTopMost.Size = new Size(23, 22);
            this.toolStripBtTopMost.Text = "Always On Top";
            this.toolStripBtTopMost.Click += new EventHandler(this.toolStripBtTopMost_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(3, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(400, 300);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timerPulse
            // 
            this.timerPulse.Tick += new EventHandler(this.timerPulse_Tick);
            // 
            // DisplayMirror
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(440, 386);
            this.Controls.Add(this.tableLayoutPanelCtrlsFrame);
            this.DescriptionVisible = true;
            this.Name = "DisplayMirror";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Display Mirror";
            this.Title = "Display Mirror";
            this.FormClosing += new FormClosingEventHandler(this.DisplayMirror_FormClosing);
            this.Controls.SetChildIndex(this.tableLayoutPanelCtrlsFrame, 0);
            this.tableLayoutPanelCtrlsFrame.ResumeLayout(false);
            this.tableLayoutPanelCtrlsFrame.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
