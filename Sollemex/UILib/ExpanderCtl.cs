/*
 * A section header for forms laid out in collapsible sections: a toggle button and a title.
 * IsExpanded shows or hides TargetControl (the section's panel) and ticks AssociatedMenuIem when
 * one is set. Clicking the header toggles IsExpanded and then calls TheClickedCallbackHandler, so
 * the host can re-lay out its form; setting IsExpanded in code makes no call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sollemex.UILib
{
    public class ExpanderCtl : UserControl
    {
        public delegate void ClickedCallbackHandler(ExpanderCtl aExpanderCtl);

        private ClickedCallbackHandler theClickedCallbackHandler;
        private Control targetControl;
        private ToolStripMenuItem associatedMenuIem;
        private bool isExpanded = false;

        private Button btToggle;
        private Label lbTitle;

        public ExpanderCtl()
        {
            this.btToggle = new Button();
            this.btToggle.AccessibleName = "Expand or Collapse";
            this.btToggle.FlatStyle = FlatStyle.Flat;
            this.btToggle.FlatAppearance.BorderSize = 0;
            this.btToggle.Location = new Point(1, 1);
            this.btToggle.Size = new Size(22, 22);
            this.btToggle.Click += new EventHandler(this.Header_Click);

            this.lbTitle = new Label();
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.lbTitle.Location = new Point(26, 5);
            this.lbTitle.Click += new EventHandler(this.Header_Click);

            this.Controls.Add(this.btToggle);
            this.Controls.Add(this.lbTitle);
            this.Click += new EventHandler(this.Header_Click);
            this.Size = new Size(200, 26);
            this.UIExpandedStateSet();
        }

        /// <summary>
        /// Called after a click has toggled the section; null for no call.
        /// </summary>
        public ClickedCallbackHandler TheClickedCallbackHandler
        {
            get { return this.theClickedCallbackHandler; }
            set { this.theClickedCallbackHandler = value; }
        }

        /// <summary>
        /// The control shown while expanded and hidden while collapsed; it takes the current
        /// state at once.
        /// </summary>
        public Control TargetControl
        {
            get { return this.targetControl; }
            set
            {
                this.targetControl = value;
                this.UIExpandedStateSet();
            }
        }

        /// <summary>
        /// Optional menu item whose check mark follows IsExpanded.
        /// </summary>
        public ToolStripMenuItem AssociatedMenuIem
        {
            get { return this.associatedMenuIem; }
            set
            {
                this.associatedMenuIem = value;
                this.UIExpandedStateSet();
            }
        }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                this.isExpanded = value;
                this.UIExpandedStateSet();
            }
        }

        public string Title
        {
            get { return this.lbTitle.Text; }
            set { this.lbTitle.Text = value; }
        }

        private void UIExpandedStateSet()
        {
            if (this.targetControl != null)
            {
                this.targetControl.Visible = this.isExpanded;
            }
            if (this.associatedMenuIem != null)
            {
                this.associatedMenuIem.Checked = this.isExpanded;
            }
            // The button shows what a click will do.
            if (this.isExpanded)
            {
                this.btToggle.Image = Properties.Resources.ExpanderClose;
            }
            else
            {
                this.btToggle.Image = Properties.Resources.ExpanderOpenBlu;
            }
        }

        private void Header_Click(object sender, EventArgs e)
        {
            this.IsExpanded = !this.isExpanded;
            if (this.theClickedCallbackHandler != null)
            {
                this.theClickedCallbackHandler(this);
            }
        }
    }
}
