namespace Sollemex.UILib
{
	partial class RadioButtonDialog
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioBtNo = new System.Windows.Forms.RadioButton();
			this.radioBtYes = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.radioBtNo);
			this.panel1.Controls.Add(this.radioBtYes);
			this.panel1.Location = new System.Drawing.Point(0, 20);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(313, 59);
			this.panel1.TabIndex = 1;
			// 
			// radioBtNo
			// 
			this.radioBtNo.AutoSize = true;
			this.radioBtNo.Location = new System.Drawing.Point(12, 29);
			this.radioBtNo.Name = "radioBtNo";
			this.radioBtNo.Size = new System.Drawing.Size(50, 17);
			this.radioBtNo.TabIndex = 1;
			this.radioBtNo.TabStop = true;
			this.radioBtNo.Text = "False";
			this.radioBtNo.UseVisualStyleBackColor = false;
			this.radioBtNo.CheckedChanged += new System.EventHandler(this.radioBtNo_CheckedChanged);
			// 
			// radioBtYes
			// 
			this.radioBtYes.AutoSize = true;
			this.radioBtYes.Location = new System.Drawing.Point(12, 6);
			this.radioBtYes.Name = "radioBtYes";
			this.radioBtYes.Size = new System.Drawing.Size(47, 17);
			this.radioBtYes.TabIndex = 0;
			this.radioBtYes.TabStop = true;
			this.radioBtYes.Text = "True";
			this.radioBtYes.UseVisualStyleBackColor = true;
			this.radioBtYes.CheckedChanged += new System.EventHandler(this.radioBtYes_CheckedChanged);
			// 
			// RadioButtonDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(320, 122);
			this.Controls.Add(this.panel1);
			this.DescriptionVisible = true;
			this.MinimumSize = new System.Drawing.Size(336, 150);
			this.Name = "RadioButtonDialog";
			this.Text = "True or False";
			this.Title = "True or False";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioBtNo;
		private System.Windows.Forms.RadioButton radioBtYes;
	}
}
