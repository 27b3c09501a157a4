/*
 * Lets the user pick one of eleven alignment choices and returns it as the integer index
 * ResultValue. The index selects the button in buttons and the name in SSUtils.AlignmentNames, so
 * both must list the choices in the same order. Each click handler clears the current button's
 * highlight, stores the new index, then highlights the new button and shows its name in the status
 * line. Toggling the None or Offset button's visibility re-sizes the dialog to fit its tables.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using Sollemex.UtilsBase;

namespace Sollemex.UILib
{
    /// <summary>
    /// Used to select where a string/image should be located in a rectangle.
    /// Also has choices for None and location offset.
    /// </summary>
    public partial class AlignmentDialog : OKCancelDialog
    {
        /// <summary>
        /// Slots 0-8 hold the grid as row*3 + column, so bottom-right at row 2, column 2 is 8. Slot
        /// 9 is None and slot 10 is Offset, so AlignmentNames needs at least eleven entries.
        /// </summary>
        Button[] buttons = new Button[SSUtils.AlignmentNames.Length];

        private bool allowNoneChoice = true;
        /// <summary>
        /// Setting this shows or hides btNone and re-sizes the dialog. The current choice stays as
        /// it is, even when its button is hidden.
        /// </summary>
        public bool AllowNoneChoice
        {
            get
            {
                return allowNoneChoice;
            }
            set
            {
                allowNoneChoice = value;
                AllowedButtonsChange();
            }
        }

        private bool allowOffsetChoice = true;
        public bool AllowOffsetChoice
        {
            get
            {
                return allowOffsetChoice;
            }
            set
            {
                allowOffsetChoice = value;
                AllowedButtonsChange();
            }
        }

        private int resultValue;
        /// <summary>
        /// Setting this changes the stored index and moves the highlight and the status line to
        /// the new choice.
        /// </summary>
        public int ResultValue
        {
            get
            {
                return resultValue;
            }
            set
            {
                ButtonsUnHighlight();
                resultValue = value;
                ButtonsHighlight();
            }
        }

        public AlignmentDialog(int alignmentType)
        {
            InitializeComponent();
            Description = "Alignment within container.";
            panelWorkArea.Controls.Add(tableLayoutPanelOuter);

            // alignmentType must be 0-10, because it indexes buttons right after the array is
            // filled.
            resultValue = alignmentType;
            buttons[9] = btNone;
            buttons[10] = btOffset;
            buttons[7] = btBottom;
            buttons[6] = btBottomleft;
            buttons[8] = btBottomright;
            buttons[4] = btCenter;
            buttons[3] = btLeft;
            buttons[5] = btRight;
            buttons[1] = btTop;
            buttons[0] = btTopleft;
            buttons[2] = btTopright;


            // Every button gets the normal colours first, so only the starting choice ends up
            // highlighted.
            ButtonsInitColor();
            buttons[resultValue].Select();
            ButtonsHighlight();

            UIResize();
        }

        /// <summary>
        /// Runs the resize twice. The second pass measures the outer table again after the first
        /// ClientSize change has re-laid it out.
        /// </summary>
        public void UIResize()
        {
            ResizeTableLayouts();
            ResizeTableLayouts();
        }

        void ResizeTableLayouts()
        {
            const int heightBorder = 16;
            const int widthBorder = 16;
            int heightTitle = WindowFrameHeight();

            tableLayoutPanelAlignmnt.PerformLayout();
            tableLayoutPanelOuter.PerformLayout();
            // The outer table is 298 by 212 at design time, giving a width of 298 + 16 = 314. The
            // height is 212 + 16 plus the frame height.
            int newHeight =tableLayoutPanelOuter.Height + heightTitle + heightBorder;
            int newWidth = tableLayoutPanelOuter.Width + widthBorder;
            ClientSize = new Size(newWidth, newHeight);
            RePerformLayout();
        }

        void AllowedButtonsChange()
        {
            btNone.Visible = allowNoneChoice;
            btOffset.Visible = allowOffsetChoice;
            UIResize();
        }

        /// <summary>
        /// Write Init Color to each button.
        /// </summary>
        void ButtonsInitColor()
        {
            int i = 0;
            foreach(Button b in buttons)
            {
                UIUtils.ColorGroupControlNormal.SetControlColors(buttons[i]);
                i++;
            }
        }

        void ButtonsHighlight()
        {
            // The status text comes from AlignmentNames at the same index, so the button and its
            // label stay in step.
            UIUtils.ColorGroupControlHighlight.SetControlColors(buttons[resultValue]);

            string descr = SSUtils.AlignmentNames[resultValue];

            StatusMessageSet(descr);
        }

        void ButtonsUnHighlight()
        {
            UIUtils.ColorGroupControlNormal.SetControlColors(buttons[resultValue]);

        }

        /// <summary>
        /// The unhighlight must run before resultValue changes, since it recolours the button at
        /// the old index. Run it later and the old button stays highlighted.
        /// </summary>
        private void btTopleft_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 0;
            ButtonsHighlight();
        }

        private void btTop_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 1;
            ButtonsHighlight();
        }

        private void btTopright_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 2;
            ButtonsHighlight();
        }

        private void btLeft_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 3;
            ButtonsHighlight();
        }

        private void btCenter_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 4;
            ButtonsHighlight();
        }

        private void btRight_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 5;
            ButtonsHighlight();
        }

        private void btBottomleft_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 6;
            ButtonsHighlight();
        }

        private void btBottom_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 7;
            ButtonsHighlight();
        }

        private void btBottomright_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 8;
            ButtonsHighlight();
        }

        private void btNone_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 9;
            ButtonsHighlight();
        }

        private void btOffset_Click(object sender, EventArgs e)
        {
            ButtonsUnHighlight();
            resultValue = 10;
            ButtonsHighlight();
        }
    }
}
