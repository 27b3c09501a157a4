/*
 * Provides a resizable base dialog laid out as a three-row table: a description label, a work-area
 * panel that callers or subclasses fill, and a button row holding a status strip, two optional
 * buttons, OK and Cancel. Callers set the title, description, button text and visibility, then
 * call RePerformLayout to fit the form to the display and place it near the mouse pointer. Status
 * messages show on the strip and are cleared by a one-second timer once a persist interval has run
 * out. That interval is held by a static checker shared by every instance. Button clicks route to
 * virtual methods that do nothing until a subclass overrides them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sollemex.Utils;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    /// <summary>
    /// This dialog is used to prompt 
    /// for a string.
    /// The window title should give the reason
    /// for the input string.
    /// The description should provide the format of
    /// the input test
    /// </summary>
    public partial class OKCancelDialog : Form
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public OKCancelDialog()
            : base()
        {
            // InitializeComponent must run first, since every later line touches controls it
            // creates.
            InitializeComponent();
            this.Icon = Sollemex.UILib.Properties.Resources.InformationEdit;
            this.ShowStandardButtons();
            // The status strip stays hidden until the first StatusMessageSet call makes it
            // visible, and clearing a message later does not hide it again.
            this.statusStrip1.Visible = false;
            this.statusMsg.Text = "";
            // Start sets Enabled to true, so turning Enabled off right after leaves the timer
            // stopped. It only begins ticking once StatusMessageSet enables it, and nothing in
            // this class stops it afterwards.
            this.timerAppPulse.Start();
            this.timerAppPulse.Enabled = false;
        }
        #endregion
        #region Buttons, Prompt and Input accessors
        /// <summary>
        /// These are the button indices accepted by SetButtonText and SetButtonVisibility; any
        /// other value matches none of their checks and is ignored.
        /// </summary>
        public const int BUTTON_OK = 1;
        public const int BUTTON_CANCEL = 2;
        public const int BUTTON_3 = 3;
        public const int BUTTON_4 = 4;

        /// <summary>
        /// Combined height of the button panel and the description.
        /// </summary>
        public int HeightButtonPanelAndDesc
        {
            // Both current heights are summed, and a hidden description label still counts with
            // whatever Height it last had.
            get { return this.tableLayoutPanelButtons.Height + this.description.Height; }
        }

        /// <summary>
        /// Height of everything on the form outside the work-area panel: the window frame, the
        /// description and button rows and the table borders.
        /// </summary>
        public int HeightOfNonWorkArea()
        {
            // Measured from the current layout, so a hidden description row counts as collapsed.
            return this.Height - this.panelWorkArea.Height;
        }

        public void PanelWorkAreaDockFill(DockStyle aDockStyle)
        {
            // Any DockStyle is passed straight to the work-area panel, which the designer docks as
            // Fill.
            this.panelWorkArea.Dock = aDockStyle;
        }
        /// <summary>
        /// Call this to enable controls on 
        /// this dialog...otherwise default states are used,
        /// so it is off.
        /// </summary>
        /// <param name="isTrue">if true enable auto size, if false disable it</param>
        public void EnableAutoSize(bool isTrue)
        {
            // The designer gives the panel GrowAndShrink mode, so with AutoSize on it grows or
            // shrinks to fit its content.
            this.panelWorkArea.AutoSize = isTrue;
        }

        /// <summary>
        /// Call this to enable controls
        /// on this dialog...otherwise default states are used,
        /// so it is off.
        /// </summary>
        /// <param name="isTrue">if true enable, if false disable</param>
        public void EnableAutoScroll(bool isTrue)
        {
            this.panelWorkArea.AutoScroll = isTrue;
        }
        /// <summary>
        /// returns the amount of space vertically by which the
        /// frame decorations (title bar, border) take up the 
        /// overall client area when displaying the form.
        /// Note: add this amount to the overall form
        /// height, when not displaying the panel of stuff, this
        /// form references.
        /// </summary>
        /// <returns></returns>
        public int WindowFrameHeight()
        {
            // The frame's share is the form Height minus the client height. This is added to the
            // Height values stored in the first and third row styles of the outer table, which are
            // the description row and the button row. For example, a form 385 high with a client
            // height of 346 contributes 39 before the row heights are added.
            int amount = 0;
            amount = amount + (this.Height - this.ClientSize.Height);

            TableLayoutRowStyleCollection trsc = this.tableLayoutPanelFormBgnd.RowStyles;
            // The int casts drop any fractional part of the float row heights.
            amount = amount + (int)trsc[0].Height + (int)trsc[2].Height;

            return amount;
        }
        /// <summary>
        /// sets the standard button set
        /// used by this dialog, which is:
        /// OK, Cancel
        /// </summary>
        public void ShowStandardButtons()
        {
            // Only buttons 3 and 4 are hidden; OK and Cancel keep whatever visibility they already
            // have.
            this.SetButtonVisibility(BUTTON_3, false);
            this.SetButtonVisibility(BUTTON_4, false);
        }

        /// <summary>
        /// Call this to recalculate the display
        /// position and size of the dialog, based
        /// to its current size.
        /// If forceToTopOfDisplay is true, then the
        /// top of the dialog is forced to the top
        /// of the display.
        /// </summary>
        /// <param name="forceToTopOfDisplay"></param>
        public void RePerformLayout(bool forceToTopOfDisplay)
        {
            // The form is fitted to the display height and laid out first, so the position below
            // is computed from its final Size.
            UIUtils.FormFitWithinDisplayHeight(this);
            this.PerformLayout();
            //---------- now recenter
            this.StartPosition = FormStartPosition.Manual;
            // The position comes from the current mouse pointer and the fitted Size. StartPosition
            // was set to Manual just above so that Windows Forms keeps this Location when the form
            // is shown instead of choosing its own.
            Point p = UIUtils.FormLocateOnDisplay(MousePosition,this.Size);
            if (forceToTopOfDisplay)
            {
                // Only Y changes: X from FormLocateOnDisplay is kept, and the top edge is taken
                // from the screen holding the newly computed point.
                Screen s = Screen.FromPoint(p);
                p = new Point(p.X,s.Bounds.Top);
            }
            this.Location = p;
            //------------
        }
        public void RePerformLayout()
        {
            this.RePerformLayout(false);
        }

        /// <summary>
        /// Used to display ststus messages on the
        /// given dialog.
        /// Note: assumes dialog is large enough
        /// to have seen the stautus strip.
        /// </summary>
        /// <param name="msg">message to display</param>
        /// <param name="severity">= Severity severity</param>
        /// <param name="logMsg">if true log message</param>
        public void StatusMessageSet(string msg, Severity severity, bool logMsg)
        {
            // The strip starts hidden by the constructor, so the first message reveals it.
            if (!this.statusStrip1.Visible)
            {
                this.statusStrip1.Visible = true;

            }
            //-------------
            string msgPrefix = SSUtils.severityMsgPrefix[(int)severity];
            // The Severity value is cast to int and used as an index into
            // SSUtils.severityMsgPrefix, and that prefix is used only for the log line. Resetting
            // the shared checker restarts the persist interval, so each new message gets the full
            // time before timerAppPulse_Tick can clear it. Because the checker is static, a
            // message set on any dialog restarts the interval for every open dialog.
            OKCancelDialog.statusMsgPersistTimeChecker.Reset();
            this.statusMsgShowing = true;
            //=====================
            if (logMsg)
            {
                // The logged text carries the severity prefix, while the tooltip set below gets
                // the bare message.
                SSUtils.WriteMessageToAppLog(msgPrefix + msg);
            }
            //=====================
            this.toolTipStatus.SetToolTip(statusStrip1, msg);
            //=====================
            UIUtils.MessageWithSeveritySet(statusMsg, msg, severity);
            //=====================
            if (!this.timerAppPulse.Enabled)
            {
                // Enabled is checked first so that repeated messages leave a running timer alone;
                // the first message after construction is what starts it ticking.
                this.timerAppPulse.Enabled = true;
                this.timerAppPulse.Start();
            }
        }
        /// <summary>
        /// Used to display ststus messages on the
        /// given dialog.
        /// Note: assumes dialog is large enough
        /// to have seen the stautus strip.
        /// </summary>
        /// <param name="msg">message to display</param>
        /// <param name="severity">= Severity severity</param>
        public void StatusMessageSet(string msg, Severity severity)
        {
            // This overload never logs.
            this.StatusMessageSet(msg, severity, false);
        }
        /// <summary>
        /// Used to display standard (info) ststus messages on the
        /// given dialog.
        /// Note: assumes dialog is large enough
        /// to have seen the stautus strip.
        /// </summary>
        /// <param name="msg">message to display</param>
        public void StatusMessageSet(string msg)
        {
            // This overload uses Severity.InfoStd and never logs.
            this.StatusMessageSet(msg, Severity.InfoStd, false);
        }
        /// <summary>
        /// Allows caller to dynamically change the text of the given button.
        /// The new button text should be no longer
        /// than the original button text.  Otherwise text may not fit.
        /// </summary>
        /// <param name="buttonIndex">button index</param>
        /// <param name="newText">new button text</param>
        public void SetButtonText(int buttonIndex, string newText)
        {
            // Setting the text does not resize the button, because the designer gives each button
            // a fixed size of 72 by 25.
            if (buttonIndex == BUTTON_OK)
            {
                this.btOK.Text = newText;
            }
            if (buttonIndex == BUTTON_CANCEL)
            {
                this.btCancel.Text = newText;
            }
            if (buttonIndex == BUTTON_3)
            {
                this.okCanelDlgButton3.Text = newText;
            }
            if (buttonIndex == BUTTON_4)
            {
                this.okCanelDlgButton4.Text = newText;
            }
        }
        /// <summary>
        /// This method is used to determine
        /// whether the standard BUTTON_OK.. are
        /// visible, or not on this dialog.
        /// Pass one of the BUTTON constants
        /// through buttonIndex.
        /// </summary>
        /// <param name="buttonIndex">button index</param>
        /// <param name="isVisible">when true is is visible</param>
        public void SetButtonVisibility(int buttonIndex, bool isVisible)
        {
            // Each button sits in an auto-sized column of tableLayoutPanelButtons. Hiding a button
            // lets its column collapse, and the status strip in the 100 percent column takes up
            // the space.
            if (buttonIndex == BUTTON_OK)
            {
                this.btOK.Visible = isVisible;
            }
            if (buttonIndex == BUTTON_CANCEL)
            {
                this.btCancel.Visible = isVisible;
            }
            if (buttonIndex == BUTTON_3)
            {
                this.okCanelDlgButton3.Visible = isVisible;
            }
            if (buttonIndex == BUTTON_4)
            {
                this.okCanelDlgButton4.Visible = isVisible;
            }
        }

        /// <summary>
        /// Maps directly to the form's title bar text.
        /// </summary>
        public String Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// This reads and writes the top label. The label is AutoSize, so longer text widens it,
        /// and ReSizeToDescriptionWidth works from that width.
        /// </summary>
        public String Description
        {
            get
            {
                return this.description.Text;
            }
            set
            {
                this.description.Text = value;
            }
        }

        public bool DescriptionVisible
        {
            get { return this.description.Visible; }
            set { this.description.Visible = value; }
        }

        #endregion
        #region StatusMessage stuff
        /// <summary>
        /// Persist time in milliseconds, shared by all instances. It is declared before
        /// statusMsgPersistTimeChecker, so static initialization builds the checker with 8000; if
        /// it were declared below, the checker would be built with 0.
        /// </summary>
        static int messagePersistTime = 8000;
        /// <summary>
        /// Default time in ms (8 secs) a status message shown on this dialog stays.
        /// Static, so it is shared by all instances.
        /// </summary>
        public static int MessagePersistTime
        {
            get { return OKCancelDialog.messagePersistTime; }
            set { 
                // The setter replaces the shared checker with a new one built from the new value,
                // so every dialog uses the new time from then on.
                OKCancelDialog.messagePersistTime = value;
                OKCancelDialog.statusMsgPersistTimeChecker = new TimeIntervalChecker(messagePersistTime);
            }
        }
        /// <summary>
        /// displays preceding StatusMessageSet call for a minimum of this time.
        /// </summary>
        static TimeIntervalChecker statusMsgPersistTimeChecker =
            new TimeIntervalChecker(OKCancelDialog.messagePersistTime);

        /// <summary>
        /// This per-instance flag tells the tick handler that a message is on screen, so clearing
        /// happens once per message even though the checker is shared.
        /// </summary>
        bool statusMsgShowing = false;
        #endregion

        #region Button and Status event handlers
        /// <summary>
        /// The designer wires this to button 3's Click; the work happens in the virtual
        /// OkCanelDlgButton3Action.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.OkCanelDlgButton3Action();
        }
        private void button4_Click(object sender, EventArgs e)
        {
            this.OkCanelDlgButton4Action();
        }
        /// <summary>
        /// Default action is to do nothing
        /// User should override.
        /// </summary>
        public virtual void OkCanelDlgButton3Action() { }
        /// <summary>
        /// Default action is to do nothing
        /// User should override.
        /// </summary>
        public virtual void OkCanelDlgButton4Action() { }

        /// <summary>
        /// Resize the width of this input dialog to match
        /// the contents(s) of the description property.
        /// </summary>
        public virtual void ReSizeToDescriptionWidth()
        {
            // Integer division applies: a description 155 wide gives 155 + 77 = 232. Only Width
            // changes; height and position stay the same.
            int newWidth = this.description.Width + (int)(this.description.Width/2);
            this.Width = newWidth;
        }
        /// <summary>
        /// Resize to a size INCLUDING the frame of the window.
        /// Use Size aSize to represent the require desktop size
        /// 
        /// After size is determined, layout processing is started.
        /// </summary>
        /// <param name="aSize"></param>
        public virtual void ResizeDialog(Size aSize)
        {
            // The given Size includes the window frame, unlike ClientSize. RePerformLayout may
            // then shrink it to the display height and moves the form near the mouse pointer.
            this.Size = aSize;
            this.RePerformLayout();
        }
        /// <summary>
        /// Every 1 sec see there is anything needed for the status Message
        /// on this control. 
        /// </summary>
        /// <param name="sender">not used here.</param>
        /// <param name="e">not used here.</param>
        private void timerAppPulse_Tick(object sender, EventArgs e)
        {
            //you only cause clearing once
            if (statusMsgShowing && statusMsgPersistTimeChecker.IsExpired)
            {
                // This runs every 1000 ms, the Interval set in InitializeComponent. The flag is
                // cleared first, so later ticks skip this branch until the next message arrives.
                // The strip itself stays visible.
                statusMsgShowing = false;
                UIUtils.MessageWithSeverityClear(this.statusMsg);
                toolTipStatus.RemoveAll(); //getrid of status tools
                statusMsgPersistTimeChecker.Reset();
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // btOK carries DialogResult.OK and is the AcceptButton, so a modally shown dialog
            // closes after this action returns unless the override sets DialogResult back to None.
            this.OkCanelDlgButtonOKAction();
        }
        /// <summary>
        /// Default action is to do nothing.
        /// If this method is overridden, the implementor 
        /// can attach Show() HIde() to this dialog.
        /// </summary>
        public virtual void OkCanelDlgButtonOKAction()
        {
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // btCancel carries DialogResult.Cancel and is the CancelButton, so Escape also leads
            // here, and a modal dialog closes after this action returns unless the override sets
            // DialogResult back to None.
            this.OkCanelDlgButtonCanelAction();
        }
        /// <summary>
        /// Default action is to do nothing.
        /// If this method is overridden, the implementor 
        /// can attach Show() HIde() to this dialog.
        /// </summary>
        public virtual void OkCanelDlgButtonCanelAction()
        {
        }
        #endregion
    }
}
