using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Sollemex.UILib
{
	/// <summary>
	/// Summary description for ComboBoxDialog.
	/// </summary>
	public class ComboBoxDialog : Sollemex.UILib.OKCancelDialog
	{
		private System.Windows.Forms.ComboBox comboBox1;
		/// <summary>
		/// This dialog can be called with out arguments.<br></br>
		/// If this is done, it has a minium/maximum size and
		/// assigned range values of Yes and No in the static
		/// string array ComboBoxDialogDefaultRange<br></br>
		/// 
		/// <br></br>
		/// </summary>
		public ComboBoxDialog()
		{
			InitializeComponent();
			
			this.panelWorkArea.Controls.Add(this.comboBox1);
			comboBox1.Location = new System.Drawing.Point(4, 8);
			ReSizeToDescriptionWidth();

			ComboBoxCtrlResize();
			
			comboBox1.Focus();

			AddRange(ComboBoxDialogDefaultRange);

			comboBox1.SelectedIndex=0;

			RePerformLayout();

		}

		
		
		/// <summary>
		/// Adds an array list of strings to the combo box control range
		/// in this dialog
		/// </summary>
		/// <param name="aList">aList is the arraylist to be added to the range</param>
		public void AddRangeArrayList(ArrayList aList)
		{
			string[] rangeValues = new string[aList.Count];
			int i = 0;
			foreach (object o in aList)
			{
				rangeValues[i] = o.ToString();
				i++;
			}
			this.AddRange(rangeValues);
		}

		/// <summary>
		/// <b>IMPORTANT</b> This will overide the previous range to use the new string array.
		/// If you want to <b>ADD</b> range items, use AddRangeArrayList.
		/// If you have another collection of objects to add (other than string among ArrayList)
		/// then you will need to override this and cast properly.<br></br>
		/// </summary>
		/// <param name="rangeValues">rangeValues is an array of object in which the method ToString() will be used to add as a string a string item to range</param>
		public virtual void AddRange(object[] rangeValues)
		{
			//Restrict the items to 50
			int itemCount = 50;
			if (rangeValues.Length <= 50)
			{
				itemCount=rangeValues.Length;
			}
			if (itemCount < 1)
			{
				itemCount = 1;
			}
			comboBox1.MaxDropDownItems = itemCount;
			///The datasource and objects in ComboBox
			comboBox1.Items.Clear();
			comboBox1.Items.AddRange(rangeValues);

			ResizeUI();
		
		}

		
		
		/// <summary>
		/// RE-Sizes the controls and form after the Range has been redefined
		/// in a call to AddRangeArrayList or AddRange
		/// </summary>
		private void ResizeUI()
		{
			int charWidth = UIUtils.MCharWidth;
			int defaultWidth = 0;
			int maxWidth=0;
			int currLen=0;
			foreach (object o in comboBox1.Items)
			{
				currLen = o.ToString().Length;
				if (currLen > maxWidth)
				{
					maxWidth=currLen;
				}
			}

			//get the length of the descrition that let the dialog expand if needed
			int descLen=Description.Length;
			
			maxWidth = Math.Max(maxWidth, descLen);

			defaultWidth = maxWidth*charWidth;

			if (defaultWidth > this.MaximumSize.Width)
			{
				defaultWidth = this.MaximumSize.Width;
			}
			else if (defaultWidth < this.MinimumSize.Width)
			{
				defaultWidth = this.MinimumSize.Width;
			}
			this.Width = defaultWidth;

			
		}

		/// <summary>
		/// Sizes the Combo Box control to the width of the dialog
		/// </summary>
		private void ComboBoxCtrlResize()
		{

			comboBox1.Width = this.Width - 54;
		}


		public string SelectedText
		{
			get{return this.comboBox1.Text;}
		}

		public int SelectedIndex
		{
			get{return this.comboBox1.SelectedIndex;}
			set {this.comboBox1.SelectedIndex = value;}
		}

		#region Event Handlers
		private void ComboBoxDialog_Resize(object sender, System.EventArgs e)
		{
			ComboBoxCtrlResize();
		}
		#endregion

		private void ComboBoxDialog_Activated(object sender, System.EventArgs e)
		{
			this.comboBox1.Focus();
		}

		private static string[] ComboBoxDialogDefaultRange = {"Yes", "No"};

		#region Windows Designer Section
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Win Designer gen code
		private System.ComponentModel.IContainer components;

		/// <summary> 
		///  Do not modify the contents of this method 
		/// </summary>
		private void InitializeComponent ()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout ();
			// 
			// comboBox1
			// 
			this.comboBox1.AccessibleName = "Selection List";
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point (8, 24);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size (121, 21);
			this.comboBox1.TabIndex = 0;
			// 
			// ComboBoxDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6, 13);
			this.ClientSize = new System.Drawing.Size (325, 115);
			this.Controls.Add (this.comboBox1);
			this.Description = "Pick a Value. Then Press OK. ";
			this.DescriptionVisible = true;
			this.MaximumSize = new System.Drawing.Size (800, 150);
			this.MinimumSize = new System.Drawing.Size (200, 150);
			this.Name = "ComboBoxDialog";
			this.Activated += new System.EventHandler (this.ComboBoxDialog_Activated);
			this.Resize += new System.EventHandler (this.ComboBoxDialog_Resize);
			this.Controls.SetChildIndex (this.comboBox1, 0);
			this.ResumeLayout (false);

		}
		#endregion 

		#endregion



	}
}
