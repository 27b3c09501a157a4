namespace Sollemex.UILib
{
	partial class ReplaceObjectDialog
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelCtrlsContainer = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboReplacementObj = new System.Windows.Forms.ComboBox();
			this.comboSourceObject = new System.Windows.Forms.ComboBox();
			this.lbReplaceLabelText = new System.Windows.Forms.Label();
			this.lbSourceLabelText = new System.Windows.Forms.Label();
			this.panelCtrlsContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelCtrlsContainer
			// 
			this.panelCtrlsContainer.Controls.Add(this.label1);
			this.panelCtrlsContainer.Controls.Add(this.label4);
			this.panelCtrlsContainer.Controls.Add(this.comboReplacementObj);
			this.panelCtrlsContainer.Controls.Add(this.comboSourceObject);
			this.panelCtrlsContainer.Controls.Add(this.lbReplaceLabelText);
			this.panelCtrlsContainer.Controls.Add(this.lbSourceLabelText);
			this.panelCtrlsContainer.Location = new System.Drawing.Point(8, 24);
			this.panelCtrlsContainer.Name = "panelCtrlsContainer";
			this.panelCtrlsContainer.Size = new System.Drawing.Size(313, 127);
			this.panelCtrlsContainer.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Image = global::Sollemex.UILib.Properties.Resources.ObjectRed;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(10, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(18, 18);
			this.label1.TabIndex = 5;
			this.label1.Text = "         ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Image = global::Sollemex.UILib.Properties.Resources.ListboxSelect;
			this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Location = new System.Drawing.Point(10, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(18, 18);
			this.label4.TabIndex = 4;
			this.label4.Text = "         ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboReplacementObj
			// 
			this.comboReplacementObj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboReplacementObj.FormattingEnabled = true;
			this.comboReplacementObj.Location = new System.Drawing.Point(32, 85);
			this.comboReplacementObj.Name = "comboReplacementObj";
			this.comboReplacementObj.Size = new System.Drawing.Size(272, 21);
			this.comboReplacementObj.TabIndex = 3;
			this.comboReplacementObj.SelectedIndexChanged += new System.EventHandler(this.comboReplacementObj_SelectedIndexChanged);
			// 
			// comboSourceObject
			// 
			this.comboSourceObject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboSourceObject.FormattingEnabled = true;
			this.comboSourceObject.Location = new System.Drawing.Point(32, 29);
			this.comboSourceObject.Name = "comboSourceObject";
			this.comboSourceObject.Size = new System.Drawing.Size(272, 21);
			this.comboSourceObject.TabIndex = 2;
			this.comboSourceObject.SelectedIndexChanged += new System.EventHandler(this.comboSourceObject_SelectedIndexChanged);
			// 
			// lbReplaceLabelText
			// 
			this.lbReplaceLabelText.AutoSize = true;
			this.lbReplaceLabelText.Location = new System.Drawing.Point(4, 69);
			this.lbReplaceLabelText.Name = "lbReplaceLabelText";
			this.lbReplaceLabelText.Size = new System.Drawing.Size(115, 13);
			this.lbReplaceLabelText.TabIndex = 1;
			this.lbReplaceLabelText.Text = "Pick Replacement Item";
			// 
			// lbSourceLabelText
			// 
			this.lbSourceLabelText.AutoSize = true;
			this.lbSourceLabelText.Location = new System.Drawing.Point(4, 8);
			this.lbSourceLabelText.Name = "lbSourceLabelText";
			this.lbSourceLabelText.Size = new System.Drawing.Size(86, 13);
			this.lbSourceLabelText.TabIndex = 0;
			this.lbSourceLabelText.Text = "Pick Source Item";
			// 
			// ReplaceObjectDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(333, 196);
			this.Controls.Add(this.panelCtrlsContainer);
			this.DescriptionVisible = true;
			this.Name = "ReplaceObjectDialog";
			this.Text = "Replace an Item";
			this.Title = "Replace an Item";
			this.Controls.SetChildIndex(this.panelCtrlsContainer, 0);
			this.panelCtrlsContainer.ResumeLayout(false);
			this.panelCtrlsContainer.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
