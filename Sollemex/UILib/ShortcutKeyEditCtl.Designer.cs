namespace Sollemex.UILib
{
    partial class ShortcutKeyEditCtl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCtrl = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAlt = new System.Windows.Forms.CheckBox();
            this.cbShift = new System.Windows.Forms.CheckBox();
            this.btReset = new System.Windows.Forms.Button();
            this.comboBoxKey = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelMultiMods = new System.Windows.Forms.Panel();
            this.panelSingleMod = new System.Windows.Forms.Panel();
            this.radioAlt = new System.Windows.Forms.RadioButton();
            this.radioShift = new System.Windows.Forms.RadioButton();
            this.radioCtrl = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelMultiMods.SuspendLayout();
            this.panelSingleMod.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbCtrl
            // 
            this.cbCtrl.AutoSize = true;
            this.cbCtrl.Location = new System.Drawing.Point(63, 8);
            this.cbCtrl.Name = "cbCtrl";
            this.cbCtrl.Size = new System.Drawing.Size(59, 17);
            this.cbCtrl.TabIndex = 0;
            this.cbCtrl.Text = "Control";
            this.cbCtrl.UseVisualStyleBackColor = true;
            this.cbCtrl.CheckedChanged += new System.EventHandler(this.cbCtrl_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Modifiers:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Key:";
            // 
            // cbAlt
            // 
            this.cbAlt.AutoSize = true;
            this.cbAlt.Location = new System.Drawing.Point(185, 8);
            this.cbAlt.Name = "cbAlt";
            this.cbAlt.Size = new System.Drawing.Size(38, 17);
            this.cbAlt.TabIndex = 3;
            this.cbAlt.Text = "Alt";
            this.cbAlt.UseVisualStyleBackColor = true;
            this.cbAlt.CheckedChanged += new System.EventHandler(this.cbAlt_CheckedChanged);
            // 
            // cbShift
            // 
            this.cbShift.AutoSize = true;
            this.cbShift.Location = new System.Drawing.Point(128, 8);
            this.cbShift.Name = "cbShift";
            this.cbShift.Size = new System.Drawing.Size(47, 17);
            this.cbShift.TabIndex = 4;
            this.cbShift.Text = "Shift";
            this.cbShift.UseVisualStyleBackColor = true;
            this.cbShift.CheckedChanged += new System.EventHandler(this.cbShift_CheckedChanged);
            // 
            // btReset
            // 
            this.btReset.Image = global::Sollemex.UILib.Properties.Resources.RestartHS;
            this.btReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btReset.Location = new System.Drawing.Point(185, 6);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(64, 24);
            this.btReset.TabIndex = 5;
            this.btReset.Text = "Reset";
            this.btReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // comboBoxKey
            // 
            this.comboBoxKey.FormattingEnabled = true;
            this.comboBoxKey.Location = new System.Drawing.Point(40, 6);
            this.comboBoxKey.Name = "comboBoxKey";
            this.comboBoxKey.Size = new System.Drawing.Size(121, 21);
            this.comboBoxKey.TabIndex = 6;
            this.comboBoxKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxKey_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panelMultiMods, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelSingleMod, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(263, 129);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panelMultiMods
            // 
            this.panelMultiMods.Controls.Add(this.label1);
            this.panelMultiMods.Controls.Add(this.cbShift);
            this.panelMultiMods.Controls.Add(this.cbCtrl);
            this.panelMultiMods.Controls.Add(this.cbAlt);
            this.panelMultiMods.Location = new System.Drawing.Point(3, 3);
            this.panelMultiMods.Name = "panelMultiMods";
            this.panelMultiMods.Size = new System.Drawing.Size(257, 37);
            this.panelMultiMods.TabIndex = 0;
            // 
            // panelSingleMod
            // 
            this.panelSingleMod.Controls.Add(this.radioAlt);
            this.panelSingleMod.Controls.Add(this.radioShift);
            this.panelSingleMod.Controls.Add(this.radioCtrl);
            this.panelSingleMod.Controls.Add(this.label3);
            this.panelSingleMod.Location = new System.Drawing.Point(3, 46);
            this.panelSingleMod.Name = "panelSingleMod";
            this.panelSingleMod.Size = new System.Drawing.Size(257, 37);
            this.panelSingleMod.TabIndex = 1;
            // 
            // radioAlt
            // 
            this.radioAlt.AutoSize = true;
            this.radioAlt.Location = new System.Drawing.Point(185, 7);
            this.radioAlt.Name = "radioAlt";
            this.radioAlt.Size = new System.Drawing.Size(37, 17);
            this.radioAlt.TabIndex = 5;
            this.radioAlt.TabStop = true;
            this.radioAlt.Text = "Alt";
            this.radioAlt.UseVisualStyleBackColor = true;
            this.radioAlt.CheckedChanged += new System.EventHandler(this.radioAlt_CheckedChanged);
            // 
            // radioShift
            // 
            this.radioShift.AutoSize = true;
            this.radioShift.Location = new System.Drawing.Point(128, 7);
            this.radioShift.Name = "radioShift";
            this.radioShift.Size = new System.Drawing.Size(46, 17);
            this.radioShift.TabIndex = 4;
            this.radioShift.TabStop = true;
            this.radioShift.Text = "Shift";
            this.radioShift.UseVisualStyleBackColor = true;
            this.radioShift.CheckedChanged += new System.EventHandler(this.radioShift_CheckedChanged);
            // 
            // radioCtrl
            // 
            this.radioCtrl.AutoSize = true;
            this.radioCtrl.Location = new System.Drawing.Point(63, 7);
            this.radioCtrl.Name = "radioCtrl";
            this.radioCtrl.Size = new System.Drawing.Size(40, 17);
            this.radioCtrl.TabIndex = 3;
            this.radioCtrl.TabStop = true;
            this.radioCtrl.Text = "Ctrl";
            this.radioCtrl.UseVisualStyleBackColor = true;
            this.radioCtrl.CheckedChanged += new System.EventHandler(this.radioCtrl_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Modifiers:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.comboBoxKey);
            this.panel3.Controls.Add(this.btReset);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(3, 89);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(257, 37);
            this.panel3.TabIndex = 2;
            // 
            // ShortcutKeyEditCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ShortcutKeyEditCtl";
            this.Size = new System.Drawing.Size(269, 135);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelMultiMods.ResumeLayout(false);
            this.panelMultiMods.PerformLayout();
            this.panelSingleMod.ResumeLayout(false);
            this.panelSingleMod.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbCtrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbAlt;
        private System.Windows.Forms.CheckBox cbShift;
        private System.Windows.Forms.Button btReset;
        private System.Windows.Forms.ComboBox comboBoxKey;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelMultiMods;
        private System.Windows.Forms.Panel panelSingleMod;
        private System.Windows.Forms.RadioButton radioAlt;
        private System.Windows.Forms.RadioButton radioShift;
        private System.Windows.Forms.RadioButton radioCtrl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
    }
}
