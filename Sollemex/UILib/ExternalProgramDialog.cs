/*
 * Edits an ExternalProgram in a form built on OKCancelDialog, working on a copy so the caller's
 * object is left as passed. The constructor clones the input, loads every field into the controls,
 * and hides the run and identifier controls for programs whose Id2 marks them as IPC programs.
 * After that, change handlers and buttons write each edit straight into the copy, and the closing
 * handler fills in a default name. The caller reads the edited copy back through
 * ResultExternalProgram, and can carry a browse folder between openings through InitialDirectory.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Sollemex.Utils;
using Sollemex.UtilsBase ;

namespace Sollemex.UILib
{
    public class ExternalProgramDialog : OKCancelDialog
    {
        private ExternalProgram exPgmObj;
        private String initialDirectory = "";
        /// <summary>
        /// Start folder for the Browse file dialog; after a file is picked it is replaced by the
        /// dialog's folder, so the next browse opens there.
        /// </summary>
        public String InitialDirectory
        {
          get {return initialDirectory;}
          set {initialDirectory = value;}
        }

        /// <summary>
        /// The working copy that every handler edits; it is returned whether the dialog closes with
        /// OK or Cancel.
        /// </summary>
        public ExternalProgram ResultExternalProgram
        {
            get { return exPgmObj; }
            set { exPgmObj = value; } 
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="externalProgramIn"></param>
        public ExternalProgramDialog(ExternalProgram externalProgramIn)
        {
            InitializeComponent();

            this.Description = "Set attributes. To Paste: Right mouse-click.";
            this.panelDesc.Dock = DockStyle.Fill;  // Stretch out program info fields

            // Copy in program object from caller, keeping the caller's Id2
            //
            if (externalProgramIn == null)
                this.exPgmObj = new ExternalProgram((String) null);
            else
            {
                // Id2 is read before Clone and written back afterward, so the copy keeps the
                // caller's identifier whatever Clone does with it.
                int saveId = externalProgramIn.Id2;
                this.exPgmObj = (ExternalProgram) externalProgramIn.Clone();
                exPgmObj.Id2 = saveId;
            }
            
            if (IPCClient.Id2IsAnIPCId(exPgmObj.Id2))
                IPCEditDisable();

            // Set parameter fields
            tbId.Text = exPgmObj.Id2.ToString();
            // Setting the box text fires its TextChanged handler, which writes the same value back
            // into the copy.
            tbDescription.Text = exPgmObj.Description;
            tbName.Text = exPgmObj.Name;
            tbFullPath.Text = exPgmObj.FullPath;
            cbUseFocusWindowWait.Checked = exPgmObj.UseFocusWindowWait;
            // CheckedChanged fires only if the box actually changes from its default of unchecked.
            // When it fires, the custom wait panel is disabled; otherwise the panel stays enabled,
            // which matches an unchecked box.
            cbUseStdFocusWindowWaitTime.Checked = exPgmObj.UseStdFocusWindowWaitTime;

            // The first display includes milliseconds; after a new time is picked, the box is
            // refilled by GetFormattedTime instead.
            TimeSpanMod testSpan = new TimeSpanMod(exPgmObj.FocusWindowWaitTime);
            testSpan.ShowMilliseconds = true; 
            tbFocusWindowWaitTime.Text = testSpan.ToString();

            RePerformLayout();
        } // constructor ExternalProgramDialog

        private void IPCEditDisable()   // Disable fields that do not apply to IPC programs
        {
            panelRun.Visible = false;
            btId.Visible = false;

            // Don't allow user to change name (to preserve cross references between programs using the IPC library)
            //
            tbName.ReadOnly = true;            
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            exPgmObj.Name = tbName.Text;
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            FileDialogParms fSpec = new FileDialogParms();
            fSpec.FileName = exPgmObj.FullPath;
            fSpec.InitialDirectory = initialDirectory;
            fSpec.AddAllFilesFilterFirst = true;
            fSpec.BuildFilter();
            fSpec.ForceDialog = true;
            fSpec.Title = "Select Program File";
            if (UIUtils.EZOpenFileDialog(fSpec) == DialogResult.OK)
            {
                exPgmObj.FullPath = fSpec.FileName;
                tbFullPath.Text = exPgmObj.FullPath;
                // Name is re-read after FullPath is set so the box shows whatever the object now
                // holds.
                tbName.Text = exPgmObj.Name;
                initialDirectory = fSpec.InitialDirectory;
            }
        }

        private void tbDescription_TextChanged(object sender, EventArgs e)
        {
            exPgmObj.Description = tbDescription.Text;
        }

        private void ExternalProgramDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, OK or Cancel. A blank or all-space name becomes "UnNamed-"
            // plus the id, e.g. Id2 42 gives "UnNamed-42".
            if (exPgmObj.Name.Trim() == "")
                exPgmObj.Name = "UnNamed-" + exPgmObj.Id2;
        }

        private void cbUseFocusWindowWait_CheckedChanged(object sender, EventArgs e)
        {
            this.exPgmObj.UseFocusWindowWait = this.cbUseFocusWindowWait.Checked;
        }

        private void cbUseStdFocusWindowWaitTime_CheckedChanged(object sender, EventArgs e)
        {
            this.exPgmObj.UseStdFocusWindowWaitTime = this.cbUseStdFocusWindowWaitTime.Checked;
            // The custom time can be edited only while the standard time is not in use.
            this.panelFocusWindowWaitTime.Enabled = !(this.exPgmObj.UseStdFocusWindowWaitTime);
        }

        private void btFocusWindowWaitTime_Click(object sender, EventArgs e)
        {
            int newSecs = UIUtils.EZTimePickerDialog("Custom Wait Time",
                   exPgmObj.FocusWindowWaitTime, 20, -1, "HH:mm:ss", true);
            // -1 is the value treated as a cancel or a bad entry; any other result is stored as
            // the new custom wait time.
            if (newSecs != -1)
            {
                this.exPgmObj.FocusWindowWaitTime = newSecs;
                String newWaitTime = SSUtils.GetFormattedTime((Double) newSecs, 0, 1);
                this.tbFocusWindowWaitTime.Text = newWaitTime;
            }
            else
            {
                String msg = "Canceled or incorrect value was entered.";
                this.StatusMessageSet(msg, Severity.Info);
            }
        }

        private void btId_Click(object sender, EventArgs e)
        {
            int result = (int)UIUtils.EZOneIntDialog(exPgmObj.Id2, "Identifier", SSUtils.Id2ValidRange);
            // The value is kept only if the dialog was not cancelled and it lies within
            // Id2ValidRange; otherwise the id stays as it was.
            if ((result != UIUtils.DIALOGINT_CANCELLED) && (SSUtils.Id2ValidRange.IsInRange(result)))
            {
                exPgmObj.Id2 = result;
                tbId.Text = exPgmObj.Id2.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region -- V i s u a l   D e s i g n   C o d e ------------------------------------
        private IContainer components;
        private Panel panelDesc;
        private TextBox tbFullPath;
        private Label label2;
        private TextBox tbName;
        private Label label1;
        private Button btBrowse;
        private TextBox tbId;
        private Label label4;
        private TextBox tbDescription;
        private Label label3;
        private CheckBox cbUseStdFocusWindowWaitTime;
        private CheckBox cbUseFocusWindowWait;
        private Panel panelFocusWindowWaitTime;
        private TextBox tbFocusWindowWaitTime;
        private Button btFocusWindowWaitTime;
        private Label label5;
        private Button btId;
        private Label label6;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelLocalPgm;
        private Panel panelRun;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panelDesc = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            btId = new System.Windows.Forms.Button();
            tbId = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            tbDescription = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tbName = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panelFocusWindowWaitTime = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            tbFocusWindowWaitTime = new System.Windows.Forms.TextBox();
            btFocusWindowWaitTime = new System.Windows.Forms.Button();
            cbUseStdFocusWindowWaitTime = new System.Windows.Forms.CheckBox();
            cbUseFocusWindowWait = new System.Windows.Forms.CheckBox();
            btBrowse = new System.Windows.Forms.Button();
            tbFullPath = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelLocalPgm = new System.Windows.Forms.Panel();
            panelRun = new System.Windows.Forms.Panel();
            panelDesc.SuspendLayout();
            panelFocusWindowWaitTime.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panelLocalPgm.SuspendLayout();
            panelRun.SuspendLayout();
            SuspendLayout();
            // 
            // panelDesc
            // 
            panelDesc.Controls.Add(label6);
            panelDesc.Controls.Add(btId);
            panelDesc.Controls.Add(tbId);
            panelDesc.Controls.Add(label4);
            panelDesc.Controls.Add(tbDescription);
            panelDesc.Controls.Add(label3);
            panelDesc.Controls.Add(tbName);
            panelDesc.Controls.Add(label1);
            panelDesc.Location = new System.Drawing.Point(3, 3);
            panelDesc.Name = "panelDesc";
            panelDesc.Size = new System.Drawing.Size(323, 106);
            panelDesc.TabIndex = 1;
            // 
            // label6
            // 
            label6.Image = global::Sollemex.UILib.Properties.Resources.ExtProgram;
            label6.Location = new System.Drawing.Point(10, 6);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(18, 18);
            label6.TabIndex = 13;
            // 
            // btId
            // 
            btId.AccessibleName = "Change Identifier";
            btId.Image = global::Sollemex.UILib.Properties.Resources.Id;
            btId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btId.Location = new System.Drawing.Point(245, 72);
            btId.Name = "btId";
            btId.Size = new System.Drawing.Size(72, 24);
            btId.TabIndex = 31;
            btId.Text = "Change";
            btId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btId.UseVisualStyleBackColor = true;
            btId.Click += new System.EventHandler(btId_Click);
            // 
            // tbId
            // 
            tbId.Location = new System.Drawing.Point(86, 75);
            tbId.Name = "tbId";
            tbId.ReadOnly = true;
            tbId.Size = new System.Drawing.Size(153, 21);
            tbId.TabIndex = 30;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(63, 78);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(17, 13);
            label4.TabIndex = 7;
            label4.Text = "Id";
            // 
            // tbDescription
            // 
            tbDescription.Location = new System.Drawing.Point(86, 40);
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new System.Drawing.Size(231, 21);
            tbDescription.TabIndex = 20;
            tbDescription.TextChanged += new System.EventHandler(tbDescription_TextChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(20, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 13);
            label3.TabIndex = 5;
            label3.Text = "Description";
            // 
            // tbName
            // 
            tbName.Location = new System.Drawing.Point(86, 6);
            tbName.Name = "tbName";
            tbName.Size = new System.Drawing.Size(231, 21);
            tbName.TabIndex = 10;
            tbName.TextChanged += new System.EventHandler(tbName_TextChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(46, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 13);
            label1.TabIndex = 0;
            label1.Text = "Name";
            // 
            // panelFocusWindowWaitTime
            // 
            panelFocusWindowWaitTime.Controls.Add(label5);
            panelFocusWindowWaitTime.Controls.Add(tbFocusWindowWaitTime);
            panelFocusWindowWaitTime.Controls.Add(btFocusWindowWaitTime);
            panelFocusWindowWaitTime.Location = new System.Drawing.Point(4, 49);
            panelFocusWindowWaitTime.Name = "panelFocusWindowWaitTime";
            panelFocusWindowWaitTime.Size = new System.Drawing.Size(313, 32);
            panelFocusWindowWaitTime.TabIndex = 11;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(96, 13);
            label5.TabIndex = 2;
            label5.Text = "Custom Wait Time ";
            // 
            // tbFocusWindowWaitTime
            // 
            tbFocusWindowWaitTime.Location = new System.Drawing.Point(108, 3);
            tbFocusWindowWaitTime.Name = "tbFocusWindowWaitTime";
            tbFocusWindowWaitTime.ReadOnly = true;
            tbFocusWindowWaitTime.Size = new System.Drawing.Size(172, 21);
            tbFocusWindowWaitTime.TabIndex = 70;
            // 
            // btFocusWindowWaitTime
            // 
            btFocusWindowWaitTime.AccessibleName = "Set Custom Wait Time  ";
            btFocusWindowWaitTime.Image = global::Sollemex.UILib.Properties.Resources.StopWatch;
            btFocusWindowWaitTime.Location = new System.Drawing.Point(289, 0);
            btFocusWindowWaitTime.Name = "btFocusWindowWaitTime";
            btFocusWindowWaitTime.Size = new System.Drawing.Size(24, 24);
            btFocusWindowWaitTime.TabIndex = 71;
            btFocusWindowWaitTime.UseVisualStyleBackColor = true;
            btFocusWindowWaitTime.Click += new System.EventHandler(btFocusWindowWaitTime_Click);
            // 
            // cbUseStdFocusWindowWaitTime
            // 
            cbUseStdFocusWindowWaitTime.AutoSize = true;
            cbUseStdFocusWindowWaitTime.Location = new System.Drawing.Point(11, 26);
            cbUseStdFocusWindowWaitTime.Name = "cbUseStdFocusWindowWaitTime";
            cbUseStdFocusWindowWaitTime.Size = new System.Drawing.Size(145, 17);
            cbUseStdFocusWindowWaitTime.TabIndex = 60;
            cbUseStdFocusWindowWaitTime.Text = "Use Standard Wait Time.";
            cbUseStdFocusWindowWaitTime.UseVisualStyleBackColor = true;
            cbUseStdFocusWindowWaitTime.CheckedChanged += new System.EventHandler(cbUseStdFocusWindowWaitTime_CheckedChanged);
            // 
            // cbUseFocusWindowWait
            // 
            cbUseFocusWindowWait.AutoSize = true;
            cbUseFocusWindowWait.Location = new System.Drawing.Point(11, 3);
            cbUseFocusWindowWait.Name = "cbUseFocusWindowWait";
            cbUseFocusWindowWait.Size = new System.Drawing.Size(235, 17);
            cbUseFocusWindowWait.TabIndex = 50;
            cbUseFocusWindowWait.Text = "Restore active window focus after starting.";
            cbUseFocusWindowWait.UseVisualStyleBackColor = true;
            cbUseFocusWindowWait.CheckedChanged += new System.EventHandler(cbUseFocusWindowWait_CheckedChanged);
            // 
            // btBrowse
            // 
            btBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            btBrowse.Image = global::Sollemex.UILib.Properties.Resources.SearchFolder;
            btBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btBrowse.Location = new System.Drawing.Point(245, 4);
            btBrowse.Name = "btBrowse";
            btBrowse.Size = new System.Drawing.Size(72, 24);
            btBrowse.TabIndex = 41;
            btBrowse.Text = "Browse";
            btBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btBrowse.UseVisualStyleBackColor = true;
            btBrowse.Click += new System.EventHandler(btBrowse_Click);
            // 
            // tbFullPath
            // 
            tbFullPath.Location = new System.Drawing.Point(40, 7);
            tbFullPath.Name = "tbFullPath";
            tbFullPath.ReadOnly = true;
            tbFullPath.Size = new System.Drawing.Size(199, 21);
            tbFullPath.TabIndex = 40;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(26, 13);
            label2.TabIndex = 2;
            label2.Text = "Run";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panelLocalPgm, 0, 2);
            tableLayoutPanel1.Controls.Add(panelDesc, 0, 0);
            tableLayoutPanel1.Controls.Add(panelRun, 0, 1);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 26);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(335, 252);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // panelLocalPgm
            // 
            panelLocalPgm.Controls.Add(panelFocusWindowWaitTime);
            panelLocalPgm.Controls.Add(cbUseStdFocusWindowWaitTime);
            panelLocalPgm.Controls.Add(cbUseFocusWindowWait);
            panelLocalPgm.Location = new System.Drawing.Point(3, 161);
            panelLocalPgm.Name = "panelLocalPgm";
            panelLocalPgm.Size = new System.Drawing.Size(323, 86);
            panelLocalPgm.TabIndex = 3;
            // 
            // panelRun
            // 
            panelRun.Controls.Add(label2);
            panelRun.Controls.Add(tbFullPath);
            panelRun.Controls.Add(btBrowse);
            panelRun.Location = new System.Drawing.Point(3, 115);
            panelRun.Name = "panelRun";
            panelRun.Size = new System.Drawing.Size(323, 40);
            panelRun.TabIndex = 4;
            // 
            // ExternalProgramDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(343, 318);
            Controls.Add(tableLayoutPanel1);
            DescriptionVisible = true;
            MinimumSize = new System.Drawing.Size(0, 0);
            Name = "ExternalProgramDialog";
            Text = "External Program Editor";
            Title = "External Program Editor";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(ExternalProgramDialog_FormClosing);
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            panelDesc.ResumeLayout(false);
            panelDesc.PerformLayout();
            panelFocusWindowWaitTime.ResumeLayout(false);
            panelFocusWindowWaitTime.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            panelLocalPgm.ResumeLayout(false);
            panelLocalPgm.PerformLayout();
            panelRun.ResumeLayout(false);
            panelRun.PerformLayout();
            ResumeLayout(false);
        }
        #endregion -------------------------------------------------------------------------------
    } // class ExternalProgramDialog

} // namespace Sollemex.UILib
