namespace Sollemex.UILib {
    partial class MarqueeTimedMsgsEditor {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarqueeTimedMsgsEditor));
            this.tbMarqueeName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btMarqueeStyleDel = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDnLineHgtMin = new System.Windows.Forms.NumericUpDown();
            this.cbApplyLineHgtMin = new System.Windows.Forms.CheckBox();
            this.btMarqueeStyle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbMarqueeStyle = new System.Windows.Forms.TextBox();
            this.btTmsgWaitDuration = new System.Windows.Forms.Button();
            this.btTmsgMsgDuration = new System.Windows.Forms.Button();
            this.btTmsgFilename = new System.Windows.Forms.Button();
            this.cbAddLineNums = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDnRepeat = new System.Windows.Forms.NumericUpDown();
            this.cbTmsgLoop = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbTmsgWaitDuration = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTmsgMsgDuration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTmsgFilename = new System.Windows.Forms.TextBox();
            this.cbTmsgHideDuringWait = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbId2 = new System.Windows.Forms.TextBox();
            this.tbTmsgAdjImage = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btTmsgAdjImage = new System.Windows.Forms.Button();
            this.panelDurations = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelTimerCtrls = new System.Windows.Forms.Panel();
            this.cbTimerStartOnLoad = new System.Windows.Forms.CheckBox();
            this.cbManualAdv = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDnLineHgtMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDnRepeat)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelDurations.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelTimerCtrls.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMarqueeName
            // 
            this.tbMarqueeName.Location = new System.Drawing.Point(67, 10);
            this.tbMarqueeName.Name = "tbMarqueeName";
            this.tbMarqueeName.Size = new System.Drawing.Size(196, 21);
            this.tbMarqueeName.TabIndex = 406;
            this.tbMarqueeName.Text = " ";
            this.tbMarqueeName.TextChanged += new System.EventHandler(this.tbMarqueeName_TextChanged);
            // 
            // label9
            // 
            this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(6, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 24);
            this.label9.TabIndex = 407;
            this.label9.Text = "Name";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btMarqueeStyleDel
            // 
            this.btMarqueeStyleDel.AccessibleDescription = "";
            this.btMarqueeStyleDel.Image = global::Sollemex.UILib.Properties.Resources.DeleteRed;
            this.btMarqueeStyleDel.Location = new System.Drawing.Point(299, 100);
            this.btMarqueeStyleDel.Name = "btMarqueeStyleDel";
            this.btMarqueeStyleDel.Size = new System.Drawing.Size(24, 24);
            this.btMarqueeStyleDel.TabIndex = 405;
            this.btMarqueeStyleDel.UseVisualStyleBackColor = true;
            this.btMarqueeStyleDel.Click += new System.EventHandler(this.btMarqueeStyleDel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(85, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(187, 13);
            this.label5.TabIndex = 400;
            this.label5.Text = "Minimum Line Height (in Lines of Text)";
            // 
            // numericUpDnLineHgtMin
            // 
            this.numericUpDnLineHgtMin.Location = new System.Drawing.Point(32, 151);
            this.numericUpDnLineHgtMin.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDnLineHgtMin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDnLineHgtMin.Name = "numericUpDnLineHgtMin";
            this.numericUpDnLineHgtMin.Size = new System.Drawing.Size(50, 21);
            this.numericUpDnLineHgtMin.TabIndex = 399;
            this.numericUpDnLineHgtMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDnLineHgtMin.ValueChanged += new System.EventHandler(this.numericUpDnLineHgtMin_ValueChanged);
            // 
            // cbApplyLineHgtMin
            // 
            this.cbApplyLineHgtMin.AutoSize = true;
            this.cbApplyLineHgtMin.Location = new System.Drawing.Point(6, 128);
            this.cbApplyLineHgtMin.Name = "cbApplyLineHgtMin";
            this.cbApplyLineHgtMin.Size = new System.Drawing.Size(152, 17);
            this.cbApplyLineHgtMin.TabIndex = 398;
            this.cbApplyLineHgtMin.Text = "Force Minimum Line Height";
            this.cbApplyLineHgtMin.UseVisualStyleBackColor = true;
            this.cbApplyLineHgtMin.CheckedChanged += new System.EventHandler(this.cbApplyLineHgtMin_CheckedChanged);
            // 
            // btMarqueeStyle
            // 
            this.btMarqueeStyle.AccessibleDescription = "";
            this.btMarqueeStyle.Image = global::Sollemex.UILib.Properties.Resources.MarqueeStyle;
            this.btMarqueeStyle.Location = new System.Drawing.Point(269, 100);
            this.btMarqueeStyle.Name = "btMarqueeStyle";
            this.btMarqueeStyle.Size = new System.Drawing.Size(24, 24);
            this.btMarqueeStyle.TabIndex = 397;
            this.btMarqueeStyle.UseVisualStyleBackColor = true;
            this.btMarqueeStyle.Click += new System.EventHandler(this.btMarqueeStyle_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 396;
            this.label2.Text = "Marquee Style";
            // 
            // tbMarqueeStyle
            // 
            this.tbMarqueeStyle.Location = new System.Drawing.Point(6, 103);
            this.tbMarqueeStyle.Name = "tbMarqueeStyle";
            this.tbMarqueeStyle.ReadOnly = true;
            this.tbMarqueeStyle.Size = new System.Drawing.Size(257, 21);
            this.tbMarqueeStyle.TabIndex = 395;
            // 
            // btTmsgWaitDuration
            // 
            this.btTmsgWaitDuration.AccessibleDescription = "";
            this.btTmsgWaitDuration.Image = global::Sollemex.UILib.Properties.Resources.StopWatch;
            this.btTmsgWaitDuration.Location = new System.Drawing.Point(58, 29);
            this.btTmsgWaitDuration.Name = "btTmsgWaitDuration";
            this.btTmsgWaitDuration.Size = new System.Drawing.Size(24, 23);
            this.btTmsgWaitDuration.TabIndex = 394;
            this.btTmsgWaitDuration.UseVisualStyleBackColor = true;
            this.btTmsgWaitDuration.Click += new System.EventHandler(this.btTmsgWaitDuration_Click);
            // 
            // btTmsgMsgDuration
            // 
            this.btTmsgMsgDuration.AccessibleDescription = "";
            this.btTmsgMsgDuration.Image = global::Sollemex.UILib.Properties.Resources.StopWatch;
            this.btTmsgMsgDuration.Location = new System.Drawing.Point(58, 2);
            this.btTmsgMsgDuration.Name = "btTmsgMsgDuration";
            this.btTmsgMsgDuration.Size = new System.Drawing.Size(24, 23);
            this.btTmsgMsgDuration.TabIndex = 393;
            this.btTmsgMsgDuration.UseVisualStyleBackColor = true;
            this.btTmsgMsgDuration.Click += new System.EventHandler(this.btTmsgMsgDuration_Click);
            // 
            // btTmsgFilename
            // 
            this.btTmsgFilename.AccessibleDescription = "";
            this.btTmsgFilename.Image = global::Sollemex.UILib.Properties.Resources.BrowsePlus;
            this.btTmsgFilename.Location = new System.Drawing.Point(269, 61);
            this.btTmsgFilename.Name = "btTmsgFilename";
            this.btTmsgFilename.Size = new System.Drawing.Size(24, 24);
            this.btTmsgFilename.TabIndex = 392;
            this.btTmsgFilename.UseVisualStyleBackColor = true;
            this.btTmsgFilename.Click += new System.EventHandler(this.btTmsgFilename_Click);
            // 
            // cbAddLineNums
            // 
            this.cbAddLineNums.AutoSize = true;
            this.cbAddLineNums.Location = new System.Drawing.Point(6, 105);
            this.cbAddLineNums.Name = "cbAddLineNums";
            this.cbAddLineNums.Size = new System.Drawing.Size(175, 17);
            this.cbAddLineNums.TabIndex = 9;
            this.cbAddLineNums.Text = "Add Line Numbers to Messages";
            this.cbAddLineNums.UseVisualStyleBackColor = true;
            this.cbAddLineNums.CheckedChanged += new System.EventHandler(this.cbAddLineNums_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(181, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Multi-Play Number";
            // 
            // numericUpDnRepeat
            // 
            this.numericUpDnRepeat.Location = new System.Drawing.Point(125, 47);
            this.numericUpDnRepeat.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDnRepeat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDnRepeat.Name = "numericUpDnRepeat";
            this.numericUpDnRepeat.Size = new System.Drawing.Size(50, 21);
            this.numericUpDnRepeat.TabIndex = 7;
            this.numericUpDnRepeat.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDnRepeat.ValueChanged += new System.EventHandler(this.numericUpDnRepeat_ValueChanged);
            // 
            // cbTmsgLoop
            // 
            this.cbTmsgLoop.AutoSize = true;
            this.cbTmsgLoop.Location = new System.Drawing.Point(3, 49);
            this.cbTmsgLoop.Name = "cbTmsgLoop";
            this.cbTmsgLoop.Size = new System.Drawing.Size(106, 17);
            this.cbTmsgLoop.TabIndex = 6;
            this.cbTmsgLoop.Text = "Continuous Loop";
            this.cbTmsgLoop.UseVisualStyleBackColor = true;
            this.cbTmsgLoop.CheckedChanged += new System.EventHandler(this.cbTmsgLoop_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(88, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Wait Time between Messages";
            // 
            // lbTmsgWaitDuration
            // 
            this.lbTmsgWaitDuration.AutoSize = true;
            this.lbTmsgWaitDuration.Location = new System.Drawing.Point(6, 34);
            this.lbTmsgWaitDuration.Name = "lbTmsgWaitDuration";
            this.lbTmsgWaitDuration.Size = new System.Drawing.Size(13, 13);
            this.lbTmsgWaitDuration.TabIndex = 4;
            this.lbTmsgWaitDuration.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(88, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Message Show Duration";
            // 
            // lbTmsgMsgDuration
            // 
            this.lbTmsgMsgDuration.AutoSize = true;
            this.lbTmsgMsgDuration.Location = new System.Drawing.Point(6, 7);
            this.lbTmsgMsgDuration.Name = "lbTmsgMsgDuration";
            this.lbTmsgMsgDuration.Size = new System.Drawing.Size(13, 13);
            this.lbTmsgMsgDuration.TabIndex = 2;
            this.lbTmsgMsgDuration.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Messages Source Filename (.txt)";
            // 
            // tbTmsgFilename
            // 
            this.tbTmsgFilename.Location = new System.Drawing.Point(6, 63);
            this.tbTmsgFilename.Name = "tbTmsgFilename";
            this.tbTmsgFilename.ReadOnly = true;
            this.tbTmsgFilename.Size = new System.Drawing.Size(257, 21);
            this.tbTmsgFilename.TabIndex = 0;
            // 
            // cbTmsgHideDuringWait
            // 
            this.cbTmsgHideDuringWait.AutoSize = true;
            this.cbTmsgHideDuringWait.Location = new System.Drawing.Point(3, 26);
            this.cbTmsgHideDuringWait.Name = "cbTmsgHideDuringWait";
            this.cbTmsgHideDuringWait.Size = new System.Drawing.Size(189, 17);
            this.cbTmsgHideDuringWait.TabIndex = 408;
            this.cbTmsgHideDuringWait.Text = "Hide Marquee During Wait Periods";
            this.cbTmsgHideDuringWait.UseVisualStyleBackColor = true;
            this.cbTmsgHideDuringWait.CheckedChanged += new System.EventHandler(this.cbTmsgHideDuringWait_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbId2);
            this.panel2.Controls.Add(this.tbTmsgAdjImage);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btTmsgAdjImage);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.tbTmsgFilename);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tbMarqueeName);
            this.panel2.Controls.Add(this.btTmsgFilename);
            this.panel2.Controls.Add(this.tbMarqueeStyle);
            this.panel2.Controls.Add(this.btMarqueeStyleDel);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btMarqueeStyle);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(347, 181);
            this.panel2.TabIndex = 410;
            // 
            // tbId2
            // 
            this.tbId2.AccessibleName = "";
            this.tbId2.Location = new System.Drawing.Point(269, 10);
            this.tbId2.Name = "tbId2";
            this.tbId2.ReadOnly = true;
            this.tbId2.Size = new System.Drawing.Size(66, 21);
            this.tbId2.TabIndex = 411;
            // 
            // tbTmsgAdjImage
            // 
            this.tbTmsgAdjImage.Location = new System.Drawing.Point(6, 153);
            this.tbTmsgAdjImage.Name = "tbTmsgAdjImage";
            this.tbTmsgAdjImage.ReadOnly = true;
            this.tbTmsgAdjImage.Size = new System.Drawing.Size(257, 21);
            this.tbTmsgAdjImage.TabIndex = 408;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 136);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 13);
            this.label7.TabIndex = 409;
            this.label7.Text = "Message Adjacent Image";
            // 
            // btTmsgAdjImage
            // 
            this.btTmsgAdjImage.AccessibleDescription = "";
            this.btTmsgAdjImage.Image = global::Sollemex.UILib.Properties.Resources.BrowsePlus;
            this.btTmsgAdjImage.Location = new System.Drawing.Point(269, 151);
            this.btTmsgAdjImage.Name = "btTmsgAdjImage";
            this.btTmsgAdjImage.Size = new System.Drawing.Size(24, 24);
            this.btTmsgAdjImage.TabIndex = 410;
            this.btTmsgAdjImage.UseVisualStyleBackColor = true;
            this.btTmsgAdjImage.Click += new System.EventHandler(this.btTmsgAdjImage_Click);
            // 
            // panelDurations
            // 
            this.panelDurations.Controls.Add(this.lbTmsgMsgDuration);
            this.panelDurations.Controls.Add(this.label3);
            this.panelDurations.Controls.Add(this.lbTmsgWaitDuration);
            this.panelDurations.Controls.Add(this.label4);
            this.panelDurations.Controls.Add(this.btTmsgMsgDuration);
            this.panelDurations.Controls.Add(this.btTmsgWaitDuration);
            this.panelDurations.Location = new System.Drawing.Point(3, 190);
            this.panelDurations.Name = "panelDurations";
            this.panelDurations.Size = new System.Drawing.Size(347, 61);
            this.panelDurations.TabIndex = 410;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panelTimerCtrls);
            this.panel4.Controls.Add(this.cbManualAdv);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.numericUpDnLineHgtMin);
            this.panel4.Controls.Add(this.cbApplyLineHgtMin);
            this.panel4.Controls.Add(this.cbAddLineNums);
            this.panel4.Location = new System.Drawing.Point(3, 257);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(316, 182);
            this.panel4.TabIndex = 410;
            // 
            // panelTimerCtrls
            // 
            this.panelTimerCtrls.Controls.Add(this.cbTimerStartOnLoad);
            this.panelTimerCtrls.Controls.Add(this.cbTmsgLoop);
            this.panelTimerCtrls.Controls.Add(this.label6);
            this.panelTimerCtrls.Controls.Add(this.cbTmsgHideDuringWait);
            this.panelTimerCtrls.Controls.Add(this.numericUpDnRepeat);
            this.panelTimerCtrls.Location = new System.Drawing.Point(3, 3);
            this.panelTimerCtrls.Name = "panelTimerCtrls";
            this.panelTimerCtrls.Size = new System.Drawing.Size(308, 73);
            this.panelTimerCtrls.TabIndex = 410;
            // 
            // cbTimerStartOnLoad
            // 
            this.cbTimerStartOnLoad.AutoSize = true;
            this.cbTimerStartOnLoad.Location = new System.Drawing.Point(3, 3);
            this.cbTimerStartOnLoad.Name = "cbTimerStartOnLoad";
            this.cbTimerStartOnLoad.Size = new System.Drawing.Size(203, 17);
            this.cbTimerStartOnLoad.TabIndex = 0;
            this.cbTimerStartOnLoad.Text = "Start Messages On Screen Load/Play";
            this.cbTimerStartOnLoad.UseVisualStyleBackColor = true;
            this.cbTimerStartOnLoad.CheckedChanged += new System.EventHandler(this.cbTimerStartOnLoad_CheckedChanged);
            // 
            // cbManualAdv
            // 
            this.cbManualAdv.AutoSize = true;
            this.cbManualAdv.Location = new System.Drawing.Point(6, 82);
            this.cbManualAdv.Name = "cbManualAdv";
            this.cbManualAdv.Size = new System.Drawing.Size(114, 17);
            this.cbManualAdv.TabIndex = 409;
            this.cbManualAdv.Text = "Manual Operation ";
            this.cbManualAdv.UseVisualStyleBackColor = true;
            this.cbManualAdv.CheckedChanged += new System.EventHandler(this.cbManualAdv_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panelDurations, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(357, 408);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // MarqueeTimedMsgsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(361, 453);
            this.Controls.Add(this.tableLayoutPanel2);
            this.DescriptionVisible = true;
            this.Name = "MarqueeTimedMsgsEditor";
            this.Text = "Timed Messages Editor";
            this.Title = "Timed Messages Editor";
            this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDnLineHgtMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDnRepeat)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelDurations.ResumeLayout(false);
            this.panelDurations.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelTimerCtrls.ResumeLayout(false);
            this.panelTimerCtrls.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox cbAddLineNums;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDnRepeat;
        private System.Windows.Forms.CheckBox cbTmsgLoop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbTmsgWaitDuration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbTmsgMsgDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTmsgFilename;
        private System.Windows.Forms.Button btTmsgFilename;
        private System.Windows.Forms.Button btTmsgMsgDuration;
        private System.Windows.Forms.Button btTmsgWaitDuration;
        private System.Windows.Forms.Button btMarqueeStyle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbMarqueeStyle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDnLineHgtMin;
        private System.Windows.Forms.CheckBox cbApplyLineHgtMin;
        private System.Windows.Forms.Button btMarqueeStyleDel;
        private System.Windows.Forms.TextBox tbMarqueeName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cbTmsgHideDuringWait;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelDurations;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox cbTimerStartOnLoad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox cbManualAdv;
        private System.Windows.Forms.Panel panelTimerCtrls;
        private System.Windows.Forms.TextBox tbTmsgAdjImage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btTmsgAdjImage;
        private System.Windows.Forms.TextBox tbId2;
    }
}
