using Sollemex.Utils;

namespace Sollemex.UILib
{
	partial class IPCClientDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPCClientDialog));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.tbId = new System.Windows.Forms.TextBox();
			this.btValidate = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.tbProfileName = new System.Windows.Forms.TextBox();
			this.textBoxIntRangeControlPortNum = new TextBoxIntRangeControl();
			this.btIPAddrLocalHost = new System.Windows.Forms.Button();
			this.btIPAddrGet = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbIPAddr = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.tbId);
			this.panel1.Controls.Add(this.btValidate);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.tbProfileName);
			this.panel1.Controls.Add(this.textBoxIntRangeControlPortNum);
			this.panel1.Controls.Add(this.btIPAddrLocalHost);
			this.panel1.Controls.Add(this.btIPAddrGet);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.tbIPAddr);
			this.panel1.Location = new System.Drawing.Point(8, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(311, 195);
			this.panel1.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(56, 43);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 13);
			this.label5.TabIndex = 52;
			this.label5.Text = "Id";
			// 
			// tbId
			// 
			this.tbId.Location = new System.Drawing.Point(81, 40);
			this.tbId.Name = "tbId";
			this.tbId.ReadOnly = true;
			this.tbId.Size = new System.Drawing.Size(110, 21);
			this.tbId.TabIndex = 51;
			// 
			// btValidate
			// 
			this.btValidate.Image = global::Sollemex.UILib.Properties.Resources.ValidCheck;
			this.btValidate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btValidate.Location = new System.Drawing.Point(81, 161);
			this.btValidate.Name = "btValidate";
			this.btValidate.Size = new System.Drawing.Size(110, 24);
			this.btValidate.TabIndex = 50;
			this.btValidate.Text = "Validate Client";
			this.btValidate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btValidate.UseVisualStyleBackColor = true;
			this.btValidate.Click += new System.EventHandler(this.btValidate_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 14);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Profile Name";
			// 
			// tbProfileName
			// 
			this.tbProfileName.Location = new System.Drawing.Point(81, 10);
			this.tbProfileName.Name = "tbProfileName";
			this.tbProfileName.Size = new System.Drawing.Size(216, 21);
			this.tbProfileName.TabIndex = 10;
			this.tbProfileName.TextChanged += new System.EventHandler(this.tbProfileName_TextChanged);
			// 
			// textBoxIntRangeControlPortNum
			// 
			this.textBoxIntRangeControlPortNum.IntegerRange = ((Sollemex.Utils.Range)(resources.GetObject("textBoxIntRangeControlPortNum.IntegerRange")));
			this.textBoxIntRangeControlPortNum.Location = new System.Drawing.Point(81, 132);
			this.textBoxIntRangeControlPortNum.Name = "textBoxIntRangeControlPortNum";
			this.textBoxIntRangeControlPortNum.Size = new System.Drawing.Size(110, 23);
			this.textBoxIntRangeControlPortNum.TabIndex = 40;
			this.textBoxIntRangeControlPortNum.TextBoxName = "Input";
			this.textBoxIntRangeControlPortNum.TextBoxValue = 0;
			this.textBoxIntRangeControlPortNum.TextBoxValueInt64 = ((long)(0));
			// 
			// btIPAddrLocalHost
			// 
			this.btIPAddrLocalHost.Location = new System.Drawing.Point(206, 72);
			this.btIPAddrLocalHost.Name = "btIPAddrLocalHost";
			this.btIPAddrLocalHost.Size = new System.Drawing.Size(91, 23);
			this.btIPAddrLocalHost.TabIndex = 32;
			this.btIPAddrLocalHost.Text = "Loopback IP";
			this.btIPAddrLocalHost.UseVisualStyleBackColor = true;
			this.btIPAddrLocalHost.Click += new System.EventHandler(this.btIPAddrLocalHost_Click);
			// 
			// btIPAddrGet
			// 
			this.btIPAddrGet.Location = new System.Drawing.Point(81, 72);
			this.btIPAddrGet.Name = "btIPAddrGet";
			this.btIPAddrGet.Size = new System.Drawing.Size(110, 23);
			this.btIPAddrGet.TabIndex = 31;
			this.btIPAddrGet.Text = "Private Network IP";
			this.btIPAddrGet.UseVisualStyleBackColor = true;
			this.btIPAddrGet.Click += new System.EventHandler(this.btIPAddrGet_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 135);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Port Number";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 107);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "IP Address";
			// 
			// tbIPAddr
			// 
			this.tbIPAddr.Location = new System.Drawing.Point(81, 104);
			this.tbIPAddr.Name = "tbIPAddr";
			this.tbIPAddr.Size = new System.Drawing.Size(216, 21);
			this.tbIPAddr.TabIndex = 30;
			this.tbIPAddr.TextChanged += new System.EventHandler(this.tbIPAddr_TextChanged);
			// 
			// IPCClientDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(330, 263);
			this.Controls.Add(this.panel1);
			this.DescriptionVisible = true;
			this.Name = "IPCClientDialog";
			this.Text = "IPC Client Profile Editor";
			this.Title = "IPC Client Profile Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IPCClientDialog_FormClosing);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private IPCClient resultIPCClient;
		private System.Windows.Forms.Panel panel1;
		private TextBoxIntRangeControl textBoxIntRangeControlPortNum;
		private System.Windows.Forms.Button btIPAddrLocalHost;
		private System.Windows.Forms.Button btIPAddrGet;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbIPAddr;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbProfileName;
		private System.Windows.Forms.Button btValidate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbId;

		public IPCClient ResultIPCClient
		{
			get { return this.resultIPCClient; }
			set { this.resultIPCClient = value; }
		}
	}

}
