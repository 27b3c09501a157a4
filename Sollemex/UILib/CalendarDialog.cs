/*
 * Provides a modal date picker on top of OKCancelDialog. The constructor builds a one-column table
 * holding a MonthCalendar, moves that table into the base class's work-area panel, places the form
 * near the mouse pointer and preselects the given date. After the dialog closes, callers read
 * ResultDateTime.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sollemex.UILib
{
    /// <summary>
    /// Description of CalendarDialog.
    /// </summary>
    public class CalendarDialog : OKCancelDialog
    {
        #region Fields
        private IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        #endregion
        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarDialog"/> class.
        /// </summary>
        public CalendarDialog(DateTime aDateTimeIn)
        {
            InitializeComponent();

            EnableAutoSize(true);

            // move stuff from controls dialog to OKCancel Dialog Class
            panelWorkArea.Controls.Add(tableLayoutPanel1);
            // The table was laid out at (8, 24) relative to the form; once it is inside
            // panelWorkArea it is pinned to the panel's top-left corner.
            tableLayoutPanel1.Location = new Point(0, 0);

            // Manual start position is needed, otherwise the Location computed on the next line
            // would be replaced by the form's default placement.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = UIUtils.FormLocateOnDisplay(Control.MousePosition, this.Size);

            monthCalendar1.SetDate(aDateTimeIn);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets ResultDateTime.
        /// </summary>
        public DateTime ResultDateTime
        {
            get
            {
                // Only the start of the selection is returned, so a selected range of several days
                // reduces to its first day.
                return monthCalendar1.SelectionRange.Start;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// //  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.monthCalendar1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(245, 188);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(9, 9);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            // 
            // CalendarDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(264, 253);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Description = "Pick a Date. Then Press OK. ";
            this.DescriptionVisible = true;
            this.Name = "CalendarDialog";
            this.Text = "Calendar";
            this.Title = "Calendar";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
