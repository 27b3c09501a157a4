using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sollemex.UILib
{
	/// <summary>
	/// A subclass of OKCancelDialog that allows the user to set a bool by picking one of two
	/// radio buttons.
	/// </summary>
	public partial class RadioButtonDialog : OKCancelDialog
	{
		bool resultValue = true;
		string buttonTextTrue = "True";
		string buttonTextFalse = "False";


		/// <summary>
		/// The result Value after the user clicks the OK button. Also the value you can set to
		/// show up when the dialog opens.
		/// </summary>
		public bool ResultValue
		{
			get { return resultValue; }
			set { SetDialogValue(value); }
		}
		/// <summary>
		/// The value in the radioBtn for True
		/// </summary>
		public string ButtonTextTrue
		{
			get { return buttonTextTrue; }
			set { buttonTextTrue = value; radioBtYes.Text = buttonTextTrue; }
		}
		/// <summary>
		/// The value in the radioBtn for False
		/// </summary>
		public string ButtonTextFalse
		{
			get { return buttonTextFalse; }
			set { buttonTextFalse = value; radioBtNo.Text = buttonTextFalse; }
		}


		/// <summary>
		/// Construtor that allows you to set the initial value of the button.
		/// </summary>
		/// <param name="initialValue"></param>
		public RadioButtonDialog(bool initialValue)
		{
			InitializeComponent();

			panelWorkArea.Controls.Add(panel1);
			panel1.Location = new Point(0, 0);
			panel1.Dock = DockStyle.Top;

			Description = "Pick a value, then click OK";
			this.ReSizeToDescriptionWidth();

			this.resultValue = initialValue;
			SetDialogValue(resultValue);


			RePerformLayout();
		}


		/// <summary>
		/// Sets the radio buttons
		/// </summary>
		/// <param name="aBoolValue"></param>
		void SetDialogValue(bool aBoolValue)
		{
			resultValue = aBoolValue;

			if (resultValue == true)
			{
				radioBtYes.Checked = true;

			}
			else
			{
				radioBtNo.Checked = true;
			}
		}


		private void radioBtYes_CheckedChanged(object sender, EventArgs e)
		{
			resultValue = radioBtYes.Checked;
		}

		private void radioBtNo_CheckedChanged(object sender, EventArgs e)
		{
			resultValue = !radioBtNo.Checked; // same as radioBtYes.Checked
		}
	}
}
